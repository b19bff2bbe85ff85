using System;
using System.Drawing;
using System.Windows.Forms;

namespace Universal_App
{
    partial class frmWinPCLink
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.grpLoadWrite = new GroupBox();
            this.chbLoadTable = new CheckBox();
            this.btnLoadTable = new MetroFramework.Controls.MetroButton();
            this.cmbLinear_Table = new ComboBox();
            this.chbLoadRange = new CheckBox();
            this.btnLoadRange = new MetroFramework.Controls.MetroButton();
            this.txtLoadRange = new TextBox();
            this.chbLoadCalGas = new CheckBox();
            this.btnLoadCalGas = new MetroFramework.Controls.MetroButton();
            this.txtLoadCalGas = new TextBox();
            this.chbWriteTweakZero = new CheckBox();
            this.btnWriteTweakZero = new MetroFramework.Controls.MetroButton();
            this.txtWriteTweakZero = new TextBox();
            this.chbWriteTweakSpan = new CheckBox();
            this.btnWriteTweakSpan = new MetroFramework.Controls.MetroButton();
            this.txtWriteTweakSpan = new TextBox();
            this.chbWriteGasName = new CheckBox();
            this.btnWriteGasName = new MetroFramework.Controls.MetroButton();
            this.txtWriteGasName = new TextBox();
            this.chbWriteGasUnits = new CheckBox();
            this.btnWriteGasUnits = new MetroFramework.Controls.MetroButton();
            this.txtWriteGasUnits = new TextBox();
            this.chbWriteSerialNumber = new CheckBox();
            this.btnWriteSerialNumber = new MetroFramework.Controls.MetroButton();
            this.txtWriteSerialNumber = new TextBox();
            this.chbWarmUpTimeSet = new CheckBox();
            this.btnWarmUpTimeSet = new MetroFramework.Controls.MetroButton();
            this.txtSetWarmUpTime = new TextBox();
            this.chbSetTargetTemperature = new CheckBox();
            this.btnSetTargetTemperature = new MetroFramework.Controls.MetroButton();
            this.txtSetTargetTemperature = new TextBox();
            this.grpSensorInfo = new GroupBox();
            this.chbReadSerialNumber = new CheckBox();
            this.btnReadSerialNumber = new MetroFramework.Controls.MetroButton();
            this.txtReadSerialNumber = new TextBox();
            this.chbReadGasName = new CheckBox();
            this.btnReadGasName = new MetroFramework.Controls.MetroButton();
            this.txtReadGasName = new TextBox();
            this.chbReadGasUnits = new CheckBox();
            this.btnReadGasUnits = new MetroFramework.Controls.MetroButton();
            this.txtReadGasUnits = new TextBox();
            this.chbReadGasRange = new CheckBox();
            this.btnGasRange = new MetroFramework.Controls.MetroButton();
            this.txtReadGasRamge = new TextBox();
            this.chbReadCalVal = new CheckBox();
            this.btnReadCalVal = new MetroFramework.Controls.MetroButton();
            this.txtReadCalVal = new TextBox();
            this.chbReadCalDate = new CheckBox();
            this.btnReadCalDate = new MetroFramework.Controls.MetroButton();
            this.txtReadCalDate = new TextBox();
            this.chbReadTargetTemp = new CheckBox();
            this.btnReadTargetTemp = new MetroFramework.Controls.MetroButton();
            this.txtReadTargetTemp = new TextBox();
            this.chbReadChecksum = new CheckBox();
            this.btnReadChecksum = new MetroFramework.Controls.MetroButton();
            this.txtReadChecksum = new TextBox();
            this.chbReadFirmware = new CheckBox();
            this.btnReadFirmware = new MetroFramework.Controls.MetroButton();
            this.txtReadFirmware = new TextBox();
            this.btnRefreshSensorInfo = new MetroFramework.Controls.MetroButton();
            this.grpSensorStatus = new GroupBox();
            this.chbReadTemperature = new CheckBox();
            this.btnReadTemperature = new MetroFramework.Controls.MetroButton();
            this.txtReadTemperature = new TextBox();
            this.chbReadRawSignal = new CheckBox();
            this.btnReadRawSignal = new MetroFramework.Controls.MetroButton();
            this.txtReadRawSignal = new TextBox();
            this.chbReadAGCAnalytical = new CheckBox();
            this.btnReadAGCAnalytical = new MetroFramework.Controls.MetroButton();
            this.txtReadAGCAnalytical = new TextBox();
            this.chbReadAGCReference = new CheckBox();
            this.btnReadAGCReference = new MetroFramework.Controls.MetroButton();
            this.txtReadAGCReference = new TextBox();
            this.chbReadVDCRef_0_5 = new CheckBox();
            this.btnReadVDCReference_0_5 = new MetroFramework.Controls.MetroButton();
            this.txtReadVDCRef_0_5 = new TextBox();
            this.chbReadZeroRAM = new CheckBox();
            this.btnReadZeroRAM = new MetroFramework.Controls.MetroButton();
            this.txtReadZeroRAM = new TextBox();
            this.chbReadSpanRAM = new CheckBox();
            this.btnReadSpanRAM = new MetroFramework.Controls.MetroButton();
            this.txtReadSpanRAM = new TextBox();
            this.chbReadConfigByte = new CheckBox();
            this.btnReadConfigByte = new MetroFramework.Controls.MetroButton();
            this.txtReadConfigByte = new TextBox();
            this.chbReadWarmUpTime = new CheckBox();
            this.btnReadWarmUpTime = new MetroFramework.Controls.MetroButton();
            this.txtReadWarmUpTime = new TextBox();
            this.chbreadAGCRAM = new CheckBox();
            this.btnReadAGCRAM = new MetroFramework.Controls.MetroButton();
            this.txtReadAGCRAM = new TextBox();
            this.chbCoolFactor = new CheckBox();
            this.btnCoolFactor = new MetroFramework.Controls.MetroButton();
            this.txtCoolFactor = new TextBox();
            this.chbReadZeroPotActual = new CheckBox();
            this.btnReadZeroPotActual = new MetroFramework.Controls.MetroButton();
            this.txtReadZeroPotActual = new TextBox();
            this.chbReadSpanPotActual = new CheckBox();
            this.btnReadSpanPotActual = new MetroFramework.Controls.MetroButton();
            this.txtReadSpanPotActual = new TextBox();
            this.chbReadADValue_4mA = new CheckBox();
            this.btnReadADValue_4mA = new MetroFramework.Controls.MetroButton();
            this.txtReadADValue_4mA = new TextBox();
            this.chbReadBeersLawFCOR = new CheckBox();
            this.btnReadBeersLawFCOR = new MetroFramework.Controls.MetroButton();
            this.txtReadBeersLawFCOR = new TextBox();
            this.chbBeersTableIndex = new CheckBox();
            this.btnBeerTableIndex = new MetroFramework.Controls.MetroButton();
            this.txtBeersTableIndex = new TextBox();
            this.chbReadStatusByte = new CheckBox();
            this.btnReadStatusByte = new MetroFramework.Controls.MetroButton();
            this.txtReadStatusByte = new TextBox();
            this.chbReadNormalizedGasLevel = new CheckBox();
            this.btnReadNormalizedGasLevel = new MetroFramework.Controls.MetroButton();
            this.txtReadNormalizedGasLevel = new TextBox();
            this.chbReadErrorByte = new CheckBox();
            this.btnReadErrorByte = new MetroFramework.Controls.MetroButton();
            this.txtReadErrorByte = new TextBox();
            this.chbReadZeroValue_4mA = new CheckBox();
            this.btnReadZeroValue_4mA = new MetroFramework.Controls.MetroButton();
            this.txtReadZeroValue_4mA = new TextBox();
            this.chbReadSpanValues_20mA = new CheckBox();
            this.btnReadSpanValue_20mA = new MetroFramework.Controls.MetroButton();
            this.txtReadSpanValue_20mA = new TextBox();
            this.chbHotFactor = new CheckBox();
            this.btnHotFactor = new MetroFramework.Controls.MetroButton();
            this.txtHotFactor = new TextBox();
            this.btnRefreshSensorStatus = new MetroFramework.Controls.MetroButton();
            this.grpCommands = new GroupBox();
            this.btnAbortWarmUp = new MetroFramework.Controls.MetroButton();
            this.btnAbortPowerUpFault = new MetroFramework.Controls.MetroButton();
            this.btnZeroConfigByte = new MetroFramework.Controls.MetroButton();
            this.btnZeroUnit = new MetroFramework.Controls.MetroButton();
            this.btnSpanUnit = new MetroFramework.Controls.MetroButton();
            this.btnCalibration4_20 = new MetroFramework.Controls.MetroButton();
            this.btnRefreshAll = new MetroFramework.Controls.MetroButton();
            this.btnRunChecked = new MetroFramework.Controls.MetroButton();
            this.btnClearAll = new MetroFramework.Controls.MetroButton();
            this.btnExportExcel = new MetroFramework.Controls.MetroButton();
            this.btnDeviceType = new MetroFramework.Controls.MetroButton();
            this.txtDeviceType = new TextBox();
            this.pgbProgress = new ProgressBar();
            this.lblProgressLabel = new Label();
            this.btnClose_App = new MetroFramework.Controls.MetroButton();
            this.bgwWinPCLink = new System.ComponentModel.BackgroundWorker();
            this.tmrSaveCheckboxes = new Timer(this.components);
            this.grpLoadWrite.SuspendLayout();
            this.grpSensorInfo.SuspendLayout();
            this.grpSensorStatus.SuspendLayout();
            this.grpCommands.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chbLoadTable
            // 
            this.chbLoadTable.Location = new Point(10, 24);
            this.chbLoadTable.Size = new Size(15, 14);
            this.chbLoadTable.Name = "chbLoadTable";
            this.chbLoadTable.TabIndex = 0;
            // 
            // btnLoadTable
            // 
            this.btnLoadTable.Location = new Point(30, 20);
            this.btnLoadTable.Size = new Size(140, 23);
            this.btnLoadTable.Text = "Load Table";
            this.btnLoadTable.UseSelectable = true;
            this.btnLoadTable.Name = "btnLoadTable";
            this.btnLoadTable.TabIndex = 1;
            this.btnLoadTable.Click += new EventHandler(this.btnLoadTable_Click);
            // 
            // cmbLinear_Table
            // 
            this.cmbLinear_Table.Location = new Point(175, 21);
            this.cmbLinear_Table.Size = new Size(140, 21);
            this.cmbLinear_Table.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLinear_Table.Name = "cmbLinear_Table";
            this.cmbLinear_Table.TabIndex = 2;
            // 
            // chbLoadRange
            // 
            this.chbLoadRange.Location = new Point(10, 52);
            this.chbLoadRange.Size = new Size(15, 14);
            this.chbLoadRange.Name = "chbLoadRange";
            this.chbLoadRange.TabIndex = 3;
            // 
            // btnLoadRange
            // 
            this.btnLoadRange.Location = new Point(30, 48);
            this.btnLoadRange.Size = new Size(140, 23);
            this.btnLoadRange.Text = "Load Range";
            this.btnLoadRange.UseSelectable = true;
            this.btnLoadRange.Name = "btnLoadRange";
            this.btnLoadRange.TabIndex = 4;
            this.btnLoadRange.Click += new EventHandler(this.btnLoadRange_Click);
            // 
            // txtLoadRange
            // 
            this.txtLoadRange.Location = new Point(175, 49);
            this.txtLoadRange.Size = new Size(140, 21);
            this.txtLoadRange.Name = "txtLoadRange";
            this.txtLoadRange.TabIndex = 5;
            // 
            // chbLoadCalGas
            // 
            this.chbLoadCalGas.Location = new Point(10, 80);
            this.chbLoadCalGas.Size = new Size(15, 14);
            this.chbLoadCalGas.Name = "chbLoadCalGas";
            this.chbLoadCalGas.TabIndex = 6;
            // 
            // btnLoadCalGas
            // 
            this.btnLoadCalGas.Location = new Point(30, 76);
            this.btnLoadCalGas.Size = new Size(140, 23);
            this.btnLoadCalGas.Text = "Load Cal Gas";
            this.btnLoadCalGas.UseSelectable = true;
            this.btnLoadCalGas.Name = "btnLoadCalGas";
            this.btnLoadCalGas.TabIndex = 7;
            this.btnLoadCalGas.Click += new EventHandler(this.btnLoadCalGas_Click);
            // 
            // txtLoadCalGas
            // 
            this.txtLoadCalGas.Location = new Point(175, 77);
            this.txtLoadCalGas.Size = new Size(140, 21);
            this.txtLoadCalGas.Name = "txtLoadCalGas";
            this.txtLoadCalGas.TabIndex = 8;
            // 
            // chbWriteTweakZero
            // 
            this.chbWriteTweakZero.Location = new Point(10, 108);
            this.chbWriteTweakZero.Size = new Size(15, 14);
            this.chbWriteTweakZero.Name = "chbWriteTweakZero";
            this.chbWriteTweakZero.TabIndex = 9;
            // 
            // btnWriteTweakZero
            // 
            this.btnWriteTweakZero.Location = new Point(30, 104);
            this.btnWriteTweakZero.Size = new Size(140, 23);
            this.btnWriteTweakZero.Text = "Tweak Zero";
            this.btnWriteTweakZero.UseSelectable = true;
            this.btnWriteTweakZero.Name = "btnWriteTweakZero";
            this.btnWriteTweakZero.TabIndex = 10;
            this.btnWriteTweakZero.Click += new EventHandler(this.btnWriteTweakZero_Click);
            // 
            // txtWriteTweakZero
            // 
            this.txtWriteTweakZero.Location = new Point(175, 105);
            this.txtWriteTweakZero.Size = new Size(140, 21);
            this.txtWriteTweakZero.Name = "txtWriteTweakZero";
            this.txtWriteTweakZero.TabIndex = 11;
            // 
            // chbWriteTweakSpan
            // 
            this.chbWriteTweakSpan.Location = new Point(10, 136);
            this.chbWriteTweakSpan.Size = new Size(15, 14);
            this.chbWriteTweakSpan.Name = "chbWriteTweakSpan";
            this.chbWriteTweakSpan.TabIndex = 12;
            // 
            // btnWriteTweakSpan
            // 
            this.btnWriteTweakSpan.Location = new Point(30, 132);
            this.btnWriteTweakSpan.Size = new Size(140, 23);
            this.btnWriteTweakSpan.Text = "Tweak Span";
            this.btnWriteTweakSpan.UseSelectable = true;
            this.btnWriteTweakSpan.Name = "btnWriteTweakSpan";
            this.btnWriteTweakSpan.TabIndex = 13;
            this.btnWriteTweakSpan.Click += new EventHandler(this.btnWriteTweakSpan_Click);
            // 
            // txtWriteTweakSpan
            // 
            this.txtWriteTweakSpan.Location = new Point(175, 133);
            this.txtWriteTweakSpan.Size = new Size(140, 21);
            this.txtWriteTweakSpan.Name = "txtWriteTweakSpan";
            this.txtWriteTweakSpan.TabIndex = 14;
            // 
            // chbWriteGasName
            // 
            this.chbWriteGasName.Location = new Point(10, 164);
            this.chbWriteGasName.Size = new Size(15, 14);
            this.chbWriteGasName.Name = "chbWriteGasName";
            this.chbWriteGasName.TabIndex = 15;
            // 
            // btnWriteGasName
            // 
            this.btnWriteGasName.Location = new Point(30, 160);
            this.btnWriteGasName.Size = new Size(140, 23);
            this.btnWriteGasName.Text = "Write Gas Name";
            this.btnWriteGasName.UseSelectable = true;
            this.btnWriteGasName.Name = "btnWriteGasName";
            this.btnWriteGasName.TabIndex = 16;
            this.btnWriteGasName.Click += new EventHandler(this.btnWriteGasName_Click);
            // 
            // txtWriteGasName
            // 
            this.txtWriteGasName.Location = new Point(175, 161);
            this.txtWriteGasName.Size = new Size(140, 21);
            this.txtWriteGasName.Name = "txtWriteGasName";
            this.txtWriteGasName.TabIndex = 17;
            // 
            // chbWriteGasUnits
            // 
            this.chbWriteGasUnits.Location = new Point(10, 192);
            this.chbWriteGasUnits.Size = new Size(15, 14);
            this.chbWriteGasUnits.Name = "chbWriteGasUnits";
            this.chbWriteGasUnits.TabIndex = 18;
            // 
            // btnWriteGasUnits
            // 
            this.btnWriteGasUnits.Location = new Point(30, 188);
            this.btnWriteGasUnits.Size = new Size(140, 23);
            this.btnWriteGasUnits.Text = "Write Gas Units";
            this.btnWriteGasUnits.UseSelectable = true;
            this.btnWriteGasUnits.Name = "btnWriteGasUnits";
            this.btnWriteGasUnits.TabIndex = 19;
            this.btnWriteGasUnits.Click += new EventHandler(this.btnWriteGasUnits_Click);
            // 
            // txtWriteGasUnits
            // 
            this.txtWriteGasUnits.Location = new Point(175, 189);
            this.txtWriteGasUnits.Size = new Size(140, 21);
            this.txtWriteGasUnits.Name = "txtWriteGasUnits";
            this.txtWriteGasUnits.TabIndex = 20;
            // 
            // chbWriteSerialNumber
            // 
            this.chbWriteSerialNumber.Location = new Point(10, 220);
            this.chbWriteSerialNumber.Size = new Size(15, 14);
            this.chbWriteSerialNumber.Name = "chbWriteSerialNumber";
            this.chbWriteSerialNumber.TabIndex = 21;
            // 
            // btnWriteSerialNumber
            // 
            this.btnWriteSerialNumber.Location = new Point(30, 216);
            this.btnWriteSerialNumber.Size = new Size(140, 23);
            this.btnWriteSerialNumber.Text = "Write Serial Number";
            this.btnWriteSerialNumber.UseSelectable = true;
            this.btnWriteSerialNumber.Name = "btnWriteSerialNumber";
            this.btnWriteSerialNumber.TabIndex = 22;
            this.btnWriteSerialNumber.Click += new EventHandler(this.btnWriteSerialNumber_Click);
            // 
            // txtWriteSerialNumber
            // 
            this.txtWriteSerialNumber.Location = new Point(175, 217);
            this.txtWriteSerialNumber.Size = new Size(140, 21);
            this.txtWriteSerialNumber.Name = "txtWriteSerialNumber";
            this.txtWriteSerialNumber.TabIndex = 23;
            // 
            // chbWarmUpTimeSet
            // 
            this.chbWarmUpTimeSet.Location = new Point(10, 248);
            this.chbWarmUpTimeSet.Size = new Size(15, 14);
            this.chbWarmUpTimeSet.Name = "chbWarmUpTimeSet";
            this.chbWarmUpTimeSet.TabIndex = 24;
            // 
            // btnWarmUpTimeSet
            // 
            this.btnWarmUpTimeSet.Location = new Point(30, 244);
            this.btnWarmUpTimeSet.Size = new Size(140, 23);
            this.btnWarmUpTimeSet.Text = "Set Warm-Up Time";
            this.btnWarmUpTimeSet.UseSelectable = true;
            this.btnWarmUpTimeSet.Name = "btnWarmUpTimeSet";
            this.btnWarmUpTimeSet.TabIndex = 25;
            this.btnWarmUpTimeSet.Click += new EventHandler(this.btnWarmUpTimeSet_Click);
            // 
            // txtSetWarmUpTime
            // 
            this.txtSetWarmUpTime.Location = new Point(175, 245);
            this.txtSetWarmUpTime.Size = new Size(140, 21);
            this.txtSetWarmUpTime.Name = "txtSetWarmUpTime";
            this.txtSetWarmUpTime.TabIndex = 26;
            // 
            // chbSetTargetTemperature
            // 
            this.chbSetTargetTemperature.Location = new Point(10, 276);
            this.chbSetTargetTemperature.Size = new Size(15, 14);
            this.chbSetTargetTemperature.Name = "chbSetTargetTemperature";
            this.chbSetTargetTemperature.TabIndex = 27;
            // 
            // btnSetTargetTemperature
            // 
            this.btnSetTargetTemperature.Location = new Point(30, 272);
            this.btnSetTargetTemperature.Size = new Size(140, 23);
            this.btnSetTargetTemperature.Text = "Set Target Temp";
            this.btnSetTargetTemperature.UseSelectable = true;
            this.btnSetTargetTemperature.Name = "btnSetTargetTemperature";
            this.btnSetTargetTemperature.TabIndex = 28;
            this.btnSetTargetTemperature.Click += new EventHandler(this.btnSetTargetTemperature_Click);
            // 
            // txtSetTargetTemperature
            // 
            this.txtSetTargetTemperature.Location = new Point(175, 273);
            this.txtSetTargetTemperature.Size = new Size(140, 21);
            this.txtSetTargetTemperature.Name = "txtSetTargetTemperature";
            this.txtSetTargetTemperature.TabIndex = 29;
            // 
            // chbReadSerialNumber
            // 
            this.chbReadSerialNumber.Location = new Point(10, 24);
            this.chbReadSerialNumber.Size = new Size(15, 14);
            this.chbReadSerialNumber.Name = "chbReadSerialNumber";
            this.chbReadSerialNumber.TabIndex = 30;
            // 
            // btnReadSerialNumber
            // 
            this.btnReadSerialNumber.Location = new Point(30, 20);
            this.btnReadSerialNumber.Size = new Size(140, 23);
            this.btnReadSerialNumber.Text = "Serial Number";
            this.btnReadSerialNumber.UseSelectable = true;
            this.btnReadSerialNumber.Name = "btnReadSerialNumber";
            this.btnReadSerialNumber.TabIndex = 31;
            this.btnReadSerialNumber.Click += new EventHandler(this.btnReadSerialNumber_Click);
            // 
            // txtReadSerialNumber
            // 
            this.txtReadSerialNumber.Location = new Point(175, 21);
            this.txtReadSerialNumber.Size = new Size(140, 21);
            this.txtReadSerialNumber.Name = "txtReadSerialNumber";
            this.txtReadSerialNumber.TabIndex = 32;
            // 
            // chbReadGasName
            // 
            this.chbReadGasName.Location = new Point(10, 52);
            this.chbReadGasName.Size = new Size(15, 14);
            this.chbReadGasName.Name = "chbReadGasName";
            this.chbReadGasName.TabIndex = 33;
            // 
            // btnReadGasName
            // 
            this.btnReadGasName.Location = new Point(30, 48);
            this.btnReadGasName.Size = new Size(140, 23);
            this.btnReadGasName.Text = "Gas Name";
            this.btnReadGasName.UseSelectable = true;
            this.btnReadGasName.Name = "btnReadGasName";
            this.btnReadGasName.TabIndex = 34;
            this.btnReadGasName.Click += new EventHandler(this.btnReadGasName_Click);
            // 
            // txtReadGasName
            // 
            this.txtReadGasName.Location = new Point(175, 49);
            this.txtReadGasName.Size = new Size(140, 21);
            this.txtReadGasName.Name = "txtReadGasName";
            this.txtReadGasName.TabIndex = 35;
            // 
            // chbReadGasUnits
            // 
            this.chbReadGasUnits.Location = new Point(10, 80);
            this.chbReadGasUnits.Size = new Size(15, 14);
            this.chbReadGasUnits.Name = "chbReadGasUnits";
            this.chbReadGasUnits.TabIndex = 36;
            // 
            // btnReadGasUnits
            // 
            this.btnReadGasUnits.Location = new Point(30, 76);
            this.btnReadGasUnits.Size = new Size(140, 23);
            this.btnReadGasUnits.Text = "Gas Units";
            this.btnReadGasUnits.UseSelectable = true;
            this.btnReadGasUnits.Name = "btnReadGasUnits";
            this.btnReadGasUnits.TabIndex = 37;
            this.btnReadGasUnits.Click += new EventHandler(this.btnReadGasUnits_Click);
            // 
            // txtReadGasUnits
            // 
            this.txtReadGasUnits.Location = new Point(175, 77);
            this.txtReadGasUnits.Size = new Size(140, 21);
            this.txtReadGasUnits.Name = "txtReadGasUnits";
            this.txtReadGasUnits.TabIndex = 38;
            // 
            // chbReadGasRange
            // 
            this.chbReadGasRange.Location = new Point(10, 108);
            this.chbReadGasRange.Size = new Size(15, 14);
            this.chbReadGasRange.Name = "chbReadGasRange";
            this.chbReadGasRange.TabIndex = 39;
            // 
            // btnGasRange
            // 
            this.btnGasRange.Location = new Point(30, 104);
            this.btnGasRange.Size = new Size(140, 23);
            this.btnGasRange.Text = "Gas Range";
            this.btnGasRange.UseSelectable = true;
            this.btnGasRange.Name = "btnGasRange";
            this.btnGasRange.TabIndex = 40;
            this.btnGasRange.Click += new EventHandler(this.btnGasRange_Click);
            // 
            // txtReadGasRamge
            // 
            this.txtReadGasRamge.Location = new Point(175, 105);
            this.txtReadGasRamge.Size = new Size(140, 21);
            this.txtReadGasRamge.Name = "txtReadGasRamge";
            this.txtReadGasRamge.TabIndex = 41;
            // 
            // chbReadCalVal
            // 
            this.chbReadCalVal.Location = new Point(10, 136);
            this.chbReadCalVal.Size = new Size(15, 14);
            this.chbReadCalVal.Name = "chbReadCalVal";
            this.chbReadCalVal.TabIndex = 42;
            // 
            // btnReadCalVal
            // 
            this.btnReadCalVal.Location = new Point(30, 132);
            this.btnReadCalVal.Size = new Size(140, 23);
            this.btnReadCalVal.Text = "Cal Value";
            this.btnReadCalVal.UseSelectable = true;
            this.btnReadCalVal.Name = "btnReadCalVal";
            this.btnReadCalVal.TabIndex = 43;
            this.btnReadCalVal.Click += new EventHandler(this.btnReadCalVal_Click);
            // 
            // txtReadCalVal
            // 
            this.txtReadCalVal.Location = new Point(175, 133);
            this.txtReadCalVal.Size = new Size(140, 21);
            this.txtReadCalVal.Name = "txtReadCalVal";
            this.txtReadCalVal.TabIndex = 44;
            // 
            // chbReadCalDate
            // 
            this.chbReadCalDate.Location = new Point(10, 164);
            this.chbReadCalDate.Size = new Size(15, 14);
            this.chbReadCalDate.Name = "chbReadCalDate";
            this.chbReadCalDate.TabIndex = 45;
            // 
            // btnReadCalDate
            // 
            this.btnReadCalDate.Location = new Point(30, 160);
            this.btnReadCalDate.Size = new Size(140, 23);
            this.btnReadCalDate.Text = "Cal Date";
            this.btnReadCalDate.UseSelectable = true;
            this.btnReadCalDate.Name = "btnReadCalDate";
            this.btnReadCalDate.TabIndex = 46;
            this.btnReadCalDate.Click += new EventHandler(this.btnReadCalDate_Click);
            // 
            // txtReadCalDate
            // 
            this.txtReadCalDate.Location = new Point(175, 161);
            this.txtReadCalDate.Size = new Size(140, 21);
            this.txtReadCalDate.Name = "txtReadCalDate";
            this.txtReadCalDate.TabIndex = 47;
            // 
            // chbReadTargetTemp
            // 
            this.chbReadTargetTemp.Location = new Point(10, 192);
            this.chbReadTargetTemp.Size = new Size(15, 14);
            this.chbReadTargetTemp.Name = "chbReadTargetTemp";
            this.chbReadTargetTemp.TabIndex = 48;
            // 
            // btnReadTargetTemp
            // 
            this.btnReadTargetTemp.Location = new Point(30, 188);
            this.btnReadTargetTemp.Size = new Size(140, 23);
            this.btnReadTargetTemp.Text = "Target Temp";
            this.btnReadTargetTemp.UseSelectable = true;
            this.btnReadTargetTemp.Name = "btnReadTargetTemp";
            this.btnReadTargetTemp.TabIndex = 49;
            this.btnReadTargetTemp.Click += new EventHandler(this.btnReadTargetTemp_Click);
            // 
            // txtReadTargetTemp
            // 
            this.txtReadTargetTemp.Location = new Point(175, 189);
            this.txtReadTargetTemp.Size = new Size(140, 21);
            this.txtReadTargetTemp.Name = "txtReadTargetTemp";
            this.txtReadTargetTemp.TabIndex = 50;
            // 
            // chbReadChecksum
            // 
            this.chbReadChecksum.Location = new Point(10, 220);
            this.chbReadChecksum.Size = new Size(15, 14);
            this.chbReadChecksum.Name = "chbReadChecksum";
            this.chbReadChecksum.TabIndex = 51;
            // 
            // btnReadChecksum
            // 
            this.btnReadChecksum.Location = new Point(30, 216);
            this.btnReadChecksum.Size = new Size(140, 23);
            this.btnReadChecksum.Text = "Checksum";
            this.btnReadChecksum.UseSelectable = true;
            this.btnReadChecksum.Name = "btnReadChecksum";
            this.btnReadChecksum.TabIndex = 52;
            this.btnReadChecksum.Click += new EventHandler(this.btnReadChecksum_Click);
            // 
            // txtReadChecksum
            // 
            this.txtReadChecksum.Location = new Point(175, 217);
            this.txtReadChecksum.Size = new Size(140, 21);
            this.txtReadChecksum.Name = "txtReadChecksum";
            this.txtReadChecksum.TabIndex = 53;
            // 
            // chbReadFirmware
            // 
            this.chbReadFirmware.Location = new Point(10, 248);
            this.chbReadFirmware.Size = new Size(15, 14);
            this.chbReadFirmware.Name = "chbReadFirmware";
            this.chbReadFirmware.TabIndex = 54;
            // 
            // btnReadFirmware
            // 
            this.btnReadFirmware.Location = new Point(30, 244);
            this.btnReadFirmware.Size = new Size(140, 23);
            this.btnReadFirmware.Text = "Firmware";
            this.btnReadFirmware.UseSelectable = true;
            this.btnReadFirmware.Name = "btnReadFirmware";
            this.btnReadFirmware.TabIndex = 55;
            this.btnReadFirmware.Click += new EventHandler(this.btnReadFirmware_Click);
            // 
            // txtReadFirmware
            // 
            this.txtReadFirmware.Location = new Point(175, 245);
            this.txtReadFirmware.Size = new Size(140, 21);
            this.txtReadFirmware.Name = "txtReadFirmware";
            this.txtReadFirmware.TabIndex = 56;
            // 
            // btnRefreshSensorInfo
            // 
            this.btnRefreshSensorInfo.Location = new Point(30, 272);
            this.btnRefreshSensorInfo.Size = new Size(140, 23);
            this.btnRefreshSensorInfo.Text = "Refresh Sensor Info";
            this.btnRefreshSensorInfo.UseSelectable = true;
            this.btnRefreshSensorInfo.Name = "btnRefreshSensorInfo";
            this.btnRefreshSensorInfo.TabIndex = 57;
            this.btnRefreshSensorInfo.Click += new EventHandler(this.btnRefreshSensorInfo_Click);
            // 
            // chbReadTemperature
            // 
            this.chbReadTemperature.Location = new Point(10, 24);
            this.chbReadTemperature.Size = new Size(15, 14);
            this.chbReadTemperature.Name = "chbReadTemperature";
            this.chbReadTemperature.TabIndex = 58;
            // 
            // btnReadTemperature
            // 
            this.btnReadTemperature.Location = new Point(30, 20);
            this.btnReadTemperature.Size = new Size(140, 23);
            this.btnReadTemperature.Text = "Temperature";
            this.btnReadTemperature.UseSelectable = true;
            this.btnReadTemperature.Name = "btnReadTemperature";
            this.btnReadTemperature.TabIndex = 59;
            this.btnReadTemperature.Click += new EventHandler(this.btnReadTemperature_Click);
            // 
            // txtReadTemperature
            // 
            this.txtReadTemperature.Location = new Point(175, 21);
            this.txtReadTemperature.Size = new Size(140, 21);
            this.txtReadTemperature.Name = "txtReadTemperature";
            this.txtReadTemperature.TabIndex = 60;
            // 
            // chbReadRawSignal
            // 
            this.chbReadRawSignal.Location = new Point(10, 52);
            this.chbReadRawSignal.Size = new Size(15, 14);
            this.chbReadRawSignal.Name = "chbReadRawSignal";
            this.chbReadRawSignal.TabIndex = 61;
            // 
            // btnReadRawSignal
            // 
            this.btnReadRawSignal.Location = new Point(30, 48);
            this.btnReadRawSignal.Size = new Size(140, 23);
            this.btnReadRawSignal.Text = "Raw Signal";
            this.btnReadRawSignal.UseSelectable = true;
            this.btnReadRawSignal.Name = "btnReadRawSignal";
            this.btnReadRawSignal.TabIndex = 62;
            this.btnReadRawSignal.Click += new EventHandler(this.btnReadRawSignal_Click);
            // 
            // txtReadRawSignal
            // 
            this.txtReadRawSignal.Location = new Point(175, 49);
            this.txtReadRawSignal.Size = new Size(140, 21);
            this.txtReadRawSignal.Name = "txtReadRawSignal";
            this.txtReadRawSignal.TabIndex = 63;
            // 
            // chbReadAGCAnalytical
            // 
            this.chbReadAGCAnalytical.Location = new Point(10, 80);
            this.chbReadAGCAnalytical.Size = new Size(15, 14);
            this.chbReadAGCAnalytical.Name = "chbReadAGCAnalytical";
            this.chbReadAGCAnalytical.TabIndex = 64;
            // 
            // btnReadAGCAnalytical
            // 
            this.btnReadAGCAnalytical.Location = new Point(30, 76);
            this.btnReadAGCAnalytical.Size = new Size(140, 23);
            this.btnReadAGCAnalytical.Text = "AGC Analytical";
            this.btnReadAGCAnalytical.UseSelectable = true;
            this.btnReadAGCAnalytical.Name = "btnReadAGCAnalytical";
            this.btnReadAGCAnalytical.TabIndex = 65;
            this.btnReadAGCAnalytical.Click += new EventHandler(this.btnReadAGCAnalytical_Click);
            // 
            // txtReadAGCAnalytical
            // 
            this.txtReadAGCAnalytical.Location = new Point(175, 77);
            this.txtReadAGCAnalytical.Size = new Size(140, 21);
            this.txtReadAGCAnalytical.Name = "txtReadAGCAnalytical";
            this.txtReadAGCAnalytical.TabIndex = 66;
            // 
            // chbReadAGCReference
            // 
            this.chbReadAGCReference.Location = new Point(10, 108);
            this.chbReadAGCReference.Size = new Size(15, 14);
            this.chbReadAGCReference.Name = "chbReadAGCReference";
            this.chbReadAGCReference.TabIndex = 67;
            // 
            // btnReadAGCReference
            // 
            this.btnReadAGCReference.Location = new Point(30, 104);
            this.btnReadAGCReference.Size = new Size(140, 23);
            this.btnReadAGCReference.Text = "AGC Reference";
            this.btnReadAGCReference.UseSelectable = true;
            this.btnReadAGCReference.Name = "btnReadAGCReference";
            this.btnReadAGCReference.TabIndex = 68;
            this.btnReadAGCReference.Click += new EventHandler(this.btnReadAGCReference_Click);
            // 
            // txtReadAGCReference
            // 
            this.txtReadAGCReference.Location = new Point(175, 105);
            this.txtReadAGCReference.Size = new Size(140, 21);
            this.txtReadAGCReference.Name = "txtReadAGCReference";
            this.txtReadAGCReference.TabIndex = 69;
            // 
            // chbReadVDCRef_0_5
            // 
            this.chbReadVDCRef_0_5.Location = new Point(10, 136);
            this.chbReadVDCRef_0_5.Size = new Size(15, 14);
            this.chbReadVDCRef_0_5.Name = "chbReadVDCRef_0_5";
            this.chbReadVDCRef_0_5.TabIndex = 70;
            // 
            // btnReadVDCReference_0_5
            // 
            this.btnReadVDCReference_0_5.Location = new Point(30, 132);
            this.btnReadVDCReference_0_5.Size = new Size(140, 23);
            this.btnReadVDCReference_0_5.Text = "4 VDC Ref";
            this.btnReadVDCReference_0_5.UseSelectable = true;
            this.btnReadVDCReference_0_5.Name = "btnReadVDCReference_0_5";
            this.btnReadVDCReference_0_5.TabIndex = 71;
            this.btnReadVDCReference_0_5.Click += new EventHandler(this.btnReadVDCReference_0_5_Click);
            // 
            // txtReadVDCRef_0_5
            // 
            this.txtReadVDCRef_0_5.Location = new Point(175, 133);
            this.txtReadVDCRef_0_5.Size = new Size(140, 21);
            this.txtReadVDCRef_0_5.Name = "txtReadVDCRef_0_5";
            this.txtReadVDCRef_0_5.TabIndex = 72;
            // 
            // chbReadZeroRAM
            // 
            this.chbReadZeroRAM.Location = new Point(10, 164);
            this.chbReadZeroRAM.Size = new Size(15, 14);
            this.chbReadZeroRAM.Name = "chbReadZeroRAM";
            this.chbReadZeroRAM.TabIndex = 73;
            // 
            // btnReadZeroRAM
            // 
            this.btnReadZeroRAM.Location = new Point(30, 160);
            this.btnReadZeroRAM.Size = new Size(140, 23);
            this.btnReadZeroRAM.Text = "Zero RAM";
            this.btnReadZeroRAM.UseSelectable = true;
            this.btnReadZeroRAM.Name = "btnReadZeroRAM";
            this.btnReadZeroRAM.TabIndex = 74;
            this.btnReadZeroRAM.Click += new EventHandler(this.btnReadZeroRAM_Click);
            // 
            // txtReadZeroRAM
            // 
            this.txtReadZeroRAM.Location = new Point(175, 161);
            this.txtReadZeroRAM.Size = new Size(140, 21);
            this.txtReadZeroRAM.Name = "txtReadZeroRAM";
            this.txtReadZeroRAM.TabIndex = 75;
            // 
            // chbReadSpanRAM
            // 
            this.chbReadSpanRAM.Location = new Point(10, 192);
            this.chbReadSpanRAM.Size = new Size(15, 14);
            this.chbReadSpanRAM.Name = "chbReadSpanRAM";
            this.chbReadSpanRAM.TabIndex = 76;
            // 
            // btnReadSpanRAM
            // 
            this.btnReadSpanRAM.Location = new Point(30, 188);
            this.btnReadSpanRAM.Size = new Size(140, 23);
            this.btnReadSpanRAM.Text = "Span RAM";
            this.btnReadSpanRAM.UseSelectable = true;
            this.btnReadSpanRAM.Name = "btnReadSpanRAM";
            this.btnReadSpanRAM.TabIndex = 77;
            this.btnReadSpanRAM.Click += new EventHandler(this.btnReadSpanRAM_Click);
            // 
            // txtReadSpanRAM
            // 
            this.txtReadSpanRAM.Location = new Point(175, 189);
            this.txtReadSpanRAM.Size = new Size(140, 21);
            this.txtReadSpanRAM.Name = "txtReadSpanRAM";
            this.txtReadSpanRAM.TabIndex = 78;
            // 
            // chbReadConfigByte
            // 
            this.chbReadConfigByte.Location = new Point(10, 220);
            this.chbReadConfigByte.Size = new Size(15, 14);
            this.chbReadConfigByte.Name = "chbReadConfigByte";
            this.chbReadConfigByte.TabIndex = 79;
            // 
            // btnReadConfigByte
            // 
            this.btnReadConfigByte.Location = new Point(30, 216);
            this.btnReadConfigByte.Size = new Size(140, 23);
            this.btnReadConfigByte.Text = "Config Byte";
            this.btnReadConfigByte.UseSelectable = true;
            this.btnReadConfigByte.Name = "btnReadConfigByte";
            this.btnReadConfigByte.TabIndex = 80;
            this.btnReadConfigByte.Click += new EventHandler(this.btnReadConfigByte_Click);
            // 
            // txtReadConfigByte
            // 
            this.txtReadConfigByte.Location = new Point(175, 217);
            this.txtReadConfigByte.Size = new Size(140, 21);
            this.txtReadConfigByte.Name = "txtReadConfigByte";
            this.txtReadConfigByte.TabIndex = 81;
            // 
            // chbReadWarmUpTime
            // 
            this.chbReadWarmUpTime.Location = new Point(10, 248);
            this.chbReadWarmUpTime.Size = new Size(15, 14);
            this.chbReadWarmUpTime.Name = "chbReadWarmUpTime";
            this.chbReadWarmUpTime.TabIndex = 82;
            // 
            // btnReadWarmUpTime
            // 
            this.btnReadWarmUpTime.Location = new Point(30, 244);
            this.btnReadWarmUpTime.Size = new Size(140, 23);
            this.btnReadWarmUpTime.Text = "Warm-Up Time";
            this.btnReadWarmUpTime.UseSelectable = true;
            this.btnReadWarmUpTime.Name = "btnReadWarmUpTime";
            this.btnReadWarmUpTime.TabIndex = 83;
            this.btnReadWarmUpTime.Click += new EventHandler(this.btnReadWarmUpTime_Click);
            // 
            // txtReadWarmUpTime
            // 
            this.txtReadWarmUpTime.Location = new Point(175, 245);
            this.txtReadWarmUpTime.Size = new Size(140, 21);
            this.txtReadWarmUpTime.Name = "txtReadWarmUpTime";
            this.txtReadWarmUpTime.TabIndex = 84;
            // 
            // chbreadAGCRAM
            // 
            this.chbreadAGCRAM.Location = new Point(10, 276);
            this.chbreadAGCRAM.Size = new Size(15, 14);
            this.chbreadAGCRAM.Name = "chbreadAGCRAM";
            this.chbreadAGCRAM.TabIndex = 85;
            // 
            // btnReadAGCRAM
            // 
            this.btnReadAGCRAM.Location = new Point(30, 272);
            this.btnReadAGCRAM.Size = new Size(140, 23);
            this.btnReadAGCRAM.Text = "AGC RAM";
            this.btnReadAGCRAM.UseSelectable = true;
            this.btnReadAGCRAM.Name = "btnReadAGCRAM";
            this.btnReadAGCRAM.TabIndex = 86;
            this.btnReadAGCRAM.Click += new EventHandler(this.btnReadAGCRAM_Click);
            // 
            // txtReadAGCRAM
            // 
            this.txtReadAGCRAM.Location = new Point(175, 273);
            this.txtReadAGCRAM.Size = new Size(140, 21);
            this.txtReadAGCRAM.Name = "txtReadAGCRAM";
            this.txtReadAGCRAM.TabIndex = 87;
            // 
            // chbCoolFactor
            // 
            this.chbCoolFactor.Location = new Point(10, 304);
            this.chbCoolFactor.Size = new Size(15, 14);
            this.chbCoolFactor.Name = "chbCoolFactor";
            this.chbCoolFactor.TabIndex = 88;
            // 
            // btnCoolFactor
            // 
            this.btnCoolFactor.Location = new Point(30, 300);
            this.btnCoolFactor.Size = new Size(140, 23);
            this.btnCoolFactor.Text = "Cool Factor";
            this.btnCoolFactor.UseSelectable = true;
            this.btnCoolFactor.Name = "btnCoolFactor";
            this.btnCoolFactor.TabIndex = 89;
            this.btnCoolFactor.Click += new EventHandler(this.btnCoolFactor_Click);
            // 
            // txtCoolFactor
            // 
            this.txtCoolFactor.Location = new Point(175, 301);
            this.txtCoolFactor.Size = new Size(140, 21);
            this.txtCoolFactor.Name = "txtCoolFactor";
            this.txtCoolFactor.TabIndex = 90;
            // 
            // chbReadZeroPotActual
            // 
            this.chbReadZeroPotActual.Location = new Point(10, 332);
            this.chbReadZeroPotActual.Size = new Size(15, 14);
            this.chbReadZeroPotActual.Name = "chbReadZeroPotActual";
            this.chbReadZeroPotActual.TabIndex = 91;
            // 
            // btnReadZeroPotActual
            // 
            this.btnReadZeroPotActual.Location = new Point(30, 328);
            this.btnReadZeroPotActual.Size = new Size(140, 23);
            this.btnReadZeroPotActual.Text = "Zero Pot Actual";
            this.btnReadZeroPotActual.UseSelectable = true;
            this.btnReadZeroPotActual.Name = "btnReadZeroPotActual";
            this.btnReadZeroPotActual.TabIndex = 92;
            this.btnReadZeroPotActual.Click += new EventHandler(this.btnReadZeroPotActual_Click);
            // 
            // txtReadZeroPotActual
            // 
            this.txtReadZeroPotActual.Location = new Point(175, 329);
            this.txtReadZeroPotActual.Size = new Size(140, 21);
            this.txtReadZeroPotActual.Name = "txtReadZeroPotActual";
            this.txtReadZeroPotActual.TabIndex = 93;
            // 
            // chbReadSpanPotActual
            // 
            this.chbReadSpanPotActual.Location = new Point(330, 24);
            this.chbReadSpanPotActual.Size = new Size(15, 14);
            this.chbReadSpanPotActual.Name = "chbReadSpanPotActual";
            this.chbReadSpanPotActual.TabIndex = 94;
            // 
            // btnReadSpanPotActual
            // 
            this.btnReadSpanPotActual.Location = new Point(350, 20);
            this.btnReadSpanPotActual.Size = new Size(140, 23);
            this.btnReadSpanPotActual.Text = "Span Pot Actual";
            this.btnReadSpanPotActual.UseSelectable = true;
            this.btnReadSpanPotActual.Name = "btnReadSpanPotActual";
            this.btnReadSpanPotActual.TabIndex = 95;
            this.btnReadSpanPotActual.Click += new EventHandler(this.btnReadSpanPotActual_Click);
            // 
            // txtReadSpanPotActual
            // 
            this.txtReadSpanPotActual.Location = new Point(495, 21);
            this.txtReadSpanPotActual.Size = new Size(140, 21);
            this.txtReadSpanPotActual.Name = "txtReadSpanPotActual";
            this.txtReadSpanPotActual.TabIndex = 96;
            // 
            // chbReadADValue_4mA
            // 
            this.chbReadADValue_4mA.Location = new Point(330, 52);
            this.chbReadADValue_4mA.Size = new Size(15, 14);
            this.chbReadADValue_4mA.Name = "chbReadADValue_4mA";
            this.chbReadADValue_4mA.TabIndex = 97;
            // 
            // btnReadADValue_4mA
            // 
            this.btnReadADValue_4mA.Location = new Point(350, 48);
            this.btnReadADValue_4mA.Size = new Size(140, 23);
            this.btnReadADValue_4mA.Text = "4mA A/D Value";
            this.btnReadADValue_4mA.UseSelectable = true;
            this.btnReadADValue_4mA.Name = "btnReadADValue_4mA";
            this.btnReadADValue_4mA.TabIndex = 98;
            this.btnReadADValue_4mA.Click += new EventHandler(this.btnReadADValue_4mA_Click);
            // 
            // txtReadADValue_4mA
            // 
            this.txtReadADValue_4mA.Location = new Point(495, 49);
            this.txtReadADValue_4mA.Size = new Size(140, 21);
            this.txtReadADValue_4mA.Name = "txtReadADValue_4mA";
            this.txtReadADValue_4mA.TabIndex = 99;
            // 
            // chbReadBeersLawFCOR
            // 
            this.chbReadBeersLawFCOR.Location = new Point(330, 80);
            this.chbReadBeersLawFCOR.Size = new Size(15, 14);
            this.chbReadBeersLawFCOR.Name = "chbReadBeersLawFCOR";
            this.chbReadBeersLawFCOR.TabIndex = 100;
            // 
            // btnReadBeersLawFCOR
            // 
            this.btnReadBeersLawFCOR.Location = new Point(350, 76);
            this.btnReadBeersLawFCOR.Size = new Size(140, 23);
            this.btnReadBeersLawFCOR.Text = "Beer's Law FCOR";
            this.btnReadBeersLawFCOR.UseSelectable = true;
            this.btnReadBeersLawFCOR.Name = "btnReadBeersLawFCOR";
            this.btnReadBeersLawFCOR.TabIndex = 101;
            this.btnReadBeersLawFCOR.Click += new EventHandler(this.btnReadBeersLawFCOR_Click);
            // 
            // txtReadBeersLawFCOR
            // 
            this.txtReadBeersLawFCOR.Location = new Point(495, 77);
            this.txtReadBeersLawFCOR.Size = new Size(140, 21);
            this.txtReadBeersLawFCOR.Name = "txtReadBeersLawFCOR";
            this.txtReadBeersLawFCOR.TabIndex = 102;
            // 
            // chbBeersTableIndex
            // 
            this.chbBeersTableIndex.Location = new Point(330, 108);
            this.chbBeersTableIndex.Size = new Size(15, 14);
            this.chbBeersTableIndex.Name = "chbBeersTableIndex";
            this.chbBeersTableIndex.TabIndex = 103;
            // 
            // btnBeerTableIndex
            // 
            this.btnBeerTableIndex.Location = new Point(350, 104);
            this.btnBeerTableIndex.Size = new Size(140, 23);
            this.btnBeerTableIndex.Text = "Beer's Table Index";
            this.btnBeerTableIndex.UseSelectable = true;
            this.btnBeerTableIndex.Name = "btnBeerTableIndex";
            this.btnBeerTableIndex.TabIndex = 104;
            this.btnBeerTableIndex.Click += new EventHandler(this.btnBeerTableIndex_Click);
            // 
            // txtBeersTableIndex
            // 
            this.txtBeersTableIndex.Location = new Point(495, 105);
            this.txtBeersTableIndex.Size = new Size(140, 21);
            this.txtBeersTableIndex.Name = "txtBeersTableIndex";
            this.txtBeersTableIndex.TabIndex = 105;
            // 
            // chbReadStatusByte
            // 
            this.chbReadStatusByte.Location = new Point(330, 136);
            this.chbReadStatusByte.Size = new Size(15, 14);
            this.chbReadStatusByte.Name = "chbReadStatusByte";
            this.chbReadStatusByte.TabIndex = 106;
            // 
            // btnReadStatusByte
            // 
            this.btnReadStatusByte.Location = new Point(350, 132);
            this.btnReadStatusByte.Size = new Size(140, 23);
            this.btnReadStatusByte.Text = "Status Byte";
            this.btnReadStatusByte.UseSelectable = true;
            this.btnReadStatusByte.Name = "btnReadStatusByte";
            this.btnReadStatusByte.TabIndex = 107;
            this.btnReadStatusByte.Click += new EventHandler(this.btnReadStatusByte_Click);
            // 
            // txtReadStatusByte
            // 
            this.txtReadStatusByte.Location = new Point(495, 133);
            this.txtReadStatusByte.Size = new Size(140, 21);
            this.txtReadStatusByte.Name = "txtReadStatusByte";
            this.txtReadStatusByte.TabIndex = 108;
            // 
            // chbReadNormalizedGasLevel
            // 
            this.chbReadNormalizedGasLevel.Location = new Point(330, 164);
            this.chbReadNormalizedGasLevel.Size = new Size(15, 14);
            this.chbReadNormalizedGasLevel.Name = "chbReadNormalizedGasLevel";
            this.chbReadNormalizedGasLevel.TabIndex = 109;
            // 
            // btnReadNormalizedGasLevel
            // 
            this.btnReadNormalizedGasLevel.Location = new Point(350, 160);
            this.btnReadNormalizedGasLevel.Size = new Size(140, 23);
            this.btnReadNormalizedGasLevel.Text = "Normalized Gas Level";
            this.btnReadNormalizedGasLevel.UseSelectable = true;
            this.btnReadNormalizedGasLevel.Name = "btnReadNormalizedGasLevel";
            this.btnReadNormalizedGasLevel.TabIndex = 110;
            this.btnReadNormalizedGasLevel.Click += new EventHandler(this.btnReadNormalizedGasLevel_Click);
            // 
            // txtReadNormalizedGasLevel
            // 
            this.txtReadNormalizedGasLevel.Location = new Point(495, 161);
            this.txtReadNormalizedGasLevel.Size = new Size(140, 21);
            this.txtReadNormalizedGasLevel.Name = "txtReadNormalizedGasLevel";
            this.txtReadNormalizedGasLevel.TabIndex = 111;
            // 
            // chbReadErrorByte
            // 
            this.chbReadErrorByte.Location = new Point(330, 192);
            this.chbReadErrorByte.Size = new Size(15, 14);
            this.chbReadErrorByte.Name = "chbReadErrorByte";
            this.chbReadErrorByte.TabIndex = 112;
            // 
            // btnReadErrorByte
            // 
            this.btnReadErrorByte.Location = new Point(350, 188);
            this.btnReadErrorByte.Size = new Size(140, 23);
            this.btnReadErrorByte.Text = "Error Byte";
            this.btnReadErrorByte.UseSelectable = true;
            this.btnReadErrorByte.Name = "btnReadErrorByte";
            this.btnReadErrorByte.TabIndex = 113;
            this.btnReadErrorByte.Click += new EventHandler(this.btnReadErrorByte_Click);
            // 
            // txtReadErrorByte
            // 
            this.txtReadErrorByte.Location = new Point(495, 189);
            this.txtReadErrorByte.Size = new Size(140, 21);
            this.txtReadErrorByte.Name = "txtReadErrorByte";
            this.txtReadErrorByte.TabIndex = 114;
            // 
            // chbReadZeroValue_4mA
            // 
            this.chbReadZeroValue_4mA.Location = new Point(330, 220);
            this.chbReadZeroValue_4mA.Size = new Size(15, 14);
            this.chbReadZeroValue_4mA.Name = "chbReadZeroValue_4mA";
            this.chbReadZeroValue_4mA.TabIndex = 115;
            // 
            // btnReadZeroValue_4mA
            // 
            this.btnReadZeroValue_4mA.Location = new Point(350, 216);
            this.btnReadZeroValue_4mA.Size = new Size(140, 23);
            this.btnReadZeroValue_4mA.Text = "4mA Zero Value";
            this.btnReadZeroValue_4mA.UseSelectable = true;
            this.btnReadZeroValue_4mA.Name = "btnReadZeroValue_4mA";
            this.btnReadZeroValue_4mA.TabIndex = 116;
            this.btnReadZeroValue_4mA.Click += new EventHandler(this.btnReadZeroValue_4mA_Click);
            // 
            // txtReadZeroValue_4mA
            // 
            this.txtReadZeroValue_4mA.Location = new Point(495, 217);
            this.txtReadZeroValue_4mA.Size = new Size(140, 21);
            this.txtReadZeroValue_4mA.Name = "txtReadZeroValue_4mA";
            this.txtReadZeroValue_4mA.TabIndex = 117;
            // 
            // chbReadSpanValues_20mA
            // 
            this.chbReadSpanValues_20mA.Location = new Point(330, 248);
            this.chbReadSpanValues_20mA.Size = new Size(15, 14);
            this.chbReadSpanValues_20mA.Name = "chbReadSpanValues_20mA";
            this.chbReadSpanValues_20mA.TabIndex = 118;
            // 
            // btnReadSpanValue_20mA
            // 
            this.btnReadSpanValue_20mA.Location = new Point(350, 244);
            this.btnReadSpanValue_20mA.Size = new Size(140, 23);
            this.btnReadSpanValue_20mA.Text = "20mA Span Value";
            this.btnReadSpanValue_20mA.UseSelectable = true;
            this.btnReadSpanValue_20mA.Name = "btnReadSpanValue_20mA";
            this.btnReadSpanValue_20mA.TabIndex = 119;
            this.btnReadSpanValue_20mA.Click += new EventHandler(this.btnReadSpanValue_20mA_Click);
            // 
            // txtReadSpanValue_20mA
            // 
            this.txtReadSpanValue_20mA.Location = new Point(495, 245);
            this.txtReadSpanValue_20mA.Size = new Size(140, 21);
            this.txtReadSpanValue_20mA.Name = "txtReadSpanValue_20mA";
            this.txtReadSpanValue_20mA.TabIndex = 120;
            // 
            // chbHotFactor
            // 
            this.chbHotFactor.Location = new Point(330, 276);
            this.chbHotFactor.Size = new Size(15, 14);
            this.chbHotFactor.Name = "chbHotFactor";
            this.chbHotFactor.TabIndex = 121;
            // 
            // btnHotFactor
            // 
            this.btnHotFactor.Location = new Point(350, 272);
            this.btnHotFactor.Size = new Size(140, 23);
            this.btnHotFactor.Text = "Hot Factor";
            this.btnHotFactor.UseSelectable = true;
            this.btnHotFactor.Name = "btnHotFactor";
            this.btnHotFactor.TabIndex = 122;
            this.btnHotFactor.Click += new EventHandler(this.btnHotFactor_Click);
            // 
            // txtHotFactor
            // 
            this.txtHotFactor.Location = new Point(495, 273);
            this.txtHotFactor.Size = new Size(140, 21);
            this.txtHotFactor.Name = "txtHotFactor";
            this.txtHotFactor.TabIndex = 123;
            // 
            // btnRefreshSensorStatus
            // 
            this.btnRefreshSensorStatus.Location = new Point(350, 300);
            this.btnRefreshSensorStatus.Size = new Size(140, 23);
            this.btnRefreshSensorStatus.Text = "Refresh Sensor Status";
            this.btnRefreshSensorStatus.UseSelectable = true;
            this.btnRefreshSensorStatus.Name = "btnRefreshSensorStatus";
            this.btnRefreshSensorStatus.TabIndex = 124;
            this.btnRefreshSensorStatus.Click += new EventHandler(this.btnRefreshSensorStatus_Click);
            // 
            // btnAbortWarmUp
            // 
            this.btnAbortWarmUp.Location = new Point(10, 20);
            this.btnAbortWarmUp.Size = new Size(100, 23);
            this.btnAbortWarmUp.Text = "Abort Warm-Up";
            this.btnAbortWarmUp.UseSelectable = true;
            this.btnAbortWarmUp.Name = "btnAbortWarmUp";
            this.btnAbortWarmUp.TabIndex = 125;
            this.btnAbortWarmUp.Click += new EventHandler(this.btnAbortWarmUp_Click);
            // 
            // btnAbortPowerUpFault
            // 
            this.btnAbortPowerUpFault.Location = new Point(120, 20);
            this.btnAbortPowerUpFault.Size = new Size(100, 23);
            this.btnAbortPowerUpFault.Text = "Abort Power-Up Fault";
            this.btnAbortPowerUpFault.UseSelectable = true;
            this.btnAbortPowerUpFault.Name = "btnAbortPowerUpFault";
            this.btnAbortPowerUpFault.TabIndex = 126;
            this.btnAbortPowerUpFault.Click += new EventHandler(this.btnAbortPowerUpFault_Click);
            // 
            // btnZeroConfigByte
            // 
            this.btnZeroConfigByte.Location = new Point(230, 20);
            this.btnZeroConfigByte.Size = new Size(100, 23);
            this.btnZeroConfigByte.Text = "Zero Config Byte";
            this.btnZeroConfigByte.UseSelectable = true;
            this.btnZeroConfigByte.Name = "btnZeroConfigByte";
            this.btnZeroConfigByte.TabIndex = 127;
            this.btnZeroConfigByte.Click += new EventHandler(this.btnZeroConfigByte_Click);
            // 
            // btnZeroUnit
            // 
            this.btnZeroUnit.Location = new Point(340, 20);
            this.btnZeroUnit.Size = new Size(100, 23);
            this.btnZeroUnit.Text = "Zero Unit";
            this.btnZeroUnit.UseSelectable = true;
            this.btnZeroUnit.Name = "btnZeroUnit";
            this.btnZeroUnit.TabIndex = 128;
            this.btnZeroUnit.Click += new EventHandler(this.btnZeroUnit_Click);
            // 
            // btnSpanUnit
            // 
            this.btnSpanUnit.Location = new Point(450, 20);
            this.btnSpanUnit.Size = new Size(100, 23);
            this.btnSpanUnit.Text = "Span Unit";
            this.btnSpanUnit.UseSelectable = true;
            this.btnSpanUnit.Name = "btnSpanUnit";
            this.btnSpanUnit.TabIndex = 129;
            this.btnSpanUnit.Click += new EventHandler(this.btnSpanUnit_Click);
            // 
            // btnCalibration4_20
            // 
            this.btnCalibration4_20.Location = new Point(560, 20);
            this.btnCalibration4_20.Size = new Size(100, 23);
            this.btnCalibration4_20.Text = "4-20mA Calibration";
            this.btnCalibration4_20.UseSelectable = true;
            this.btnCalibration4_20.Name = "btnCalibration4_20";
            this.btnCalibration4_20.TabIndex = 130;
            this.btnCalibration4_20.Click += new EventHandler(this.btnCalibration4_20_Click);
            // 
            // btnRefreshAll
            // 
            this.btnRefreshAll.Location = new Point(670, 20);
            this.btnRefreshAll.Size = new Size(100, 23);
            this.btnRefreshAll.Text = "Refresh All";
            this.btnRefreshAll.UseSelectable = true;
            this.btnRefreshAll.Name = "btnRefreshAll";
            this.btnRefreshAll.TabIndex = 131;
            this.btnRefreshAll.Click += new EventHandler(this.btnRefreshAll_Click);
            // 
            // btnRunChecked
            // 
            this.btnRunChecked.Location = new Point(780, 20);
            this.btnRunChecked.Size = new Size(100, 23);
            this.btnRunChecked.Text = "Run Checked";
            this.btnRunChecked.UseSelectable = true;
            this.btnRunChecked.Name = "btnRunChecked";
            this.btnRunChecked.TabIndex = 132;
            this.btnRunChecked.Click += new EventHandler(this.btnRunChecked_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new Point(890, 20);
            this.btnClearAll.Size = new Size(100, 23);
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.UseSelectable = true;
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.TabIndex = 133;
            this.btnClearAll.Click += new EventHandler(this.btnClearAll_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new Point(1000, 20);
            this.btnExportExcel.Size = new Size(100, 23);
            this.btnExportExcel.Text = "Export";
            this.btnExportExcel.UseSelectable = true;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.TabIndex = 134;
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            // 
            // btnDeviceType
            // 
            this.btnDeviceType.Location = new Point(1110, 20);
            this.btnDeviceType.Size = new Size(100, 23);
            this.btnDeviceType.Text = "Device Type";
            this.btnDeviceType.UseSelectable = true;
            this.btnDeviceType.Name = "btnDeviceType";
            this.btnDeviceType.TabIndex = 135;
            this.btnDeviceType.Click += new EventHandler(this.btnDeviceType_Click);
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new Point(1110, 50);
            this.txtDeviceType.ReadOnly = true;
            this.txtDeviceType.Size = new Size(210, 21);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.TabIndex = 136;
            // 
            // pgbProgress
            // 
            this.pgbProgress.Location = new Point(10, 495);
            this.pgbProgress.Size = new Size(1330, 20);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.TabIndex = 137;
            // 
            // lblProgressLabel
            // 
            this.lblProgressLabel.AutoSize = true;
            this.lblProgressLabel.Location = new Point(10, 520);
            this.lblProgressLabel.Size = new Size(38, 13);
            this.lblProgressLabel.Text = "Ready";
            this.lblProgressLabel.Name = "lblProgressLabel";
            this.lblProgressLabel.TabIndex = 138;
            // 
            // btnClose_App
            // 
            this.btnClose_App.BackColor = Color.Transparent;
            this.btnClose_App.Location = new Point(1319, 3);
            this.btnClose_App.Size = new Size(21, 17);
            this.btnClose_App.Text = "X";
            this.btnClose_App.UseSelectable = true;
            this.btnClose_App.Name = "btnClose_App";
            this.btnClose_App.TabIndex = 139;
            this.btnClose_App.Click += new EventHandler(this.btnClose_App_Click);
            // 
            // grpLoadWrite
            // 
            this.grpLoadWrite.Controls.Add(this.chbLoadTable);
            this.grpLoadWrite.Controls.Add(this.btnLoadTable);
            this.grpLoadWrite.Controls.Add(this.cmbLinear_Table);
            this.grpLoadWrite.Controls.Add(this.chbLoadRange);
            this.grpLoadWrite.Controls.Add(this.btnLoadRange);
            this.grpLoadWrite.Controls.Add(this.txtLoadRange);
            this.grpLoadWrite.Controls.Add(this.chbLoadCalGas);
            this.grpLoadWrite.Controls.Add(this.btnLoadCalGas);
            this.grpLoadWrite.Controls.Add(this.txtLoadCalGas);
            this.grpLoadWrite.Controls.Add(this.chbWriteTweakZero);
            this.grpLoadWrite.Controls.Add(this.btnWriteTweakZero);
            this.grpLoadWrite.Controls.Add(this.txtWriteTweakZero);
            this.grpLoadWrite.Controls.Add(this.chbWriteTweakSpan);
            this.grpLoadWrite.Controls.Add(this.btnWriteTweakSpan);
            this.grpLoadWrite.Controls.Add(this.txtWriteTweakSpan);
            this.grpLoadWrite.Controls.Add(this.chbWriteGasName);
            this.grpLoadWrite.Controls.Add(this.btnWriteGasName);
            this.grpLoadWrite.Controls.Add(this.txtWriteGasName);
            this.grpLoadWrite.Controls.Add(this.chbWriteGasUnits);
            this.grpLoadWrite.Controls.Add(this.btnWriteGasUnits);
            this.grpLoadWrite.Controls.Add(this.txtWriteGasUnits);
            this.grpLoadWrite.Controls.Add(this.chbWriteSerialNumber);
            this.grpLoadWrite.Controls.Add(this.btnWriteSerialNumber);
            this.grpLoadWrite.Controls.Add(this.txtWriteSerialNumber);
            this.grpLoadWrite.Controls.Add(this.chbWarmUpTimeSet);
            this.grpLoadWrite.Controls.Add(this.btnWarmUpTimeSet);
            this.grpLoadWrite.Controls.Add(this.txtSetWarmUpTime);
            this.grpLoadWrite.Controls.Add(this.chbSetTargetTemperature);
            this.grpLoadWrite.Controls.Add(this.btnSetTargetTemperature);
            this.grpLoadWrite.Controls.Add(this.txtSetTargetTemperature);
            this.grpLoadWrite.Location = new Point(10, 35);
            this.grpLoadWrite.Name = "grpLoadWrite";
            this.grpLoadWrite.Size = new Size(330, 320);
            this.grpLoadWrite.TabIndex = 140;
            this.grpLoadWrite.TabStop = false;
            this.grpLoadWrite.Text = "Load / Write";
            // 
            // grpSensorInfo
            // 
            this.grpSensorInfo.Controls.Add(this.chbReadSerialNumber);
            this.grpSensorInfo.Controls.Add(this.btnReadSerialNumber);
            this.grpSensorInfo.Controls.Add(this.txtReadSerialNumber);
            this.grpSensorInfo.Controls.Add(this.chbReadGasName);
            this.grpSensorInfo.Controls.Add(this.btnReadGasName);
            this.grpSensorInfo.Controls.Add(this.txtReadGasName);
            this.grpSensorInfo.Controls.Add(this.chbReadGasUnits);
            this.grpSensorInfo.Controls.Add(this.btnReadGasUnits);
            this.grpSensorInfo.Controls.Add(this.txtReadGasUnits);
            this.grpSensorInfo.Controls.Add(this.chbReadGasRange);
            this.grpSensorInfo.Controls.Add(this.btnGasRange);
            this.grpSensorInfo.Controls.Add(this.txtReadGasRamge);
            this.grpSensorInfo.Controls.Add(this.chbReadCalVal);
            this.grpSensorInfo.Controls.Add(this.btnReadCalVal);
            this.grpSensorInfo.Controls.Add(this.txtReadCalVal);
            this.grpSensorInfo.Controls.Add(this.chbReadCalDate);
            this.grpSensorInfo.Controls.Add(this.btnReadCalDate);
            this.grpSensorInfo.Controls.Add(this.txtReadCalDate);
            this.grpSensorInfo.Controls.Add(this.chbReadTargetTemp);
            this.grpSensorInfo.Controls.Add(this.btnReadTargetTemp);
            this.grpSensorInfo.Controls.Add(this.txtReadTargetTemp);
            this.grpSensorInfo.Controls.Add(this.chbReadChecksum);
            this.grpSensorInfo.Controls.Add(this.btnReadChecksum);
            this.grpSensorInfo.Controls.Add(this.txtReadChecksum);
            this.grpSensorInfo.Controls.Add(this.chbReadFirmware);
            this.grpSensorInfo.Controls.Add(this.btnReadFirmware);
            this.grpSensorInfo.Controls.Add(this.txtReadFirmware);
            this.grpSensorInfo.Controls.Add(this.btnRefreshSensorInfo);
            this.grpSensorInfo.Location = new Point(350, 35);
            this.grpSensorInfo.Name = "grpSensorInfo";
            this.grpSensorInfo.Size = new Size(330, 320);
            this.grpSensorInfo.TabIndex = 141;
            this.grpSensorInfo.TabStop = false;
            this.grpSensorInfo.Text = "Sensor Info";
            // 
            // grpSensorStatus
            // 
            this.grpSensorStatus.Controls.Add(this.chbReadTemperature);
            this.grpSensorStatus.Controls.Add(this.btnReadTemperature);
            this.grpSensorStatus.Controls.Add(this.txtReadTemperature);
            this.grpSensorStatus.Controls.Add(this.chbReadRawSignal);
            this.grpSensorStatus.Controls.Add(this.btnReadRawSignal);
            this.grpSensorStatus.Controls.Add(this.txtReadRawSignal);
            this.grpSensorStatus.Controls.Add(this.chbReadAGCAnalytical);
            this.grpSensorStatus.Controls.Add(this.btnReadAGCAnalytical);
            this.grpSensorStatus.Controls.Add(this.txtReadAGCAnalytical);
            this.grpSensorStatus.Controls.Add(this.chbReadAGCReference);
            this.grpSensorStatus.Controls.Add(this.btnReadAGCReference);
            this.grpSensorStatus.Controls.Add(this.txtReadAGCReference);
            this.grpSensorStatus.Controls.Add(this.chbReadVDCRef_0_5);
            this.grpSensorStatus.Controls.Add(this.btnReadVDCReference_0_5);
            this.grpSensorStatus.Controls.Add(this.txtReadVDCRef_0_5);
            this.grpSensorStatus.Controls.Add(this.chbReadZeroRAM);
            this.grpSensorStatus.Controls.Add(this.btnReadZeroRAM);
            this.grpSensorStatus.Controls.Add(this.txtReadZeroRAM);
            this.grpSensorStatus.Controls.Add(this.chbReadSpanRAM);
            this.grpSensorStatus.Controls.Add(this.btnReadSpanRAM);
            this.grpSensorStatus.Controls.Add(this.txtReadSpanRAM);
            this.grpSensorStatus.Controls.Add(this.chbReadConfigByte);
            this.grpSensorStatus.Controls.Add(this.btnReadConfigByte);
            this.grpSensorStatus.Controls.Add(this.txtReadConfigByte);
            this.grpSensorStatus.Controls.Add(this.chbReadWarmUpTime);
            this.grpSensorStatus.Controls.Add(this.btnReadWarmUpTime);
            this.grpSensorStatus.Controls.Add(this.txtReadWarmUpTime);
            this.grpSensorStatus.Controls.Add(this.chbreadAGCRAM);
            this.grpSensorStatus.Controls.Add(this.btnReadAGCRAM);
            this.grpSensorStatus.Controls.Add(this.txtReadAGCRAM);
            this.grpSensorStatus.Controls.Add(this.chbCoolFactor);
            this.grpSensorStatus.Controls.Add(this.btnCoolFactor);
            this.grpSensorStatus.Controls.Add(this.txtCoolFactor);
            this.grpSensorStatus.Controls.Add(this.chbReadZeroPotActual);
            this.grpSensorStatus.Controls.Add(this.btnReadZeroPotActual);
            this.grpSensorStatus.Controls.Add(this.txtReadZeroPotActual);
            this.grpSensorStatus.Controls.Add(this.chbReadSpanPotActual);
            this.grpSensorStatus.Controls.Add(this.btnReadSpanPotActual);
            this.grpSensorStatus.Controls.Add(this.txtReadSpanPotActual);
            this.grpSensorStatus.Controls.Add(this.chbReadADValue_4mA);
            this.grpSensorStatus.Controls.Add(this.btnReadADValue_4mA);
            this.grpSensorStatus.Controls.Add(this.txtReadADValue_4mA);
            this.grpSensorStatus.Controls.Add(this.chbReadBeersLawFCOR);
            this.grpSensorStatus.Controls.Add(this.btnReadBeersLawFCOR);
            this.grpSensorStatus.Controls.Add(this.txtReadBeersLawFCOR);
            this.grpSensorStatus.Controls.Add(this.chbBeersTableIndex);
            this.grpSensorStatus.Controls.Add(this.btnBeerTableIndex);
            this.grpSensorStatus.Controls.Add(this.txtBeersTableIndex);
            this.grpSensorStatus.Controls.Add(this.chbReadStatusByte);
            this.grpSensorStatus.Controls.Add(this.btnReadStatusByte);
            this.grpSensorStatus.Controls.Add(this.txtReadStatusByte);
            this.grpSensorStatus.Controls.Add(this.chbReadNormalizedGasLevel);
            this.grpSensorStatus.Controls.Add(this.btnReadNormalizedGasLevel);
            this.grpSensorStatus.Controls.Add(this.txtReadNormalizedGasLevel);
            this.grpSensorStatus.Controls.Add(this.chbReadErrorByte);
            this.grpSensorStatus.Controls.Add(this.btnReadErrorByte);
            this.grpSensorStatus.Controls.Add(this.txtReadErrorByte);
            this.grpSensorStatus.Controls.Add(this.chbReadZeroValue_4mA);
            this.grpSensorStatus.Controls.Add(this.btnReadZeroValue_4mA);
            this.grpSensorStatus.Controls.Add(this.txtReadZeroValue_4mA);
            this.grpSensorStatus.Controls.Add(this.chbReadSpanValues_20mA);
            this.grpSensorStatus.Controls.Add(this.btnReadSpanValue_20mA);
            this.grpSensorStatus.Controls.Add(this.txtReadSpanValue_20mA);
            this.grpSensorStatus.Controls.Add(this.chbHotFactor);
            this.grpSensorStatus.Controls.Add(this.btnHotFactor);
            this.grpSensorStatus.Controls.Add(this.txtHotFactor);
            this.grpSensorStatus.Controls.Add(this.btnRefreshSensorStatus);
            this.grpSensorStatus.Location = new Point(690, 35);
            this.grpSensorStatus.Name = "grpSensorStatus";
            this.grpSensorStatus.Size = new Size(650, 355);
            this.grpSensorStatus.TabIndex = 142;
            this.grpSensorStatus.TabStop = false;
            this.grpSensorStatus.Text = "Sensor Status";
            // 
            // grpCommands
            // 
            this.grpCommands.Controls.Add(this.btnAbortWarmUp);
            this.grpCommands.Controls.Add(this.btnAbortPowerUpFault);
            this.grpCommands.Controls.Add(this.btnZeroConfigByte);
            this.grpCommands.Controls.Add(this.btnZeroUnit);
            this.grpCommands.Controls.Add(this.btnSpanUnit);
            this.grpCommands.Controls.Add(this.btnCalibration4_20);
            this.grpCommands.Controls.Add(this.btnRefreshAll);
            this.grpCommands.Controls.Add(this.btnRunChecked);
            this.grpCommands.Controls.Add(this.btnClearAll);
            this.grpCommands.Controls.Add(this.btnExportExcel);
            this.grpCommands.Controls.Add(this.btnDeviceType);
            this.grpCommands.Controls.Add(this.txtDeviceType);
            this.grpCommands.Location = new Point(10, 400);
            this.grpCommands.Name = "grpCommands";
            this.grpCommands.Size = new Size(1330, 85);
            this.grpCommands.TabIndex = 143;
            this.grpCommands.TabStop = false;
            this.grpCommands.Text = "Commands";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = Color.Transparent;
            this.metroPanel1.Controls.Add(this.btnClose_App);
            this.metroPanel1.Location = new Point(3, 1);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new Size(1344, 24);
            this.metroPanel1.TabIndex = 144;
            this.metroPanel1.MouseMove += new MouseEventHandler(this.metroPanel1_MouseMove);
            // 
            // bgwWinPCLink
            // 
            this.bgwWinPCLink.WorkerReportsProgress = true;
            this.bgwWinPCLink.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwWinPCLink_DoWork);
            this.bgwWinPCLink.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwWinPCLink_ProgressChanged);
            this.bgwWinPCLink.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwWinPCLink_RunWorkerCompleted);
            // 
            // tmrSaveCheckboxes
            // 
            this.tmrSaveCheckboxes.Enabled = true;
            this.tmrSaveCheckboxes.Interval = 1000;
            this.tmrSaveCheckboxes.Tick += new EventHandler(this.tmrSaveCheckboxes_Tick);
            // 
            // frmWinPCLink
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1350, 545);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.grpLoadWrite);
            this.Controls.Add(this.grpSensorInfo);
            this.Controls.Add(this.grpSensorStatus);
            this.Controls.Add(this.grpCommands);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.lblProgressLabel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmWinPCLink";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WinPCLink";
            this.Load += new EventHandler(this.frmWinPCLink_Load);
            this.Paint += new PaintEventHandler(this.frmWinPCLink_Paint);
            this.grpLoadWrite.ResumeLayout(false);
            this.grpLoadWrite.PerformLayout();
            this.grpSensorInfo.ResumeLayout(false);
            this.grpSensorInfo.PerformLayout();
            this.grpSensorStatus.ResumeLayout(false);
            this.grpSensorStatus.PerformLayout();
            this.grpCommands.ResumeLayout(false);
            this.grpCommands.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private GroupBox grpLoadWrite;
        private CheckBox chbLoadTable;
        private MetroFramework.Controls.MetroButton btnLoadTable;
        private ComboBox cmbLinear_Table;
        private CheckBox chbLoadRange;
        private MetroFramework.Controls.MetroButton btnLoadRange;
        private TextBox txtLoadRange;
        private CheckBox chbLoadCalGas;
        private MetroFramework.Controls.MetroButton btnLoadCalGas;
        private TextBox txtLoadCalGas;
        private CheckBox chbWriteTweakZero;
        private MetroFramework.Controls.MetroButton btnWriteTweakZero;
        private TextBox txtWriteTweakZero;
        private CheckBox chbWriteTweakSpan;
        private MetroFramework.Controls.MetroButton btnWriteTweakSpan;
        private TextBox txtWriteTweakSpan;
        private CheckBox chbWriteGasName;
        private MetroFramework.Controls.MetroButton btnWriteGasName;
        private TextBox txtWriteGasName;
        private CheckBox chbWriteGasUnits;
        private MetroFramework.Controls.MetroButton btnWriteGasUnits;
        private TextBox txtWriteGasUnits;
        private CheckBox chbWriteSerialNumber;
        private MetroFramework.Controls.MetroButton btnWriteSerialNumber;
        private TextBox txtWriteSerialNumber;
        private CheckBox chbWarmUpTimeSet;
        private MetroFramework.Controls.MetroButton btnWarmUpTimeSet;
        private TextBox txtSetWarmUpTime;
        private CheckBox chbSetTargetTemperature;
        private MetroFramework.Controls.MetroButton btnSetTargetTemperature;
        private TextBox txtSetTargetTemperature;
        private GroupBox grpSensorInfo;
        private CheckBox chbReadSerialNumber;
        private MetroFramework.Controls.MetroButton btnReadSerialNumber;
        private TextBox txtReadSerialNumber;
        private CheckBox chbReadGasName;
        private MetroFramework.Controls.MetroButton btnReadGasName;
        private TextBox txtReadGasName;
        private CheckBox chbReadGasUnits;
        private MetroFramework.Controls.MetroButton btnReadGasUnits;
        private TextBox txtReadGasUnits;
        private CheckBox chbReadGasRange;
        private MetroFramework.Controls.MetroButton btnGasRange;
        private TextBox txtReadGasRamge;
        private CheckBox chbReadCalVal;
        private MetroFramework.Controls.MetroButton btnReadCalVal;
        private TextBox txtReadCalVal;
        private CheckBox chbReadCalDate;
        private MetroFramework.Controls.MetroButton btnReadCalDate;
        private TextBox txtReadCalDate;
        private CheckBox chbReadTargetTemp;
        private MetroFramework.Controls.MetroButton btnReadTargetTemp;
        private TextBox txtReadTargetTemp;
        private CheckBox chbReadChecksum;
        private MetroFramework.Controls.MetroButton btnReadChecksum;
        private TextBox txtReadChecksum;
        private CheckBox chbReadFirmware;
        private MetroFramework.Controls.MetroButton btnReadFirmware;
        private TextBox txtReadFirmware;
        private MetroFramework.Controls.MetroButton btnRefreshSensorInfo;
        private GroupBox grpSensorStatus;
        private CheckBox chbReadTemperature;
        private MetroFramework.Controls.MetroButton btnReadTemperature;
        private TextBox txtReadTemperature;
        private CheckBox chbReadRawSignal;
        private MetroFramework.Controls.MetroButton btnReadRawSignal;
        private TextBox txtReadRawSignal;
        private CheckBox chbReadAGCAnalytical;
        private MetroFramework.Controls.MetroButton btnReadAGCAnalytical;
        private TextBox txtReadAGCAnalytical;
        private CheckBox chbReadAGCReference;
        private MetroFramework.Controls.MetroButton btnReadAGCReference;
        private TextBox txtReadAGCReference;
        private CheckBox chbReadVDCRef_0_5;
        private MetroFramework.Controls.MetroButton btnReadVDCReference_0_5;
        private TextBox txtReadVDCRef_0_5;
        private CheckBox chbReadZeroRAM;
        private MetroFramework.Controls.MetroButton btnReadZeroRAM;
        private TextBox txtReadZeroRAM;
        private CheckBox chbReadSpanRAM;
        private MetroFramework.Controls.MetroButton btnReadSpanRAM;
        private TextBox txtReadSpanRAM;
        private CheckBox chbReadConfigByte;
        private MetroFramework.Controls.MetroButton btnReadConfigByte;
        private TextBox txtReadConfigByte;
        private CheckBox chbReadWarmUpTime;
        private MetroFramework.Controls.MetroButton btnReadWarmUpTime;
        private TextBox txtReadWarmUpTime;
        private CheckBox chbreadAGCRAM;
        private MetroFramework.Controls.MetroButton btnReadAGCRAM;
        private TextBox txtReadAGCRAM;
        private CheckBox chbCoolFactor;
        private MetroFramework.Controls.MetroButton btnCoolFactor;
        private TextBox txtCoolFactor;
        private CheckBox chbReadZeroPotActual;
        private MetroFramework.Controls.MetroButton btnReadZeroPotActual;
        private TextBox txtReadZeroPotActual;
        private CheckBox chbReadSpanPotActual;
        private MetroFramework.Controls.MetroButton btnReadSpanPotActual;
        private TextBox txtReadSpanPotActual;
        private CheckBox chbReadADValue_4mA;
        private MetroFramework.Controls.MetroButton btnReadADValue_4mA;
        private TextBox txtReadADValue_4mA;
        private CheckBox chbReadBeersLawFCOR;
        private MetroFramework.Controls.MetroButton btnReadBeersLawFCOR;
        private TextBox txtReadBeersLawFCOR;
        private CheckBox chbBeersTableIndex;
        private MetroFramework.Controls.MetroButton btnBeerTableIndex;
        private TextBox txtBeersTableIndex;
        private CheckBox chbReadStatusByte;
        private MetroFramework.Controls.MetroButton btnReadStatusByte;
        private TextBox txtReadStatusByte;
        private CheckBox chbReadNormalizedGasLevel;
        private MetroFramework.Controls.MetroButton btnReadNormalizedGasLevel;
        private TextBox txtReadNormalizedGasLevel;
        private CheckBox chbReadErrorByte;
        private MetroFramework.Controls.MetroButton btnReadErrorByte;
        private TextBox txtReadErrorByte;
        private CheckBox chbReadZeroValue_4mA;
        private MetroFramework.Controls.MetroButton btnReadZeroValue_4mA;
        private TextBox txtReadZeroValue_4mA;
        private CheckBox chbReadSpanValues_20mA;
        private MetroFramework.Controls.MetroButton btnReadSpanValue_20mA;
        private TextBox txtReadSpanValue_20mA;
        private CheckBox chbHotFactor;
        private MetroFramework.Controls.MetroButton btnHotFactor;
        private TextBox txtHotFactor;
        private MetroFramework.Controls.MetroButton btnRefreshSensorStatus;
        private GroupBox grpCommands;
        private MetroFramework.Controls.MetroButton btnAbortWarmUp;
        private MetroFramework.Controls.MetroButton btnAbortPowerUpFault;
        private MetroFramework.Controls.MetroButton btnZeroConfigByte;
        private MetroFramework.Controls.MetroButton btnZeroUnit;
        private MetroFramework.Controls.MetroButton btnSpanUnit;
        private MetroFramework.Controls.MetroButton btnCalibration4_20;
        private MetroFramework.Controls.MetroButton btnRefreshAll;
        private MetroFramework.Controls.MetroButton btnRunChecked;
        private MetroFramework.Controls.MetroButton btnClearAll;
        private MetroFramework.Controls.MetroButton btnExportExcel;
        private MetroFramework.Controls.MetroButton btnDeviceType;
        private TextBox txtDeviceType;
        private ProgressBar pgbProgress;
        private Label lblProgressLabel;
        private MetroFramework.Controls.MetroButton btnClose_App;
        private System.ComponentModel.BackgroundWorker bgwWinPCLink;
        private Timer tmrSaveCheckboxes;
    }
}
