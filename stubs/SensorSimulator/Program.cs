// Stand-in for the gas sensor on the serial line (a device). It opens its end of a socat pty
// pair and answers the four-byte exchanges of the program's Rs232 client (command, j, k,
// checksum) from a memory loaded at start from a text file of "name = value" lines, which the
// tester writes (sample: stubs/SensorSimulator/sensor.txt). Writes change what later reads
// return; zero, span and 4-20 mA calibration report their busy status for a few polls; the
// readings drift a little from one read to the next. An unknown command is answered with 0xFF.
// Usage: SensorSimulator <pty path> <memory file>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SensorSimulator
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var sensor = new Sensor(File.ReadAllLines(args[1]));
            using var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            var request = new byte[4];
            while (true)
            {
                for (int read = 0; read < 4;)
                {
                    int n = port.Read(request, read, 4 - read);
                    if (n <= 0)
                    {
                        return;
                    }
                    read += n;
                }
                byte[] reply = { 0xFF, 0, 0, 0xFF };
                if (request[3] == (byte)(request[0] + request[1] + request[2]))
                {
                    int? data = sensor.Exchange(request[0], request[1], request[2]);
                    if (data.HasValue)
                    {
                        reply = new[] { request[0], (byte)(data >> 8), (byte)data, (byte)(request[0] + (data >> 8) + data) };
                    }
                }
                port.Write(reply, 0, 4);
                port.Flush();
            }
        }
    }

    /// <summary>The sensor's memory, by the names of the memory file.</summary>
    internal class Sensor
    {
        private static readonly string[] DeviceTypes = { "3000", "3300", "Millenium", "IR_Evolution", "DIR", "Signature" };

        /// <summary>What each read command returns: the name it reads and how it is encoded.</summary>
        private static readonly Dictionary<byte, (string Name, string Kind)> Reads = new Dictionary<byte, (string, string)>
        {
            [1] = ("device_type", "device"), [2] = ("serial_number", "text"), [3] = ("gas_name", "text"),
            [4] = ("gas_units", "text"), [5] = ("gas_range", "word"), [6] = ("cal_value", "float"),
            [7] = ("cal_date", "date"), [8] = ("target_temp", "temp"), [9] = ("table", "checksum"),
            [10] = ("table", "checksum"), [11] = ("firmware", "text"), [12] = ("unit_temperature", "live"),
            [13] = ("raw_reference", "live"), [14] = ("analytical", "live"), [15] = ("reference", "live"),
            [16] = ("four_volt_reference", "word"), [17] = ("zero_ram", "word"), [18] = ("span_ram", "word"),
            [19] = ("agc_ram", "word"), [20] = ("config_byte", "word"), [21] = ("warmup_time", "word"),
            [22] = ("zero_pot_actual", "word"), [23] = ("span_pot_actual", "word"), [24] = ("ad_value_4ma", "word"),
            [25] = ("fcor_index", "word"), [26] = ("beers_table_index", "word"), [27] = ("status", "status"),
            [28] = ("normalized_gas", "live"), [29] = ("error_byte", "word"), [30] = ("zero_value_4ma", "word"),
            [31] = ("span_value_20ma", "word"), [32] = ("cool_factor", "word"), [33] = ("hot_factor", "word"),
            [34] = ("raw", "livefloat")
        };

        /// <summary>What each write command sets: a word, a text, or a float byte by byte.</summary>
        private static readonly Dictionary<byte, (string Name, string Kind)> Writes = new Dictionary<byte, (string, string)>
        {
            [43] = ("gas_range", "word"), [44] = ("cal_value", "float"), [45] = ("zero_value_4ma", "word"),
            [46] = ("span_ram", "word"), [48] = ("gas_name", "text"), [49] = ("gas_units", "text"),
            [50] = ("serial_number", "text"), [51] = ("warmup_time", "word")
        };

        private readonly Dictionary<string, string> memory = new Dictionary<string, string>();
        private readonly Dictionary<byte, List<byte>> pending = new Dictionary<byte, List<byte>>();
        private int reads;
        private int busyStatus;
        private int busyPolls;

        public Sensor(IEnumerable<string> lines)
        {
            foreach (string line in lines.Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                int equals = line.IndexOf('=');
                memory[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
        }

        /// <summary>Returns the two data bytes of the reply as one word, or null for an unknown command.</summary>
        public int? Exchange(byte command, byte j, byte k)
        {
            if (Reads.TryGetValue(command, out var field))
            {
                byte[] value = Encode(field.Name, field.Kind, k);
                return (At(value, 2 * j) << 8) | At(value, 2 * j + 1);
            }
            if (Writes.TryGetValue(command, out field))
            {
                Write(command, field.Name, field.Kind, j, k);
                return (j << 8) | k;
            }
            switch (command)
            {
                case 40: // abort warm-up: a warming-up sensor (status 0x01) goes to normal
                    if (Number("status") == 1)
                    {
                        memory["status"] = "0";
                    }
                    break;
                case 41: // abort power-up fault
                    memory["error_byte"] = "0";
                    break;
                case 42: // clear config byte
                    memory["config_byte"] = "0";
                    break;
                case 47: // one line of the index table; line 0 starts a new table
                    List<string> table = j == 0 ? new List<string>() : memory["table"].Split(' ', StringSplitOptions.RemoveEmptyEntries).ToList();
                    while (table.Count <= j)
                    {
                        table.Add("0");
                    }
                    table[j] = k.ToString();
                    memory["table"] = string.Join(" ", table);
                    break;
                case 52: // target temperature: unit in j, degrees in k
                    memory["target_temp_unit"] = j.ToString();
                    memory["target_temp"] = k.ToString();
                    break;
                case 53: // zero, span and 4-20 mA calibration: busy for three polls
                case 54:
                case 55:
                    busyStatus = command - 51;
                    busyPolls = 3;
                    break;
                default:
                    return null;
            }
            return (j << 8) | k;
        }

        private static int At(byte[] value, int index) => index < value.Length ? value[index] : 0;

        private double Number(string name) => double.Parse(memory.TryGetValue(name, out string v) ? v : "0", CultureInfo.InvariantCulture);

        private byte[] Encode(string name, string kind, byte argument)
        {
            // A value kept for one channel or argument ("analytical1") wins over the plain name.
            string channel = name + argument;
            if (memory.ContainsKey(channel))
            {
                name = channel;
            }
            switch (kind)
            {
                case "text":
                    return Encoding.ASCII.GetBytes(memory[name]);
                case "device":
                    return Word(Array.IndexOf(DeviceTypes, memory[name]));
                case "float":
                    return Float(Number(name));
                case "livefloat":
                    return Float(Number(name) + Drift() / 1000.0);
                case "live":
                    return Word((int)Number(name) + Drift());
                case "date":
                    DateTime date = DateTime.ParseExact(memory[name], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    return new[] { (byte)date.Month, (byte)date.Day, (byte)(date.Year >> 8), (byte)date.Year };
                case "temp":
                    return new[] { (byte)Number("target_temp_unit"), (byte)Number(name) };
                case "checksum":
                    return Word(memory[name].Split(' ', StringSplitOptions.RemoveEmptyEntries).Sum(int.Parse));
                case "status":
                    if (busyPolls > 0)
                    {
                        busyPolls--;
                        return Word(busyStatus);
                    }
                    return Word((int)Number(name));
                default:
                    return Word((int)Number(name));
            }
        }

        private void Write(byte command, string name, string kind, byte j, byte k)
        {
            if (kind == "word")
            {
                memory[name] = ((j << 8) | k).ToString();
                return;
            }
            // Texts and floats come a byte an exchange, j being its place.
            if (j == 0 || !pending.ContainsKey(command))
            {
                pending[command] = new List<byte>();
            }
            List<byte> bytes = pending[command];
            bytes.Add(k);
            if (kind == "text" && k == 0)
            {
                memory[name] = Encoding.ASCII.GetString(bytes.Take(bytes.Count - 1).ToArray());
            }
            else if (kind == "float" && bytes.Count == 4)
            {
                memory[name] = BitConverter.ToSingle(bytes.AsEnumerable().Reverse().ToArray(), 0).ToString("R", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A reading moves by -5 to +5 units from one read to the next.</summary>
        private int Drift() => (reads++ * 7) % 11 - 5;

        private static byte[] Word(int value) => new[] { (byte)(value >> 8), (byte)value };

        private static byte[] Float(double value)
        {
            byte[] bytes = BitConverter.GetBytes((float)value);
            Array.Reverse(bytes);
            return bytes;
        }
    }
}
