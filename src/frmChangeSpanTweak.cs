/*
 * Asks whether to change the span tweak and routes to the next step. Yes opens frmAdjustSpanTweak
 * and No opens frmDIRSpan, each given the same link and the two bytes this form received. In both
 * branches the form is hidden rather than closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Universal_App
{
    public class frmChangeSpanTweak : Form
    {
        private Rs232 _sensorpass;
        byte waterrange;
        byte pressurestatus;

        private IContainer components;
        private MetroFramework.Controls.MetroButton btnNo;
        private Label lblHeader;
        private MetroFramework.Controls.MetroButton btnYes;

        public frmChangeSpanTweak(Rs232 sensor, byte watervaporrange, byte pressurestatus)
        {
            InitializeComponent();
            _sensorpass = sensor;
            waterrange = watervaporrange;
            this.pressurestatus = pressurestatus;
            this.BringToFront();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            frmAdjustSpanTweak frmCheckspan = new frmAdjustSpanTweak (_sensorpass, waterrange, pressurestatus);
            frmCheckspan.Show();
            this.Hide();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // Unlike Yes, this branch hides before showing the next form. The hidden form is not
            // closed here, so it stays alive.
            this.Hide();
            frmDIRSpan frmSet = new frmDIRSpan(_sensorpass, waterrange, pressurestatus);
            frmSet.Show();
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
            this.btnNo = new MetroFramework.Controls.MetroButton();
            this.lblHeader = new Label();
            this.btnYes = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // btnNo
            // 
            this.btnNo.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnNo.Location = new Point(230, 106);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(89, 31);
            this.btnNo.TabIndex = 39;
            this.btnNo.Text = "No";
            this.btnNo.UseSelectable = true;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(16, 46);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(348, 18);
            this.lblHeader.TabIndex = 38;
            this.lblHeader.Text = "Would you like to change Span Tweak value?";
            // 
            // btnYes
            // 
            this.btnYes.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnYes.Location = new Point(53, 106);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(89, 31);
            this.btnYes.TabIndex = 40;
            this.btnYes.Text = "Yes";
            this.btnYes.UseSelectable = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // frmChangeSpanTweak
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = global::Universal_App.Resources.background_2;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(376, 179);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmChangeSpanTweak";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmChangeSpanTweak";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
