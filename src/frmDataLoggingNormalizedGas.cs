/*
 * Logs the normalized gas level, by default once a minute, to a chart, a list and a CSV file named
 * after the sensor's serial number. The constructor reads the serial number, and Start launches
 * the worker. DoWork reads one value, plots it through Invoke and appends a line.
 * RunWorkerCompleted lists the value and starts the timer, whose tick launches the worker again
 * while running is set. The fields pass the last value and its time from the worker thread to the
 * completion handler.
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
    public class frmDataLoggingNormalizedGas : Form
    {
        private decimal normalizedGasLevel;
        private readonly Rs232 sensor;
        private DateTime updateTimeStamp;
        private const int WmNclbuttondown = 161;
        private const int HtCaption = 2;
        /// <summary>
        /// This is read once in the constructor and used as is in the CSV file name. If
        /// GetSerialNumber throws, the form cannot be constructed.
        /// </summary>
        private string serialNumber;
        private bool running;

        private System.ComponentModel.IContainer components;
        private ListBox listData;
        private Panel panel1;
        private MetroFramework.Controls.MetroButton btnStop;
        private MetroFramework.Controls.MetroButton btnStart;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroButton btnClose_App;
        private LiveCharts.WinForms.CartesianChart chartData;
        private Timer timerRefresh;
        private System.ComponentModel.BackgroundWorker bgworkerGatherData;

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        public frmDataLoggingNormalizedGas(Rs232 sensorPass)
        {
            InitializeComponent();

            sensor = sensorPass;

            serialNumber = sensor.GetSerialNumber();

            chartData.Series = new SeriesCollection
            {
                new LineSeries
                {
                    Title = "Normalized Gas Level",
                    Values = new ChartValues<decimal>() {}
                }
            };

            chartData.LegendLocation = LegendLocation.Right;
            chartData.AxisY.Clear();

            // Only a lower bound is set here, unlike the three-channel logger, which takes its top
            // from the gas range.
            chartData.AxisY.Add(new Axis
            {
                MinValue = 0
            });

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                running = true;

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
                // The reading converts implicitly to decimal, so no string parsing happens here.
                normalizedGasLevel = sensor.getNormal_Gas_ValueUInt16(0);

                updateTimeStamp = DateTime.Now;

                // UpdateGraph adds element i to series i, so the array must be no longer than the
                // one series created in the constructor.
                decimal[] decArray = { normalizedGasLevel};

                // The chart is a control, so it is updated on the window's thread.
                Invoke(new Action(() => UpdateGraph(decArray, updateTimeStamp)));
                UpdateCSVFile(normalizedGasLevel, updateTimeStamp);
            }
        }

        private void bgworkerGatherData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A failed read is shown, and nothing is listed or polled until Start is pressed again.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            listData.Items.Add("Normalized Gas Level: " + normalizedGasLevel.ToString() + "\t\t" + updateTimeStamp.ToString());
            timerRefresh.Start();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // This checks only running, not IsBusy. If Start launched the worker while the
                // timer was waiting, RunWorkerAsync throws and the empty catch drops it; that
                // worker's completion then restarts the timer.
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

        private void UpdateGraph(decimal[] plots, DateTime timestamp)
        {
            for (int i = 0; i < plots.Length; i++)
            {
                chartData.Series[i].Values.Add(plots[i]);
            }
        }
        private void UpdateCSVFile(decimal normalizedGasLevel, DateTime TimeStamp)
        {
            try
            {
                // For a serial reply of "1234", this writes to "Data Logger 1234.csv" in the
                // application folder. A reply with characters not allowed in file names makes
                // AppendAllText throw, and the message is shown.
                String datalogginglocation = (AppDomain.CurrentDomain.BaseDirectory) + "Data Logger " + serialNumber + ".csv";
                String datalogginglog = normalizedGasLevel.ToString() + "," + TimeStamp.ToString() + "\n";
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

        /// <summary>
        /// This is the handler attached to Paint in InitializeComponent. It draws the one-pixel
        /// border of the frameless window.
        /// </summary>
        private void frmDataLoggingNormalizedGas_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, Width - 1, Height - 1));
        }

        private void bgworkerGatherData_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        private void btnClose_App_Click_1(object sender, EventArgs e)
        {
            Close();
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
        /// The 60000 ms interval gives one reading per minute, counted from the end of the previous
        /// reading.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataLoggingNormalizedGas));
            this.listData = new ListBox();
            this.panel1 = new Panel();
            this.btnStop = new MetroFramework.Controls.MetroButton();
            this.btnStart = new MetroFramework.Controls.MetroButton();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.btnClose_App = new MetroFramework.Controls.MetroButton();
            this.chartData = new LiveCharts.WinForms.CartesianChart();
            this.timerRefresh = new Timer(this.components);
            this.bgworkerGatherData = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listData
            // 
            this.listData.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listData.HorizontalScrollbar = true;
            this.listData.ItemHeight = 20;
            this.listData.Location = new Point(306, 26);
            this.listData.Name = "listData";
            this.listData.Size = new Size(843, 144);
            this.listData.TabIndex = 65;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Location = new Point(31, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(243, 44);
            this.panel1.TabIndex = 67;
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
            // metroPanel1
            // 
            this.metroPanel1.BackColor = Color.Transparent;
            this.metroPanel1.Controls.Add(this.btnClose_App);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new Point(3, 1);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new Size(1201, 24);
            this.metroPanel1.TabIndex = 66;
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
            this.btnClose_App.Location = new Point(1177, 3);
            this.btnClose_App.Name = "btnClose_App";
            this.btnClose_App.Size = new Size(21, 17);
            this.btnClose_App.TabIndex = 2;
            this.btnClose_App.UseSelectable = true;
            this.btnClose_App.Click += new EventHandler(this.btnClose_App_Click_1);
            // 
            // chartData
            // 
            this.chartData.Location = new Point(50, 182);
            this.chartData.Name = "chartData";
            this.chartData.Size = new Size(1107, 420);
            this.chartData.TabIndex = 64;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 60000;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            // 
            // bgworkerGatherData
            // 
            this.bgworkerGatherData.WorkerReportsProgress = true;
            this.bgworkerGatherData.WorkerSupportsCancellation = true;
            this.bgworkerGatherData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworkerGatherData_DoWork);
            this.bgworkerGatherData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgworkerGatherData_ProgressChanged);
            this.bgworkerGatherData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworkerGatherData_RunWorkerCompleted);
            // 
            // frmDataLoggingNormalizedGas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1208, 632);
            this.Controls.Add(this.listData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.chartData);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmDataLoggingNormalizedGas";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Evo Data Logging";
            this.Paint += new PaintEventHandler(this.frmDataLoggingNormalizedGas_Paint);
            this.panel1.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
