namespace Universal_App
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstSettings = new System.Windows.Forms.ListBox();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.grpGeneralSettings = new System.Windows.Forms.GroupBox();
            this.grpFileLocation = new System.Windows.Forms.GroupBox();
            this.lblProductionAccessDatabase = new System.Windows.Forms.Label();
            this.btnBrowseProductionAccessDatabase = new System.Windows.Forms.Button();
            this.txtProductionAccessDatabase = new System.Windows.Forms.TextBox();
            this.lblProductionFinalFile = new System.Windows.Forms.Label();
            this.btnBrowseProductionFinalFile = new System.Windows.Forms.Button();
            this.txtProductionFinalFile = new System.Windows.Forms.TextBox();
            this.lblIndexTableLocation = new System.Windows.Forms.Label();
            this.btnBrowseIndexTableLocation = new System.Windows.Forms.Button();
            this.txtIndexTableLocation = new System.Windows.Forms.TextBox();
            this.grpAdmin = new System.Windows.Forms.GroupBox();
            this.ofdProductionFinalFile = new System.Windows.Forms.OpenFileDialog();
            this.ofdProductionAccessDatabase = new System.Windows.Forms.OpenFileDialog();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.fbdIndexTables = new System.Windows.Forms.FolderBrowserDialog();
            this.grpFileLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstSettings
            // 
            this.lstSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSettings.FormattingEnabled = true;
            this.lstSettings.ItemHeight = 16;
            this.lstSettings.Items.AddRange(new object[] {
            "Settings",
            "General Settings",
            "File Location",
            "Admin"});
            this.lstSettings.Location = new System.Drawing.Point(0, 0);
            this.lstSettings.Name = "lstSettings";
            this.lstSettings.Size = new System.Drawing.Size(137, 322);
            this.lstSettings.TabIndex = 0;
            this.lstSettings.SelectedIndexChanged += new System.EventHandler(this.lstSettings_SelectedIndexChanged);
            // 
            // grpSettings
            // 
            this.grpSettings.Location = new System.Drawing.Point(143, 12);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(366, 270);
            this.grpSettings.TabIndex = 1;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // grpGeneralSettings
            // 
            this.grpGeneralSettings.Location = new System.Drawing.Point(143, 12);
            this.grpGeneralSettings.Name = "grpGeneralSettings";
            this.grpGeneralSettings.Size = new System.Drawing.Size(366, 270);
            this.grpGeneralSettings.TabIndex = 2;
            this.grpGeneralSettings.TabStop = false;
            this.grpGeneralSettings.Text = "GeneralSettings";
            // 
            // grpFileLocation
            // 
            this.grpFileLocation.Controls.Add(this.lblProductionAccessDatabase);
            this.grpFileLocation.Controls.Add(this.btnBrowseProductionAccessDatabase);
            this.grpFileLocation.Controls.Add(this.txtProductionAccessDatabase);
            this.grpFileLocation.Controls.Add(this.lblProductionFinalFile);
            this.grpFileLocation.Controls.Add(this.btnBrowseProductionFinalFile);
            this.grpFileLocation.Controls.Add(this.txtProductionFinalFile);
            this.grpFileLocation.Controls.Add(this.lblIndexTableLocation);
            this.grpFileLocation.Controls.Add(this.btnBrowseIndexTableLocation);
            this.grpFileLocation.Controls.Add(this.txtIndexTableLocation);
            this.grpFileLocation.Location = new System.Drawing.Point(143, 12);
            this.grpFileLocation.Name = "grpFileLocation";
            this.grpFileLocation.Size = new System.Drawing.Size(366, 270);
            this.grpFileLocation.TabIndex = 3;
            this.grpFileLocation.TabStop = false;
            this.grpFileLocation.Text = "File Location";
            // 
            // lblProductionAccessDatabase
            // 
            this.lblProductionAccessDatabase.AutoSize = true;
            this.lblProductionAccessDatabase.Location = new System.Drawing.Point(23, 155);
            this.lblProductionAccessDatabase.Name = "lblProductionAccessDatabase";
            this.lblProductionAccessDatabase.Size = new System.Drawing.Size(145, 13);
            this.lblProductionAccessDatabase.TabIndex = 8;
            this.lblProductionAccessDatabase.Text = "Production Access Database";
            // 
            // btnBrowseProductionAccessDatabase
            // 
            this.btnBrowseProductionAccessDatabase.Location = new System.Drawing.Point(269, 170);
            this.btnBrowseProductionAccessDatabase.Name = "btnBrowseProductionAccessDatabase";
            this.btnBrowseProductionAccessDatabase.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseProductionAccessDatabase.TabIndex = 7;
            this.btnBrowseProductionAccessDatabase.Text = "Browse";
            this.btnBrowseProductionAccessDatabase.UseVisualStyleBackColor = true;
            this.btnBrowseProductionAccessDatabase.Click += new System.EventHandler(this.btnBrowseProductionAccessDatabase_Click);
            // 
            // txtProductionAccessDatabase
            // 
            this.txtProductionAccessDatabase.Location = new System.Drawing.Point(26, 171);
            this.txtProductionAccessDatabase.Name = "txtProductionAccessDatabase";
            this.txtProductionAccessDatabase.Size = new System.Drawing.Size(224, 20);
            this.txtProductionAccessDatabase.TabIndex = 6;
            // 
            // lblProductionFinalFile
            // 
            this.lblProductionFinalFile.AutoSize = true;
            this.lblProductionFinalFile.Location = new System.Drawing.Point(23, 97);
            this.lblProductionFinalFile.Name = "lblProductionFinalFile";
            this.lblProductionFinalFile.Size = new System.Drawing.Size(102, 13);
            this.lblProductionFinalFile.TabIndex = 5;
            this.lblProductionFinalFile.Text = "Production Final File";
            // 
            // btnBrowseProductionFinalFile
            // 
            this.btnBrowseProductionFinalFile.Location = new System.Drawing.Point(269, 112);
            this.btnBrowseProductionFinalFile.Name = "btnBrowseProductionFinalFile";
            this.btnBrowseProductionFinalFile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseProductionFinalFile.TabIndex = 4;
            this.btnBrowseProductionFinalFile.Text = "Browse";
            this.btnBrowseProductionFinalFile.UseVisualStyleBackColor = true;
            this.btnBrowseProductionFinalFile.Click += new System.EventHandler(this.btnBrowseProductionFinalFile_Click);
            // 
            // txtProductionFinalFile
            // 
            this.txtProductionFinalFile.Location = new System.Drawing.Point(26, 113);
            this.txtProductionFinalFile.Name = "txtProductionFinalFile";
            this.txtProductionFinalFile.Size = new System.Drawing.Size(224, 20);
            this.txtProductionFinalFile.TabIndex = 3;
            // 
            // lblIndexTableLocation
            // 
            this.lblIndexTableLocation.AutoSize = true;
            this.lblIndexTableLocation.Location = new System.Drawing.Point(21, 41);
            this.lblIndexTableLocation.Name = "lblIndexTableLocation";
            this.lblIndexTableLocation.Size = new System.Drawing.Size(107, 13);
            this.lblIndexTableLocation.TabIndex = 2;
            this.lblIndexTableLocation.Text = "Index Table Location";
            // 
            // btnBrowseIndexTableLocation
            // 
            this.btnBrowseIndexTableLocation.Location = new System.Drawing.Point(267, 56);
            this.btnBrowseIndexTableLocation.Name = "btnBrowseIndexTableLocation";
            this.btnBrowseIndexTableLocation.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseIndexTableLocation.TabIndex = 1;
            this.btnBrowseIndexTableLocation.Text = "Browse";
            this.btnBrowseIndexTableLocation.UseVisualStyleBackColor = true;
            this.btnBrowseIndexTableLocation.Click += new System.EventHandler(this.btnBrowseIndexTableLocation_Click);
            // 
            // txtIndexTableLocation
            // 
            this.txtIndexTableLocation.Location = new System.Drawing.Point(24, 57);
            this.txtIndexTableLocation.Name = "txtIndexTableLocation";
            this.txtIndexTableLocation.Size = new System.Drawing.Size(224, 20);
            this.txtIndexTableLocation.TabIndex = 0;
            // 
            // grpAdmin
            // 
            this.grpAdmin.Location = new System.Drawing.Point(143, 12);
            this.grpAdmin.Name = "grpAdmin";
            this.grpAdmin.Size = new System.Drawing.Size(366, 270);
            this.grpAdmin.TabIndex = 4;
            this.grpAdmin.TabStop = false;
            this.grpAdmin.Text = "Admin";
            // 
            // ofdProductionFinalFile
            // 
            this.ofdProductionFinalFile.FileName = "openFileDialog2";
            // 
            // ofdProductionAccessDatabase
            // 
            this.ofdProductionAccessDatabase.FileName = "openFileDialog3";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(432, 291);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(338, 291);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(521, 322);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.grpFileLocation);
            this.Controls.Add(this.grpAdmin);
            this.Controls.Add(this.grpGeneralSettings);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.lstSettings);
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.grpFileLocation.ResumeLayout(false);
            this.grpFileLocation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstSettings;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.GroupBox grpGeneralSettings;
        private System.Windows.Forms.GroupBox grpFileLocation;
        private System.Windows.Forms.GroupBox grpAdmin;
        private System.Windows.Forms.Label lblProductionAccessDatabase;
        private System.Windows.Forms.Button btnBrowseProductionAccessDatabase;
        private System.Windows.Forms.TextBox txtProductionAccessDatabase;
        private System.Windows.Forms.Label lblProductionFinalFile;
        private System.Windows.Forms.Button btnBrowseProductionFinalFile;
        private System.Windows.Forms.TextBox txtProductionFinalFile;
        private System.Windows.Forms.Label lblIndexTableLocation;
        private System.Windows.Forms.Button btnBrowseIndexTableLocation;
        private System.Windows.Forms.TextBox txtIndexTableLocation;
        private System.Windows.Forms.OpenFileDialog ofdProductionFinalFile;
        private System.Windows.Forms.OpenFileDialog ofdProductionAccessDatabase;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FolderBrowserDialog fbdIndexTables;
    }
}
