/*
 * A modal dialog that reads a work order and one of four export choices. Every button goes through
 * Respond, which copies the text box into workOrder and the choice code into responseCommand and
 * then sets DialogResult, which closes the modal form. The caller reads both public fields after
 * ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Universal_App
{
    /// <summary>
    /// Asks for the work order that names the exported CSV file, and what to do with it.
    /// responseCommand is 0 for Cancel, 1 for a new file, 2 to append and 3 for a table.
    /// </summary>
    public class frmWinPCApp_WorkOrder : Form
    {
        /// <summary>
        /// If the dialog is closed with the title-bar box, Respond never runs, so a fresh instance
        /// keeps workOrder null and responseCommand 0.
        /// </summary>
        public string workOrder;
        public int responseCommand;

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroLabel lblHeader;
        private TextBox txtWorkOrder;
        private MetroFramework.Controls.MetroButton btnNewFile;
        private MetroFramework.Controls.MetroButton btnAppend;
        private MetroFramework.Controls.MetroButton btnTable;
        private MetroFramework.Controls.MetroButton btnCancel;

        public frmWinPCApp_WorkOrder()
        {
            InitializeComponent();
        }

        private void Respond(int command)
        {
            // The text is taken exactly as typed, and it may be empty.
            workOrder = txtWorkOrder.Text;
            responseCommand = command;
            // Only code 0 gives Cancel. Codes 1 to 3 all give OK, so callers check OK before they
            // act on responseCommand.
            DialogResult = command == 0 ? DialogResult.Cancel : DialogResult.OK;
        }

        private void btnNewFile_Click(object sender, EventArgs e)
        {
            Respond(1);
        }

        private void btnAppend_Click(object sender, EventArgs e)
        {
            Respond(2);
        }

        private void btnTable_Click(object sender, EventArgs e)
        {
            Respond(3);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Respond(0);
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
        /// Enter clicks New File (AcceptButton) and Escape clicks Cancel (CancelButton), so both
        /// keys still go through Respond.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new MetroFramework.Controls.MetroLabel();
            this.txtWorkOrder = new TextBox();
            this.btnNewFile = new MetroFramework.Controls.MetroButton();
            this.btnAppend = new MetroFramework.Controls.MetroButton();
            this.btnTable = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new Point(12, 20);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(80, 19);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Work Order:";
            // 
            // txtWorkOrder
            // 
            this.txtWorkOrder.Location = new Point(110, 19);
            this.txtWorkOrder.Name = "txtWorkOrder";
            this.txtWorkOrder.Size = new Size(297, 20);
            this.txtWorkOrder.TabIndex = 1;
            // 
            // btnNewFile
            // 
            this.btnNewFile.Location = new Point(12, 60);
            this.btnNewFile.Name = "btnNewFile";
            this.btnNewFile.Size = new Size(92, 30);
            this.btnNewFile.TabIndex = 2;
            this.btnNewFile.Text = "New File";
            this.btnNewFile.UseSelectable = true;
            this.btnNewFile.Click += new EventHandler(this.btnNewFile_Click);
            // 
            // btnAppend
            // 
            this.btnAppend.Location = new Point(110, 60);
            this.btnAppend.Name = "btnAppend";
            this.btnAppend.Size = new Size(92, 30);
            this.btnAppend.TabIndex = 3;
            this.btnAppend.Text = "Append";
            this.btnAppend.UseSelectable = true;
            this.btnAppend.Click += new EventHandler(this.btnAppend_Click);
            // 
            // btnTable
            // 
            this.btnTable.Location = new Point(208, 60);
            this.btnTable.Name = "btnTable";
            this.btnTable.Size = new Size(92, 30);
            this.btnTable.TabIndex = 4;
            this.btnTable.Text = "Table";
            this.btnTable.UseSelectable = true;
            this.btnTable.Click += new EventHandler(this.btnTable_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(315, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(92, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmWinPCApp_WorkOrder
            // 
            this.AcceptButton = this.btnNewFile;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(419, 105);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.txtWorkOrder);
            this.Controls.Add(this.btnNewFile);
            this.Controls.Add(this.btnAppend);
            this.Controls.Add(this.btnTable);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWinPCApp_WorkOrder";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Export";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
