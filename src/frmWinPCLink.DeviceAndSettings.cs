/*
 * Each button handler here zeroes the progress bar, copies any text-box input into a form field,
 * and starts the form's single background worker with one Command value; the worker reads those
 * fields later. RefreshDeviceType asks the sensor for its model, shows or hides the hot and cool
 * factor controls, and sets the reference-button caption. It then calls UpdateLinearTable, which
 * fills ListOfFiles and the linear-table combo box from that model's folder. Check-box choices
 * move through a set of boolean fields: between the boxes and the fields in one pair of methods,
 * and between the fields and application settings in LoadParameters and SaveParameters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EasyModbus;
using System.IO.Ports;
using LiveCharts;
using LiveCharts.Wpf;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Universal_App
{
    public partial class frmWinPCLink : Form
    {
        /// <summary>
        /// When write serial number button is clicked run background worker with the write serial number command
        /// </summary>
        private void btnWriteSerialNumber_Click(object sender, EventArgs e)
        {
            // Any exception thrown while resetting the bar or starting the worker is caught and
            // ignored, so a failed start leaves the form as it was and shows no message.
            try
            {
                // The bar is reset before the worker starts, so progress from the previous command
                // never shows as the start of this one.
                this.pgbProgress.Value = 0;
                //UI thread possesses the originial value of user input for serial number, passes this value to bgwork function from there
                this.write_serial_number = this.txtWriteSerialNumber.Text;
                // The field is assigned before RunWorkerAsync, so the worker sees this click's
                // text and not an earlier value.
                this.bgwWinPCLink.RunWorkerAsync(Command.WRITE_SERIAL_NUMBER);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When warmup time button is clicked it runs background worker with the set warmup commmand
        /// </summary>
        private void btnWarmUpTimeSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the serial number write: reset progress, store the text, then
                // start the worker.
                this.pgbProgress.Value = 0;
                //UI thread possesses the originial value of user input for warmup time, passes this value to bgwork function from there
                this.warmup_time = this.txtSetWarmUpTime.Text;
                // The text is passed as typed, with no parsing or range check here, so any
                // validation of the warm-up time must happen in the worker's handling of
                // SET_WARMUP_TIME.
                this.bgwWinPCLink.RunWorkerAsync(Command.SET_WARMUP_TIME);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// When set target temperature button is clicked it runs the backgorund worker with the set target temp command
        /// </summary>

        private void btnSetTargetTemperature_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset first, so the bar starts at zero for the target temperature write.
                this.pgbProgress.Value = 0;
                //UI thread possesses the originial value of user input for target temperature, passes this value to bgwork function from there
                this.set_target_temp = this.txtSetTargetTemperature.Text;
                // As with warm-up time, the raw text goes to the worker, and nothing here checks
                // that it is a number.
                this.bgwWinPCLink.RunWorkerAsync(Command.SET_TARGET_TEMP);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When btn 4mA Zero Value is clicked it starts a worker thread with reading the 4mA zero value
        /// </summary>
        private void btnReadZeroValue_4mA_Click(object sender, EventArgs e)
        {
            try
            {
                // This read needs no user input, so only the progress bar is reset before the
                // worker starts.
                this.pgbProgress.Value = 0;
                this.bgwWinPCLink.RunWorkerAsync(Command.READ_4MA_ZERO_VALUE);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Paints the border of the UI of this software
        /// </summary>
        private void frmWinPCLink_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle is one pixel narrower and shorter than the form because a one-pixel
            // pen draws the right and bottom edges at x + width and y + height. For an 800 by 600
            // form it spans x 0 to 799 and y 0 to 599, so all four sides stay visible inside the
            // client area.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
        }

        /// <summary>
        /// When read gas units is clicked it starts the worker with READ_GAS_UNITS, using the same
        /// reset-then-start pattern and silent catch as the other read buttons.
        /// </summary>
        private void btnReadGasUnits_Click(object sender, EventArgs e)
        {
            try
            {
                // The bar is zeroed first, just as for the other commands.
                this.pgbProgress.Value = 0;
                this.bgwWinPCLink.RunWorkerAsync(Command.READ_GAS_UNITS);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When btn 20mA Span Value is clicked it starts a worker thread with reading the 20mA span value
        /// </summary>
        private void btnReadSpanValue_20mA_Click(object sender, EventArgs e)
        {
            try
            {
                this.pgbProgress.Value = 0;
                // The 20mA span read, like the 4mA zero read, takes no input from the form.
                this.bgwWinPCLink.RunWorkerAsync(Command.READ_20MA_SPAN_VALUE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When refresh sensor status is clicked it starts a worker thread with reading the sensor status
        /// </summary>
        private void btnRefreshSensorStatus_Click(object sender, EventArgs e)
        {
            try
            {
                this.pgbProgress.Value = 0;
                // The sensor status read follows the same pattern and passes only the command.
                this.bgwWinPCLink.RunWorkerAsync(Command.SENSOR_STATUS);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When refresh all is clicked it starts a worker thread with refreshing all values
        /// </summary>
        private void btnRefreshAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.pgbProgress.Value = 0;
                // REFRESH_ALL goes to the same worker as the single reads, so it cannot overlap
                // with another command started from these buttons.
                this.bgwWinPCLink.RunWorkerAsync(Command.REFRESH_ALL);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the model string reported by the sensor to the display name kept in deviceType and
        /// sets which controls the model needs. It then rebuilds the table list, so deviceType must
        /// be set before UpdateLinearTable runs.
        /// </summary>
        private void RefreshDeviceType()
        {
            // The cases match exact, case-sensitive strings; a report that differs in case or
            // spacing falls to the default branch.
            switch (sensor.GetDeviceType())
            {
                case "IR_Evolution":
                    // The sensor reports "IR_Evolution" with an underscore, but deviceType gets a
                    // space, and UpdateLinearTable compares against the spaced form "IR
                    // Evolution".
                    deviceType = "IR Evolution";

                    chbCoolFactor.Visible = true;           
                    btnCoolFactor.Visible = true;
                    txtCoolFactor.Visible = true;
                    txtHotFactor.Visible = true;
                    btnHotFactor.Visible = true;
                    chbHotFactor.Visible = true;
                    // IR Evolution, DIR, Signature and Millenium all show the six hot and cool
                    // factor controls and label this button "4 VDC Ref".
                    btnReadVDCReference_0_5.Text = "4 VDC Ref";
                    break;
                case "DIR":
                    deviceType = "DIR";

                    chbCoolFactor.Visible = true;
                    btnCoolFactor.Visible = true;
                    txtCoolFactor.Visible = true;
                    txtHotFactor.Visible = true;
                    btnHotFactor.Visible = true;
                    chbHotFactor.Visible = true;
                    btnReadVDCReference_0_5.Text = "4 VDC Ref";
                    break;
                case "Signature":
                    deviceType = "Signature";

                    chbCoolFactor.Visible = true;
                    btnCoolFactor.Visible = true;
                    txtCoolFactor.Visible = true;
                    txtHotFactor.Visible = true;
                    btnHotFactor.Visible = true;
                    chbHotFactor.Visible = true;
                    btnReadVDCReference_0_5.Text = "4 VDC Ref";
                    break;
                case "3000":
                    deviceType = "3000";

                    // The 3000 and 3300 models hide all six hot and cool factor controls and
                    // relabel the reference button "0.5 VDC Ref".
                    chbCoolFactor.Visible = false;
                    btnCoolFactor.Visible = false;
                    txtCoolFactor.Visible = false;
                    txtHotFactor.Visible = false;
                    btnHotFactor.Visible = false;
                    chbHotFactor.Visible = false;
                    btnReadVDCReference_0_5.Text = "0.5 VDC Ref";
                    break;
                case "3300":
                    deviceType = "3300";

                    chbCoolFactor.Visible = false;
                    btnCoolFactor.Visible = false;
                    txtCoolFactor.Visible = false;
                    txtHotFactor.Visible = false;
                    btnHotFactor.Visible = false;
                    chbHotFactor.Visible = false;
                    btnReadVDCReference_0_5.Text = "0.5 VDC Ref";
                    break;
                case "Millenium":
                    deviceType = "Millenium";

                    chbCoolFactor.Visible = true;
                    btnCoolFactor.Visible = true;
                    txtCoolFactor.Visible = true;
                    txtHotFactor.Visible = true;
                    btnHotFactor.Visible = true;
                    chbHotFactor.Visible = true;
                    btnReadVDCReference_0_5.Text = "4 VDC Ref";
                    break;
                default:
                    // Only deviceType changes here; the factor controls and button caption keep
                    // whatever state the previous model left them in.
                    deviceType = "No Device Type";
                    break;
            }

            // The text box shows the display name, or "No Device Type" when the model was not
            // matched.
            txtDeviceType.Text = deviceType;

            // The table list is rebuilt on every refresh, so a model change also replaces the
            // combo box entries.
            UpdateLinearTable();

        }

        /// <summary>
        /// Picks the table folder for the current deviceType and lists every .txt file under it,
        /// skipping archive and old entries. ListOfFiles holds full paths and the combo box holds
        /// only the file names, added as pairs, so combo index n always refers to ListOfFiles[n].
        /// </summary>
        private void UpdateLinearTable()
        {
            // Clearing first keeps entries from a previous model out of the combo box, even when
            // the new model has no folder.
            cmbLinear_Table.Items.Clear();
            // Reset to empty, so any deviceType not named below leaves no folder and triggers the
            // early return.
            deviceLocation = "";
            if (deviceType == "Millenium")
            {

                // Each folder field is compared by the display name RefreshDeviceType stored, not
                // the raw string from the sensor.
                deviceLocation = MilleniumTablelocation;
            }
            else if (deviceType == "3300")
            {

                deviceLocation = SEC3300Tablelocation;
            }
            else if (deviceType == "3000")
            {

                deviceLocation = SEC3000Tablelocation;
            }
            else if (deviceType == "Signature")
            {

                deviceLocation = SignatureTablelocation;
            }
            else if (deviceType == "DIR")
            {


                deviceLocation = DIRTablelocation;
            }
            else if (deviceType == "IR Evolution")
            {

                deviceLocation = EvoTablelocation;
            }

            // A fresh list is made before the early return, so callers never see paths left over
            // from another model.
            ListOfFiles = new List<string>();
            // An unknown model has no folder, so its list stays empty.
            if (deviceLocation == "")
            {
                return;
            }

            // The search includes every subfolder, which is why the filter below checks the whole
            // relative path and not just the file name.
            ofiles = Directory.GetFiles(deviceLocation, "*.txt", SearchOption.AllDirectories);
            foreach (string i in ofiles)
            {
                //file names are compared in lowercase
                string current_file_path = i.Substring(deviceLocation.Length).ToLower();
                // The match runs on the lowercased path below deviceLocation, folders included.
                // So "Old\CO.txt" and "Archive\x.txt" are dropped, and so is any path that
                // merely contains the letters, such as "Holder.txt".
                if (!current_file_path.Contains("archive") && !current_file_path.Contains("old"))
                {
                    // The full path goes into ListOfFiles and the bare name into the combo box in
                    // the same step, which keeps the two lists index-aligned.
                    ListOfFiles.Add(i);
                    cmbLinear_Table.Items.Add(System.IO.Path.GetFileName(i));
                }

            }

        }

        /// <summary>
        /// Copies the state of every option check box into its matching boolean field.
        /// SaveParameters calls this first, so the fields hold what the user sees before they are
        /// written to settings.
        /// </summary>
        private void setCheckMarksToBooleans()
        {
            // The same 41 fields appear in this method, setBooleansToCheckboxes, LoadParameters
            // and SaveParameters, so a new option needs a line in all four or its state will be
            // lost in one direction.
            boolLoadTable = chbLoadTable.Checked;
            boolLoadRange = chbLoadRange.Checked;
            boolLoadCalGas = chbLoadCalGas.Checked;
            boolTweakZero = chbWriteTweakZero.Checked;
            boolTweakSpan = chbWriteTweakSpan.Checked;
            boolSerialNumber = chbReadSerialNumber.Checked;
            boolGasName = chbReadGasName.Checked;
            boolGasUnits = chbReadGasUnits.Checked;
            boolGasRange = chbReadGasRange.Checked;
            boolCalVal = chbReadCalVal.Checked;
            boolCalDate = chbReadCalDate.Checked;
            boolTargetTemp = chbReadTargetTemp.Checked;
            boolChecksum = chbReadChecksum.Checked;
            boolFirmware = chbReadFirmware.Checked;
            boolWriteGasName = chbWriteGasName.Checked;
            boolWriteGasUnits = chbWriteGasUnits.Checked;
            boolWriteSerialNumber = chbWriteSerialNumber.Checked;
            boolWarmUpTimeSet = chbWarmUpTimeSet.Checked;
            boolSetTargetTemp = chbSetTargetTemperature.Checked;
            boolTemperature = chbReadTemperature.Checked;
            boolRawSignal = chbReadRawSignal.Checked;
            boolAGCAnalytical = chbReadAGCAnalytical.Checked;
            boolAGCReference = chbReadAGCReference.Checked;
            bool05VDCRef = chbReadVDCRef_0_5.Checked;
            boolZeroRAM = chbReadZeroRAM.Checked;
            boolSpanRAM = chbReadSpanRAM.Checked;
            boolConfigByte = chbReadConfigByte.Checked;
            boolWarmUpTime = chbReadWarmUpTime.Checked;
            boolCoolFactor = chbCoolFactor.Checked;
            boolAGCRAM = chbreadAGCRAM.Checked;
            boolZeroPotActual = chbReadZeroPotActual.Checked;
            boolSpanPotActual = chbReadSpanPotActual.Checked;
            bool4mAADValue = chbReadADValue_4mA.Checked;
            boolBeersLawFCOR = chbReadBeersLawFCOR.Checked;
            boolBeersTableIndex = chbBeersTableIndex.Checked;
            boolStatusByte = chbReadStatusByte.Checked;
            boolNormalizedGasLevel = chbReadNormalizedGasLevel.Checked;
            boolErrorByte = chbReadErrorByte.Checked;
            bool4mAZeroValue = chbReadZeroValue_4mA.Checked;
            bool20mASpanValue = chbReadSpanValues_20mA.Checked;
            boolHotFactor = chbHotFactor.Checked;
        }
        /// <summary>
        /// Reverse of setCheckMarksToBooleans: pushes each boolean field back into its check box,
        /// as LoadParameters does after reading settings.
        /// </summary>
        private void setBooleansToCheckboxes()
        {
            chbLoadTable.Checked = this.boolLoadTable;
            chbLoadRange.Checked = this.boolLoadRange;
            chbLoadCalGas.Checked = this.boolLoadCalGas;
            chbWriteTweakZero.Checked = this.boolTweakZero;
            chbWriteTweakSpan.Checked = this.boolTweakSpan;
            chbReadSerialNumber.Checked = this.boolSerialNumber;
            chbReadGasName.Checked = this.boolGasName;
            chbReadGasUnits.Checked = this.boolGasUnits;
            chbReadGasRange.Checked = this.boolGasRange;
            chbReadCalVal.Checked = this.boolCalVal;
            chbReadCalDate.Checked = this.boolCalDate;
            chbReadTargetTemp.Checked = this.boolTargetTemp;
            chbReadChecksum.Checked = this.boolChecksum;
            chbReadFirmware.Checked = this.boolFirmware;
            chbWriteGasName.Checked = this.boolWriteGasName;
            chbWriteGasUnits.Checked = this.boolWriteGasUnits;
            chbWriteSerialNumber.Checked = this.boolWriteSerialNumber;
            chbWarmUpTimeSet.Checked = this.boolWarmUpTimeSet;
            chbSetTargetTemperature.Checked = this.boolSetTargetTemp;
            chbReadTemperature.Checked = this.boolTemperature;
            chbReadRawSignal.Checked = this.boolRawSignal;
            chbReadAGCAnalytical.Checked = this.boolAGCAnalytical;
            chbReadAGCReference.Checked = this.boolAGCReference;
            chbReadVDCRef_0_5.Checked = this.bool05VDCRef;
            chbReadZeroRAM.Checked = this.boolZeroRAM;
            chbReadSpanRAM.Checked = this.boolSpanRAM;
            chbReadConfigByte.Checked = this.boolConfigByte;
            chbReadWarmUpTime.Checked = this.boolWarmUpTime;
            // The cool and hot factor boxes are set even while hidden for 3000 and 3300 models, so
            // their saved state survives a model change.
            chbCoolFactor.Checked = this.boolCoolFactor;
            chbreadAGCRAM.Checked = this.boolAGCRAM;
            chbReadZeroPotActual.Checked = this.boolZeroPotActual;
            chbReadSpanPotActual.Checked = this.boolSpanPotActual;
            chbReadADValue_4mA.Checked = this.bool4mAADValue;
            chbReadBeersLawFCOR.Checked = this.boolBeersLawFCOR;
            chbBeersTableIndex.Checked = this.boolBeersTableIndex;
            chbReadStatusByte.Checked = this.boolStatusByte;
            chbReadNormalizedGasLevel.Checked = this.boolNormalizedGasLevel;
            chbReadErrorByte.Checked = this.boolErrorByte;
            chbReadZeroValue_4mA.Checked = this.bool4mAZeroValue;
            chbReadSpanValues_20mA.Checked = this.bool20mASpanValue;
            chbHotFactor.Checked = this.boolHotFactor;
        }

        /// <summary>
        /// Reads each saved option from application settings into its boolean field, then shows the
        /// result in the check boxes. The order matters, because setBooleansToCheckboxes reads the
        /// fields, so they must be loaded first.
        /// </summary>
        private void LoadParameters()
        {
            //load boolean
            boolLoadTable = Properties.Settings.Default.Load_Table;
            boolLoadRange = Properties.Settings.Default.Load_Range;
            boolLoadCalGas = Properties.Settings.Default.Load_Cal_Gas;
            boolTweakZero = Properties.Settings.Default.Tweak_Zero;
            boolTweakSpan = Properties.Settings.Default.Tweak_Span;
            boolSerialNumber = Properties.Settings.Default.Read_Serial_Number;
            boolGasName = Properties.Settings.Default.Read_Gas_Name;
            boolGasUnits = Properties.Settings.Default.Read_Gas_Units;
            boolGasRange = Properties.Settings.Default.Read_Gas_Range;
            boolCalVal = Properties.Settings.Default.Read_Cal_Val;
            boolCalDate = Properties.Settings.Default.Read_Cal_Date;
            boolTargetTemp = Properties.Settings.Default.Read_Target_Temp;
            boolChecksum = Properties.Settings.Default.Read_Checksum;
            boolFirmware = Properties.Settings.Default.Read_Firmware;
            boolWriteGasName = Properties.Settings.Default.Write_Gas_Name;
            boolWriteGasUnits = Properties.Settings.Default.Write_Gas_Units;
            boolWriteSerialNumber = Properties.Settings.Default.Write_Serial_Number;
            boolWarmUpTimeSet = Properties.Settings.Default.Write_WarmUp_Time;
            boolSetTargetTemp = Properties.Settings.Default.Write_TargetTemp;
            boolTemperature = Properties.Settings.Default.Read_Temperature;
            boolRawSignal = Properties.Settings.Default.Read_Raw_Signal;
            boolAGCAnalytical = Properties.Settings.Default.Read_AGC_Analytical;
            boolAGCReference = Properties.Settings.Default.Read_AGC_Reference;
            // Several settings names differ from their field names, such as Read_VDC_Ref for
            // bool05VDCRef, Read_AD_Value for bool4mAADValue and Read_Cool_Zero_Factor for
            // boolCoolFactor; the pairs here must match those in SaveParameters.
            bool05VDCRef = Properties.Settings.Default.Read_VDC_Ref;
            boolZeroRAM = Properties.Settings.Default.Read_Zero_RAM;
            boolSpanRAM = Properties.Settings.Default.Read_Span_RAM;
            boolConfigByte = Properties.Settings.Default.Read_Config_Byte;
            boolWarmUpTime = Properties.Settings.Default.Read_WarmUp_Time;
            boolAGCRAM = Properties.Settings.Default.Read_AGC_RAM;
            boolCoolFactor = Properties.Settings.Default.Read_Cool_Zero_Factor;
            boolZeroPotActual = Properties.Settings.Default.Read_Zero_Pot_Actual;
            boolSpanPotActual = Properties.Settings.Default.Read_Span_Pot_Actual;
            bool4mAADValue = Properties.Settings.Default.Read_AD_Value;
            boolBeersLawFCOR = Properties.Settings.Default.Read_Beers_Law_FCOR;
            boolBeersTableIndex = Properties.Settings.Default.Read_Beers_Table_Index;
            boolStatusByte = Properties.Settings.Default.Read_Status_Byte;
            boolNormalizedGasLevel = Properties.Settings.Default.Read_Normalized_gas_Level;
            boolErrorByte = Properties.Settings.Default.Read_Error_Byte;
            bool4mAZeroValue = Properties.Settings.Default.Read_4mA_Zero_Value;
            bool20mASpanValue = Properties.Settings.Default.Read_20mA_Span_Value;
            boolHotFactor = Properties.Settings.Default.Read_Hot_Zero_Factor;

            //set check box to true or false depending on this.
            setBooleansToCheckboxes();
        }
        /// <summary>
        /// Writes the current check box states into the application settings. The values are only
        /// assigned in memory here; they reach disk when Properties.Settings.Default.Save() is
        /// called.
        /// </summary>
        private void SaveParameters()
        {

            // Reading the check boxes first makes the fields current, otherwise the settings would
            // get the values from the last load.
            setCheckMarksToBooleans();

            //Change Boolean of Settings to Boolean if they have been touched
            Properties.Settings.Default.Load_Table = boolLoadTable;
            Properties.Settings.Default.Load_Range = boolLoadRange;
            Properties.Settings.Default.Load_Cal_Gas = boolLoadCalGas;
            Properties.Settings.Default.Tweak_Zero = boolTweakZero;
            Properties.Settings.Default.Tweak_Span = boolTweakSpan;
            Properties.Settings.Default.Read_Serial_Number = boolSerialNumber;
            Properties.Settings.Default.Read_Gas_Name = boolGasName;
            Properties.Settings.Default.Read_Gas_Units = boolGasUnits;
            Properties.Settings.Default.Read_Gas_Range = boolGasRange;
            Properties.Settings.Default.Read_Cal_Val = boolCalVal;
            Properties.Settings.Default.Read_Cal_Date = boolCalDate;
            Properties.Settings.Default.Read_Target_Temp = boolTargetTemp;
            Properties.Settings.Default.Read_Checksum = boolChecksum;
            Properties.Settings.Default.Read_Firmware = boolFirmware;
            Properties.Settings.Default.Write_Gas_Name = boolWriteGasName;
            Properties.Settings.Default.Write_Gas_Units = boolWriteGasUnits;
            Properties.Settings.Default.Write_Serial_Number = boolWriteSerialNumber;
            Properties.Settings.Default.Write_WarmUp_Time = boolWarmUpTimeSet;
            Properties.Settings.Default.Write_TargetTemp = boolSetTargetTemp;
            Properties.Settings.Default.Read_Temperature = boolTemperature;
            Properties.Settings.Default.Read_Raw_Signal = boolRawSignal;
            Properties.Settings.Default.Read_AGC_Analytical = boolAGCAnalytical;
            Properties.Settings.Default.Read_AGC_Reference = boolAGCReference;
            Properties.Settings.Default.Read_VDC_Ref = bool05VDCRef;
            Properties.Settings.Default.Read_Zero_RAM = boolZeroRAM;
            Properties.Settings.Default.Read_Span_RAM = boolSpanRAM;
            Properties.Settings.Default.Read_Config_Byte = boolConfigByte;
            Properties.Settings.Default.Read_WarmUp_Time = boolWarmUpTime;
            Properties.Settings.Default.Read_AGC_RAM = boolAGCRAM;
            // The cool factor box is saved under the name Read_Cool_Zero_Factor, matching the key
            // LoadParameters reads back.
            Properties.Settings.Default.Read_Cool_Zero_Factor = boolCoolFactor;
            Properties.Settings.Default.Read_Zero_Pot_Actual = boolZeroPotActual;
            Properties.Settings.Default.Read_Span_Pot_Actual = boolSpanPotActual;
            Properties.Settings.Default.Read_AD_Value = bool4mAADValue;
            Properties.Settings.Default.Read_Beers_Law_FCOR = boolBeersLawFCOR;
            Properties.Settings.Default.Read_Beers_Table_Index = boolBeersTableIndex;
            Properties.Settings.Default.Read_Status_Byte = boolStatusByte;
            Properties.Settings.Default.Read_Normalized_gas_Level = boolNormalizedGasLevel;
            Properties.Settings.Default.Read_Error_Byte = boolErrorByte;
            Properties.Settings.Default.Read_4mA_Zero_Value = bool4mAZeroValue;
            Properties.Settings.Default.Read_20mA_Span_Value = bool20mASpanValue;
            Properties.Settings.Default.Read_Hot_Zero_Factor = boolHotFactor;
        }

        /// <summary>
        /// Releases the form's designer components on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is touched only when disposing is true, meaning a managed
            // call and not finalization, and only if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the window handle and child controls are
            // released even when components is null.
            base.Dispose(disposing);
        }

    }
}
