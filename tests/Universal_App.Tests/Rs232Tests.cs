/*
 * Tests Rs232's four-byte framing: a command byte, two data bytes, and a checksum that is their
 * sum kept in a byte. A Peer on the SensorLine's "sim" path plays the sensor, and each Answer call
 * reads one request and writes one reply on a background task. The request task is started before
 * the client call that it answers.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace Universal_App.Tests
{
    /// <summary>The framing and the refusals of the sensor client, against a peer the test plays.</summary>
    public class Rs232Tests
    {
        /// <summary>
        /// The far end of the line, played by the test. Mono's FileStream sends stale read bytes
        /// when one stream both reads and writes a terminal, so each way has its own.
        /// </summary>
        private sealed class Peer : IDisposable
        {
            private readonly FileStream input;
            private readonly FileStream output;

            public Peer(SensorLine line)
            {
                // Both streams open the same path with FileShare.ReadWrite, so the reader and the
                // writer can coexist.
                input = new FileStream(line.Folder + "/sim", FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                output = new FileStream(line.Folder + "/sim", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }

            /// <summary>Answers the next request with the reply made from it, and returns the request.</summary>
            public Task<byte[]> Answer(Func<byte[], byte[]> reply) => Task.Run(() =>
            {
                byte[] request = new byte[4];
                // Read may return fewer bytes than asked for, so the loop runs until all four have
                // arrived.
                for (int read = 0; read < 4;)
                {
                    read += input.Read(request, read, 4 - read);
                }
                // Exactly four reply bytes are written, so reply must return at least four; Flush
                // sends them straight away.
                output.Write(reply(request), 0, 4);
                output.Flush();
                return request;
            });

            public void Dispose()
            {
                input.Dispose();
                output.Dispose();
            }
        }

        [Fact]
        public void SendCommandFramesTheRequestAndTakesTheRepliedBytes()
        {
            using (var line = new SensorLine(false))
            using (var peer = new Peer(line))
            {
                Rs232 sensor = line.Connect();
                // The reply echoes the command with data 0x12 and 0x34 and a matching checksum.
                Task<byte[]> request = peer.Answer(r => new byte[] { r[0], 0x12, 0x34, (byte)(r[0] + 0x12 + 0x34) });
                byte j = 5, k = 200;
                sensor.SendCommand(sensor.SelectedComm, 47, ref j, ref k);
                // The checksum is 47 + 5 + 200 = 252.
                Assert.Equal(new byte[] { 47, 5, 200, 252 }, request.Result);
                // j and k are passed by ref and come back holding the reply's two data bytes.
                Assert.Equal((0x12, 0x34), (j, k));
            }
        }

        [Fact]
        public void AReplyThatDoesNotFitOrNoReplyThrows()
        {
            using (var line = new SensorLine(false))
            using (var peer = new Peer(line))
            {
                Rs232 sensor = line.Connect();
                // The command byte does not match the request, though its checksum fits the
                // reply's own bytes.
                peer.Answer(r => new byte[] { (byte)(r[0] + 1), 0, 0, (byte)(r[0] + 1) });
                Assert.Throws<InvalidDataException>(() => sensor.GetGasRange());
                // The checksum r[0] does not fit a reply whose data adds 1.
                peer.Answer(r => new byte[] { r[0], 0, 1, r[0] });
                Assert.Throws<InvalidDataException>(() => sensor.GetGasRange());
                // No answer is queued this time, so the read times out.
                Assert.Throws<TimeoutException>(() => sensor.GetGasRange());
            }
        }

        [Fact]
        public void ValuesTheSensorCannotHoldAreRefusedBeforeAnythingIsSent()
        {
            using (var line = new SensorLine(false))
            using (var peer = new Peer(line))
            {
                Rs232 sensor = line.Connect();
                // Each of these bad inputs is refused before anything is written to the line.
                Assert.Throws<ArgumentException>(() => sensor.SetSerialNumber("SN-0123456789-XYZ"));
                Assert.Throws<ArgumentOutOfRangeException>(() => sensor.setWarmUp_Time(70000));
                Assert.Throws<ArgumentOutOfRangeException>(() => sensor.setFour_mA_Zero(-900, 800));
                Assert.Throws<OverflowException>(() => sensor.Store_Target_Temp(300, 0));
                Assert.Throws<FormatException>(() => sensor.SetGasRange("1e3"));
                // The first request the sensor sees is the abort that follows.
                Task<byte[]> request = peer.Answer(r => r);
                sensor.Abort_Warmup();
                // Abort is command 40 with zero data, so its checksum is 40 as well.
                Assert.Equal(new byte[] { 40, 0, 0, 40 }, request.Result);
            }
        }

        [Fact]
        public void MyByteParserReadsDecimalAndHexLines()
        {
            // "0x1F" is read as hex, giving 31; " 200 " is read as decimal once its spaces are
            // trimmed; 300 does not fit a byte; "abc" is neither form.
            Assert.Equal(31, Rs232.MyByteParser("0x1F"));
            Assert.Equal(200, Rs232.MyByteParser(" 200 "));
            Assert.Throws<OverflowException>(() => Rs232.MyByteParser("300"));
            Assert.Throws<FormatException>(() => Rs232.MyByteParser("abc"));
        }
    }
}
