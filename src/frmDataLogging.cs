/*
 * Logs the two analytical channels and the reference of a sensor. Start sets running and launches
 * the worker, and DoWork reads the sensor, plots the three numbers through Invoke and appends a
 * CSV line. RunWorkerCompleted, on the UI thread, lists the reading and starts a 500 ms timer
 * whose tick launches the worker again, so one reading runs at a time. The private fields carry
 * the last reading from the worker thread to the completion handler. Stop clears running and stops
 * the timer.
 */
using LiveCharts;
using LiveCharts.Wpf;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Universal_App
{
    public class frmDataLogging : Form
    {
        /// <summary>
        /// Holds the last parsed reading, written by the worker and read in RunWorkerCompleted. The
        /// timer restarts only after completion, so a new read never overwrites these while they
        /// are being listed.
        /// </summary>
        private decimal decimalAnalytical0;
        private decimal decimalAnalytical1;
        private decimal decimalReference;
        private readonly Rs232 sensor;
        private string sensorAnalytical0;
        private string sensorAnalytical1;
        private string sensorReference;
        private DateTime updateTimeStamp;
        private string normalizedGasLevel;
        private string unittemperature;
        /// <summary>
        /// With ReleaseCapture, sending WM_NCLBUTTONDOWN with the HTCAPTION hit code makes Windows
        /// treat the press as one on a title bar. That lets the borderless window be dragged by
        /// metroPanel1.
        /// </summary>
        private const int WmNclbuttondown = 161;
        private const int HtCaption = 2;
        /// <summary>
        /// Set on the UI thread and read by DoWork and the timer. This flag is what ends the loop,
        /// since DoWork never checks CancellationPending.
        /// </summary>
        private bool running;

        private System.ComponentModel.IContainer components;
        private LiveCharts.WinForms.CartesianChart chartData;
        private MetroFramework.Controls.MetroButton btnStart;
        private MetroFramework.Controls.MetroButton btnStop;
        private System.ComponentModel.BackgroundWorker bgworkerGatherData;
        private Timer timerRefresh;
        private ListBox listData;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroButton btnClose_App;
        private Panel panel1;

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        public frmDataLogging(Rs232 sensorPass)
        {
            InitializeComponent();

            sensor = sensorPass;

            chartData.Series = new SeriesCollection
            {
                new LineSeries
                {
                    Title = "Analytical CH0",
                    Values = new ChartValues<decimal>() {}
                },
                new LineSeries
                {
                    Title = "Analytical CH1",
                    Values = new ChartValues<decimal>() { }
                },
                new LineSeries
                {
                    Title = "Reference",
                    Values = new ChartValues<decimal>() { }
                }
            };
            
            chartData.LegendLocation = LegendLocation.Right;
            chartData.AxisY.Clear();

            // The axis top comes from the sensor's range reply. If that reply is not a number,
            // double.Parse throws and the form cannot be constructed.
            chartData.AxisY.Add(new Axis
            {
                MinValue = 0,
                MaxValue = double.Parse(sensor.GetGasRange())
            }); 

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                running = true;
                
                // If the worker is already busy, Start only sets running, and the loop carries on
                // from that reading's completion.
                if (!bgworkerGatherData.IsBusy)
                {
                   
                    bgworkerGatherData.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)

        {
            try
            {
                running = false;

                // CancelAsync only raises a flag that DoWork does not read. A reading in progress
                // still completes and restarts the timer, whose ticks then launch nothing while
                // running is false.
                bgworkerGatherData.CancelAsync();
                timerRefresh.Stop();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bgworkerGatherData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (running)
            {
                normalizedGasLevel = sensor.getNormal_Gas_Value(0);
                unittemperature = sensor.GetUnitTemperature();
                sensorAnalytical0 = sensor.GetAnalytical(0);
                sensorAnalytical1 = sensor.GetAnalytical(1);
                sensorReference = sensor.GetReference(0);
               
                // Takes the four characters at index 5 through 8 of each reply; where those are
                // "0123", the value is 123. A reply shorter than nine characters, or with
                // non-digits there, throws, and the exception reaches RunWorkerCompleted as
                // e.Error.
                decimalAnalytical0 = decimal.Parse(sensorAnalytical0.Substring(5, 4));
                decimalAnalytical1 = decimal.Parse(sensorAnalytical1.Substring(5, 4));
                decimalReference = decimal.Parse(sensorReference.Substring(5, 4));
                
                updateTimeStamp = DateTime.Now;

                // The chart is a control, so it is updated on the window's thread.
                Invoke(new Action(() => UpdateGraph(decimalAnalytical0, decimalAnalytical1, decimalReference, updateTimeStamp)));
                // Invoke blocks until UpdateGraph returns on the UI thread, so the CSV line is
                // written after the point is plotted.
                UpdateCSVFile(decimalAnalytical0, decimalAnalytical1, decimalReference, updateTimeStamp);
            }
        }

        private void bgworkerGatherData_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

        private void bgworkerGatherData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A failed read is shown, and nothing is listed or polled until Start is pressed again.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // If DoWork skipped its read because running was false, this lists the previous
            // reading again.
            listData.Items.Add("NGL: " + normalizedGasLevel + "\tTemp: " + unittemperature + "\tAnalytical CH0: " + decimalAnalytical0.ToString() + "\t\tAnalytical CH1: " + decimalAnalytical1.ToString() + "\t\tReference: " + decimalReference.ToString() + "\t" + updateTimeStamp.ToString());
            // The 500 ms wait starts after each reading finishes. Readings are therefore spaced by
            // the read time plus the interval.
            timerRefresh.Start();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                if (running && !bgworkerGatherData.IsBusy)
                {
                    timerRefresh.Stop();
                    bgworkerGatherData.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void UpdateGraph(decimal plot1, decimal plot2, decimal plot3, DateTime timestamp)
        {
            chartData.Series[0].Values.Add(plot1);
            chartData.Series[1].Values.Add(plot2);
            chartData.Series[2].Values.Add(plot3);
        }
        private void UpdateCSVFile(decimal Analytical0, decimal Analytical1, decimal Reference, DateTime TimeStamp)
        {
           
            try
            {
                // Every session appends to the same DataLogger.csv in the application folder, and
                // AppendAllText creates the file on first use.
                String datalogginglocation = (AppDomain.CurrentDomain.BaseDirectory) + "DataLogger.csv";
                String datalogginglog = "NGL: " + normalizedGasLevel + ",Temp: " + unittemperature + ",CH0: " + Analytical0.ToString() + ",CH1: " + Analytical1.ToString() + "," + Reference.ToString() + "," + TimeStamp.ToString() + "\n";
                
                System.IO.File.AppendAllText(datalogginglocation, datalogginglog);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmDataLogging_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, Width - 1, Height - 1));
        }

        private void btnClose_App_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void metroPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WmNclbuttondown, HtCaption, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WorkerSupportsCancellation must stay true, or CancelAsync in btnStop_Click throws
        /// InvalidOperationException.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataLogging));
            this.chartData = new LiveCharts.WinForms.CartesianChart();
            this.btnStart = new MetroFramework.Controls.MetroButton();
            this.btnStop = new MetroFramework.Controls.MetroButton();
            this.bgworkerGatherData = new System.ComponentModel.BackgroundWorker();
            this.timerRefresh = new Timer(this.components);
            this.listData = new ListBox();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.btnClose_App = new MetroFramework.Controls.MetroButton();
            this.panel1 = new Panel();
            this.metroPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartData
            // 
            this.chartData.Location = new Point(12, 191);
            this.chartData.Name = "chartData";
            this.chartData.Size = new Size(917, 321);
            this.chartData.TabIndex = 0;
            // 
            // btnStart
            // 
            this.btnStart.Location = new Point(145, 11);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(75, 23);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.UseSelectable = true;
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new Point(22, 11);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(75, 23);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.UseSelectable = true;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // bgworkerGatherData
            // 
            this.bgworkerGatherData.WorkerReportsProgress = true;
            this.bgworkerGatherData.WorkerSupportsCancellation = true;
            this.bgworkerGatherData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworkerGatherData_DoWork);
            this.bgworkerGatherData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgworkerGatherData_ProgressChanged);
            this.bgworkerGatherData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworkerGatherData_RunWorkerCompleted);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            // 
            // listData
            // 
            this.listData.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listData.HorizontalScrollbar = true;
            this.listData.ItemHeight = 20;
            this.listData.Location = new Point(261, 58);
            this.listData.Name = "listData";
            this.listData.Size = new Size(668, 124);
            this.listData.TabIndex = 3;
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = Color.Transparent;
            this.metroPanel1.Controls.Add(this.btnClose_App);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new Point(6, 2);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new Size(932, 24);
            this.metroPanel1.TabIndex = 62;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            this.metroPanel1.MouseMove += new MouseEventHandler(this.metroPanel1_MouseMove);
            // 
            // btnClose_App
            // 
            this.btnClose_App.BackColor = Color.Transparent;
            this.btnClose_App.BackgroundImage = ((Image)(resources.GetObject("btnClose_App.BackgroundImage")));
            this.btnClose_App.BackgroundImageLayout = ImageLayout.Center;
            this.btnClose_App.Location = new Point(908, 4);
            this.btnClose_App.Name = "btnClose_App";
            this.btnClose_App.Size = new Size(21, 17);
            this.btnClose_App.TabIndex = 2;
            this.btnClose_App.UseSelectable = true;
            this.btnClose_App.Click += new EventHandler(this.btnClose_App_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Location = new Point(12, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(243, 44);
            this.panel1.TabIndex = 63;
            // 
            // frmDataLogging
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(941, 524);
            this.Controls.Add(this.listData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.chartData);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmDataLogging";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Data Logger";
            this.Paint += new PaintEventHandler(this.frmDataLogging_Paint);
            this.metroPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
