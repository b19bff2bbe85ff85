/*
 * Polls a Modbus TCP device for sixteen holding registers through the EasyModbus client. The
 * address and port given at construction build the client, changing the address rebuilds it with
 * the same port, and each ZoneState call opens and closes its own connection.
 */
using EasyModbus;
using System;

namespace Universal_App
{
    public class Modbus_TCP
    {
        private string sec_address;
        private readonly int sec_port;
        int[] Zone = new int[16];
        private ModbusClient _client = new ModbusClient();
        public Modbus_TCP(string ipaddress, int port)
        {
            sec_address = ipaddress;
            _client = new ModbusClient(this.sec_address, port);
            this.sec_port = port;
        }

        public string ipaddress
        {
            get { return sec_address; }
            // The client is rebuilt because it takes address and port when created; sec_port is
            // readonly, so only the address can change.
            set { this.sec_address = value; _client = new ModbusClient(sec_address, sec_port); }

        }
        /// <summary>
        /// Reads 16 holding registers starting at address 1 and returns them in order; on any
        /// exception it disconnects, writes a message to the console and returns null, so callers
        /// must check for null.
        /// </summary>
        public int[] ZoneState()
        {
            try
            {
                // Connecting and disconnecting around the single read means no connection stays
                // open between polls.
                _client.Connect();

                int[] holding_registers = _client.ReadHoldingRegisters(1, 16);
                _client.Disconnect();
                return holding_registers;
            }
            catch (Exception ex)
            {
                _client.Disconnect();
                Console.WriteLine("Unable to connect to Main SEC 3500");
                return null;
            }
        }
    }
}
