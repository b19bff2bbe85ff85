namespace Universal_App
{
    partial class frmDataLoggingEvoTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataLoggingEvoTest));
            this.listData = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStop = new MetroFramework.Controls.MetroButton();
            this.btnStart = new MetroFramework.Controls.MetroButton();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.btnClose_App = new MetroFramework.Controls.MetroButton();
            this.chartData = new LiveCharts.WinForms.CartesianChart();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.bgworkerGatherData = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listData
            // 
            this.listData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listData.HorizontalScrollbar = true;
            this.listData.ItemHeight = 20;
            this.listData.Location = new System.Drawing.Point(306, 26);
            this.listData.Name = "listData";
            this.listData.Size = new System.Drawing.Size(843, 144);
            this.listData.TabIndex = 65;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Location = new System.Drawing.Point(31, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 44);
            this.panel1.TabIndex = 67;
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(22, 11);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.UseSelectable = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(145, 11);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.UseSelectable = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = System.Drawing.Color.Transparent;
            this.metroPanel1.Controls.Add(this.btnClose_App);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(3, 1);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(1201, 24);
            this.metroPanel1.TabIndex = 66;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            this.metroPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.metroPanel1_MouseMove);
            // 
            // btnClose_App
            // 
            this.btnClose_App.BackColor = System.Drawing.Color.Transparent;
            this.btnClose_App.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose_App.BackgroundImage")));
            this.btnClose_App.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose_App.Location = new System.Drawing.Point(1177, 3);
            this.btnClose_App.Name = "btnClose_App";
            this.btnClose_App.Size = new System.Drawing.Size(21, 17);
            this.btnClose_App.TabIndex = 2;
            this.btnClose_App.UseSelectable = true;
            this.btnClose_App.Click += new System.EventHandler(this.btnClose_App_Click_1);
            // 
            // chartData
            // 
            this.chartData.Location = new System.Drawing.Point(50, 182);
            this.chartData.Name = "chartData";
            this.chartData.Size = new System.Drawing.Size(1107, 420);
            this.chartData.TabIndex = 64;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // bgworkerGatherData
            // 
            this.bgworkerGatherData.WorkerReportsProgress = true;
            this.bgworkerGatherData.WorkerSupportsCancellation = true;
            this.bgworkerGatherData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworkerGatherData_DoWork);
            this.bgworkerGatherData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgworkerGatherData_ProgressChanged);
            this.bgworkerGatherData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworkerGatherData_RunWorkerCompleted);
            // 
            // frmDataLoggingEvoTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1208, 632);
            this.Controls.Add(this.listData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.chartData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDataLoggingEvoTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Evo Data Logging";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmDataLoggingEvoTest_Paint);
            this.panel1.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listData;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroButton btnStop;
        private MetroFramework.Controls.MetroButton btnStart;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroButton btnClose_App;
        private LiveCharts.WinForms.CartesianChart chartData;
        private System.Windows.Forms.Timer timerRefresh;
        private System.ComponentModel.BackgroundWorker bgworkerGatherData;
    }
}
