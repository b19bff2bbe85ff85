/*
 * Polls an Rs232 sensor for raw analytical and reference voltages and logs each sample three ways:
 * as a point on a live line chart, as a line in a list box and as a row appended to a CSV file.
 * Start sets the running flag and launches the background worker. DoWork reads and rounds one
 * sample on the worker thread, pushes it to the chart through Invoke and appends the CSV row. The
 * completion handler, back on the UI thread, lists the sample and arms the 500 ms timer, whose
 * tick launches the next read. The sample-draw flag given to the constructor chooses three or four
 * channels for every step.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Wpf;
using System.Drawing;
using System.IO;
using System.Globalization;

namespace Universal_App
{
    public partial class frmDataLoggingEvoTest : Form
    {
        #region "API Declarations"

        /// <summary>
        /// Together with ReleaseCapture, this lets the borderless form be dragged by its top panel,
        /// as done in metroPanel1_MouseMove.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        /// <summary>
        /// Win32 WM_NCLBUTTONDOWN and HTCAPTION, which together report a left press as landing on a
        /// title bar.
        /// </summary>
        private const int WmNclbuttondown = 0xA1;
        private const int HtCaption = 0x2;
        #endregion

        #region Class Variables
        /// <summary>
        /// Rounded copies of the latest reading. DoWork writes them on the worker thread, and the
        /// completion handler and UpdateCSVFile read them. The completion handler runs only after
        /// DoWork returns, so it sees the sample just taken.
        /// </summary>
        private decimal decimalAnalytical0;
        private decimal decimalAnalytical1;
        private decimal decimalAnalytical2;
        private decimal decimalReference;

        private readonly Rs232 sensor;

        /// <summary>
        /// Raw readings before rounding, overwritten on each sample.
        /// </summary>
        private float sensorAnalytical0;
        private float sensorAnalytical1;
        private float sensorAnalytical2;
        private float sensorReference;
        
        private DateTime updateTimeStamp;

        private string normalizedGasLevel;
        private string unittemperature;
        /// <summary>
        /// Set once in the constructor. When true, a third analytical channel is added to the
        /// chart, list and CSV, and rows go to the sample-draw CSV file.
        /// </summary>
        private bool isThisASampleDraw;

        /// <summary>
        /// Start sets this and Stop clears it on the UI thread. DoWork and the timer tick read it,
        /// so clearing it ends polling at the next tick.
        /// </summary>
        private bool running;
        #endregion
        public frmDataLoggingEvoTest(Rs232 sensorPass, bool sampledraw)
        {
            InitializeComponent();
            sensor = sensorPass;
            isThisASampleDraw = sampledraw;
            if (isThisASampleDraw == true)
            {
                // Series order matters here: UpdateGraph writes plots[i] into Series[i], so these
                // four series must match the four-value array built in DoWork.
                chartData.Series = new SeriesCollection
                {
                    new LineSeries
                    {
                        Title = "Raw Analytical CH0",
                        Values = new ChartValues<decimal>(),
                    },
                    new LineSeries
                    {
                        Title = "Raw Analytical CH1",
                        Values = new ChartValues<decimal>(),
                    },
                    new LineSeries
                    {
                        Title = "Raw Analytical CH2",
                        Values = new ChartValues<decimal>(),
                    },
                    new LineSeries
                    {
                        Title = "Raw Reference",
                        Values = new ChartValues<decimal>(),
                    }
                };
            }
            else
            {
                // Three series for CH0, CH1 and Reference, matching the three-value plots array.
                chartData.Series = new SeriesCollection
                {
                    new LineSeries
                    {
                        Title = "Raw Analytical CH0",
                        Values = new ChartValues<decimal>(),
                    },
                    new LineSeries
                    {
                        Title = "Raw Analytical CH1",
                        Values = new ChartValues<decimal>(),
                    },
                    new LineSeries
                    {
                        Title = "Raw Reference",
                        Values = new ChartValues<decimal>(),
                    }
                };

            }
            chartData.LegendLocation = LegendLocation.Right;
            // Clearing first leaves a single Y axis, with its bottom fixed at 0.
            chartData.AxisY.Clear();
            chartData.AxisY.Add(new LiveCharts.Wpf.Axis() { MinValue = 0 });
            
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                running = true;
                // RunWorkerAsync throws if the worker is still busy. While a read runs, a second
                // Start press therefore only sets the flag, and the pending completion re-arms the
                // timer.
                if (!bgworkerGatherData.IsBusy)
                {
                    bgworkerGatherData.RunWorkerAsync();
                }
            }
            catch (Exception)
            {
            }
        }


        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                running = false;
                // Clearing running is what stops later reads. A read already underway still
                // finishes, and its completion still lists that sample.
                bgworkerGatherData.CancelAsync();
                timerRefresh.Stop();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

       
        /// <summary>
        /// Runs on the worker thread. An exception from a sensor read ends up in e.Error of
        /// RunWorkerCompleted.
        /// </summary>
        private void bgworkerGatherData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (running == true)
            {
                if (!isThisASampleDraw)
                {
                    // Arguments 3 and 4 feed CH0 and CH1, and argument 2 feeds the reference.
                    sensorAnalytical0 = sensor.GetRawValuesLongFloat(3);
                    sensorAnalytical1 = sensor.GetRawValuesLongFloat(4);
                    sensorReference = sensor.GetRawValuesLongFloat(2);


                    // Each reading is rounded to four places through double, for example 1.234567f
                    // becomes 1.2346m.
                    decimalAnalytical0 = (decimal)Math.Round((double)sensorAnalytical0, 4);
                    decimalAnalytical1 = (decimal)Math.Round((double)sensorAnalytical1, 4);
                    decimalReference = (decimal)Math.Round((double)sensorReference, 4);

                    updateTimeStamp = DateTime.Now;


                    decimal[] plots = { decimalAnalytical0, decimalAnalytical1, decimalReference };

                    // Invoke blocks until the UI thread has added the points, because the chart
                    // must be changed on the thread that owns it. The CSV append then runs on the
                    // worker thread.
                    Invoke(new Action(() => UpdateGraph(plots, updateTimeStamp)));
                    UpdateCSVFile(decimalAnalytical0, decimalAnalytical1, decimalReference, updateTimeStamp);

                }
                else
                {
                    sensorAnalytical0 = sensor.GetRawValuesLongFloat(3);
                    sensorAnalytical1 = sensor.GetRawValuesLongFloat(4);
                    // Argument 5 is the extra CH2 channel, read only in sample-draw mode.
                    sensorAnalytical2 = sensor.GetRawValuesLongFloat(5);
                    sensorReference = sensor.GetRawValuesLongFloat(2);


                    decimalAnalytical0 = (decimal)Math.Round((double)sensorAnalytical0, 4);
                    decimalAnalytical1 = (decimal)Math.Round((double)sensorAnalytical1, 4);
                    decimalAnalytical2 = (decimal)Math.Round((double)sensorAnalytical2, 4);
                    decimalReference = (decimal)Math.Round((double)sensorReference, 4);

                    updateTimeStamp = DateTime.Now;


                    decimal[] plots = { decimalAnalytical0, decimalAnalytical1, decimalAnalytical2, decimalReference };

                    Invoke(new Action(() => UpdateGraph(plots, updateTimeStamp)));
                    UpdateCSVFile(decimalAnalytical0, decimalAnalytical1, decimalReference, updateTimeStamp);
                }
            }
        }


        private void bgworkerGatherData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed read is shown, and nothing is listed or polled until Start is pressed again.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            if (isThisASampleDraw)
            {
                listData.Items.Add("Analytical CH0: " + decimalAnalytical0 + "V\tAnalytical CH1: " + decimalAnalytical1 + "V\tAnalytical CH2: " + decimalAnalytical2 + "V\tReference: " + decimalReference + "V\t\t" + updateTimeStamp);
            }
            else
            {
                listData.Items.Add("Analytical CH0: " + decimalAnalytical0 + "V\tAnalytical CH1: " + decimalAnalytical1 + "V\tReference: " + decimalReference + "V\t\t" + updateTimeStamp);
            }
            // This restarts the polling loop. It runs even after Stop, so the running check in
            // the tick is what actually ends the loop.
            timerRefresh.Start();
        }

        /// <summary>
        /// Stopping the timer before launching the worker keeps it from firing again while the read
        /// runs. The completion handler restarts it, so about 500 ms pass between the end of one
        /// read and the start of the next.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                if (running)
                {
                    timerRefresh.Stop();
                    bgworkerGatherData.RunWorkerAsync();
                }

            }
            catch (Exception)
            {
            }
        }

        //Graphing
        private void UpdateGraph(decimal[] plots, DateTime timestamp)
        {
            // plots.Length decides how many series receive a point, so it must not exceed the
            // series count set in the constructor.
            for (int dataptindex = 0; dataptindex < plots.Length; dataptindex++)
            {
                chartData.Series[dataptindex].Values.Add(plots[dataptindex]);
            }
        }

        /// <summary>
        /// Appends one comma-separated row per sample to a CSV file beside the executable.
        /// AppendAllText creates the file on first use, and no header row is written.
        /// </summary>
        private void UpdateCSVFile(decimal Analytical0, decimal Analytical1, decimal Reference, DateTime TimeStamp)
        {
            try
            {
                if (isThisASampleDraw)
                {
                    string filePath = AppDomain.CurrentDomain.BaseDirectory + "Sample Draw Data Logger.csv";
                    // Decimals use InvariantCulture so the decimal separator is always a point,
                    // for example 1.2346 rather than 1,2346, which would split into an extra
                    // column. The timestamp uses the current culture's default format.
                    string delimeter = decimalAnalytical0.ToString(CultureInfo.InvariantCulture) + "," + decimalAnalytical1.ToString(CultureInfo.InvariantCulture) + "," + decimalAnalytical2.ToString(CultureInfo.InvariantCulture) + "," + decimalReference.ToString(CultureInfo.InvariantCulture) + "," + TimeStamp + "\n";

                    File.AppendAllText(filePath, delimeter);
                }
                else
                {
                    string filePath = AppDomain.CurrentDomain.BaseDirectory + "Evo Test Data Logger.csv";
                    string delimeter = decimalAnalytical0.ToString(CultureInfo.InvariantCulture) + "," + decimalAnalytical1.ToString(CultureInfo.InvariantCulture) + "," + decimalReference.ToString(CultureInfo.InvariantCulture) + "," + TimeStamp + "\n";

                    File.AppendAllText(filePath, delimeter);
                }
            }
            catch (Exception ex)
            {
                // A failed write, such as the file being open elsewhere, shows the message and
                // skips only this row, and polling continues.
                MessageBox.Show(ex.Message);
            }


        }

        private void frmDataLogging_Paint(object sender, PaintEventArgs e)
        {
            // Width - 1 and Height - 1 keep the right and bottom edges of the one-pixel border
            // inside the form.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, Width - 1, Height - 1));
        }
        private void btnClose_App_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Releasing capture and sending a caption press hands the drag to Windows, which moves the
        /// borderless form as if its title bar were held.
        /// </summary>
        private void metroPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WmNclbuttondown, HtCaption, 0);
            }
        }

        private void frmDataLoggingEvoTest_Paint(object sender, PaintEventArgs e)
        {
            // Draws the one-pixel black frame around the borderless form.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, Width - 1, Height - 1));
        }

        private void bgworkerGatherData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Close button handler wired in the designer.
        /// </summary>
        private void btnClose_App_Click_1(object sender, EventArgs e)
        {
            Close();
        }
    }
}
