using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Universal_App.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheDeviceTypeAndListsTheModelsTables()
        {
            using (var line = new SensorLine())
            {
                string tables = Path.Combine(line.Folder, "Index Tables", "SEC IR Evolution");
                Directory.CreateDirectory(Path.Combine(tables, "archive"));
                File.WriteAllText(Path.Combine(tables, "CH4.txt"), "1\n2\n");
                File.WriteAllText(Path.Combine(tables, "archive", "CH4 2019.txt"), "1\n");
                Properties.Settings.Default.IndexFileLocation = Path.Combine(line.Folder, "Index Tables");
                Ui.Run(() =>
                {
                    var window = (frmWinPCLink)Program.CreateWindow(line.Connect(), new[] { line.Port });
                    window.Show();
                    Ui.WaitFor(() => Ui.Text(window, "txtDeviceType") == "IR Evolution");
                    Assert.Equal(new object[] { "CH4.txt" }, Ui.Get<ComboBox>(window, "cmbLinear_Table").Items.Cast<object>());
                    window.Close();
                });
            }
        }
    }
}
