using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Universal_App
{
    /// <summary>
    /// Client of one gas sensor on an RS-232 line. Every exchange goes through SendCommand: a
    /// request of four bytes (command, j, k, checksum) answered by four bytes of the same form,
    /// the checksum being the low byte of the sum of the other three. A read sends the word index
    /// in j and its channel or argument in k, and gets two data bytes back in j (high) and k
    /// (low); a write sends its data in j and k and gets them echoed. No answer within a second,
    /// or an answer to another command or with a wrong checksum, throws.
    /// </summary>
    public class Rs232
    {
        /// <summary>
        /// The command code of each exchange. Code 47 sends one line of an index table, as
        /// btnLoadTable_Click and LoadTable do.
        /// </summary>
        private enum Code : byte
        {
            DeviceType = 1, SerialNumber = 2, GasName = 3, GasUnits = 4, GasRange = 5,
            CalibratedValue = 6, CalibrationDate = 7, TargetTemp = 8, TableChecksum = 9,
            TableChecksumSEC3000 = 10, Firmware = 11, UnitTemperature = 12, RawReference = 13,
            Analytical = 14, Reference = 15, FourVoltReference = 16, BalancePot = 17, SpanPot = 18,
            AGCPot = 19, ConfigByte = 20, WarmUpTime = 21, BalancePotActual = 22,
            SpanPotActual = 23, FourToTwentyMA = 24, FCORIndex = 25, BeersTableIndex = 26,
            UnitStatus = 27, NormalGas = 28, ErrorCode = 29, FourMAZero = 30, FourMASpan = 31,
            CoolZeroFactor = 32, HotZeroFactor = 33, RawLongFloat = 34,
            AbortWarmup = 40, AbortPowerUpFault = 41, ClearConfigByte = 42, SetGasRange = 43,
            SetCalibratedValue = 44, SetFourMAZero = 45, SetSpanTweak = 46, TableLine = 47,
            SetGasName = 48, SetGasUnits = 49, SetSerialNumber = 50, SetWarmUpTime = 51,
            SetTargetTemp = 52, SetZero = 53, SetSpan = 54, Start4_20mACalibration = 55
        }

        /// <summary>The models by the number GetDeviceType reads.</summary>
        private static readonly string[] DeviceTypes = { "3000", "3300", "Millenium", "IR_Evolution", "DIR", "Signature" };

        /// <summary>Names, units, serial numbers and firmware hold at most this many characters.</summary>
        private const int MaxTextLength = 16;

        public Rs232(string portName)
        {
            SelectedComm = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One)
            {
                ReadTimeout = 1000,
                WriteTimeout = 1000
            };
            SelectedComm.Open();
        }

        public SerialPort SelectedComm { get; }

        /// <summary>
        /// Shows an error in a message box. A worker's error is handed to the thread of the
        /// program's windows, where Windows Forms controls belong, and the worker waits until the
        /// box is closed.
        /// </summary>
        public static void ShowError(string message)
        {
            Form window = Application.OpenForms.Cast<Form>().FirstOrDefault();
            if (window != null && window.InvokeRequired)
            {
                window.Invoke(new Action(() => ShowError(message)));
                return;
            }
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Parses one line of an index table: a byte in decimal, or in hex after "0x".
        /// </summary>
        public static byte MyByteParser(string line)
        {
            line = line.Trim();
            if (line.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return Convert.ToByte(line.Substring(2), 16);
            }
            return byte.Parse(line, CultureInfo.InvariantCulture);
        }

        public void SendCommand(SerialPort port, byte command, ref byte j, ref byte k)
        {
            byte[] reply = new byte[4];
            lock (port)
            {
                port.DiscardInBuffer();
                port.Write(new byte[] { command, j, k, (byte)(command + j + k) }, 0, 4);
                for (int read = 0; read < reply.Length;)
                {
                    read += port.Read(reply, read, reply.Length - read);
                }
            }
            if (reply[0] != command || reply[3] != (byte)(reply[0] + reply[1] + reply[2]))
            {
                throw new InvalidDataException("The sensor's reply does not fit command " + command + ".");
            }
            j = reply[1];
            k = reply[2];
        }

        #region Reads

        public string GetDeviceType()
        {
            int type = ReadWord(Code.DeviceType);
            return type < DeviceTypes.Length ? DeviceTypes[type] : type.ToString();
        }

        public string GetSerialNumber() => ReadText(Code.SerialNumber);

        public string GetGasName() => ReadText(Code.GasName);

        public string GetGasUnits() => ReadText(Code.GasUnits);

        public string GetGasRange() => ReadWord(Code.GasRange).ToString();

        public float GetCalibratedValue(int index) => ReadFloat(Code.CalibratedValue, index);

        public DateTime getLast_Calibration_Date()
        {
            byte[] date = ReadBytes(Code.CalibrationDate, 4, 0);
            return new DateTime((date[2] << 8) | date[3], date[0], date[1]);
        }

        /// <summary>Returns the target temperature; its unit byte goes into TempUnit.</summary>
        public int Read_Target_Temp(ref byte TempUnit, int index)
        {
            int word = ReadWord(Code.TargetTemp, index);
            TempUnit = (byte)(word >> 8);
            return word & 0xFF;
        }

        public string GetTableChecksum(int index) => "0x" + ReadWord(Code.TableChecksum, index).ToString("X4");

        public string GetTableChecksum_SEC3000() => "0x" + ReadWord(Code.TableChecksumSEC3000).ToString("X4");

        public string GetFirmware() => ReadText(Code.Firmware);

        /// <summary>The sensor sends tenths of a degree Celsius.</summary>
        public string GetUnitTemperature() =>
            ((short)ReadWord(Code.UnitTemperature) / 10.0).ToString("0.0", CultureInfo.InvariantCulture) + " \u00B0C";

        public string GetRawReference(int index) => ReadWord(Code.RawReference, index).ToString();

        /// <summary>"CHn: " and the channel in volts, so the number stands at characters 5 to 8.</summary>
        public string GetAnalytical(int channel) => "CH" + channel + ": " + Volts(ReadWord(Code.Analytical, channel));

        /// <summary>"REF: " and the reference in volts, so the number stands at characters 5 to 8.</summary>
        public string GetReference(int index) => "REF: " + Volts(ReadWord(Code.Reference, index));

        public string getFour_Volt_Reference() => Volts(ReadWord(Code.FourVoltReference));

        public int getBalance_Pot_Value_Byte(int index) => ReadWord(Code.BalancePot, index);

        public int getSpan_Pot_Value(int index) => ReadWord(Code.SpanPot, index);

        public string getAGC_Pot_Value(int index) => ReadWord(Code.AGCPot, index).ToString();

        /// <summary>Element 1 holds the high byte and element 0 the low byte.</summary>
        public byte[] getConfig_Byte_B()
        {
            int word = ReadWord(Code.ConfigByte);
            return new[] { (byte)word, (byte)(word >> 8) };
        }

        public int getWarmUp_Time() => ReadWord(Code.WarmUpTime);

        public string getBalance_Pot_Actual_Value(int index) => ReadWord(Code.BalancePotActual, index).ToString();

        public string getSpan_Pot_Actual_Value(int index) => ReadWord(Code.SpanPotActual, index).ToString();

        public int FourToTwentyMAValue() => ReadWord(Code.FourToTwentyMA);

        public byte getFCOR_Index() => (byte)ReadWord(Code.FCORIndex);

        public string getBeers_Table_Index() => ReadWord(Code.BeersTableIndex).ToString();

        /// <summary>"0x" and two hex digits: 0x02 while zeroing, 0x03 while spanning, 0x04 in 4-20 mA calibration.</summary>
        public string GetUnitStatus() => "0x" + ((byte)ReadWord(Code.UnitStatus)).ToString("X2");

        public string getNormal_Gas_Value(int index) => ((short)ReadWord(Code.NormalGas, index)).ToString();

        public UInt16 getNormal_Gas_ValueUInt16(int index) => (UInt16)ReadWord(Code.NormalGas, index);

        public string GetErrorCode() => "0x" + ((byte)ReadWord(Code.ErrorCode)).ToString("X2");

        public int getFour_mA_Zero_Value(int index) => ReadWord(Code.FourMAZero, index);

        public int getFour_mA_Span_Value(int index) => ReadWord(Code.FourMASpan, index);

        public string getCool_Zero_Factor(int index) => ((short)ReadWord(Code.CoolZeroFactor, index)).ToString();

        public string getHot_Zero_Factor(int index) => ((short)ReadWord(Code.HotZeroFactor, index)).ToString();

        public float GetRawValuesLongFloat(int channel) => ReadFloat(Code.RawLongFloat, channel);

        #endregion

        #region Writes and commands

        public void Abort_Warmup() => Send(Code.AbortWarmup, 0, 0);

        public void Abort_PowerUp_Fault() => Send(Code.AbortPowerUpFault, 0, 0);

        public void ClearConfigByte() => Send(Code.ClearConfigByte, 0, 0);

        public void SetZero(int index) => Send(Code.SetZero, 0, checked((byte)index));

        public void SetSpan(int index) => Send(Code.SetSpan, 0, checked((byte)index));

        public void start4_20mACalibration() => Send(Code.Start4_20mACalibration, 0, 0);

        /// <summary>The range is sent as a whole number; other text throws before anything is sent.</summary>
        public void SetGasRange(string range) => WriteWord(Code.SetGasRange, int.Parse(range, CultureInfo.InvariantCulture));

        public void setCalibrated_Value(float value) => WriteBytes(Code.SetCalibratedValue, BigEndian(BitConverter.GetBytes(value)));

        /// <summary>The new 4 mA zero is the current one moved by the tweak.</summary>
        public void setFour_mA_Zero(int tweak, int currentZero) => WriteWord(Code.SetFourMAZero, currentZero + tweak);

        /// <summary>The span tweak is the sensor's span RAM, as getSpan_Pot_Value reads it.</summary>
        public void setSpanTweakValueSEC3000(int value) => WriteWord(Code.SetSpanTweak, value);

        public void SetGasName(string name) => WriteText(Code.SetGasName, name);

        public void SetGasUnits(string units) => WriteText(Code.SetGasUnits, units);

        public void SetSerialNumber(string serial) => WriteText(Code.SetSerialNumber, serial);

        public void setWarmUp_Time(int seconds) => WriteWord(Code.SetWarmUpTime, seconds);

        public void Store_Target_Temp(int temperature, int unit) => Send(Code.SetTargetTemp, checked((byte)unit), checked((byte)temperature));

        /// <summary>Sends each line of the table with command 47: j is the line number, k its value.</summary>
        public void LoadTable(StreamReader table)
        {
            string line;
            byte index = 0;
            while ((line = table.ReadLine()) != null)
            {
                Send(Code.TableLine, index++, MyByteParser(line));
            }
        }

        #endregion

        #region Framing helpers

        private int Send(Code code, byte j, byte k)
        {
            SendCommand(SelectedComm, (byte)code, ref j, ref k);
            return (j << 8) | k;
        }

        private int ReadWord(Code code, int argument = 0, int index = 0) => Send(code, (byte)index, checked((byte)argument));

        private void WriteWord(Code code, int value)
        {
            if (value < 0 || value > 0xFFFF)
            {
                throw new ArgumentOutOfRangeException(nameof(value), value, "The sensor holds 0 to 65535.");
            }
            Send(code, (byte)(value >> 8), (byte)value);
        }

        private byte[] ReadBytes(Code code, int length, int argument)
        {
            byte[] bytes = new byte[length];
            for (int i = 0; i < length; i += 2)
            {
                int word = ReadWord(code, argument, i / 2);
                bytes[i] = (byte)(word >> 8);
                bytes[i + 1] = (byte)word;
            }
            return bytes;
        }

        /// <summary>Data bytes go one an exchange: j is the byte's place and k the byte.</summary>
        private void WriteBytes(Code code, byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                Send(code, (byte)i, data[i]);
            }
        }

        private string ReadText(Code code)
        {
            var text = new StringBuilder();
            for (int i = 0; i < MaxTextLength / 2; i++)
            {
                int word = ReadWord(code, 0, i);
                foreach (char c in new[] { (char)(word >> 8), (char)(word & 0xFF) })
                {
                    if (c == '\0')
                    {
                        return text.ToString();
                    }
                    text.Append(c);
                }
            }
            return text.ToString();
        }

        /// <summary>The text ends with a zero byte, so a shorter text replaces a longer one.</summary>
        private void WriteText(Code code, string text)
        {
            if (text.Length > MaxTextLength)
            {
                throw new ArgumentException("The sensor holds at most " + MaxTextLength + " characters.");
            }
            WriteBytes(code, Encoding.ASCII.GetBytes(text + "\0"));
        }

        private float ReadFloat(Code code, int argument) => BitConverter.ToSingle(BigEndian(ReadBytes(code, 4, argument)), 0);

        /// <summary>Floats cross the line high byte first.</summary>
        private static byte[] BigEndian(byte[] bytes)
        {
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        private static string Volts(int millivolts) => (millivolts / 1000.0).ToString("0.000", CultureInfo.InvariantCulture) + " V";

        #endregion
    }
}
