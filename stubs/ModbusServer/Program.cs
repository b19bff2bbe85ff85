// Stand-in for the SEC 3500 controller (a device on Modbus TCP): a small Modbus TCP server on
// 127.0.0.1 that answers function 03 (read holding registers) from registers loaded at start
// from a text file of "address = value" lines, which the tester writes, and answers an exception
// reply (code 02) for addresses it does not hold and (code 01) for other functions.
// Usage: ModbusServer <port> <register file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace ModbusServer
{
    internal static class Program
    {
        private static readonly Dictionary<int, int> Registers = new Dictionary<int, int>();

        private static void Main(string[] args)
        {
            foreach (string line in File.ReadAllLines(args[1]).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                string[] parts = line.Split('=');
                Registers[int.Parse(parts[0])] = int.Parse(parts[1]);
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => Serve(client));
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var header = new byte[12];
                while (ReadExactly(stream, header))
                {
                    int function = header[7];
                    int start = (header[8] << 8) | header[9];
                    int quantity = (header[10] << 8) | header[11];
                    byte[] body;
                    if (function != 3)
                    {
                        body = new byte[] { (byte)(function | 0x80), 1 };
                    }
                    else if (!Enumerable.Range(start, quantity).All(Registers.ContainsKey))
                    {
                        body = new byte[] { 0x83, 2 };
                    }
                    else
                    {
                        body = new byte[] { 3, (byte)(quantity * 2) }
                            .Concat(Enumerable.Range(start, quantity).SelectMany(a => new[] { (byte)(Registers[a] >> 8), (byte)Registers[a] }))
                            .ToArray();
                    }
                    int length = body.Length + 1;
                    byte[] reply = new byte[] { header[0], header[1], 0, 0, (byte)(length >> 8), (byte)length, header[6] }.Concat(body).ToArray();
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }

        private static bool ReadExactly(NetworkStream stream, byte[] buffer)
        {
            for (int read = 0; read < buffer.Length;)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }
    }
}
