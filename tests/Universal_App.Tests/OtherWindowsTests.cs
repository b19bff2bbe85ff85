/*
 * Drives the windows that Program.CreateWindow builds from a SensorLine's port, a window name and
 * that window's own arguments, always inside Ui.Run. Dialogs are answered by Ui.Dialogs callbacks,
 * which see every form shown modally, including the window under test. The logger tests start and
 * stop logging, wait on the list box and the background worker, and then read the CSV that the
 * logger writes beside the program. The settings tests save through Program.SaveSettings and
 * reload Properties.Settings.Default, so every test here shares that one settings store.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.WinForms;
using Xunit;

namespace Universal_App.Tests
{
    /// <summary>The windows that Program opens by name, each run as Program builds it.</summary>
    public class OtherWindowsTests
    {
        /// <summary>
        /// The port always comes first, so Create(line, "frmChangeSpanTweak", "3", "1") passes {
        /// port, "frmChangeSpanTweak", "3", "1" } along with a fresh connection.
        /// </summary>
        private static Form Create(SensorLine line, params string[] window) =>
            Program.CreateWindow(line.Connect(), new[] { line.Port }.Concat(window).ToArray());

        /// <summary>
        /// Single fails the test if no form of that type is open, or if it was opened twice.
        /// </summary>
        private static T Find<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        /// <summary>Picks a path in one of Mono's file dialogs: typed into the file name box, or preset for a folder.</summary>
        private static void Pick(Form dialog, string path)
        {
            Control[] controls = Ui.All(dialog).ToArray();
            // The file name box is the ComboBox of exactly that type whose text holds no "*."
            // pattern, which rules out the filter box; a folder dialog may have no such box, and
            // then the path is not typed here.
            ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(box => box.GetType() == typeof(ComboBox) && !box.Text.Contains("*."));
            if (fileName != null)
            {
                fileName.Text = path;
            }
            // Exactly one OK or Open button must exist, or Single throws.
            controls.OfType<Button>().Single(button => button.Text == "OK" || button.Text == "Open").PerformClick();
        }

        [Fact]
        public void SettingsSwitchesPanelsBrowsesAndAppliesOrCancels()
        {
            using (var line = new SensorLine())
            {
                string csv = Path.Combine(line.Folder, "final.csv");
                string database = Path.Combine(line.Folder, "production.accdb");
                // The picked files are created, empty, so that they exist when a browse dialog
                // picks them.
                File.WriteAllText(csv, "");
                File.WriteAllText(database, "");
                Ui.Run(() =>
                {
                    var settings = (frmSettings)Create(line, "frmSettings");
                    string[] panels = { "grpSettings", "grpGeneralSettings", "grpFileLocation", "grpAdmin" };
                    // The queue order must match the browse clicks below: the folder, then the
                    // final CSV, then the database.
                    var browses = new Queue<string>(new[] { line.Folder, csv, database });
                    using (new Ui.Dialogs(DialogResult.OK, dialog =>
                    {
                        // The callback runs for every dialog, the settings window included; every
                        // other dialog is a browse dialog and takes the next queued path.
                        if (dialog != settings)
                        {
                            Pick(dialog, browses.Dequeue());
                            return;
                        }
                        // Each index from 3 down to 0 must show only its own panel; at index 1,
                        // for example, only grpGeneralSettings is visible.
                        for (int index = 3; index >= 0; index--)
                        {
                            Ui.Get<ListBox>(settings, "lstSettings").SelectedIndex = index;
                            Assert.Equal(panels.Select((panel, i) => i == index), panels.Select(panel => Ui.Get<Control>(settings, panel).Visible));
                        }
                        Ui.Get<ListBox>(settings, "lstSettings").SelectedIndex = 2;
                        // The folder dialog's path is preset here, because Pick only types into a
                        // file name box.
                        Ui.Get<FolderBrowserDialog>(settings, "fbdIndexTables").SelectedPath = line.Folder;
                        Ui.Click(settings, "btnBrowseIndexTableLocation");
                        Ui.Click(settings, "btnBrowseProductionFinalFile");
                        Ui.Click(settings, "btnBrowseProductionAccessDatabase");
                        Ui.Click(settings, "btnApply");
                    }))
                    {
                        settings.ShowDialog();
                    }
                    // Saving and reloading shows that the picked paths reached the stored settings
                    // and are not just held in memory.
                    Program.SaveSettings();
                    Properties.Settings.Default.Reload();
                    Assert.Equal(new[] { line.Folder, csv, database }, new[] { Properties.Settings.Default.IndexFileLocation, Properties.Settings.Default.ProductionFinalExcelLocation, Properties.Settings.Default.ProductionAccessDatabaseLocation });

                    settings = (frmSettings)Create(line, "frmSettings");
                    using (new Ui.Dialogs(DialogResult.OK, dialog =>
                    {
                        // A changed path followed by Cancel must leave the setting saved above
                        // untouched.
                        Ui.Type(settings, "txtIndexTableLocation", "/elsewhere");
                        Ui.Click(settings, "btnCancel");
                    }))
                    {
                        Assert.Equal(DialogResult.Cancel, settings.ShowDialog());
                    }
                    Assert.Equal(line.Folder, Properties.Settings.Default.IndexFileLocation);
                });
            }
        }

        [Fact]
        public void SavingOnExitKeepsTheFileLocationsBesideATickedFlag()
        {
            Ui.Run(() =>
            {
                Properties.Settings.Default.Reload();
                // Reading one property loads the values, so their SerializedValue can then be
                // cleared.
                _ = Properties.Settings.Default.IndexFileLocation; // loads the values
                foreach (SettingsPropertyValue value in Properties.Settings.Default.PropertyValues)
                {
                    value.SerializedValue = null; // nothing saved yet, as at a first start
                }
                // With only this flag set, the save must still write the file locations; the index
                // location comes back as its default, "Index Tables".
                Properties.Settings.Default.Read_Firmware = true;
                Program.SaveSettings();
                Properties.Settings.Default.Reload();
                Assert.True(Properties.Settings.Default.Read_Firmware);
                Assert.Equal("Index Tables", Properties.Settings.Default.IndexFileLocation);
            });
        }

        /// <summary>Chart values that note a value added on a thread other than the window's.</summary>
        private sealed class WindowValues : LiveCharts.ChartValues<decimal>, System.Collections.IList
        {
            /// <summary>
            /// Captured when the object is built, which Log does on the window's thread.
            /// </summary>
            private readonly System.Threading.Thread window = System.Threading.Thread.CurrentThread;

            public bool AddedElsewhere { get; private set; }

            int System.Collections.IList.Add(object value)
            {
                // The flag stays set once any add comes from another thread.
                AddedElsewhere |= System.Threading.Thread.CurrentThread != window;
                Add((decimal)value);
                // Count - 1 is the index of the added item, as IList.Add must return it.
                return Count - 1;
            }
        }

        /// <summary>
        /// Starts the logger, lets it log the given number of rows, stops it, and returns the CSV's
        /// rows; the chart must have had each value on the window's thread.
        /// </summary>
        private static string[] Log(Form window, int rows, string csv)
        {
            var list = Ui.Get<ListBox>(window, "listData");
            var chart = Ui.Get<CartesianChart>(window, "chartData");
            // Each series gets a new, empty collection, so the count check below covers only this
            // run.
            chart.Series.ForEach(series => series.Values = new WindowValues());
            Ui.Click(window, "btnStart");
            Ui.WaitFor(() => list.Items.Count >= rows);
            Ui.Click(window, "btnStop");
            // Waiting until the worker has stopped makes sure the last row is in the CSV before it
            // is read.
            Ui.WaitFor(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(window, "bgworkerGatherData").IsBusy);
            // Every listed row must also have reached the chart.
            Assert.Equal(list.Items.Count, chart.Series[0].Values.Count);
            Assert.All(chart.Series, series => Assert.False(((WindowValues)series.Values).AddedElsewhere));
            return File.ReadAllLines(csv);
        }

        /// <summary>The path of a log beside the program, made as the loggers make it.</summary>
        private static string Beside(string file)
        {
            // BaseDirectory ends with a separator, so the file name is simply joined onto it.
            string path = AppDomain.CurrentDomain.BaseDirectory + file;
            if (Directory.Exists(path))
            {
                // Clears a directory left at this path by the unwritable-CSV test; the
                // non-recursive delete works only on an empty directory.
                Directory.Delete(path);
            }
            File.Delete(path);
            return path;
        }

        [Fact]
        public void DataLoggingLogsGasTemperatureAndChannelsEveryHalfSecond()
        {
            string csv = Beside("DataLogger.csv");
            using (var line = new SensorLine("gas_range = 250"))
            {
                Ui.Run(() =>
                {
                    Form window = Create(line, "frmDataLogging");
                    window.Show();
                    // The gas range of 250 from the line's settings becomes the chart's Y maximum.
                    Assert.Equal(250, Ui.Get<CartesianChart>(window, "chartData").AxisY.Single().MaxValue);
                    string[] rows = Log(window, 3, csv);
                    Assert.True(rows.Length >= 3);
                    Assert.All(rows, row => Assert.Matches(@"^NGL: \d+,Temp: 23\.\d \u00B0C,CH0: 2\.4\d,CH1: 2\.3\d,2\.5\d,", row));
                    // The last field is cut off each row; more than one distinct remainder shows
                    // that the readings change from row to row, not only that final field.
                    Assert.True(rows.Select(row => row.Substring(0, row.LastIndexOf(','))).Distinct().Count() > 1);
                    Assert.Contains("Analytical CH0: 2.4", (string)Ui.Get<ListBox>(window, "listData").Items[0]);
                    window.Close();
                });
            }
            File.Delete(csv);
        }

        [Fact]
        public void EvoTestLogsTheRawChannelsAndCh2InSampleDrawMode()
        {
            string evo = Beside("Evo Test Data Logger.csv");
            string sampleDraw = Beside("Sample Draw Data Logger.csv");
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    Form window = Create(line, "frmDataLoggingEvoTest");
                    window.Show();
                    // A plain run writes three channel columns and one final field.
                    Assert.All(Log(window, 2, evo), row => Assert.Matches(@"^2\.4\d*,2\.3\d*,2\.5\d*,[^,]+$", row));
                    window.Close();

                    // The extra "true" argument selects sample draw mode, which adds a fourth
                    // series and a CH2 column (2.2...) written to a file of its own.
                    window = Create(line, "frmDataLoggingEvoTest", "true");
                    window.Show();
                    Assert.Equal(4, Ui.Get<CartesianChart>(window, "chartData").Series.Count);
                    Assert.All(Log(window, 2, sampleDraw), row => Assert.Matches(@"^2\.4\d*,2\.3\d*,2\.2\d*,2\.5\d*,[^,]+$", row));
                    window.Close();
                });
            }
            File.Delete(evo);
            File.Delete(sampleDraw);
        }

        [Fact]
        public void NormalizedGasLogsOneRowThenWaitsAMinute()
        {
            string csv = Beside("Data Logger SN1234567.csv");
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    Form window = Create(line, "frmDataLoggingNormalizedGas");
                    window.Show();
                    string[] rows = Log(window, 1, csv);
                    Assert.Matches(@"^\d+,", rows.Single());
                    // 60000 ms is one minute between refreshes after the first row.
                    Assert.Equal(60000, Ui.Get<Timer>(window, "timerRefresh").Interval);
                    window.Close();
                });
            }
            File.Delete(csv);
        }

        [Fact]
        public void ACsvThatCannotBeWrittenIsShownAndLoggingGoesOn()
        {
            string csv = Beside("DataLogger.csv");
            // A directory at the CSV path stops the file from being opened for writing.
            Directory.CreateDirectory(csv);
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    Form window = Create(line, "frmDataLogging");
                    window.Show();
                    // With no arguments, Ui.Dialogs only collects the dialogs shown in Seen.
                    using (var dialogs = new Ui.Dialogs())
                    {
                        Ui.Click(window, "btnStart");
                        Ui.WaitFor(() => dialogs.Seen.Count > 0);
                        Ui.Click(window, "btnStop");
                        // The row is still listed even though writing it to the CSV failed.
                        Ui.WaitFor(() => Ui.Get<ListBox>(window, "listData").Items.Count == 1);
                    }
                    window.Close();
                });
            }
            Directory.Delete(csv);
        }

        [Fact]
        public void AReadThatFailsIsShownAndNeitherListedNorPolledAgain()
        {
            foreach (string logger in new[] { "frmDataLogging", "frmDataLoggingEvoTest", "frmDataLoggingNormalizedGas" })
            {
                using (var line = new SensorLine())
                {
                    Ui.Run(() =>
                    {
                        Form window = Create(line, logger);
                        window.Show();
                        // After Silence the first read fails: exactly one dialog is expected, no
                        // row is listed, and the refresh timer is left off.
                        line.Silence();
                        using (var dialogs = new Ui.Dialogs())
                        {
                            Ui.Click(window, "btnStart");
                            Ui.WaitFor(() => dialogs.Seen.Count == 1);
                        }
                        Assert.Empty(Ui.Get<ListBox>(window, "listData").Items);
                        Assert.False(Ui.Get<Timer>(window, "timerRefresh").Enabled);
                        window.Close();
                    });
                }
            }
        }

        [Fact]
        public void CalibrationDialogShowsItsHeaderAndReturnsTheAnswer()
        {
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    foreach (var (button, result) in new[] { ("btnConfirm", DialogResult.OK), ("btnCancel", DialogResult.Cancel) })
                    {
                        // The header text is passed in as an argument; each button closes the
                        // dialog with its own result.
                        Form dialog = Create(line, "frmCalibrationDialog", "Span this sensor?");
                        Assert.Equal("Span this sensor?", Ui.Text(dialog, "lblHeader"));
                        using (new Ui.Dialogs(DialogResult.OK, shown => Ui.Click(shown, button)))
                        {
                            Assert.Equal(result, dialog.ShowDialog());
                        }
                    }
                });
            }
        }

        [Fact]
        public void ChangeSpanTweakOpensTheTweakOrTheSpanWindow()
        {
            using (var line = new SensorLine())
            {
                Ui.Run(() =>
                {
                    // The arguments "3" and "1" are passed through unchanged to the span tweak
                    // window.
                    Form question = Create(line, "frmChangeSpanTweak", "3", "1");
                    question.Show();
                    Ui.Click(question, "btnYes");
                    Assert.False(question.Visible);
                    // Yes hides the question and opens the tweak window, which starts at 180.
                    var tweak = Find<frmAdjustSpanTweak>();
                    Assert.Equal("180", Ui.Text(tweak, "txtSpanTweak"));
                    Ui.Type(tweak, "txtSpanTweak", "190");
                    Ui.Click(tweak, "btnWrite");
                    // A fresh connection reads back the span pot value at index 0, proving that
                    // the write reached the sensor.
                    Assert.Equal(190, line.Connect().getSpan_Pot_Value(0));
                    Ui.Click(tweak, "btnClose");
                    question.Close();

                    question = Create(line, "frmChangeSpanTweak", "3", "1");
                    question.Show();
                    Ui.Click(question, "btnNo");
                    // No opens the span window instead.
                    var span = Find<frmDIRSpan>();
                    Ui.Click(span, "btnSpan");
                    Assert.Equal("Span complete.", Ui.Text(span, "lblHeader"));
                    // The span status has been polled away: the sensor reports its own status again.
                    Assert.Equal("0x01", line.Connect().GetUnitStatus());
                    Ui.Click(span, "btnClose");
                    question.Close();
                });
            }
        }
    }
}
