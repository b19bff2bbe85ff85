using System;
using System.Drawing;
using System.Windows.Forms;

namespace Universal_App
{
    public class frmCalibrationDialog : Form
    {
        private string calibration_type;

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroButton btnConfirm;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroLabel lblHeader;

        public frmCalibrationDialog(string calibration_type)
        {
            InitializeComponent();
            this.calibration_type = calibration_type;
            updateHeader();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void updateHeader()
        {
            lblHeader.Text = calibration_type;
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
            this.btnConfirm = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.lblHeader = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new Point(250, 150);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(157, 39);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "Confirm";
            this.btnConfirm.UseSelectable = true;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(12, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(157, 39);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = Color.Transparent;
            this.lblHeader.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblHeader.Location = new Point(43, 63);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(335, 25);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "Are you sure you want to Zero this sensor?";
            // 
            // frmCalibrationDialog
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(419, 219);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalibrationDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calibration Confirmation";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
