/*
 * Drives a serial-link diagnostic form for a gas sensor. The constructor stores the Rs232 link and
 * builds one index-table folder per sensor model from the application settings. A
 * BackgroundWorker's DoWork handler then runs one command code per start, reading or writing
 * values through the sensor object. Results go back through ReportProgress, whose first argument
 * here is a tag rather than a percentage: tag 0 carries the bar percentage, tag 1 the status text,
 * and tags 2 to 30 and 51 to 54 one read value each. The operator's inputs, the RUN_CHECKED flags
 * and deviceType are fields the worker reads while it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using EasyModbus;
using Azure;
using LiveCharts.Wpf;

namespace Universal_App
{
    public partial class frmWinPCLink : Form
    {
        #region "API Declarations"

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        /// <summary>
        /// ReleaseCapture releases the mouse capture held by a window of the calling thread; both
        /// imports are plain user32 entry points.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        /// <summary>
        /// The standard Win32 WM_NCLBUTTONDOWN message number, for use with SendMessage.
        /// </summary>
        private const int WmNclbuttondown = 0xA1;
        #endregion

        #region Class Variables
        /// <summary>
        /// The serial link to the sensor, handed in by the caller and kept for the form's lifetime.
        /// Every case of the worker talks to the device through this one object, on the worker
        /// thread, and each call below is a separate exchange with the unit.
        /// </summary>
        private readonly Rs232 sensor;
        /// <summary>
        /// Compared by exact, case-sensitive string equality. "IR Evolution" selects
        /// GetTableChecksum, and "3300" or "3000" suppresses the cool and hot factor reads in the
        /// single-read, SENSOR_STATUS and REFRESH_ALL commands. A null value fails every such
        /// comparison, so it takes the SEC3000 checksum path and the factors are read.
        /// </summary>
        private string deviceType;

        // One index-table folder a model, each ending in a separator, since the file names are
        // appended to them.
        private readonly string MilleniumTablelocation;
        private readonly string SEC3300Tablelocation;
        private readonly string SEC3000Tablelocation;
        private readonly string SignatureTablelocation;
        private readonly string DIRTablelocation;
        private readonly string EvoTablelocation;
        private string deviceLocation;
        private List<string> ListOfFiles = new List<string>();
        private string[] ofiles;
        private StreamReader newstream;
        /// <summary>
        /// Reader handed to sensor.LoadTable by the Load Table step of RUN_CHECKED. No case in the
        /// switch loads a table on its own, so RUN_CHECKED is the only path to it here. It is not
        /// opened in the methods shown, so it must already be positioned where LoadTable expects
        /// before that step runs.
        /// </summary>
        private StreamReader index_table;

        // The operator's input, copied from the text boxes before the worker starts.
        private string load_range, load_cal_gas, tweak_zero, tweak_span;
        /// <summary>
        /// These strings are parsed only at the step that uses them. load_cal_gas goes through
        /// float.Parse, and tweak_zero, tweak_span, warmup_time and set_target_temp go through
        /// int.Parse, all in the current culture. Text that does not parse throws inside the
        /// worker, and the catch turns it into an error message. gas_name, gas_units,
        /// write_serial_number and load_range are sent to the sensor as text.
        /// </summary>
        private string gas_name, gas_units, write_serial_number, warmup_time, set_target_temp;

        /// <summary>
        /// Count of ticked RUN_CHECKED flags, recomputed at the start of every RUN_CHECKED run and
        /// used only as the denominator of that command's percentages.
        /// </summary>
        private int number_of_commands;
        /// <summary>
        /// One flag per RUN_CHECKED step, read by the worker to choose which steps run. The steps
        /// run in the fixed order of the if blocks in RUN_CHECKED, not the order of these
        /// declarations.
        /// </summary>
        private bool boolLoadTable, boolLoadRange, boolLoadCalGas, boolTweakZero, boolTweakSpan;
        private bool boolSerialNumber, boolGasName, boolGasUnits, boolGasRange, boolCalVal, boolCalDate;
        private bool boolTargetTemp, boolChecksum, boolFirmware, boolWriteGasName, boolWriteGasUnits;
        private bool boolWriteSerialNumber, boolWarmUpTimeSet, boolSetTargetTemp, boolTemperature;
        private bool boolRawSignal, boolAGCAnalytical, boolAGCReference, bool05VDCRef, boolZeroRAM;
        private bool boolSpanRAM, boolConfigByte, boolWarmUpTime, boolAGCRAM, boolAbortWarmUp;
        private bool boolZeroPotActual, boolSpanPotActual, bool4mAADValue, boolBeersLawFCOR;
        private bool boolBeersTableIndex, boolStatusByte, boolNormalizedGasLevel, boolErrorByte;
        private bool bool4mAZeroValue, bool20mASpanValue, boolCoolFactor, boolHotFactor;
        #endregion

        /// <summary>
        /// Takes an already created serial link; the form does not construct or configure one
        /// itself.
        /// </summary>
        public frmWinPCLink(Rs232 sensor)
        {
            InitializeComponent();
            this.sensor = sensor;
            // Runs before the six table folder fields below are assigned, so those readonly fields
            // are still null for the whole of this call.
            LoadParameters();

            // The base folder is read once here, so changing the setting later does not move these
            // paths. With a setting of D:\Tables, Path.Combine gives D:\Tables\SEC 3000, and the
            // appended separator makes it D:\Tables\SEC 3000\. A setting that already ends in a
            // separator does not produce a doubled one, since Path.Combine adds a separator only
            // when it is missing.
            string tables = Properties.Settings.Default.IndexFileLocation;
            MilleniumTablelocation = Path.Combine(tables, "SEC Millenium") + Path.DirectorySeparatorChar;
            SEC3300Tablelocation = Path.Combine(tables, "SEC 3300") + Path.DirectorySeparatorChar;
            SEC3000Tablelocation = Path.Combine(tables, "SEC 3000") + Path.DirectorySeparatorChar;
            SignatureTablelocation = Path.Combine(tables, "SEC Signature") + Path.DirectorySeparatorChar;
            DIRTablelocation = Path.Combine(tables, "SEC DIR") + Path.DirectorySeparatorChar;
            EvoTablelocation = Path.Combine(tables, "SEC IR Evolution") + Path.DirectorySeparatorChar;
        }


        /// <summary>
        /// BackgroundWorker DoWork handler, so everything in it runs on a pool thread and reaches
        /// the form only through ReportProgress, whose ProgressChanged events are posted to the
        /// thread that started the worker. One run handles one command code. A code that matches no
        /// case does nothing and reports nothing. Every case that reads a given field reuses the
        /// same result tag, so the handler routes a value the same way whichever command produced
        /// it.
        /// </summary>
        private void bgwWinPCLink_DoWork(object sender, DoWorkEventArgs e)
        {
            // Unboxing happens before the try. A missing or non-int argument therefore throws
            // here, and BackgroundWorker hands that exception to RunWorkerCompleted in e.Error
            // instead of to Rs232.ShowError.
            int lbl_comm = (int)e.Argument;
            // Everything inside goes to the single catch at the end. A serial failure or a bad
            // number ends the command at that step, and steps already sent to the device stay
            // applied. The worker then completes normally with no error in e.Error.
            try
            {
                // Each case is wrapped in its own braces so locals such as temp_unit can be
                // declared with the same name in more than one case; C# switch sections otherwise
                // share one scope. The switch has no default.
                switch (lbl_comm) { 
                    case Command.READ_SERIAL_NUMBER: //RAD_Val_Read_Serial_Number
                        {
                        // A single read has no intermediate steps, so the bar is set to 50 once.
                        // The status text and then the value follow under their own tags; tag 2
                        // carries the serial number.
                        bgwWinPCLink.ReportProgress(0, 50);

                        bgwWinPCLink.ReportProgress(1, "Reading Serial Number...");
                        bgwWinPCLink.ReportProgress(2, sensor.GetSerialNumber());
                        break;
                        }
                    case Command.READ_GAS_NAME:   //RAD_Val_Read_Gas_Name:
                        {
                        bgwWinPCLink.ReportProgress(0, 50);

                        bgwWinPCLink.ReportProgress(1, "Reading Gas Name...");
                        // Tag 3 carries the gas name, and SENSOR_INFO, REFRESH_ALL and RUN_CHECKED
                        // send the gas name under the same tag.
                        bgwWinPCLink.ReportProgress(3, sensor.GetGasName());
                        break;
                        }
                    case Command.READ_GAS_UNITS: //RAD_Val_Read_Units
                        {
                        bgwWinPCLink.ReportProgress(0, 50);

                        bgwWinPCLink.ReportProgress(1, "Reading Units...");
                        // Tag 4 carries the units and tag 5, in the next case, the range. The
                        // range is read back here as the device reports it; LOAD_RANGE writes it
                        // from load_range.
                        bgwWinPCLink.ReportProgress(4, sensor.GetGasUnits());
                        break;
                        }
                    case Command.READ_GAS_RANGE:  //RAD_Val_Read_Gas_Range:
                        {
                        bgwWinPCLink.ReportProgress(0, 50);

                        bgwWinPCLink.ReportProgress(1, "Reading Gas Range...");
                        bgwWinPCLink.ReportProgress(5, sensor.GetGasRange());
                        break;
                        }
                    case Command.READ_CAL_VALUE: //RAD_Val_Read_Cal_Val
                        {
                        bgwWinPCLink.ReportProgress(0, 50);

                        bgwWinPCLink.ReportProgress(1, "Reading Cal Value...");
                        // Many getters in this method take 0 as their argument. The zero tweak, in
                        // WRITE_TWEAK_ZERO and in RUN_CHECKED, is the only call shown that passes
                        // 1, to getFour_mA_Zero_Value.
                        bgwWinPCLink.ReportProgress(6, sensor.GetCalibratedValue(0));
                        break;
                        }
                    case Command.READ_CAL_DATE: //RAD_Val_Read_Cal_Date
                        {
                        bgwWinPCLink.ReportProgress(0, 50);

                        bgwWinPCLink.ReportProgress(1, "Reading Last Cal Date...");
                        // Tag 7 carries the last calibration date, a separate call from the
                        // calibrated value under tag 6.
                        bgwWinPCLink.ReportProgress(7, sensor.getLast_Calibration_Date());
                        break;
                        }
                    case Command.READ_TARGET_TEMPERATURE: //RAD_Val_Read_Target_Temp
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Target Temp...");

                        // Read_Target_Temp takes the unit byte by ref, so it needs a definitely
                        // assigned local. Whatever the call leaves in that byte is not reported;
                        // only the return value goes out under tag 8.
                        byte TempUnit = 0x00;
                        bgwWinPCLink.ReportProgress(8, sensor.Read_Target_Temp(ref TempUnit, 0));
                        break;
                        }
                    case Command.READ_CHECKSUM: //RAD_Val_Read_Checksum
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Checksum...");
                        // Only the exact text "IR Evolution" selects the table checksum. Every
                        // other deviceType, including an empty one, uses the SEC3000 variant. The
                        // same split repeats in SENSOR_INFO, REFRESH_ALL and RUN_CHECKED.
                        if (deviceType == "IR Evolution")
                        {
                            bgwWinPCLink.ReportProgress(9, sensor.GetTableChecksum(0));
                        }
                        else
                        {
                            bgwWinPCLink.ReportProgress(9, sensor.GetTableChecksum_SEC3000());
                        }
                        break;
                        }
                    case Command.READ_FIRMWARE: //RAD_Val_Read_Firmware
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Firmware...");
                        // Tag 10 carries the firmware; tags 2 to 10 together make up the fields
                        // that SENSOR_INFO reads.
                        bgwWinPCLink.ReportProgress(10, sensor.GetFirmware());
                        break;
                        }
                    case Command.READ_TEMPERATURE: //RAD_Val_Read_Temperature
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Unit Temperature...");
                        // Tag 11 carries the unit's measured temperature, separate from the stored
                        // target temperature under tag 8. SENSOR_STATUS begins with this read.
                        bgwWinPCLink.ReportProgress(11, sensor.GetUnitTemperature());
                        break;
                        }
                    case Command.READ_RAW_SIGNAL: //RAD_Val_Read_Raw_Signal
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Raw Signal...");
                        // Tags 12, 13 and 14 carry the raw signal and the AGC analytical and
                        // reference values. Each getter is given 0, like most reads in this
                        // method.
                        bgwWinPCLink.ReportProgress(12, sensor.GetRawReference(0));
                        break;
                        }
                    case Command.READ_AGC_ANALYTICAL: //RAD_Val_Read_AGC_Analytical
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC Analytical...");
                        bgwWinPCLink.ReportProgress(13, sensor.GetAnalytical(0));
                        break;
                        }
                    case Command.READ_AGC_REFERENCE: //RAD_Val_Read_AGC_Reference
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC Reference...");
                        bgwWinPCLink.ReportProgress(14, sensor.GetReference(0));
                        break;
                        }
                    case Command.READ_0_5_VDC_REF: //RAD_Val_Read_VDC_Reference
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading VDC Reference...");
                        // Tag 15 carries the value from getFour_Volt_Reference, in every command
                        // that reads it.
                        bgwWinPCLink.ReportProgress(15, sensor.getFour_Volt_Reference());
                        break;
                        }
                    case Command.READ_ZERO_RAM: //RAD_Val_Read_Zero_RAM
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Zero RAM...");
                        // Tags 16 and 17 carry the zero and span RAM values.
                        // getBalance_Pot_Value_Byte supplies the zero one and getSpan_Pot_Value
                        // the span one.
                        bgwWinPCLink.ReportProgress(16, sensor.getBalance_Pot_Value_Byte(0));
                        break;
                        }
                    case Command.READ_SPAN_RAM: //RAD_Val_Read_Span_RAM
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Span RAM...");
                        bgwWinPCLink.ReportProgress(17, sensor.getSpan_Pot_Value(0));
                        break;
                        }
                    case Command.READ_AGC_RAM: //RAD_Val_Read_AGC_RAM
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC RAM...");
                        // AGC RAM uses tag 54, outside the 2 to 30 block the other reads use. It
                        // sits with 51 to 53, which carry the device type and the cool and hot
                        // factors.
                        bgwWinPCLink.ReportProgress(54, sensor.getAGC_Pot_Value(0));
                        break;
                        }
                    case Command.READ_CONFIG_BYTE: //RAD_Val_Read_Config_Byte
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Config Byte...");
                        // Tag 18 carries getConfig_Byte_B. ZERO_CONFIG_BYTE, further down, is the
                        // action that clears it, and it reports nothing back.
                        bgwWinPCLink.ReportProgress(18, sensor.getConfig_Byte_B());
                        break;
                        }
                    case Command.READ_WARMUP_TIME: //RAD_Val_Read_WarmUp_Time:
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Warm-Up Time...");
                        // Tag 19 carries the warm-up time read back. SET_WARMUP_TIME writes it
                        // from warmup_time.
                        bgwWinPCLink.ReportProgress(19, sensor.getWarmUp_Time());
                        break;
                        }
                    case Command.ABORT_WARMUP: //RAD_Val_Abort_Warmup:
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Aborting Warm-Up..");
                        // An action with no value to show. Only the bar and the status text are
                        // reported, and no result tag follows. The same holds for the other action
                        // cases below: ABORT_POWERUP_FAULT, ZERO_CONFIG_BYTE, and the load, tweak,
                        // write, zero, span and 4-20 mA cases.
                        sensor.Abort_Warmup();
                        break;
                        }
                    case Command.READ_ZERO_POT_ACTUAL: //RAD_Val_Read_Balance_Pot_Actual
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Zero Pot Actual...");
                        // Tags 21 and 22 carry the zero and span pot actual values, each read with
                        // argument 0.
                        bgwWinPCLink.ReportProgress(21, sensor.getBalance_Pot_Actual_Value(0));
                        break;
                        }
                    case Command.READ_SPAN_POT_ACTUAL: //RAD_Val_Read_Span_Pot_Actual
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Span Pot Actual...");
                        bgwWinPCLink.ReportProgress(22, sensor.getSpan_Pot_Actual_Value(0));
                        break;
                        }
                    case Command.READ_4MA_AD_VALUE: //RAD_Val_Read_4_20mA_AD_Value
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading 4mA A/D Value...");
                        // Tag 23 carries FourToTwentyMAValue. This call takes no argument, unlike
                        // the 4 mA zero and 20 mA span getters that feed tags 29 and 30.
                        bgwWinPCLink.ReportProgress(23, sensor.FourToTwentyMAValue());
                        break;
                        }
                    case Command.READ_BEERS_LAW_FCOR: //RAD_Val_Read_Beers_FCOR
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Beer's Law FCOR...");
                        // Tags 24 and 25 carry getFCOR_Index and getBeers_Table_Index, two
                        // separate reads.
                        bgwWinPCLink.ReportProgress(24, sensor.getFCOR_Index());
                        break;
                        }
                    case Command.READ_BEERS_TABLE_INDEX: //RAD_Val_Read_Beers_FCOR_Index
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Beer's Table Index...");
                        bgwWinPCLink.ReportProgress(25, sensor.getBeers_Table_Index());
                        break;
                        }
                    case Command.READ_STATUS_BYTE: //RAD_Val_Read_Status_Byte:
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Status Byte...");
                        // GetUnitStatus returns a string. The zero, span and 4-20 mA cases below
                        // compare that string with "0x02", "0x03" and "0x04", so its exact text
                        // format matters beyond the tag 26 display.
                        bgwWinPCLink.ReportProgress(26, sensor.GetUnitStatus());
                        break;
                        }
                    case Command.READ_NORMALIZED_GAS_LEVEL: //RAD_Val_Read_Normalize_Gas_Level
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Normalized Gas Level...");
                        // Tag 27 carries getNormal_Gas_Value(0), and tag 28, in the next case, the
                        // error code.
                        bgwWinPCLink.ReportProgress(27, sensor.getNormal_Gas_Value(0));
                        break;
                        }
                    case Command.READ_ERROR_BYTE: //RAD_Val_Read_Error_Byte
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Error Byte...");
                        bgwWinPCLink.ReportProgress(28, sensor.GetErrorCode());
                        break;
                        }
                    case Command.READ_4MA_ZERO_VALUE: //RAD_Val_Read_4_mA_Zero_Value
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading 4mA Zero Value...");
                        // Tags 29 and 30 carry the 4 mA zero and 20 mA span values, both read with
                        // argument 0.
                        bgwWinPCLink.ReportProgress(29, sensor.getFour_mA_Zero_Value(0));
                        break;
                        }
                    case Command.READ_20MA_SPAN_VALUE: //RAD_Val_Read_4_mA_Span_Value
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading 20mA Span Value...");
                        bgwWinPCLink.ReportProgress(30, sensor.getFour_mA_Span_Value(0));
                        break;
                        }
                    case Command.READ_COOL_FACTOR: //RAD_Val_Read_Cool_Zero_Factor
                        {
                            // With deviceType "3300" or "3000" this case sends nothing at all, not
                            // even the bar or the text, and the worker simply completes. Any other
                            // value, including null, reads the cool factor under tag 52.
                            if ((deviceType != "3300") && (deviceType != "3000"))
                            {
                                bgwWinPCLink.ReportProgress(0, 50);
                                bgwWinPCLink.ReportProgress(1, "Reading Cool Factor...");
                                bgwWinPCLink.ReportProgress(52, sensor.getCool_Zero_Factor(0));
                            }
                            break;
                        }
                    case Command.READ_HOT_FACTOR: //RAD_Val_Read_Hot_Zero_Factor
                        {
                            // Same device gate as the cool factor; the hot factor goes out under
                            // tag 53.
                            if ((deviceType != "3300") && (deviceType != "3000"))
                            {
                                bgwWinPCLink.ReportProgress(0, 50);
                                bgwWinPCLink.ReportProgress(1, "Reading Hot Factor...");
                                bgwWinPCLink.ReportProgress(53, sensor.getHot_Zero_Factor(0));
                            }
                            break;
                        }
                    case Command.ABORT_POWERUP_FAULT: //RAD_Val_Abort_Power_Up_Fault
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Aborting Power Up Fault...");
                        sensor.Abort_PowerUp_Fault();
                        break;
                        }
                    case Command.ZERO_CONFIG_BYTE: //RAD_Val_Clear_Config_Byte
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Zeroing Config Byte...");
                        sensor.ClearConfigByte();
                        break;
                        }

                    case Command.LOAD_RANGE: //RAD_Val_Load_Start_Gas_Range
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Loading Gas Range...");
                        // load_range is sent as entered, with no parsing or checks here.
                        // LOAD_RANGE and the Load Range step of RUN_CHECKED both take it from this
                        // same field.
                        sensor.SetGasRange(load_range);
                        break;
                        }
                    case Command.LOAD_CAL_GAS: //RAD_Val_Load_Start_Cal_Gas
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Loading Cal Gas...");
                        // float.Parse reads the text in the current culture, so the same entry can
                        // give different numbers on machines with different decimal and group
                        // separators. Text that does not parse, including an empty box, throws
                        // before anything is sent, and the catch reports it.
                        sensor.setCalibrated_Value(float.Parse(load_cal_gas));
                        break;
                        }
                    case Command.WRITE_TWEAK_ZERO: //RAD_Val_Write_Zero_Tweak
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Writing Zero Tweak...");
                        // C# evaluates the arguments left to right. tweak_zero is parsed first, so
                        // a bad entry throws before any serial traffic. Only after that is the
                        // current 4 mA zero read with argument 1 and passed in alongside the new
                        // value.
                        sensor.setFour_mA_Zero(int.Parse(tweak_zero), sensor.getFour_mA_Zero_Value(1));
                        break;
                        }
                    case Command.WRITE_TWEAK_SPAN: //RAD_Val_Write_Span_Tweak:
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Writing Span Tweak...");
                        // The span tweak always goes through the SEC3000-named setter, whatever
                        // deviceType holds. A value that fails int.Parse stops the case before the
                        // setter is called.
                        sensor.setSpanTweakValueSEC3000(int.Parse(tweak_span));
                        break;
                        }

                    case Command.WRITE_GAS_NAME: //RAD_Val_Write_Gas_Name
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Writing Gas Name...");
                        // gas_name is passed to SetGasName as typed; this method does no length or
                        // character checks. The same holds for the units and serial number writes
                        // below.
                        sensor.SetGasName(gas_name);

                        break;
                        }
                    case Command.WRITE_GAS_UNITS:  //RAD_Val_Write_Gas_Units
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Writing Gas Units...");
                        sensor.SetGasUnits(gas_units);

                        break;
                        }
                    case Command.WRITE_SERIAL_NUMBER: //RAD_Val_Write_Serial
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Writing Serial Number...");

                        sensor.SetSerialNumber(write_serial_number);

                        break;
                        }
                    case Command.SET_WARMUP_TIME: // RAD_Val_Write_Warmup
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Writing Warm-Up Time...");

                        // Int32.Parse accepts an optional sign and surrounding white space. " 30 "
                        // gives 30, but "30s" or an empty box throws, and the catch reports it.
                        sensor.setWarmUp_Time(Int32.Parse(warmup_time));
                        break;
                        }
                    case Command.SET_TARGET_TEMP: //RAD_Val_Write_Target_Temp
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Setting Target Temperature...");

                        // The target temperature is stored with 0 as the second argument, the same
                        // 0 passed to Read_Target_Temp in the read cases.
                        sensor.Store_Target_Temp(Int32.Parse(set_target_temp), 0);
                        break;
                        }
                    case Command.ZERO_UNIT: //RAD_Val_Send_SetZero
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Sending Zero Command...");
                        // Starts zeroing, waits 500 ms, and then holds the worker until the unit's
                        // status string is no longer "0x02". The bar stays at 50 throughout, and
                        // no progress is sent when the wait ends.
                        sensor.SetZero(0);

                        System.Threading.Thread.Sleep(500);
                        // A do-while with an empty body: each pass is only the status read in the
                        // condition, so at least one read happens. If the first read returns
                        // "0x00", the loop ends after that one read. If GetUnitStatus throws, the
                        // catch ends the command.
                        do
                        {

                        }
                        while (sensor.GetUnitStatus() == "0x02");

                        break;
                        }
                    case Command.SPAN_UNIT: //RAD_Val_Send_SetSpan
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Sending Span Command...");
                        // Same pattern as ZERO_UNIT, but only "0x03" keeps the wait going. If the
                        // unit reports "0x02" here, the loop ends.
                        sensor.SetSpan(0);

                        System.Threading.Thread.Sleep(500);
                        do
                        {

                        }
                        while (sensor.GetUnitStatus() == "0x03");

                        break;
                        }
                    case Command.CALIBRATION_4_20MA: //// RAD_Val_Start_4_20mA_Cal
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Starting 4-20mA Calibration...");
                        // Same pattern again; the wait holds while the status reads "0x04".
                        sensor.start4_20mACalibration();

                        System.Threading.Thread.Sleep(500);
                        do
                        {

                        }
                        while (sensor.GetUnitStatus() == "0x04");

                        break;
                        }
                    // The device-type read uses the literal 51 as both its case label and its
                    // result tag. Switch labels must be distinct at compile time, so no Command
                    // constant used in this switch can also equal 51.
                    case 51: //RAD_Val_Read_Device_ID
                        {
                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Getting Device Type...");
                        // Tag 51 carries the GetDeviceType result. deviceType itself is not
                        // assigned anywhere in this method, so the checksum and factor choices use
                        // whatever value the field holds when each comparison runs.
                        bgwWinPCLink.ReportProgress(51, sensor.GetDeviceType());
                        break;
                        }
                    // Reads the nine identity fields in a fixed order, each preceded by its own
                    // bar percentage: 12, 24, 30, 36, 48, 60, 72, 84 and 96. The last percentage
                    // sent is 96, before the firmware read.
                    case Command.SENSOR_INFO: //RAD_Val_Read_B
                        {

                        bgwWinPCLink.ReportProgress(0, 12);
                        bgwWinPCLink.ReportProgress(1, "Reading Serial Number...");
                        bgwWinPCLink.ReportProgress(2, sensor.GetSerialNumber());

                        bgwWinPCLink.ReportProgress(0, 24);
                        bgwWinPCLink.ReportProgress(1, "Reading Gas Name...");
                        bgwWinPCLink.ReportProgress(3, sensor.GetGasName());

                        bgwWinPCLink.ReportProgress(0, 30);
                        bgwWinPCLink.ReportProgress(1, "Reading Gas Units...");
                        bgwWinPCLink.ReportProgress(4, sensor.GetGasUnits());

                        bgwWinPCLink.ReportProgress(0, 36);
                        bgwWinPCLink.ReportProgress(1, "Reading Gas Range...");
                        bgwWinPCLink.ReportProgress(5, sensor.GetGasRange());

                        bgwWinPCLink.ReportProgress(0, 48);
                        bgwWinPCLink.ReportProgress(1, "Reading Cal Value...");
                        bgwWinPCLink.ReportProgress(6, sensor.GetCalibratedValue(0));

                        bgwWinPCLink.ReportProgress(0, 60);
                        bgwWinPCLink.ReportProgress(1, "Reading Last Cal Date...");
                        bgwWinPCLink.ReportProgress(7, sensor.getLast_Calibration_Date());

                        bgwWinPCLink.ReportProgress(0, 72);
                        bgwWinPCLink.ReportProgress(1, "Reading Target Temp...");
                        byte temp_unit = 0x00;
                        bgwWinPCLink.ReportProgress(8, sensor.Read_Target_Temp(ref temp_unit, 0));

                        bgwWinPCLink.ReportProgress(0, 84);
                        bgwWinPCLink.ReportProgress(1, "Reading Checksum...");
                        if (deviceType == "IR Evolution")
                        {
                            bgwWinPCLink.ReportProgress(9, sensor.GetTableChecksum(0));
                        }
                        else
                        {
                            bgwWinPCLink.ReportProgress(9, sensor.GetTableChecksum_SEC3000());
                        }

                        bgwWinPCLink.ReportProgress(0, 96);
                        bgwWinPCLink.ReportProgress(1, "Reading Firmware...");
                        bgwWinPCLink.ReportProgress(10, sensor.GetFirmware());


                        break;
                        }
                    // Reads the live values from unit temperature to 20 mA span, stepping the bar
                    // mostly by 5 from 5 to 90. AGC RAM and the cool factor are squeezed in at 46
                    // and 47, between the warm-up time at 45 and the zero pot actual at 50. On a
                    // "3300" or "3000" unit the 47 and 95 steps are skipped, so the bar jumps from
                    // 46 to 50 and ends at 90.
                    case Command.SENSOR_STATUS: //RAD_Val_Read_C
                        {

                        bgwWinPCLink.ReportProgress(0, 5);
                        bgwWinPCLink.ReportProgress(1, "Reading Unit Temperature...");
                        bgwWinPCLink.ReportProgress(11, sensor.GetUnitTemperature());

                        bgwWinPCLink.ReportProgress(0, 10);
                        bgwWinPCLink.ReportProgress(1, "Reading Raw Signal...");
                        bgwWinPCLink.ReportProgress(12, sensor.GetRawReference(0));

                        bgwWinPCLink.ReportProgress(0, 15);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC Analytical...");
                        bgwWinPCLink.ReportProgress(13, sensor.GetAnalytical(0));

                        bgwWinPCLink.ReportProgress(0, 20);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC Reference...");
                        bgwWinPCLink.ReportProgress(14, sensor.GetReference(0));

                        bgwWinPCLink.ReportProgress(0, 25);
                        bgwWinPCLink.ReportProgress(1, "Reading VDC Reference...");
                        bgwWinPCLink.ReportProgress(15, sensor.getFour_Volt_Reference());

                        bgwWinPCLink.ReportProgress(0, 30);
                        bgwWinPCLink.ReportProgress(1, "Reading Zero RAM...");
                        bgwWinPCLink.ReportProgress(16, sensor.getBalance_Pot_Value_Byte(0));

                        bgwWinPCLink.ReportProgress(0, 35);
                        bgwWinPCLink.ReportProgress(1, "Reading Span RAM...");
                        bgwWinPCLink.ReportProgress(17, sensor.getSpan_Pot_Value(0));

                        bgwWinPCLink.ReportProgress(0, 40);
                        bgwWinPCLink.ReportProgress(1, "Reading Config Byte...");
                        bgwWinPCLink.ReportProgress(18, sensor.getConfig_Byte_B());

                        bgwWinPCLink.ReportProgress(0, 45);
                        bgwWinPCLink.ReportProgress(1, "Reading Warm-Up Time...");
                        bgwWinPCLink.ReportProgress(19, sensor.getWarmUp_Time());

                        bgwWinPCLink.ReportProgress(0, 46);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC RAM...");
                        bgwWinPCLink.ReportProgress(54, sensor.getAGC_Pot_Value(0));

                        // Same gate as READ_COOL_FACTOR. When it fails, both the percentage and
                        // the read are skipped.
                        if ((deviceType != "3300") && (deviceType != "3000"))
                        {
                            bgwWinPCLink.ReportProgress(0, 47);
                            bgwWinPCLink.ReportProgress(1, "Reading Cool Factor...");
                            bgwWinPCLink.ReportProgress(52, sensor.getCool_Zero_Factor(0));
                        }

                        bgwWinPCLink.ReportProgress(0, 50);
                        bgwWinPCLink.ReportProgress(1, "Reading Zero Pot Actual...");
                        bgwWinPCLink.ReportProgress(21, sensor.getBalance_Pot_Actual_Value(0));

                        bgwWinPCLink.ReportProgress(0, 55);
                        bgwWinPCLink.ReportProgress(1, "Reading Span Pot Actual...");
                        bgwWinPCLink.ReportProgress(22, sensor.getSpan_Pot_Actual_Value(0));

                        bgwWinPCLink.ReportProgress(0, 60);
                        bgwWinPCLink.ReportProgress(1, "Reading 4mA A/D Value...");
                        bgwWinPCLink.ReportProgress(23, sensor.FourToTwentyMAValue());

                        bgwWinPCLink.ReportProgress(0, 65);
                        bgwWinPCLink.ReportProgress(1, "Reading Beer's Law FCOR...");
                        bgwWinPCLink.ReportProgress(24, sensor.getFCOR_Index());

                        bgwWinPCLink.ReportProgress(0, 67);
                        bgwWinPCLink.ReportProgress(1, "Reading Beer's Table Index...");
                        bgwWinPCLink.ReportProgress(25, sensor.getBeers_Table_Index());

                        bgwWinPCLink.ReportProgress(0, 70);
                        bgwWinPCLink.ReportProgress(1, "Reading Status Byte...");
                        bgwWinPCLink.ReportProgress(26, sensor.GetUnitStatus());

                        bgwWinPCLink.ReportProgress(0, 75);
                        bgwWinPCLink.ReportProgress(1, "Reading Normalized Gas Level...");
                        bgwWinPCLink.ReportProgress(27, sensor.getNormal_Gas_Value(0));

                        bgwWinPCLink.ReportProgress(0, 80);
                        bgwWinPCLink.ReportProgress(1, "Reading Error Byte...");
                        bgwWinPCLink.ReportProgress(28, sensor.GetErrorCode());

                        bgwWinPCLink.ReportProgress(0, 85);
                        bgwWinPCLink.ReportProgress(1, "Reading 4mA Zero Value...");
                        bgwWinPCLink.ReportProgress(29, sensor.getFour_mA_Zero_Value(0));

                        bgwWinPCLink.ReportProgress(0, 90);
                        bgwWinPCLink.ReportProgress(1, "Reading 20mA Span Value...");
                        bgwWinPCLink.ReportProgress(30, sensor.getFour_mA_Span_Value(0));

                        // The hot factor is read last, after the 20 mA span value, with the bar at
                        // 95 when the gate passes.
                        if ((deviceType != "3300") && (deviceType != "3000"))
                        {
                            bgwWinPCLink.ReportProgress(0, 95);
                            bgwWinPCLink.ReportProgress(1, "Reading Hot Factor...");
                            bgwWinPCLink.ReportProgress(53, sensor.getHot_Zero_Factor(0));
                        }

                        break;
                        }
                    case Command.REFRESH_ALL: //RAD_Val_Read_A
                        {

                        // Combines the reads of SENSOR_INFO and SENSOR_STATUS in one pass, with its
                        // own percentages from 4 to 99.
                        bgwWinPCLink.ReportProgress(0, 4);
                        bgwWinPCLink.ReportProgress(1, "Reading Serial Number...");
                        bgwWinPCLink.ReportProgress(2, sensor.GetSerialNumber());

                        bgwWinPCLink.ReportProgress(0, 8);
                        bgwWinPCLink.ReportProgress(1, "Reading Gas Name...");
                        bgwWinPCLink.ReportProgress(3, sensor.GetGasName());

                        bgwWinPCLink.ReportProgress(0, 10);
                        bgwWinPCLink.ReportProgress(1, "Reading Gas Units...");
                        bgwWinPCLink.ReportProgress(4, sensor.GetGasUnits());

                        bgwWinPCLink.ReportProgress(0, 12);
                        bgwWinPCLink.ReportProgress(1, "Reading Gas Range...");
                        bgwWinPCLink.ReportProgress(5, sensor.GetGasRange());

                        bgwWinPCLink.ReportProgress(0, 16);
                        bgwWinPCLink.ReportProgress(1, "Reading Cal Value...");
                        bgwWinPCLink.ReportProgress(6, sensor.GetCalibratedValue(0));

                        bgwWinPCLink.ReportProgress(0, 20);
                        bgwWinPCLink.ReportProgress(1, "Reading Last Cal Date...");
                        bgwWinPCLink.ReportProgress(7, sensor.getLast_Calibration_Date());

                        bgwWinPCLink.ReportProgress(0, 24);
                        bgwWinPCLink.ReportProgress(1, "Reading Target Temp...");
                        byte temp_unit = 0x00;
                        // The same ref pattern as READ_TARGET_TEMPERATURE; the braces give this
                        // temp_unit its own scope, apart from the one in SENSOR_INFO.
                        bgwWinPCLink.ReportProgress(8, sensor.Read_Target_Temp(ref temp_unit, 0));

                        bgwWinPCLink.ReportProgress(0, 28);
                        bgwWinPCLink.ReportProgress(1, "Reading Checksum...");
                        if (deviceType == "IR Evolution")
                        {
                            bgwWinPCLink.ReportProgress(9, sensor.GetTableChecksum(0));
                        }
                        else
                        {
                            bgwWinPCLink.ReportProgress(9, sensor.GetTableChecksum_SEC3000());
                        }

                        bgwWinPCLink.ReportProgress(0, 32);
                        bgwWinPCLink.ReportProgress(1, "Reading Firmware...");
                        bgwWinPCLink.ReportProgress(10, sensor.GetFirmware());

                        bgwWinPCLink.ReportProgress(0, 36);
                        bgwWinPCLink.ReportProgress(1, "Reading Unit Temperature...");
                        bgwWinPCLink.ReportProgress(11, sensor.GetUnitTemperature());

                        bgwWinPCLink.ReportProgress(0, 40);
                        bgwWinPCLink.ReportProgress(1, "Reading Raw Signal...");
                        bgwWinPCLink.ReportProgress(12, sensor.GetRawReference(0));

                        bgwWinPCLink.ReportProgress(0, 44);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC Analytical...");
                        bgwWinPCLink.ReportProgress(13, sensor.GetAnalytical(0));

                        bgwWinPCLink.ReportProgress(0, 48);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC Reference...");
                        bgwWinPCLink.ReportProgress(14, sensor.GetReference(0));

                        bgwWinPCLink.ReportProgress(0, 52);
                        bgwWinPCLink.ReportProgress(1, "Reading VDC Reference...");
                        bgwWinPCLink.ReportProgress(15, sensor.getFour_Volt_Reference());

                        bgwWinPCLink.ReportProgress(0, 56);
                        bgwWinPCLink.ReportProgress(1, "Reading Zero RAM...");
                        bgwWinPCLink.ReportProgress(16, sensor.getBalance_Pot_Value_Byte(0));

                        bgwWinPCLink.ReportProgress(0, 60);
                        bgwWinPCLink.ReportProgress(1, "Reading Span RAM...");
                        bgwWinPCLink.ReportProgress(17, sensor.getSpan_Pot_Value(0));

                        bgwWinPCLink.ReportProgress(0, 64);
                        bgwWinPCLink.ReportProgress(1, "Reading Config Byte...");
                        bgwWinPCLink.ReportProgress(18, sensor.getConfig_Byte_B());

                        bgwWinPCLink.ReportProgress(0, 68);
                        bgwWinPCLink.ReportProgress(1, "Reading Warm-Up Time...");
                        bgwWinPCLink.ReportProgress(19, sensor.getWarmUp_Time());

                        bgwWinPCLink.ReportProgress(0, 70);
                        bgwWinPCLink.ReportProgress(1, "Reading AGC RAM...");
                        // AGC RAM takes the bar to 70, the last percentage before the cool factor
                        // step.
                        bgwWinPCLink.ReportProgress(54, sensor.getAGC_Pot_Value(0));

                        if ((deviceType != "3300") && (deviceType != "3000"))
                        {
                            // Unlike SENSOR_STATUS, this step sends no percentage, so the bar stays
                            // at 70 while the cool factor is read.
                            bgwWinPCLink.ReportProgress(1, "Reading Cool Factor...");
                            bgwWinPCLink.ReportProgress(52, sensor.getCool_Zero_Factor(0));
                        }

                        bgwWinPCLink.ReportProgress(0, 72);
                        bgwWinPCLink.ReportProgress(1, "Reading Zero Pot Actual...");
                        bgwWinPCLink.ReportProgress(21, sensor.getBalance_Pot_Actual_Value(0));

                        bgwWinPCLink.ReportProgress(0, 76);
                        bgwWinPCLink.ReportProgress(1, "Reading Span Pot Actual...");
                        bgwWinPCLink.ReportProgress(22, sensor.getSpan_Pot_Actual_Value(0));

                        bgwWinPCLink.ReportProgress(0, 80);
                        bgwWinPCLink.ReportProgress(1, "Reading 4mA A/D Value...");
                        bgwWinPCLink.ReportProgress(23, sensor.FourToTwentyMAValue());

                        bgwWinPCLink.ReportProgress(0, 84);
                        bgwWinPCLink.ReportProgress(1, "Reading Beer's Law FCOR...");
                        bgwWinPCLink.ReportProgress(24, sensor.getFCOR_Index());

                        bgwWinPCLink.ReportProgress(0, 86);
                        bgwWinPCLink.ReportProgress(1, "Reading Beer's Table Index...");
                        bgwWinPCLink.ReportProgress(25, sensor.getBeers_Table_Index());

                        bgwWinPCLink.ReportProgress(0, 88);
                        bgwWinPCLink.ReportProgress(1, "Reading Status Byte...");
                        bgwWinPCLink.ReportProgress(26, sensor.GetUnitStatus());

                        bgwWinPCLink.ReportProgress(0, 92);
                        bgwWinPCLink.ReportProgress(1, "Reading Normalized Gas Level...");
                        bgwWinPCLink.ReportProgress(27, sensor.getNormal_Gas_Value(0));

                        bgwWinPCLink.ReportProgress(0, 96);
                        bgwWinPCLink.ReportProgress(1, "Reading Error Byte...");
                        bgwWinPCLink.ReportProgress(28, sensor.GetErrorCode());

                        // Near the end the bar climbs 84, 86, 88, 92, 96, 97, 99, so the final
                        // percentage sent is 99.
                        bgwWinPCLink.ReportProgress(0, 97);
                        bgwWinPCLink.ReportProgress(1, "Reading 4mA Zero Value...");
                        bgwWinPCLink.ReportProgress(29, sensor.getFour_mA_Zero_Value(0));

                        bgwWinPCLink.ReportProgress(0, 99);
                        bgwWinPCLink.ReportProgress(1, "Reading 20mA Span Value...");
                        bgwWinPCLink.ReportProgress(30, sensor.getFour_mA_Span_Value(0));
                        // Like the cool factor above, the hot factor is read without a percentage
                        // of its own, so the bar stays at 99 while this last read runs. On "3300"
                        // and "3000" it is skipped.
                        if ((deviceType != "3300") && (deviceType != "3000"))
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Hot Factor...");
                            bgwWinPCLink.ReportProgress(53, sensor.getHot_Zero_Factor(0));
                        }

                        break;
                        }
                    // Runs every ticked step in one pass. Before each step it sends the status
                    // text and then a percentage equal to the share of steps already finished.
                    // With four ticked steps the bar shows 0, 25, 50 and 75, and never reaches 100
                    // from here. When no flag is ticked the count is 0, no step runs, and the
                    // division is never reached.
                    case Command.RUN_CHECKED: //RAD_Val_Write_All
                        {

                        // Counts finished steps. It is incremented after each step's call returns,
                        // so a step that throws leaves it at that step's position.
                        int current_line = 0;
                        // Convert.ToInt32 of a bool gives 1 or 0, so the sum is the number of
                        // ticked flags. All 42 flags are summed, and each guards exactly one if
                        // block below, so the counter ends equal to this sum when no step throws.
                        number_of_commands = Convert.ToInt32(boolLoadTable) +
                                               Convert.ToInt32(boolLoadRange) +
                                               Convert.ToInt32(boolLoadCalGas) +
                                               Convert.ToInt32(boolTweakZero) +
                                               Convert.ToInt32(boolTweakSpan) +
                                               Convert.ToInt32(boolSerialNumber) +
                                               Convert.ToInt32(boolGasName) +
                                               Convert.ToInt32(boolGasUnits) +
                                               Convert.ToInt32(boolGasRange) +
                                               Convert.ToInt32(boolCalVal) +
                                               Convert.ToInt32(boolCalDate) +
                                               Convert.ToInt32(boolTargetTemp) +
                                               Convert.ToInt32(boolChecksum) +
                                               Convert.ToInt32(boolFirmware) +
                                                Convert.ToInt32(boolWriteGasName) +
                                               Convert.ToInt32(boolWriteGasUnits) +
                                               Convert.ToInt32(boolWriteSerialNumber) +
                                               Convert.ToInt32(boolWarmUpTimeSet) +
                                               Convert.ToInt32(boolSetTargetTemp) +
                                               Convert.ToInt32(boolTemperature) +
                                               Convert.ToInt32(boolRawSignal) +
                                               Convert.ToInt32(boolAGCAnalytical) +
                                               Convert.ToInt32(boolAGCReference) +
                                               Convert.ToInt32(bool05VDCRef) +
                                               Convert.ToInt32(boolZeroRAM) +
                                               Convert.ToInt32(boolSpanRAM) +
                                               Convert.ToInt32(boolConfigByte) +
                                               Convert.ToInt32(boolWarmUpTime) +
                                               Convert.ToInt32(boolAGCRAM) +
                                               Convert.ToInt32(boolAbortWarmUp) +
                                               Convert.ToInt32(boolZeroPotActual) +
                                               Convert.ToInt32(boolSpanPotActual) +
                                               Convert.ToInt32(bool4mAADValue) +
                                               Convert.ToInt32(boolBeersLawFCOR) +
                                               Convert.ToInt32(boolBeersTableIndex) +
                                               Convert.ToInt32(boolStatusByte) +
                                               Convert.ToInt32(boolNormalizedGasLevel) +
                                               Convert.ToInt32(boolErrorByte) +
                                               Convert.ToInt32(bool4mAZeroValue) +
                                               Convert.ToInt32(bool20mASpanValue) +
                                               Convert.ToInt32(boolCoolFactor) +
                                               Convert.ToInt32(boolHotFactor);

                        if(boolLoadTable)
                        {
                            bgwWinPCLink.ReportProgress(1, "Loading Table...");
                            // The cast truncates toward zero. In a three-step batch, the second
                            // step sends 100 × 1/3 = 33.33 as 33, and the third sends 66.
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            // LoadTable receives the shared index_table reader. It is the first
                            // step of the batch, before the range, cal gas and tweak writes.
                            sensor.LoadTable(index_table);
                            current_line++;
                        }
                        if(boolLoadRange)
                        {
                            bgwWinPCLink.ReportProgress(1, "Loading Range...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            sensor.SetGasRange(load_range);
                            current_line++;
                        }
                        if(boolLoadCalGas)
                        {
                            bgwWinPCLink.ReportProgress(1, "Loading Cal Gas...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            // A parse failure here ends the whole batch. The catch sits outside
                            // the switch, so the steps after this one are skipped, while earlier
                            // ones, such as a loaded table or range, remain on the device.
                            sensor.setCalibrated_Value(float.Parse(load_cal_gas));
                            current_line++;
                        }
                        if (boolTweakZero)
                        {
                            bgwWinPCLink.ReportProgress(1, "Loading Zero Tweak...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            // Same left-to-right evaluation as WRITE_TWEAK_ZERO: tweak_zero is
                            // parsed before the current zero value is read with argument 1.
                            sensor.setFour_mA_Zero(int.Parse(tweak_zero), sensor.getFour_mA_Zero_Value(1));
                            current_line++;
                        }
                        if (boolTweakSpan)
                        {
                            bgwWinPCLink.ReportProgress(1, "Loading Span Tweak...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            sensor.setSpanTweakValueSEC3000(int.Parse(tweak_span));
                            current_line++;
                        }

                        // Reads in the batch report their values under the same tags as the
                        // single-read cases, so the form fills the same fields either way.
                        if (boolSerialNumber)
                            {
                                bgwWinPCLink.ReportProgress(1, "Reading Serial Number...");
                                bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                                bgwWinPCLink.ReportProgress(2, sensor.GetSerialNumber());
                            current_line++;
                        }

                        if (boolGasName)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Gas Name...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(3, sensor.GetGasName());
                            current_line++;
                        }
                        if (boolGasUnits)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Gas Units...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(4, sensor.GetGasUnits());
                            current_line++;
                        }
                        if (boolGasRange)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Gas Range...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(5, sensor.GetGasRange());
                            current_line++;
                        }
                        if (boolCalVal)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Cal Val...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(6, sensor.GetCalibratedValue(0));
                            current_line++;
                        }
                        if (boolCalDate)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Cal Date...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(7, sensor.getLast_Calibration_Date());
                            current_line++;
                        }
                        if (boolTargetTemp)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Target Temp...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            // The same ref local pattern as the single target temperature read;
                            // the returned value goes out under tag 8 and the byte is discarded.
                            byte TempUnit = 0x00;
                            bgwWinPCLink.ReportProgress(8, sensor.Read_Target_Temp(ref TempUnit, 0));
                            current_line++;
                        }
                        if (boolChecksum)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Checksum...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            if (deviceType == "IR Evolution")
                            {
                                bgwWinPCLink.ReportProgress(9, sensor.GetTableChecksum(0));
                            }
                            else
                            {
                                bgwWinPCLink.ReportProgress(9, sensor.GetTableChecksum_SEC3000());
                            }
                            current_line++;
                        }
                        if (boolFirmware)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Firmware...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(10, sensor.GetFirmware());
                            current_line++;
                        }
                        // The writes come after the identity reads. A serial number, gas name or
                        // units read in the same batch therefore shows the value from before the
                        // write, not the one being written.
                        if (boolWriteGasName)
                        {
                            bgwWinPCLink.ReportProgress(1, "Writing Gas Name...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            sensor.SetGasName(gas_name);
                            current_line++;
                        }
                        if (boolWriteGasUnits)
                        {
                            bgwWinPCLink.ReportProgress(1, "Writing Gas Units...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            sensor.SetGasUnits(gas_units);
                            current_line++;
                        }
                        if (boolWriteSerialNumber)
                        {
                            bgwWinPCLink.ReportProgress(1, "Writing Serial Number...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            sensor.SetSerialNumber(write_serial_number);
                            current_line++;
                        }
                        if (boolWarmUpTimeSet)
                        {
                            bgwWinPCLink.ReportProgress(1, "Setting Warm-Up Time...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            // warmup_time is parsed here; a bad entry stops this step and every
                            // step after it in the batch.
                            sensor.setWarmUp_Time(Int32.Parse(warmup_time));
                            current_line++;
                        }
                        if (boolSetTargetTemp)
                        {
                            bgwWinPCLink.ReportProgress(1, "Setting Target Temperature...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            // Same parse rule for set_target_temp. The Target Temp read earlier in
                            // the batch ran before this store.
                            sensor.Store_Target_Temp(Int32.Parse(set_target_temp), 0);
                            current_line++;
                        }
                        // The live readings follow the writes, so they are taken after any warm-up
                        // time or target temperature in this batch has been sent.
                        if (boolTemperature)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Temperature...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(11, sensor.GetUnitTemperature());
                            current_line++;
                        }
                        if (boolRawSignal)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Raw Signal...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(12, sensor.GetRawReference(0));
                            current_line++;
                        }
                        if (boolAGCAnalytical)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading AGC Analytical...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(13, sensor.GetAnalytical(0));
                            current_line++;
                        }
                        if (boolAGCReference)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading AGC Reference...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(14, sensor.GetReference(0));
                            current_line++;
                        }
                        if (bool05VDCRef)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading VDC Reference...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(15, sensor.getFour_Volt_Reference());
                            current_line++;
                        }
                        if (boolZeroRAM)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Zero RAM...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(16, sensor.getBalance_Pot_Value_Byte(0));
                            current_line++;
                        }
                        if (boolSpanRAM)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Span RAM...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(17, sensor.getSpan_Pot_Value(0));
                            current_line++;
                        }
                        if (boolConfigByte)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Config Byte...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(18, sensor.getConfig_Byte_B());
                            current_line++;
                        }
                        if (boolWarmUpTime)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Warm-Up Time...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(19, sensor.getWarmUp_Time());
                            current_line++;
                        }
                        if (boolAGCRAM)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading AGC RAM...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            // AGC RAM goes out under tag 54, as in the single read and in the
                            // status commands.
                            bgwWinPCLink.ReportProgress(54, sensor.getAGC_Pot_Value(0));
                            current_line++;
                        }
                        // Runs whenever boolCoolFactor is set, with no device-type check, unlike
                        // READ_COOL_FACTOR. boolHotFactor below behaves the same way. Cool factor
                        // also runs here, before Abort Warm-Up, although it is summed near the end
                        // above.
                        if (boolCoolFactor)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Cool Factor...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(52, sensor.getCool_Zero_Factor(0));
                            current_line++;
                        }
                        // Abort Warm-Up is an action inside the batch. It sends only the text and
                        // the percentage, and no value tag.
                        if (boolAbortWarmUp)
                        {
                            bgwWinPCLink.ReportProgress(1, "Aborting Warm-Up...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            sensor.Abort_Warmup();
                            current_line++;
                        }
                        if (boolZeroPotActual)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Zero Pot Actual...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(21, sensor.getBalance_Pot_Actual_Value(0));
                            current_line++;
                        }
                        if (boolSpanPotActual)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Span Pot Actual...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(22, sensor.getSpan_Pot_Actual_Value(0));
                            current_line++;
                        }
                        if (bool4mAADValue)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading 4mA A/D Value...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(23, sensor.FourToTwentyMAValue());
                            current_line++;
                        }
                        if (boolBeersLawFCOR)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Beer's Law FCOR...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(24, sensor.getFCOR_Index());
                            current_line++;
                        }
                        if (boolBeersTableIndex)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Beer's Table Index...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(25, sensor.getBeers_Table_Index());
                            current_line++;
                        }
                        if (boolStatusByte)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Status Byte...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            // In a batch the status string is only displayed; no step here waits
                            // on it the way the zero, span and 4-20 mA cases do.
                            bgwWinPCLink.ReportProgress(26, sensor.GetUnitStatus());
                            current_line++;
                        }
                        if (boolNormalizedGasLevel)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Normalized Gas Level...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(27, sensor.getNormal_Gas_Value(0));
                            current_line++;
                        }
                        if (boolErrorByte)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Error Byte...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(28, sensor.GetErrorCode());
                            current_line++;
                        }
                        if (bool4mAZeroValue)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading 4mA Zero Value...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(29, sensor.getFour_mA_Zero_Value(0));
                            current_line++;
                        }
                        if (bool20mASpanValue)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading 20mA Span Value...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(30, sensor.getFour_mA_Span_Value(0));
                            current_line++;
                        }
                        // The last possible step. After the final ticked step runs, no further
                        // percentage is sent, so the bar is left at the value reported just before
                        // it, such as 75 in a four-step batch.
                        if (boolHotFactor)
                        {
                            bgwWinPCLink.ReportProgress(1, "Reading Hot Factor...");
                            bgwWinPCLink.ReportProgress(0, (int)(100 * ((double)current_line / (double)number_of_commands)));
                            bgwWinPCLink.ReportProgress(53, sensor.getHot_Zero_Factor(0));
                            current_line++;
                        }
                        break;
                        }
                }
            }
            catch(Exception ex)
            {
                // Only the message text is passed on, and the exception type and stack trace are
                // dropped. The call is made directly on the worker thread rather than through
                // ReportProgress.
                Rs232.ShowError(ex.Message);
            }
        }








    }
}
