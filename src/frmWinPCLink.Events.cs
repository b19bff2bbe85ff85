/*
 * These handlers run a sensor tool form: each button resets the progress bar and starts
 * bgwWinPCLink with a Command value, and the worker reports back through
 * bgwWinPCLink_ProgressChanged. There, ProgressPercentage picks which text box gets e.UserState,
 * and bgwWinPCLink_RunWorkerCompleted resets the cursor, label and bar when a run ends. Before a
 * worker start, write buttons and Run Checked copy input text, checkbox states and an index table
 * reader into form fields. Export uses those flags to build a two-line CSV of headers and values
 * from the read boxes, then writes or appends it to a file named after a work order.
 * btnLoadTable_Click is the exception: it sends a table file line by line on the UI thread through
 * sensor.SendCommand.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Wpf;
using Azure.Storage.Blobs;

namespace Universal_App
{
    public partial class frmWinPCLink : Form
    {
        // This function is called by the background worker to handle the progress changed event
        private void bgwWinPCLink_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries an action code, not a percentage. The type boxed in
            // UserState depends on the case: string for most, float for the cal value, DateTime
            // for the cal date, int for target temp, RAM, warm-up and mA values, byte[] for the
            // config byte and byte for Beer's law FCOR. A value boxed as any other type makes its
            // cast throw InvalidCastException.
            int action = e.ProgressPercentage; // action tells us what to do with the data stored in UserState

            // The try catches a failed cast or a bad progress value and shows it through
            // Rs232.ShowError, so one bad report cannot take down the UI thread. Action codes that
            // match no case are ignored.
            try
            {
                switch (action)
                {
                    case (int)ProgressChangedActions.UPDATE_PROGRESS_BAR: // Update the progress bar
                        // ProgressBar.Value throws ArgumentOutOfRangeException for a number
                        // outside Minimum..Maximum, and that exception ends up in the catch below.
                        pgbProgress.Value = (int)e.UserState;
                        break;
                    case (int)ProgressChangedActions.UPDATE_PROGRESS_LABEL: // Update the progress label under the progress bar
                        lblProgressLabel.Text = (string)e.UserState;
                        break;
                    // String cases like this one copy the text exactly as the worker formatted it;
                    // only the cal value, cal date, target temp, RAM, config byte, warm-up, 4 mA,
                    // FCOR and zero/span value cases format anything here.
                    case (int)ProgressChangedActions.READ_SERIAL_NUMBER: // Read the serial number from EEPROM
                        txtReadSerialNumber.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_GAS_NAME: // Read the gas name from EEPROM
                        txtReadGasName.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_GAS_UNITS:// Read the gas units from the EEPROM
                        txtReadGasUnits.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_GAS_RANGE: // Read the gas range from the EEPROM
                        txtReadGasRamge.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_CAL_VAL:  // Read the cal value from the EEPROM
                        // float.ToString() uses the current culture, so the decimal separator may
                        // be a comma on some systems, and the exported CSV would pick that up.
                        txtReadCalVal.Text = ((float)e.UserState).ToString();
                        break;
                    case (int)ProgressChangedActions.READ_COOL_FACTOR: // Read the cool factor from EEPROM
                        txtCoolFactor.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_HOT_FACTOR: // Read the hot factor from EEPROM
                        txtHotFactor.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_CAL_DATE: // Read the cal date from EEPROM
                        DateTime dt0 = (DateTime)e.UserState;
                        // Month and day are not zero-padded, and the order is month/day/year.
                        // Month 3 and day 7 give "3/7/" followed by the year.
                        string temp = dt0.Month.ToString() + "/" + dt0.Day.ToString() + "/" + dt0.Year.ToString();
                        txtReadCalDate.Text = temp;
                        break;
                    case (int)ProgressChangedActions.READ_TARGET_TEMP: // Read the temperature target from the EEPROM
                        // The " °C" suffix is added here, so the text box no longer holds a bare
                        // number. TextboxToString strips it again by keeping the text before the
                        // space.
                        txtReadTargetTemp.Text = ((int)e.UserState).ToString()+" \u00B0"+"C";                        
                        break;
                    case (int)ProgressChangedActions.READ_CHECKSUM: // Read Checksum
                        txtReadChecksum.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_FIRMWARE:
                        txtReadFirmware.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_TEMPERATURE:
                        txtReadTemperature.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_RAW_SIGNAL:
                        txtReadRawSignal.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_AGC_ANALYTICAL:
                        txtReadAGCAnalytical.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_AGC_REFERENCE:
                        txtReadAGCReference.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_0_5_VDC_REF:
                        txtReadVDCRef_0_5.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_AGC_RAM:
                        txtReadAGCRAM.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_ZERO_RAM:
                        // The unboxing needs a boxed int. The box shows decimal, then hex with at
                        // least two digits: 10 gives "10 0x0A" and 300 gives "300 0x12C". A
                        // negative value gives eight hex digits, so -1 shows "0xFFFFFFFF".
                        Int32 zeroRAM = (int)e.UserState;
                        txtReadZeroRAM.Text = zeroRAM.ToString() + " 0x" + zeroRAM.ToString("X2");
                        break;
                    case (int)ProgressChangedActions.READ_SPAN_RAM:
                        Int32 spanRAM = (int)e.UserState;
                        txtReadSpanRAM.Text = spanRAM.ToString() + " 0x" + spanRAM.ToString("X2");
                        break;
                    case (int)ProgressChangedActions.READ_CONFIG_BYTE:
                        byte[] configByte = (byte[])e.UserState;
                        // Element 1 is printed before element 0, so the pair reads as a low byte
                        // then a high byte: {0x34, 0x12} shows "0x1234". An array with fewer than
                        // two elements throws IndexOutOfRangeException, which the catch handles.
                        txtReadConfigByte.Text = "0x" + configByte[1].ToString("X2") + configByte[0].ToString("X2");
                        break;
                    case (int)ProgressChangedActions.READ_WARMUP_TIME:
                        // A boxed int of seconds gets a unit: 120 becomes "120 secs".
                        txtReadWarmUpTime.Text = ((int)e.UserState).ToString() + " secs";
                        break;
                    case (int)ProgressChangedActions.READ_ZERO_POT_ACTUAL:
                        txtReadZeroPotActual.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_SPAN_POT_ACTUAL:
                        txtReadSpanPotActual.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_4MA_AD_VALUE:
                        // Same decimal-plus-hex display as the RAM cases, but with two spaces
                        // before "0x". A value of 255 shows "255  0xFF".
                        txtReadADValue_4mA.Text = ((int)e.UserState).ToString()+ "  0x" + ((int)e.UserState).ToString("X2");
                        break;
                    case (int)ProgressChangedActions.READ_BEERS_LAW_FCOR:
                        // The UserState must be a boxed byte. A boxed int, even a small one, fails
                        // to unbox here.
                        byte beersLawResponse = (byte)e.UserState;
                        txtReadBeersLawFCOR.Text = beersLawResponse.ToString()+ "  0x" + beersLawResponse.ToString("X2");
                        break;
                    case (int)ProgressChangedActions.READ_BEERS_TABLE_INDEX:
                        txtBeersTableIndex.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_STATUS_BYTE:
                        txtReadStatusByte.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_NORMALIZED_GAS_LEVEL:
                        txtReadNormalizedGasLevel.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_ERROR_BYTE:
                        txtReadErrorByte.Text = (string)e.UserState;
                        break;
                    case (int)ProgressChangedActions.READ_ZERO_VALUE_4MA:
                        // Both the 4 mA zero and 20 mA span values are shown in plain decimal,
                        // with no hex part.
                        txtReadZeroValue_4mA.Text = ((int)e.UserState).ToString();
                        break;
                    case (int)ProgressChangedActions.READ_SPAN_VALUE_20MA:
                        txtReadSpanValue_20mA.Text = ((int)e.UserState).ToString();
                        break;
                    case (int)ProgressChangedActions.READ_DEVICE_TYPE:
                        txtDeviceType.Text = (string)e.UserState;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from any case are shown to the user instead of being swallowed, unlike
                // most button handlers below.
                Rs232.ShowError(ex.Message);
            }

        }
        // This function is called by the background worker when it is finished
        private void bgwWinPCLink_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This runs on the UI thread after every run, whether it finished, failed or was
            // cancelled. The cursor, the "Ready" label and the full bar are set the same way each
            // time.
            this.Cursor = Cursors.Default;
            lblProgressLabel.Text = "Ready";
            pgbProgress.Value = 100;
        }
        
        /// <summary>
        /// Parameters are saved before Close so the current settings outlive the form.
        /// </summary>
        private void btnClose_App_Click(object sender, EventArgs e)
        {
            SaveParameters();
            Close();
        }

        /// <summary>
        /// Lets the user drag the window by this panel. While the left button is held, the capture
        /// is released and the non-client button-down message is sent to the form, so Windows
        /// carries on the move.
        /// </summary>
        private void metroPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WmNclbuttondown, 2, 0);
            }
        }

        /// <summary>
        /// Read buttons follow one pattern: zero the bar, then start the worker with one Command.
        /// RunWorkerAsync throws InvalidOperationException if a run is already going. Here that
        /// error is shown; in most other handlers the empty catch swallows it, so the click does
        /// nothing.
        /// </summary>
        private void btnReadSerialNumber_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                // The Command value becomes the worker's DoWork argument; the results come back as
                // ProgressChanged reports.
                bgwWinPCLink.RunWorkerAsync(Command.READ_SERIAL_NUMBER);
            }
            catch (Exception ex)
            {
                Rs232.ShowError(ex.Message);
            }
           
        }

        /// <summary>
        /// A click while the worker is busy throws inside RunWorkerAsync, and the empty catch below
        /// turns that into a silent no-op.
        /// </summary>
        private void btnReadGasName_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_GAS_NAME);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the input boxes (range, cal gas, tweaks, write and set fields) as well as the
        /// read boxes. Checkboxes, the bool snapshot fields and txtDeviceType are left as they are.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            this.txtLoadRange.Clear();
            txtLoadCalGas.Clear();
            txtWriteTweakZero.Clear();
            txtWriteTweakSpan.Clear();
            txtReadSerialNumber.Clear();
            txtReadGasName.Clear();
            txtReadGasUnits.Clear();
            txtReadGasRamge.Clear();
            txtReadCalVal.Clear();
            txtReadCalDate.Clear();
            txtReadTargetTemp.Clear();
            txtReadChecksum.Clear();
            txtReadFirmware.Clear();
            txtWriteGasName.Clear();
            txtWriteGasUnits.Clear();
            txtWriteSerialNumber.Clear();
            txtSetWarmUpTime.Clear();
            txtSetTargetTemperature.Clear();
            txtReadTemperature.Clear();
            txtReadRawSignal.Clear();
            txtReadAGCAnalytical.Clear();
            txtReadAGCReference.Clear();
            txtReadVDCRef_0_5.Clear();
            txtReadZeroRAM.Clear();
            txtReadSpanRAM.Clear();
            txtReadConfigByte.Clear();
            txtReadWarmUpTime.Clear();
            txtReadAGCRAM.Clear();
            txtCoolFactor.Clear();
            txtReadZeroPotActual.Clear();
            txtReadSpanPotActual.Clear();
            txtReadADValue_4mA.Clear();
            txtReadBeersLawFCOR.Clear();
            txtBeersTableIndex.Clear();
            txtReadStatusByte.Clear();
            txtReadNormalizedGasLevel.Clear();
            txtReadErrorByte.Clear();
            txtReadZeroValue_4mA.Clear();
            txtReadSpanValue_20mA.Clear();
            txtHotFactor.Clear();

        }

        /// <summary>
        /// Starts a READ_GAS_RANGE run; the answer comes back through the READ_GAS_RANGE case into
        /// txtReadGasRamge.
        /// </summary>
        private void btnGasRange_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_GAS_RANGE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The worker is expected to report READ_CAL_VAL with a boxed float, which the progress
        /// handler formats.
        /// </summary>
        private void btnReadCalVal_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_CAL_VALUE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The reply comes back as a DateTime and is formatted month/day/year in the progress
        /// handler.
        /// </summary>
        private void btnReadCalDate_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_CAL_DATE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The reply is an int that the progress handler shows with a degree-Celsius suffix.
        /// </summary>
        private void btnReadTargetTemp_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_TARGET_TEMPERATURE);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadChecksum_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_CHECKSUM);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadFirmware_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_FIRMWARE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SENSOR_INFO is sent as a single command; the progress cases decide which boxes it fills.
        /// </summary>
        private void btnRefreshSensorInfo_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.SENSOR_INFO);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadTemperature_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_TEMPERATURE);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadRawSignal_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_RAW_SIGNAL);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadAGCAnalytical_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_AGC_ANALYTICAL);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadAGCReference_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_AGC_REFERENCE);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadVDCReference_0_5_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_0_5_VDC_REF);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadZeroRAM_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_ZERO_RAM);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadSpanRAM_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_SPAN_RAM);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadConfigByte_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_CONFIG_BYTE);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadWarmUpTime_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_WARMUP_TIME);
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Aborting warm-up goes through the same worker, so it cannot start while another run is
        /// in progress.
        /// </summary>
        private void btnAbortWarmUp_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.ABORT_WARMUP);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadZeroPotActual_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_ZERO_POT_ACTUAL);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadSpanPotActual_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_SPAN_POT_ACTUAL);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadADValue_4mA_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_4MA_AD_VALUE);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadBeersLawFCOR_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_BEERS_LAW_FCOR);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadStatusByte_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_STATUS_BYTE);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadNormalizedGasLevel_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_NORMALIZED_GAS_LEVEL);
            }
            catch (Exception)
            {
            }
        }

        private void btnReadErrorByte_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_ERROR_BYTE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// gas_name is set before RunWorkerAsync. If the worker is busy the start fails silently,
        /// but gas_name has still been overwritten, and a run that reads it later sees the new
        /// text.
        /// </summary>
        private void btnWriteGasName_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                gas_name = txtWriteGasName.Text;
                bgwWinPCLink.RunWorkerAsync(Command.WRITE_GAS_NAME);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The range text is copied into load_range on the UI thread. The same copy happens in
        /// btnRunChecked_Click, so the field always holds the last value captured.
        /// </summary>
        private void btnLoadRange_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                load_range = txtLoadRange.Text;
                bgwWinPCLink.RunWorkerAsync(Command.LOAD_RANGE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern: the cal gas text is stored in load_cal_gas first, then LOAD_CAL_GAS is
        /// started.
        /// </summary>
        private void btnLoadCalGas_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                load_cal_gas = txtLoadCalGas.Text;
                bgwWinPCLink.RunWorkerAsync(Command.LOAD_CAL_GAS);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// tweak_zero gets the raw text box content. No parsing or checking happens here, so an
        /// empty or non-numeric entry is passed on as it stands.
        /// </summary>
        private void btnWriteTweakZero_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                tweak_zero = txtWriteTweakZero.Text;
                bgwWinPCLink.RunWorkerAsync(Command.WRITE_TWEAK_ZERO);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// tweak_span is captured the same way as tweak_zero, before WRITE_TWEAK_SPAN is started.
        /// </summary>
        private void btnWriteTweakSpan_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                tweak_span = txtWriteTweakSpan.Text;
                bgwWinPCLink.RunWorkerAsync(Command.WRITE_TWEAK_SPAN);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ZERO_UNIT takes no input from the form; only the command is passed.
        /// </summary>
        private void btnZeroUnit_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.ZERO_UNIT);
            }
            catch (Exception)
            {
            }
        }

        private void btnSpanUnit_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.SPAN_UNIT);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The command is sent only if the user answers Yes. No closes the dialog and leaves the
        /// progress bar untouched.
        /// </summary>
        private void btnZeroConfigByte_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to zero the config byte?", "Important!", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    pgbProgress.Value = 0;
                    bgwWinPCLink.RunWorkerAsync(Command.ZERO_CONFIG_BYTE);
                }
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ABORT_POWERUP_FAULT is started like a read command and shares the busy-worker rule.
        /// </summary>
        private void btnAbortPowerUpFault_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.ABORT_POWERUP_FAULT);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The 4–20 mA calibration is started with no form input; its results arrive through the
        /// progress cases.
        /// </summary>
        private void btnCalibration4_20_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.CALIBRATION_4_20MA);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends a table to the sensor synchronously on the UI thread, so the form does not respond
        /// until every line is sent. Each line is parsed to a byte k and sent with command 47 and
        /// its zero-based line index j.
        /// </summary>
        private void btnLoadTable_Click(object sender, EventArgs e)
        {
            string i;
            // l is a byte, so it wraps after 255: the 257th line is sent with index 0 again.
            byte j = 0, k = 0, l = 0;

            try
            {
                // The path comes from ListOfFiles at the combo box's selected index. With no
                // selection the index is -1; that error, or a file that cannot be opened, falls
                // through to the fallback path in the catch.
                using (StreamReader reader = new StreamReader(ListOfFiles[cmbLinear_Table.SelectedIndex]))
                {
                    //Parse through the file
                    while ((i = reader.ReadLine()) != null)
                    {

                        // A line that MyByteParser cannot parse throws here and moves to the
                        // fallback even after some lines were sent, and the fallback resends from
                        // index 0.
                        k = Rs232.MyByteParser(i);

                        // SendCommand takes j and k by ref. Passing a copy of l keeps the loop
                        // counter from being changed by the call.
                        j = l;
                        sensor.SendCommand(sensor.SelectedComm, 47, ref j, ref k);

                        l++;
                    }
                }
            }
            catch (Exception)
            {
                // The fallback path is the current directory plus "\Index Tables\SEC ", then
                // deviceType, a separator and the selected item's text. l starts again at 0, so
                // the fallback table is sent as a new table, and a failure here is shown.
                l = 0;
                try
                {
                    // Directory.GetCurrentDirectory already returns a string. A null SelectedItem
                    // adds nothing to the concatenation, so the path then ends in the folder
                    // separator.
                    using (StreamReader reader = new StreamReader(Directory.GetCurrentDirectory().ToString()+ "\\Index Tables\\SEC "+deviceType+"\\"+cmbLinear_Table.SelectedItem))
                    {
                        //Parse through the file
                        while ((i = reader.ReadLine()) != null)
                        {

                            k = Rs232.MyByteParser(i);

                            j = l;
                            // Same command code and index scheme as the first attempt, so a table
                            // loaded from either path goes to the same slots.
                            sensor.SendCommand(sensor.SelectedComm, 47, ref j, ref k);

                            l++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only a failure of the fallback path is reported; a failure of the first path
                    // is silent.
                    Rs232.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// gas_units is set before WRITE_GAS_UNITS is started, under the same busy-worker rule as
        /// the other write buttons.
        /// </summary>
        private void btnWriteGasUnits_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                gas_units = txtWriteGasUnits.Text;
                bgwWinPCLink.RunWorkerAsync(Command.WRITE_GAS_UNITS);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The device type is resolved on load, before any button can be used.
        /// </summary>
        private void frmWinPCLink_Load(object sender, EventArgs e)
        {
            RefreshDeviceType();
        }

        /// <summary>
        /// Saving on each tick keeps the stored checkbox states current even if the app ends
        /// without btnClose_App_Click.
        /// </summary>
        private void tmrSaveCheckboxes_Tick(object sender, EventArgs e)
        {
            // Save the state of the checkboxes
            SaveParameters();
        }


        /// <summary>
        /// Empties the linear table list and resets the bar. No new items are added in this
        /// handler.
        /// </summary>
        private void btnDeviceType_Click(object sender, EventArgs e)
        {
            try
            {
                cmbLinear_Table.Items.Clear();
                pgbProgress.Value = 0;
            }
            catch (Exception)
            {
            }
        }

        private void btnRunChecked_Click(object sender, EventArgs e)
        {
            // A run still going keeps its snapshot and its table.
            if (bgwWinPCLink.IsBusy)
            {
                return;
            }
            // The checkbox states are copied into bool fields here on the UI thread.
            // TextboxToString and clearCheckedReadParameters choose fields by these same flags.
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

            try
            {
                // The input boxes are read here on the UI thread, so the worker uses the values
                // present when the button was pressed.
                load_range = txtLoadRange.Text;
                load_cal_gas = txtLoadCalGas.Text;
                tweak_zero = txtWriteTweakZero.Text;
                tweak_span = txtWriteTweakSpan.Text;
                gas_name = txtWriteGasName.Text;
                gas_units = txtWriteGasUnits.Text;
                write_serial_number = txtWriteSerialNumber.Text;
                warmup_time = txtSetWarmUpTime.Text;
                set_target_temp = txtSetTargetTemperature.Text;

                //Load index table
                try
                {
                  // newstream is a field, not a local. If opening fails, it keeps its earlier
                  // value, either a reader from a previous run or null, and index_table gets that
                  // value at the next step. The reader opened here is not closed in this method;
                  // it is handed on through index_table.
                  newstream = new StreamReader(deviceLocation + this.cmbLinear_Table.SelectedItem);   
                }
                catch (Exception)
                {
                    Console.WriteLine("No Index Table Selected");
                }
               
                
                // Assigned even when the open above failed, so index_table may be null or an
                // earlier reader.
                index_table = newstream;

                // The bar is reset only after every snapshot is taken, just before the worker
                // starts.
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.RUN_CHECKED);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// The cool factor comes back as a string into txtCoolFactor.
        /// </summary>
        private void btnCoolFactor_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_COOL_FACTOR);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The hot factor comes back as a string into txtHotFactor.
        /// </summary>
        private void btnHotFactor_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_HOT_FACTOR);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The Beer's table index comes back as a string into txtBeersTableIndex.
        /// </summary>
        private void btnBeerTableIndex_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_BEERS_TABLE_INDEX);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The AGC RAM value comes back as a string into txtReadAGCRAM.
        /// </summary>
        private void btnReadAGCRAM_Click(object sender, EventArgs e)
        {
            try
            {
                pgbProgress.Value = 0;
                bgwWinPCLink.RunWorkerAsync(Command.READ_AGC_RAM);
            }
            catch (Exception)
            {
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The flags are refreshed before export because TextboxToString picks its columns
                // from them, and the user may have changed checkboxes since the last Run Checked.
                setCheckMarksToBooleans();

                // The work order dialog is modal. responseCommand and workOrder are read after it
                // closes.
                frmWinPCApp_WorkOrder form = new frmWinPCApp_WorkOrder();
                form.ShowDialog();
                int response = form.responseCommand;

                // Only an OK result does anything; any other result skips straight to Dispose.
                switch (form.DialogResult)
                {
                    case DialogResult.OK:
                        switch (response)
                        {
                            // Response 0 and response 4 both leave the files untouched.
                            case 0: //Cancel
                                break;
                            case 1: //Create New File and Save
                                // WriteAllText replaces whatever the file held, so the file ends
                                // up with one header line and one value line.
                                var convertedValue = TextboxToString(); //Convert all checked values into one string =>
                                File.WriteAllText(@"S:/Product Dev Files/Parameter Checks/" + form.workOrder + ".csv", convertedValue); //=> And write to a csv file in the network.
                                //WriteAllText creates the file if it does not exist yet.

                                //Clear the tabs
                                if (MessageBox.Show("Would you like to clear the saved parameters?", "Are you finished with this sensor?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    clearCheckedReadParameters();
                                }
                                break;
                            case 2: //Append to File
                                // The data written earlier does not end with a newline. The first
                                // NewLine ends that values line, and the second leaves a blank
                                // line before the new header line.
                                var convertedAppValue = Environment.NewLine + Environment.NewLine + TextboxToString(); //Convert all checked values into one string =>
                                try
                                {
                                    File.AppendAllText(@"S:/Product Dev Files/Parameter Checks/" + form.workOrder + ".csv", convertedAppValue); //=> Append to a csv file in the network.


                                    //Clear the tabs
                                    if (MessageBox.Show("Would you like to clear the saved parameters?", "Are you finished with this sensor?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        clearCheckedReadParameters();
                                    }
                                }
                                catch (IOException)
                                {
                                    MessageBox.Show("File Already Open! Please Close Your Excel Program!");
                                }
                                break;
                            case 3: //Excel Table
                                // Writes the same contents as case 1, replacing the file, but
                                // without asking whether to clear the read boxes.
                                var convertedTextBox = TextboxToString(); //Convert all checked values into one string

                                StreamWriter writer = new StreamWriter(@"S:/Product Dev Files/Parameter Checks/" + form.workOrder + ".csv");
                                writer.Write(convertedTextBox);
                                writer.Close();

                                break;
                            case 4:
                                break;
                        }
                        break;
                }
                // A form shown with ShowDialog is hidden rather than disposed when it closes, so
                // it is disposed here.
                form.Dispose();
            } catch (Exception ex)
            {
                Rs232.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Builds two lines in a fixed column order: header names, then the matching read-box
        /// texts, each followed by a comma. With only serial number "123" and firmware "1.0"
        /// checked, the result is "Serial Number,Firmware," then a newline and "123,1.0,". With no
        /// flags set, only the newline is left. Text goes in as it stands, so a comma inside a box
        /// adds a column.
        /// </summary>
        private string TextboxToString()
        {
            // converted collects the header row and convertedValue collects the data row. Both
            // grow in step, so column n of one matches column n of the other.
            string converted = "";

            string convertedValue = "";

            if (boolSerialNumber)
            {
                converted += "Serial Number,";
                convertedValue += txtReadSerialNumber.Text + ",";
            }
            if (boolGasName)
            {
                converted += "Gas Name,";
                convertedValue += txtReadGasName.Text + ",";
            }
            if (boolGasRange)
            {
                converted += "Gas Range,";
                convertedValue += txtReadGasRamge.Text + ",";
            }
            if (boolCalVal)
            {
                converted += "Calibration Val,";
                convertedValue += txtReadCalVal.Text + ",";
            }
            if (boolCalDate)
            {
                converted += "Calibration Date,";
                convertedValue += txtReadCalDate.Text + ",";
            }
            if (boolTargetTemp)
            {
                converted += "Target Temp (C),";
                // The text before the first space is kept, which drops the " °C" added in
                // bgwWinPCLink_ProgressChanged. For example, "35 °C" becomes "35", and an empty
                // box gives an empty field.
                convertedValue += txtReadTargetTemp.Text.Split(' ')[0] + ",";
            }
            if (boolChecksum)
            {
                converted += "Checksum,";
                convertedValue += txtReadChecksum.Text + ",";
            }
            if (boolFirmware)
            {
                converted += "Firmware,";
                convertedValue += txtReadFirmware.Text + ",";
            }
            if (boolTemperature)
            {
                converted += "Temperature,";
                convertedValue += txtReadTemperature.Text + ",";
            }

            if (boolRawSignal)
            {
                converted += "Raw Signal,";
                convertedValue += txtReadRawSignal.Text + ",";
            }
            if (boolAGCAnalytical)
            {
                converted += "AGC Analytical,";
                convertedValue += txtReadAGCAnalytical.Text + ",";
            }
            if (boolAGCReference)
            {
                converted += "AGC Referance,";
                convertedValue += txtReadAGCReference.Text + ",";
            }
            if (bool05VDCRef)
            {
                converted += "0.5 or 4.0 Reference Voltage,";
                convertedValue += txtReadVDCRef_0_5.Text + ",";
            }
            // The RAM boxes hold decimal and hex together, such as "10 0x0A", and that whole text
            // becomes one CSV field.
            if (boolZeroRAM)
            {
                converted += "Zero RAM,";
                convertedValue += txtReadZeroRAM.Text + ",";
            }
            if (boolSpanRAM)
            {
                converted += "Span RAM,";
                convertedValue += txtReadSpanRAM.Text + ",";
            }
            if (boolConfigByte)
            {
                converted += "Config Byte,";
                convertedValue += txtReadConfigByte.Text + ",";
            }
            if (boolWarmUpTime)
            {
                converted += "Warm-Up Time,";
                convertedValue += txtReadWarmUpTime.Text + ",";
            }
            if (boolAGCRAM)
            {
                converted += "AGC RAM,";
                convertedValue += txtReadAGCRAM.Text + ",";
            }
            if (boolCoolFactor)
            {
                converted += "Cool Factor,";
                convertedValue += txtCoolFactor.Text + ",";
            }
            if (boolZeroPotActual)
            {
                converted += "Zero Pot Actual,";
                convertedValue += txtReadZeroPotActual.Text + ",";
            }
            if (boolSpanPotActual)
            {
                converted += "Span Pot Actual,";
                convertedValue += txtReadSpanPotActual.Text + ",";
            }
            if (bool4mAADValue)
            {
                converted += "4mA AD Value,";
                convertedValue += txtReadADValue_4mA.Text + ",";
            }
            if (boolBeersLawFCOR)
            {
                converted += "Beer's Law FCOR,";
                convertedValue += txtReadBeersLawFCOR.Text + ",";
            }
            if (boolBeersTableIndex)
            {
                converted += "Beer's Table Index,";
                convertedValue += txtBeersTableIndex.Text + ",";
            }
            if (boolStatusByte)
            {
                converted += "Status Byte,";
                convertedValue += txtReadStatusByte.Text + ",";
            }
            if (boolNormalizedGasLevel)
            {
                converted += "Normalized Gas Level,";
                convertedValue += txtReadNormalizedGasLevel.Text + ",";
            }
            if (boolErrorByte)
            {
                converted += "Error Byte,";
                convertedValue += txtReadErrorByte.Text + ",";
            }
            if (bool4mAZeroValue)
            {
                converted += "4mA Zero Value,";
                convertedValue += txtReadZeroValue_4mA.Text + ",";
            }
            if (bool20mASpanValue)
            {
                converted += "20mA Span Value,";
                convertedValue += txtReadSpanValue_20mA.Text + ",";
            }
            if (boolHotFactor)
            {
                converted += "Hot Factor,";
                convertedValue += txtHotFactor.Text + ",";
            }

            // Environment.NewLine separates the header row from the value row, which is "\r\n" on
            // Windows.
            string converted2 = converted + Environment.NewLine + convertedValue;

            return converted2;
        }

        /// <summary>
        /// Clears only the read boxes whose flag is set, using the same flags as the export, so
        /// only the exported fields are emptied. Input boxes and unchecked read boxes keep their
        /// text.
        /// </summary>
        private void clearCheckedReadParameters()
        {
            if (boolSerialNumber)
            {
                txtReadSerialNumber.Clear();
            }
            if (boolGasName)
            {
                txtReadGasName.Clear();
            }
            if (boolGasRange)
            {
                txtReadGasRamge.Clear();
            }
            if (boolCalVal)
            {
                txtReadCalVal.Clear();
            }
            if (boolCalDate)
            {
                txtReadCalDate.Clear();
            }
            if (boolTargetTemp)
            {
                txtReadTargetTemp.Clear();
            }
            if (boolChecksum)
            {
                txtReadChecksum.Clear();
            }
            if (boolFirmware)
            {
                txtReadFirmware.Clear();
            }
            if (boolTemperature)
            {
                txtReadTemperature.Clear();
            }
            if (boolRawSignal)
            {
                txtReadRawSignal.Clear();
            }
            if (boolAGCAnalytical)
            {
                txtReadAGCAnalytical.Clear();
            }
            if (boolAGCReference)
            {
                txtReadAGCReference.Clear();
            }
            if (bool05VDCRef)
            {
                txtReadVDCRef_0_5.Clear();
            }
            if (boolZeroRAM)
            {
                txtReadZeroRAM.Clear();
            }
            if (boolSpanRAM)
            {
                txtReadSpanRAM.Clear();
            }
            if (boolConfigByte)
            {
                txtReadConfigByte.Clear();
            }
            if (boolWarmUpTime)
            {
                txtReadWarmUpTime.Clear();
            }
            if (boolAGCRAM)
            {
                txtReadAGCRAM.Clear();
            }
            if (boolCoolFactor)
            {
                txtCoolFactor.Clear();
            }
            if (boolZeroPotActual)
            {
                txtReadZeroPotActual.Clear();
            }
            if (boolSpanPotActual)
            {
                txtReadSpanPotActual.Clear();
            }
            if (bool4mAADValue)
            {
                txtReadADValue_4mA.Clear();
            }
            if (boolBeersLawFCOR)
            {
                txtReadBeersLawFCOR.Clear();
            }
            if (boolBeersTableIndex)
            {
                txtBeersTableIndex.Clear();
            }
            if (boolStatusByte)
            {
                txtReadStatusByte.Clear();
            }
            if (boolNormalizedGasLevel)
            {
                txtReadNormalizedGasLevel.Clear();
            }
            if (boolErrorByte)
            {
                txtReadErrorByte.Clear();
            }
            if (bool4mAZeroValue)
            {
                txtReadZeroValue_4mA.Clear();
            }
            if (bool20mASpanValue)
            {
                txtReadSpanValue_20mA.Clear();
            }
            if (boolHotFactor)
            {
                txtHotFactor.Clear();
            }
        }
    }
}
