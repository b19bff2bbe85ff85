using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Universal_App.Tests
{
    /// <summary>The jobs of the main window, run through its buttons against the sensor stand-in.</summary>
    public class MainWindowTests
    {
        private static readonly string[] Models = { "SEC Millenium", "SEC 3300", "SEC 3000", "SEC Signature", "SEC DIR", "SEC IR Evolution" };

        /// <summary>Opens frmWinPCLink as Program does, with every checkbox setting cleared.</summary>
        internal static frmWinPCLink Open(SensorLine line)
        {
            foreach (SettingsProperty setting in Properties.Settings.Default.Properties)
            {
                if (setting.PropertyType == typeof(bool))
                {
                    Properties.Settings.Default[setting.Name] = false;
                }
            }
            Properties.Settings.Default.IndexFileLocation = Path.Combine(line.Folder, "Index Tables");
            foreach (string model in Models)
            {
                Directory.CreateDirectory(Path.Combine(line.Folder, "Index Tables", model));
            }
            var window = (frmWinPCLink)Program.CreateWindow(line.Connect(), new[] { line.Port });
            window.Show();
            Ui.WaitFor(() => Ui.Text(window, "txtDeviceType") != "");
            return window;
        }

        /// <summary>Clicks a button and waits until the worker it started has finished.</summary>
        internal static void Press(frmWinPCLink window, string button)
        {
            Ui.Click(window, button);
            Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(window, "bgwWinPCLink").IsBusy);
        }

        /// <summary>Keeps each value the worker reports for the bar, sorted: Mono may run the posted reports out of order.</summary>
        private static List<int> RecordBar(frmWinPCLink window)
        {
            var bar = new List<int>();
            Ui.Get<BackgroundWorker>(window, "bgwWinPCLink").ProgressChanged += (sender, e) =>
            {
                if (e.ProgressPercentage == 0)
                {
                    bar.Add((int)e.UserState);
                    bar.Sort();
                }
            };
            return bar;
        }

        [Fact]
        public void StartShowsTheDeviceTypeListsTheModelsTablesAndRestoresTheCheckboxes()
        {
            using (var unknown = new SensorLine("device_type = Other"))
            using (var line = new SensorLine())
            {
                string tables = Path.Combine(line.Folder, "Index Tables", "SEC IR Evolution");
                Directory.CreateDirectory(Path.Combine(tables, "archive"));
                File.WriteAllText(Path.Combine(tables, "CH4.txt"), "1\n2\n");
                File.WriteAllText(Path.Combine(tables, "archive", "CH4 2019.txt"), "1\n");
                File.WriteAllText(Path.Combine(tables, "CO2 old.txt"), "1\n");
                Ui.Run(() =>
                {
                    frmWinPCLink first = Open(line);
                    Ui.Get<CheckBox>(first, "chbReadGasName").Checked = true;
                    Ui.Click(first, "btnClose_App");
                    Program.SaveSettings();
                    Properties.Settings.Default.Reload();

                    var window = (frmWinPCLink)Program.CreateWindow(line.Connect(), new[] { line.Port });
                    window.Show();
                    Ui.WaitFor(() => Ui.Text(window, "txtDeviceType") == "IR Evolution");
                    Assert.Equal(new object[] { "CH4.txt" }, Ui.Get<ComboBox>(window, "cmbLinear_Table").Items.Cast<object>());
                    Assert.True(Ui.Get<CheckBox>(window, "chbReadGasName").Checked);
                    Assert.False(Ui.Get<CheckBox>(window, "chbReadGasUnits").Checked);
                    window.Close();

                    // A model the program does not know has no folder, and so no tables.
                    Exception failed = null;
                    System.Threading.ThreadExceptionEventHandler note = (sender, e) => failed = e.Exception;
                    Application.ThreadException += note;
                    window = Open(unknown);
                    Application.ThreadException -= note;
                    Assert.Null(failed);
                    Assert.Equal("No Device Type", Ui.Text(window, "txtDeviceType"));
                    Assert.Empty(Ui.Get<ComboBox>(window, "cmbLinear_Table").Items);
                    window.Close();
                });
            }
        }

        [Fact]
        public void EachReadButtonFillsItsBox()
        {
            var expected = new (string Button, string Box, string Text)[]
            {
                ("btnReadSerialNumber", "txtReadSerialNumber", "SN1234567"), ("btnReadGasName", "txtReadGasName", "METHANE"),
                ("btnReadGasUnits", "txtReadGasUnits", "LEL"), ("btnGasRange", "txtReadGasRamge", "100"),
                ("btnReadCalVal", "txtReadCalVal", "50"), ("btnReadCalDate", "txtReadCalDate", "11/30/2026"),
                ("btnReadTargetTemp", "txtReadTargetTemp", "45 \u00B0C"), ("btnReadChecksum", "txtReadChecksum", "0x000A"),
                ("btnReadFirmware", "txtReadFirmware", "2.11"), ("btnReadVDCReference_0_5", "txtReadVDCRef_0_5", "4.012 V"),
                ("btnReadZeroRAM", "txtReadZeroRAM", "300 0x12C"), ("btnReadSpanRAM", "txtReadSpanRAM", "180 0xB4"),
                ("btnReadConfigByte", "txtReadConfigByte", "0x1234"), ("btnReadWarmUpTime", "txtReadWarmUpTime", "60 secs"),
                ("btnReadAGCRAM", "txtReadAGCRAM", "96"), ("btnCoolFactor", "txtCoolFactor", "-12"),
                ("btnReadZeroPotActual", "txtReadZeroPotActual", "301"), ("btnReadSpanPotActual", "txtReadSpanPotActual", "182"),
                ("btnReadADValue_4mA", "txtReadADValue_4mA", "819  0x333"), ("btnReadBeersLawFCOR", "txtReadBeersLawFCOR", "18  0x12"),
                ("btnBeerTableIndex", "txtBeersTableIndex", "7"), ("btnReadStatusByte", "txtReadStatusByte", "0x01"),
                ("btnReadErrorByte", "txtReadErrorByte", "0x10"), ("btnReadZeroValue_4mA", "txtReadZeroValue_4mA", "800"),
                ("btnReadSpanValue_20mA", "txtReadSpanValue_20mA", "4000"), ("btnHotFactor", "txtHotFactor", "25"),
                // The readings drift from read to read.
                ("btnReadTemperature", "txtReadTemperature", @"^23\.\d \u00B0C$"), ("btnReadRawSignal", "txtReadRawSignal", @"^3099\d|^3100\d"),
                ("btnReadAGCAnalytical", "txtReadAGCAnalytical", @"^CH0: 2\.4\d\d V$"), ("btnReadAGCReference", "txtReadAGCReference", @"^REF: 2\.5\d\d V$"),
                ("btnReadNormalizedGasLevel", "txtReadNormalizedGasLevel", @"^\d+$")
            };
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    foreach (var (button, box, text) in expected)
                    {
                        Press(window, button);
                        if (text.StartsWith("^"))
                        {
                            Assert.Matches(text, Ui.Text(window, box));
                        }
                        else
                        {
                            Assert.Equal(text, Ui.Text(window, box));
                        }
                    }
                    Assert.Equal(100, Ui.Get<ProgressBar>(window, "pgbProgress").Value);
                    Assert.Equal("Ready", Ui.Text(window, "lblProgressLabel"));
                    window.Close();
                });
            }
        }

        [Fact]
        public void EachWriteButtonChangesTheSensor()
        {
            var writes = new (string Input, string Text, string Write, string Read, string Box, string Result)[]
            {
                ("txtWriteGasName", "PROPANE", "btnWriteGasName", "btnReadGasName", "txtReadGasName", "PROPANE"),
                ("txtWriteGasUnits", "PPM", "btnWriteGasUnits", "btnReadGasUnits", "txtReadGasUnits", "PPM"),
                ("txtWriteSerialNumber", "SN7654321", "btnWriteSerialNumber", "btnReadSerialNumber", "txtReadSerialNumber", "SN7654321"),
                ("txtSetWarmUpTime", "90", "btnWarmUpTimeSet", "btnReadWarmUpTime", "txtReadWarmUpTime", "90 secs"),
                ("txtSetTargetTemperature", "50", "btnSetTargetTemperature", "btnReadTargetTemp", "txtReadTargetTemp", "50 \u00B0C"),
                ("txtLoadRange", "250", "btnLoadRange", "btnGasRange", "txtReadGasRamge", "250"),
                ("txtLoadCalGas", "2.5", "btnLoadCalGas", "btnReadCalVal", "txtReadCalVal", "2.5"),
                ("txtWriteTweakZero", "15", "btnWriteTweakZero", "btnReadZeroValue_4mA", "txtReadZeroValue_4mA", "815"),
                ("txtWriteTweakSpan", "190", "btnWriteTweakSpan", "btnReadSpanRAM", "txtReadSpanRAM", "190 0xBE")
            };
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    foreach (var (input, text, write, read, box, result) in writes)
                    {
                        Ui.Type(window, input, text);
                        Press(window, write);
                        Press(window, read);
                        Assert.Equal(result, Ui.Text(window, box));
                    }
                    window.Close();
                });
            }
        }

        [Fact]
        public void BadTextShowsTheErrorAndSendsNothing()
        {
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    using (var boxes = new Ui.Dialogs())
                    {
                        foreach (var (input, write) in new[] { ("txtSetWarmUpTime", "btnWarmUpTimeSet"), ("txtLoadRange", "btnLoadRange"), ("txtWriteTweakZero", "btnWriteTweakZero") })
                        {
                            Ui.Type(window, input, "");
                            Press(window, write);
                            Ui.Type(window, input, "ten");
                            Press(window, write);
                        }
                        Ui.WaitFor(() => boxes.Seen.Count == 6);
                        Assert.All(boxes.Seen, text => Assert.Contains("format", text));
                    }
                    Press(window, "btnReadWarmUpTime");
                    Press(window, "btnGasRange");
                    Press(window, "btnReadZeroValue_4mA");
                    Assert.Equal(new[] { "60 secs", "100", "800" }, new[] { "txtReadWarmUpTime", "txtReadGasRamge", "txtReadZeroValue_4mA" }.Select(box => Ui.Text(window, box)));
                    window.Close();
                });
            }
        }

        [Fact]
        public void CommandsChangeTheSensorAndCalibrationsWaitOutTheirStatus()
        {
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    Press(window, "btnAbortWarmUp");
                    Press(window, "btnAbortPowerUpFault");
                    using (new Ui.Dialogs(DialogResult.No))
                    {
                        Ui.Click(window, "btnZeroConfigByte");
                    }
                    Press(window, "btnReadConfigByte");
                    Assert.Equal("0x1234", Ui.Text(window, "txtReadConfigByte"));
                    using (new Ui.Dialogs(DialogResult.Yes))
                    {
                        Press(window, "btnZeroConfigByte");
                    }
                    Press(window, "btnRefreshSensorStatus");
                    Assert.Equal(new[] { "0x00", "0x00", "0x0000" }, new[] { "txtReadStatusByte", "txtReadErrorByte", "txtReadConfigByte" }.Select(box => Ui.Text(window, box)));
                    // Each calibration reports its busy status for three polls; the worker polls
                    // them away, so the next read shows the sensor's own status again.
                    foreach (string calibration in new[] { "btnZeroUnit", "btnSpanUnit", "btnCalibration4_20" })
                    {
                        Press(window, calibration);
                        Press(window, "btnReadStatusByte");
                        Assert.Equal("0x00", Ui.Text(window, "txtReadStatusByte"));
                    }
                    window.Close();
                });
            }
        }

        [Fact]
        public void GroupReadsFillTheirBoxesAndSkipTheFactorsOnA3000()
        {
            string[] info = { "txtReadSerialNumber", "txtReadGasName", "txtReadGasUnits", "txtReadGasRamge", "txtReadCalVal", "txtReadCalDate", "txtReadTargetTemp", "txtReadChecksum", "txtReadFirmware" };
            string[] status = { "txtReadTemperature", "txtReadRawSignal", "txtReadAGCAnalytical", "txtReadAGCReference", "txtReadVDCRef_0_5", "txtReadZeroRAM", "txtReadSpanRAM", "txtReadConfigByte", "txtReadWarmUpTime", "txtReadAGCRAM", "txtReadZeroPotActual", "txtReadSpanPotActual", "txtReadADValue_4mA", "txtReadBeersLawFCOR", "txtBeersTableIndex", "txtReadStatusByte", "txtReadNormalizedGasLevel", "txtReadErrorByte", "txtReadZeroValue_4mA", "txtReadSpanValue_20mA" };
            using (var evolution = new SensorLine())
            using (var sec3000 = new SensorLine("device_type = 3000"))
            {
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(evolution);
                    List<int> bar = RecordBar(window);
                    Press(window, "btnRefreshSensorInfo");
                    Assert.All(info, box => Assert.NotEqual("", Ui.Text(window, box)));
                    Assert.Equal(new[] { 12, 24, 30, 36, 48, 60, 72, 84, 96 }, bar);
                    Press(window, "btnRefreshSensorStatus");
                    Assert.All(status.Concat(new[] { "txtCoolFactor", "txtHotFactor" }), box => Assert.NotEqual("", Ui.Text(window, box)));
                    Assert.Equal(("CH0", "REF"), (Ui.Text(window, "txtReadAGCAnalytical").Substring(0, 3), Ui.Text(window, "txtReadAGCReference").Substring(0, 3)));
                    window.Close();

                    window = Open(sec3000);
                    Assert.Equal("3000", Ui.Text(window, "txtDeviceType"));
                    Assert.False(Ui.Get<Control>(window, "btnCoolFactor").Visible);
                    Assert.Equal("0.5 VDC Ref", Ui.Text(window, "btnReadVDCReference_0_5"));
                    Press(window, "btnRefreshAll");
                    Assert.All(info.Concat(status), box => Assert.NotEqual("", Ui.Text(window, box)));
                    Assert.Equal(("CH0", "REF"), (Ui.Text(window, "txtReadAGCAnalytical").Substring(0, 3), Ui.Text(window, "txtReadAGCReference").Substring(0, 3)));
                    Assert.Equal("", Ui.Text(window, "txtCoolFactor"));
                    Assert.Equal("", Ui.Text(window, "txtHotFactor"));
                    window.Close();
                });
            }
        }

        [Fact]
        public void RunCheckedRunsTheCheckedStepsInOrderAndSendsTheSelectedTable()
        {
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    Directory.CreateDirectory(Path.Combine(line.Folder, "Index Tables", "SEC IR Evolution"));
                    File.WriteAllText(Path.Combine(line.Folder, "Index Tables", "SEC IR Evolution", "CH4.txt"), "10\n0x14\n30\n");
                    frmWinPCLink window = Open(line);
                    Ui.Get<ComboBox>(window, "cmbLinear_Table").SelectedIndex = 0;
                    foreach (string box in new[] { "chbLoadTable", "chbLoadRange", "chbReadGasName", "chbReadGasRange", "chbReadChecksum", "chbWriteGasName" })
                    {
                        Ui.Get<CheckBox>(window, box).Checked = true;
                    }
                    Ui.Type(window, "txtLoadRange", "200");
                    Ui.Type(window, "txtWriteGasName", "ETHANE");
                    List<int> bar = RecordBar(window);
                    Press(window, "btnRunChecked");
                    Assert.Equal(new[] { 0, 16, 33, 50, 66, 83 }, bar);
                    // The reads run before the write of the gas name.
                    Assert.Equal(new[] { "METHANE", "200", "0x003C" }, new[] { "txtReadGasName", "txtReadGasRamge", "txtReadChecksum" }.Select(box => Ui.Text(window, box)));
                    Press(window, "btnReadGasName");
                    Assert.Equal("ETHANE", Ui.Text(window, "txtReadGasName"));
                    window.Close();
                });
            }
        }

        [Fact]
        public void LoadTableSendsTheSelectedFileLineByLine()
        {
            using (var line = new SensorLine())
            {
                Directory.CreateDirectory(Path.Combine(line.Folder, "Index Tables", "SEC IR Evolution"));
                File.WriteAllText(Path.Combine(line.Folder, "Index Tables", "SEC IR Evolution", "CO2.txt"), "1\n2\n0x10\n");
                // A table that fails part way is sent again, as a new table, from the model's
                // folder below the working folder.
                File.WriteAllText(Path.Combine(line.Folder, "Index Tables", "SEC IR Evolution", "CO.txt"), "1\n2\nzz\n");
                string folder = Environment.CurrentDirectory;
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(line.Folder, "run", "Index Tables", "SEC IR Evolution")).Parent.Parent.FullName;
                File.WriteAllText(Path.Combine("Index Tables", "SEC IR Evolution", "CO.txt"), "5\n6\n");
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    var tables = Ui.Get<ComboBox>(window, "cmbLinear_Table");
                    foreach (var (table, checksum) in new[] { ("CO2.txt", "0x0013"), ("CO.txt", "0x000B") })
                    {
                        tables.SelectedIndex = tables.Items.IndexOf(table);
                        Ui.Click(window, "btnLoadTable");
                        Press(window, "btnReadChecksum");
                        Assert.Equal(checksum, Ui.Text(window, "txtReadChecksum"));
                    }
                    // With no table selected and no fallback file, the error is shown.
                    tables.SelectedIndex = -1;
                    using (var dialogs = new Ui.Dialogs())
                    {
                        Ui.Click(window, "btnLoadTable");
                        Ui.WaitFor(() => dialogs.Seen.Count == 1);
                    }
                    window.Close();
                });
                Environment.CurrentDirectory = folder;
            }
        }

        [Fact]
        public void ExportWritesTheCheckedValuesAsCsv()
        {
            using (var line = new SensorLine())
            {
                string folder = Environment.CurrentDirectory;
                Environment.CurrentDirectory = line.Folder;
                string exports = Path.Combine(line.Folder, "S:", "Product Dev Files", "Parameter Checks");
                Directory.CreateDirectory(exports);
                string file = Path.Combine(exports, "WO-17.csv");
                string block = "Serial Number,Target Temp (C)," + Environment.NewLine + "SN1234567,45,";
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    Ui.Get<CheckBox>(window, "chbReadSerialNumber").Checked = true;
                    Ui.Get<CheckBox>(window, "chbReadTargetTemp").Checked = true;
                    foreach (var (choice, expected) in new[] { ("btnNewFile", block), ("btnAppend", block + Environment.NewLine + Environment.NewLine + block), ("btnTable", block) })
                    {
                        Press(window, "btnReadSerialNumber");
                        Press(window, "btnReadTargetTemp");
                        using (var dialogs = new Ui.Dialogs(DialogResult.Yes, dialog =>
                        {
                            Ui.Type(dialog, "txtWorkOrder", "WO-17");
                            Ui.Click(dialog, choice);
                        }))
                        {
                            Ui.Click(window, "btnExportExcel");
                            Assert.Equal(expected, File.ReadAllText(file));
                            // New File and Append ask whether to clear the values, and Yes does.
                            Assert.Equal(choice == "btnTable" ? "SN1234567" : "", Ui.Text(window, "txtReadSerialNumber"));
                        }
                    }
                    window.Close();
                });
                Environment.CurrentDirectory = folder;
            }
        }

        [Fact]
        public void ClearAllEmptiesTheBoxesAndTheTimerSavesTheCheckboxes()
        {
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    Press(window, "btnRefreshAll");
                    Ui.Type(window, "txtLoadRange", "200");
                    Ui.Click(window, "btnClearAll");
                    Assert.All(new[] { "txtLoadRange", "txtReadSerialNumber", "txtReadStatusByte", "txtHotFactor" }, box => Assert.Equal("", Ui.Text(window, box)));
                    Assert.Equal("IR Evolution", Ui.Text(window, "txtDeviceType"));

                    Ui.Get<CheckBox>(window, "chbReadFirmware").Checked = true;
                    Ui.WaitFor(() => Properties.Settings.Default.Read_Firmware);
                    window.Close();
                });
            }
        }

        [Fact]
        public void AnErrorOnTheLineShowsThroughShowError()
        {
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    line.Silence();
                    using (var dialogs = new Ui.Dialogs())
                    {
                        Press(window, "btnReadSerialNumber");
                        Ui.WaitFor(() => dialogs.Seen.Count == 1);
                    }
                    Assert.Equal("", Ui.Text(window, "txtReadSerialNumber"));
                    window.Close();
                });
            }
        }

        [Fact]
        public void DraggingTheTopPanelLeavesTheWindowOpen()
        {
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    frmWinPCLink window = Open(line);
                    typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Ui.Get<Control>(window, "metroPanel1"), new object[] { new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0) });
                    Assert.True(window.Visible);
                    window.Close();
                });
            }
        }
    }
}
