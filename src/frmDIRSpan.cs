/*
 * Runs a span on the sensor from a button. The click sends SetSpan(0), waits half a second, then
 * polls GetUnitStatus until it returns anything other than "0x03", setting the header label before
 * and after. All of this runs on the UI thread, so the window does not respond until the loop
 * ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Universal_App
{
    /// <summary>
    /// Spans the sensor: sends the span command, then waits while the sensor reports its span
    /// status (0x03), as the main window's span command does.
    /// </summary>
    public class frmDIRSpan : Form
    {
        private readonly Rs232 sensor;
        byte waterrange;
        byte pressurestatus;

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroLabel lblHeader;
        private MetroFramework.Controls.MetroButton btnSpan;
        private MetroFramework.Controls.MetroButton btnClose;

        public frmDIRSpan(Rs232 sensor, byte watervaporrange, byte pressurestatus)
        {
            InitializeComponent();
            this.sensor = sensor;
            waterrange = watervaporrange;
            this.pressurestatus = pressurestatus;
        }

        private void btnSpan_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                lblHeader.Text = "Spanning...";
                sensor.SetSpan(0);
                System.Threading.Thread.Sleep(500);
                // The loop has no delay and no limit. It exits only when the status string
                // changes, or when GetUnitStatus throws, which jumps to the catch.
                while (sensor.GetUnitStatus() == "0x03")
                {
                }
                lblHeader.Text = "Span complete.";
            }
            catch (Exception ex)
            {
                Rs232.ShowError(ex.Message);
            }
            // This sits outside the try, so the cursor is restored after both success and error.
            Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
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

        private void InitializeComponent()
        {
            this.lblHeader = new MetroFramework.Controls.MetroLabel();
            this.btnSpan = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new Point(16, 46);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(300, 19);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Apply the span gas, then press Span.";
            // 
            // btnSpan
            // 
            this.btnSpan.Location = new Point(53, 106);
            this.btnSpan.Name = "btnSpan";
            this.btnSpan.Size = new Size(89, 31);
            this.btnSpan.TabIndex = 1;
            this.btnSpan.Text = "Span";
            this.btnSpan.UseSelectable = true;
            this.btnSpan.Click += new EventHandler(this.btnSpan_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(230, 106);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(89, 31);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmDIRSpan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(376, 179);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnSpan);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmDIRSpan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Span";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
