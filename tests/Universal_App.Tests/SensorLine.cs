using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Universal_App;

namespace Universal_App.Tests
{
    /// <summary>
    /// One test's serial line: a socat pty pair with the sensor stand-in on one end, loaded with
    /// the sample memory and the test's own lines after it, and the program's Rs232 on the other.
    /// </summary>
    internal sealed class SensorLine : IDisposable
    {
        public static readonly string Root = FindRoot();

        private readonly Process socat;
        private readonly Process simulator;

        public SensorLine(params string[] memory) : this(true, memory)
        {
        }

        /// <summary>Without the simulator, the test itself answers on the other end.</summary>
        public SensorLine(bool simulated, params string[] memory)
        {
            Folder = Path.Combine(Path.GetTempPath(), "line-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string sample = File.ReadAllText(Path.Combine(Root, "stubs", "SensorSimulator", "sensor.txt"));
            File.WriteAllText(Path.Combine(Folder, "memory.txt"), sample + string.Join("\n", memory) + "\n");
            socat = Process.Start("socat", $"pty,raw,echo=0,link={Port} pty,raw,echo=0,link={Folder}/sim");
            for (int i = 0; i < 100 && !File.Exists(Folder + "/sim"); i++)
            {
                Thread.Sleep(50);
            }
            if (!simulated)
            {
                return;
            }
            string dll = Directory.GetFiles(Path.Combine(Root, "stubs", "SensorSimulator", "bin"), "SensorSimulator.dll", SearchOption.AllDirectories).First();
            simulator = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {Folder}/sim {Folder}/memory.txt") { UseShellExecute = false });
        }

        public string Folder { get; }

        public string Port => Folder + "/sensor";

        public Rs232 Connect() => new Rs232(Port);

        /// <summary>Stops the sensor, so that the line no longer answers.</summary>
        public void Silence() => simulator.Kill();

        public void Dispose()
        {
            foreach (Process process in new[] { simulator, socat }.Where(p => p != null))
            {
                try
                {
                    process.Kill();
                    process.WaitForExit(2000);
                }
                catch (InvalidOperationException)
                {
                }
            }
            Directory.Delete(Folder, true);
        }

        private static string FindRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            }
            return folder;
        }
    }
}
