/*
 * Polls a device over Modbus TCP and turns its holding registers into summaries. The client is
 * built from the IP address in the constructor and rebuilt whenever the address changes. Each
 * public method opens its own connection, reads one block of 16 registers and disconnects.
 * getZoneHighestAlarm builds on getZoneStates, and getNumberofDevicesOnline reads a separate block
 * starting at register 17. On a communication failure the methods print a message and return null
 * or 0 instead of throwing.
 */
using System;

using EasyModbus;

namespace Universal_App
{
    internal class SEC_3500
    {
        #region Private Data

        private string sec_ipaddress;
        private ModbusClient _sec3500 = new ModbusClient();
        private SEC_Device[] All_Devices = new SEC_Device[255];
        private int[] deviceonlinestatusarray = new int[255];

        #endregion

        #region Constructor

        /// <summary>
        /// Port 502 is the standard Modbus TCP port. No connection is opened here; each method
        /// connects and disconnects on its own.
        /// </summary>
        public SEC_3500(string ipaddress)
        {
            sec_ipaddress = ipaddress;
            _sec3500 = new ModbusClient(sec_ipaddress, 502);
        }
        #endregion

        #region Properties
        public string ipaddress
        {
            get
            {
                return sec_ipaddress;
            }
            // Replacing the client means the next method call goes to the new address without any
            // reconnect step.
            set
            {
                sec_ipaddress = value;
                //re-initializing the modbus client if the IP Address changes
                _sec3500 = new ModbusClient(sec_ipaddress, 502);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns 16 register values read from address 0, one per zone, or null if connecting or
        /// reading fails. The catch block also disconnects, so a failed read does not leave the
        /// socket open.
        /// </summary>
        public int[] getZoneStates()
        {
            try
            {
                _sec3500.Connect();
                int[] zonestatearray = _sec3500.ReadHoldingRegisters(0, 16);
                _sec3500.Disconnect();
                return zonestatearray;
            }
            catch (Exception)
            {
                _sec3500.Disconnect();
                Console.WriteLine("Unable to connect to Main SEC 3500");
                return null;
            }
        }

        /// <summary>
        /// Keeps the largest zone value that is above 0 and below 5, then maps it to a label. For
        /// example, [0, 2, 7, 1] ignores 7 and yields 2, "Mid Alarm". If all values are 0, or all
        /// are 5 or more, the result is "O K".
        /// </summary>
        public string getZoneHighestAlarm()
        {
            try
            {
                string Alarmstate = null;
                int[] zonestatearray = this.getZoneStates();
                int zonestates = 0;
                // When getZoneStates returns null, reading Length throws. The catch then prints
                // its message and returns null.
                for (int i = 0; i < zonestatearray.Length; i++)
                {
                    if ((zonestatearray[i] > zonestates) && (zonestatearray[i] < 5))
                    {
                        zonestates = zonestatearray[i];
                    }
                }
                switch (zonestates)
                {
                    case 0:
                        Alarmstate = "O K";
                        break;
                    case 1:
                        Alarmstate = "Low Alarm";
                        break;
                    case 2:
                        Alarmstate = "Mid Alarm";
                        break;
                    case 3:
                        Alarmstate = "High Alarm";
                        break;
                    case 4:
                        Alarmstate = "Fault";
                        break;
                    case 5:
                        Alarmstate = "Not Present";
                        break;
                    case 6:
                        Alarmstate = "Off";
                        break;

                    case 7:
                        Alarmstate = "Invalid";
                        break;
                    case 8:
                        Alarmstate = "Invalid";
                        break;
                    case 9:
                        Alarmstate = "Invalid";
                        break;
                    case 10:
                        Alarmstate = "Invalid";
                        break;
                    default:
                        break;
                }
                return Alarmstate;
            }
            catch (Exception)
            {
                Console.WriteLine("Value out of Range");
                return null;
            }
        }
        /// <summary>
        /// Sums the 16 registers starting at address 17. For example, [1, 0, 1, 0, ...] gives 2.
        /// </summary>
        public int getNumberofDevicesOnline()
        {
            try
            {
                _sec3500.Connect();
                int[] deviceonlinearray = _sec3500.ReadHoldingRegisters(17, 16);
                _sec3500.Disconnect();
                int devicesonline = 0;
                for (int i = 0; i < deviceonlinearray.Length; i++)
                {
                    devicesonline += deviceonlinearray[i];
                }
                return devicesonline;
            }
            catch (Exception)
            {
                _sec3500.Disconnect();
                Console.WriteLine("Unable to connect to Main SEC 3500");
                // A failure returns 0, which a caller cannot tell apart from no devices being
                // online.
                return 0;
            }
        }
        #endregion
    }
}
