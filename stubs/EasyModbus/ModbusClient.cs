// Stand-in for the EasyModbus library, which NuGet does not serve here: the members of
// ModbusClient that SEC_3500 and Modbus_TCP call, as a working Modbus TCP client (function 03).
using System;
using System.IO;
using System.Net.Sockets;

namespace EasyModbus
{
    public class ModbusClient
    {
        private const byte ReadHoldingRegistersFunction = 0x03;

        private readonly string ipAddress;
        private readonly int port;
        private TcpClient tcpClient;
        private NetworkStream stream;
        private ushort transactionIdentifier;

        public ModbusClient() : this("127.0.0.1", 502)
        {
        }

        public ModbusClient(string ipAddress, int port)
        {
            this.ipAddress = ipAddress;
            this.port = port;
        }

        public void Connect()
        {
            tcpClient = new TcpClient(ipAddress, port) { ReceiveTimeout = 1000, SendTimeout = 1000 };
            stream = tcpClient.GetStream();
        }

        public void Disconnect()
        {
            stream?.Dispose();
            tcpClient?.Close();
            stream = null;
            tcpClient = null;
        }

        /// <summary>
        /// Sends one function 03 request (MBAP header, unit 1) and returns the registers read.
        /// An exception reply or a reply that does not fit the request throws.
        /// </summary>
        public int[] ReadHoldingRegisters(int startingAddress, int quantity)
        {
            if (stream == null)
            {
                throw new InvalidOperationException("Not connected");
            }
            transactionIdentifier++;
            byte[] request =
            {
                (byte)(transactionIdentifier >> 8), (byte)transactionIdentifier, 0, 0, 0, 6, 1,
                ReadHoldingRegistersFunction,
                (byte)(startingAddress >> 8), (byte)startingAddress, (byte)(quantity >> 8), (byte)quantity
            };
            stream.Write(request, 0, request.Length);

            byte[] header = ReadExactly(9);
            if (header[0] != request[0] || header[1] != request[1])
            {
                throw new IOException("Reply to another transaction");
            }
            if (header[7] == (ReadHoldingRegistersFunction | 0x80))
            {
                throw new IOException("Modbus exception code " + header[8]);
            }
            if (header[7] != ReadHoldingRegistersFunction || header[8] != quantity * 2)
            {
                throw new IOException("Reply does not fit the request");
            }
            byte[] data = ReadExactly(quantity * 2);
            int[] registers = new int[quantity];
            for (int i = 0; i < quantity; i++)
            {
                registers[i] = (data[2 * i] << 8) | data[2 * i + 1];
            }
            return registers;
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    throw new IOException("Connection closed");
                }
                read += n;
            }
            return buffer;
        }
    }
}
