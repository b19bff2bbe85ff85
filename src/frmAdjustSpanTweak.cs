/*
 * Lets the user view and change the sensor's span tweak through the Rs232 link passed in. Load
 * reads the current value into the text box. Write parses the box, sends the number and reads it
 * back, so the box ends showing what the sensor returned rather than what was typed. Any failure
 * is shown through Rs232.ShowError and leaves the box as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Universal_App
{
    /// <summary>
    /// Shows the sensor's span tweak (its span RAM), writes a new one and reads it back.
    /// </summary>
    public class frmAdjustSpanTweak : Form
    {
        /// <summary>
        /// The caller supplies the link and shares it, so this form never closes or disposes it.
        /// </summary>
        private readonly Rs232 sensor;
        byte waterrange;
        byte pressurestatus;

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroLabel lblHeader;
        private TextBox txtSpanTweak;
        private MetroFramework.Controls.MetroButton btnWrite;
        private MetroFramework.Controls.MetroButton btnClose;

        public frmAdjustSpanTweak(Rs232 sensor, byte watervaporrange, byte pressurestatus)
        {
            InitializeComponent();
            this.sensor = sensor;
            waterrange = watervaporrange;
            this.pressurestatus = pressurestatus;
        }

        private void frmAdjustSpanTweak_Load(object sender, EventArgs e)
        {
            ReadSpanTweak();
        }

        private void ReadSpanTweak()
        {
            try
            {
                txtSpanTweak.Text = sensor.getSpan_Pot_Value(0).ToString();
            }
            catch (Exception ex)
            {
                Rs232.ShowError(ex.Message);
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on empty or non-numeric text such as "12a", or on a value
                // beyond the int range. In that case nothing is sent and the catch shows the
                // message.
                sensor.setSpanTweakValueSEC3000(int.Parse(txtSpanTweak.Text));
                ReadSpanTweak();
            }
            catch (Exception ex)
            {
                Rs232.ShowError(ex.Message);
            }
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
            this.txtSpanTweak = new TextBox();
            this.btnWrite = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new Point(16, 30);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(90, 19);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Span Tweak:";
            // 
            // txtSpanTweak
            // 
            this.txtSpanTweak.Location = new Point(130, 29);
            this.txtSpanTweak.Name = "txtSpanTweak";
            this.txtSpanTweak.Size = new Size(120, 20);
            this.txtSpanTweak.TabIndex = 1;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new Point(53, 106);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new Size(89, 31);
            this.btnWrite.TabIndex = 2;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseSelectable = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(230, 106);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(89, 31);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmAdjustSpanTweak
            // 
            this.AcceptButton = this.btnWrite;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(376, 179);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.txtSpanTweak);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmAdjustSpanTweak";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Adjust Span Tweak";
            this.Load += new EventHandler(this.frmAdjustSpanTweak_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
