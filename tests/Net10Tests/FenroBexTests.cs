/*
 * Drives the ZVT weighing path of ScalesGuid over a pseudo-terminal pair made by socat. ReadWeight
 * joins the settings with ";!;", encrypts the pack with eqEncryptDC and hands it to
 * ZVTGuid.ReadWeight, which opens end A and returns a result code. End B is worked either by the
 * Scale program that StartScale launches, or by a peer task that reads exactly the bytes the code
 * is expected to write and answers with scripted records. Other tests check pack validation before
 * the port opens, port release after a timeout, and eqParser.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LibScales;
using Xunit;

namespace Net10Tests
{
    // A socat pty pair: the code opens end A; end B is read and written by the test's scripted peer,
    // or by the scale stand-in that stubs/start builds.
    internal sealed class Cable : IDisposable
    {
        private readonly Process Socat;
        private Process Scale;
        private FileStream Peer;
        public readonly string A;
        public readonly string B;

        public Cable()
        {
            string LFolder = Path.Combine(Path.GetTempPath(), "cable-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(LFolder);
            A = Path.Combine(LFolder, "A");
            B = Path.Combine(LFolder, "B");
            // Raw mode with echo off passes bytes through unchanged and sends nothing back to the
            // writer.
            Socat = Process.Start("socat", "pty,raw,echo=0,link=" + A + " pty,raw,echo=0,link=" + B);
            // Waits at most 50 × 100 ms = 5 s for both links. If they never appear, the
            // constructor still returns and later opens fail.
            for (int i = 0; i < 50 && !(File.Exists(A) && File.Exists(B)); i++)
            {
                Thread.Sleep(100);
            }
        }

        public void StartScale(string xArguments)
        {
            string LScale = Path.Combine(Environment.GetEnvironmentVariable("BACKEND_RUN") ?? "/tmp/backend-stubs", "bin", "Scale", "Scale.dll");
            // The program gets end B as its first argument, and the fixed pause gives it time to
            // open B before the test opens A.
            Scale = Process.Start("dotnet", LScale + " " + B + " " + xArguments);
            Thread.Sleep(1500);
        }

        public byte[] Read(int xCount)
        {
            // B is opened on the first Read, with a one-byte buffer so each ReadByte takes only
            // the byte asked for instead of waiting to fill a larger buffer.
            Peer ??= new FileStream(B, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            var LBytes = new byte[xCount];
            for (int i = 0; i < xCount; i++)
            {
                LBytes[i] = (byte)Peer.ReadByte();
            }
            return LBytes;
        }

        /// <summary>
        /// Peer exists only after a first Read, so a Send before any Read throws. Latin1 turns each
        /// character, control characters included, into one byte.
        /// </summary>
        public void Send(string xText) => Peer.Write(Encoding.Latin1.GetBytes(xText));

        public void Dispose()
        {
            Scale?.Kill();
            Socat.Kill();
            Peer?.Dispose();
        }
    }

    public class FenroBexTests
    {
        private const string EOT = "\u0004", STX = "\u0002", ETX = "\u0003", ENQ = "\u0005", ACK = "\u0006", NAK = "\u0015", SOH = "\u0001", ESC = "\u001b";

        // Without the name, the pack ends after the price (fields 8 and 9 left out).
        private static int ReadWeight(string xPort, string xPrice = "001250", string xBaudRate = "9600", bool xWithName = true)
        {
            using var LEncrypt = new fenroBex.eqEncryptDC();
            string[] LFields = { "ZVT", xPort, xBaudRate, "8", "NONE", "1", "W", xPrice, "", "Apples" };
            // Ten fields end in the name; eight stop at the price, leaving out the empty field and
            // the name.
            string LPack = string.Join(";!;", LFields, 0, xWithName ? 10 : 8);
            ScalesGuid.ZVTGuid.ReadWeight(LEncrypt.EncryptionData(LPack, true), out int LRes);
            return LRes;
        }

        private static string Text(byte[] xBytes) => Encoding.Latin1.GetString(xBytes);

        [Fact]
        public void WeightIsReadFromTheScale()
        {
            using var LCable = new Cable();
            LCable.StartScale("01250");
            Assert.Equal(1250, ReadWeight(LCable.A));
            // The test expects log.txt in the working directory to record the opened port.
            Assert.Contains(LCable.A + " Port Acildi....", File.ReadAllText("log.txt"));
        }

        [Theory]
        [InlineData("01", -9)]
        [InlineData("10", -4)]
        public void NakThenStatusRecordGivesItsCode(string xStatus, int xCode)
        {
            using var LCable = new Cable();
            LCable.StartScale("status " + xStatus);
            Assert.Equal(xCode, ReadWeight(LCable.A));
            // The status is logged as a number, so "01" appears as 1.
            Assert.Contains("DecodeRecord09 Result : " + int.Parse(xStatus) + ", gWeighResult : " + xCode, File.ReadAllText("log.txt"));
        }

        [Theory]
        [InlineData(true, "Apples       ")]
        [InlineData(false, "             ")]
        public async Task Record11WithZeroEndsTheReading(bool xWithName, string xSentName)
        {
            using var LCable = new Cable();
            var LPeer = Task.Run(() =>
            {
                // Record 04 is 26 bytes: EOT, STX, "04", ESC, the six-digit price, ESC, the name
                // padded to 13 characters and ETX, that is 1 + 1 + 2 + 1 + 6 + 1 + 13 + 1.
                string LRecord04 = Text(LCable.Read(26));
                LCable.Send(STX + "11" + ESC + "0");
                // The byte that follows record 11 is the closing EOT, which is checked together
                // with record 04 below.
                return LRecord04 + Text(LCable.Read(1));
            });
            Assert.Equal(-110, ReadWeight(LCable.A, xWithName: xWithName));
            Assert.Equal(EOT + STX + "04" + ESC + "001250" + ESC + xSentName + ETX + EOT, await LPeer);
        }

        [Fact]
        public async Task Record11WithOneResendsRecord04()
        {
            using var LCable = new Cable();
            var LPeer = Task.Run(() =>
            {
                LCable.Read(26);
                LCable.Send(STX + "11" + ESC + "1");
                // Record 11 with 1 makes the code send the same 26-byte record 04 again.
                string LAgain = Text(LCable.Read(26));
                LCable.Send(ACK);
                // After the ACK, the two bytes read are the code's next request. The reply carries
                // the weight 00042, which ReadWeight returns as 42.
                LCable.Read(2);
                LCable.Send(STX + "02" + SOH + "0" + STX + "00042");
                return LAgain;
            });
            Assert.Equal(42, ReadWeight(LCable.A));
            Assert.StartsWith(EOT + STX + "04", await LPeer);
        }

        [Fact]
        public async Task Record11WithTwoGetsTheChecksumRecord10()
        {
            using var LCable = new Cable();
            var LPeer = Task.Run(() =>
            {
                LCable.Read(26);
                LCable.Send(STX + "11" + ESC + "244");
                // Record 11 with 244 is answered with record 10, 14 bytes: EOT, STX, "10", ESC,
                // two four-character groups and ETX.
                string LRecord10 = Text(LCable.Read(14));
                LCable.Send(ACK);
                Assert.Equal(EOT + ENQ, Text(LCable.Read(2)));
                LCable.Send(STX + "02" + SOH + "0" + STX + "00007");
                return LRecord10;
            });
            Assert.Equal(7, ReadWeight(LCable.A));
            Assert.Equal(EOT + STX + "10" + ESC + "7114" + "6F33" + ETX, await LPeer);
        }

        [Fact]
        public void SilentScaleLeavesThePortClosed()
        {
            using var LCable = new Cable();
            // No peer runs on B, so nothing answers and ReadWeight throws.
            Assert.Throws<TimeoutException>(() => ReadWeight(LCable.A));
            string LPts = new FileInfo(LCable.A).ResolveLinkTarget(true).FullName;
            // Resolves A to its pts device and checks that no descriptor under /proc/self/fd still
            // points at it, so the port was closed despite the exception.
            Assert.DoesNotContain(LPts, Directory.GetFiles("/proc/self/fd").Select(f => new FileInfo(f).LinkTarget));
        }

        [Theory]
        [InlineData("<<;ZV;>>", "ZV")]
        [InlineData("ZVT", "ZVT")]
        public void OnlyFieldIsParsedWhole(string xSource, string xField)
        {
            using var LParser = new fenroBex.eqParser();
            // With the <<; and ;>> delimiters, field 0 is the text between them; without
            // delimiters, the whole string comes back.
            Assert.Equal(xField, LParser.ParseData(xSource, 0));
        }

        [Fact]
        public void PackErrorsComeBeforeThePortOpens()
        {
            // The port does not exist, so these codes can only come from checking the pack: a
            // non-digit price gives -2, a five-digit price -3 and a non-numeric baud rate -4.
            Assert.Equal(-2, ReadWeight("/nonexistent", "12x450"));
            Assert.Equal(-3, ReadWeight("/nonexistent", "12345"));
            Assert.Equal(-4, ReadWeight("/nonexistent", "001250", "fast"));
        }
    }
}
