/*
 * Tests the lanvivan.Lib helpers by their visible results: Framing cuts STX/ETX telegrams out of a
 * byte buffer, TCPPort exchanges those telegrams with a SocketServer over fixed loopback ports,
 * and further tests cover NAK resends, lost connections, writing an Ini section and MessageQueue.
 * The assembly attribute below runs every test in the assembly one after another. These tests
 * share the Ini.Instance singleton and fixed port numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using lanvivan.Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Klappscheibe.Tests
{
    public class LibTests
    {
        /// <summary>
        /// Keeps null as null, so a missing frame can be checked with Assert.Null and a found one
        /// compared as text.
        /// </summary>
        static string Text(byte[] frame) { return frame == null ? null : Encoding.ASCII.GetString(frame); }

        [Fact]
        public void GetFrameCutsGarbageBeforeStx()
        {
            var f = new Framing();
            // Two bytes of garbage come before the STX, so the first GetFrame call below only
            // cleans up the buffer.
            byte[] buf = Encoding.ASCII.GetBytes("xy\u0002AR01\u0003");
            // Passing buf by ref lets GetFrame cut the garbage out of the caller's buffer and
            // report stx instead of a frame.
            Assert.Null(f.GetFrame(ref buf));
            Assert.Equal(Framing.errorCode.stx, f.ErrorCode);
            // The second call finds STX at the start and returns only "AR01", without the STX and
            // ETX bytes, leaving an empty buffer.
            Assert.Equal("AR01", Text(f.GetFrame(ref buf)));
            Assert.Empty(buf);
            // A buffer with no STX anywhere is thrown away entirely, not kept for later.
            buf = Encoding.ASCII.GetBytes("noise");
            Assert.Null(f.GetFrame(ref buf));
            Assert.Equal(Framing.errorCode.stx, f.ErrorCode);
            Assert.Empty(buf);
        }

        [Fact]
        public void TelegramsCrossBetweenTcpPortAndSocketServer()
        {
            var received = new List<string>();
            var server = new SocketServer("127.0.0.1:45101", false);
            // Messages arrive here still framed, and the "Ai" request gets an "AI01" answer, which
            // SendReceiveMitFraming checks at the end.
            server.onDataReceived += (s, id, msg) =>
            {
                lock (received) received.Add(msg);
                if (msg == "\u0002Ai\u0003") server.SocketSend("\u0002AI01\u0003");
            };
            var port = new TCPPort(false);
            port.Framing = new Framing();
            port.SetAddress("127.0.0.1", 45101);
            try
            {
                Assert.True(port.Open());
                port.SendBytes(port.Framing.AddFraming(Encoding.ASCII.GetBytes("As")));
                Assert.True(TestUtil.WaitFor(() => { lock (received) return received.Contains("\u0002As\u0003"); }, 3000));

                // one telegram in two pieces
                server.SocketSend("\u0002AG");
                // Three bytes are STX, 'A' and 'G'; with no ETX yet, GetFrame reports etx and
                // keeps them.
                Assert.True(TestUtil.WaitFor(() => port.BufferCount == 3, 3000));
                Assert.Null(port.GetFrame());
                Assert.Equal(Framing.errorCode.etx, port.Framing.ErrorCode);
                server.SocketSend("51\u0003");
                // 3 + 3 = 6: the kept start plus "51" and ETX complete the telegram.
                Assert.True(TestUtil.WaitFor(() => port.BufferCount == 6, 3000));
                Assert.Equal("AG51", Text(port.GetFrame()));

                // two telegrams in one piece
                server.SocketSend("\u0002AT304322\u0003\u0002AE01\u0003");
                // 10 + 6 = 16 bytes, two whole telegrams that are returned one per GetFrame call.
                Assert.True(TestUtil.WaitFor(() => port.BufferCount == 16, 3000));
                Assert.Equal("AT304322", Text(port.GetFrame()));
                Assert.Equal("AE01", Text(port.GetFrame()));
                Assert.Null(port.GetFrame());

                // Frames "Ai", waits up to 3000 ms for the server's answer and returns it without
                // framing.
                Assert.Equal("AI01", Text(port.SendReceiveMitFraming("Ai", 3000, true)));
            }
            finally
            {
                port.Dispose();
                server.Dispose();
            }
        }

        [Fact]
        public void NakResendsTheFramedRequestUpToMaxNak()
        {
            var received = new List<string>();
            var server = new SocketServer("127.0.0.1:45103", false);
            // Every telegram is answered with NAK (0x15).
            server.onDataReceived += (s, id, msg) =>
            {
                lock (received) received.Add(msg);
                server.SocketSend("\u0015");
            };
            var port = new TCPPort(false);
            port.Framing = new Framing();
            port.SetAddress("127.0.0.1", 45103);
            // With MitACK on and MAXNAK = 1, one NAK triggers a single resend, and the second NAK
            // ends the call.
            port.MitACK = true;
            port.MAXNAK = 1;
            try
            {
                Assert.True(port.Open());
                var sw = Stopwatch.StartNew();
                Assert.Null(port.SendReceiveMitFraming("Ai", 5000, true));
                // The call returns null once the NAK limit is reached, well before the 5000 ms
                // timeout has run out.
                Assert.True(sw.ElapsedMilliseconds < 4000);
                // The identical framed request arrives twice: the original and one resend.
                lock (received) Assert.Equal(new[] { "\u0002Ai\u0003", "\u0002Ai\u0003" }, received);
            }
            finally
            {
                port.Dispose();
                server.Dispose();
            }
        }

        [Fact]
        public void TcpPortReportsClosedResetAndBrokenConnections()
        {
            var listener = new TcpListener(IPAddress.Loopback, 45102);
            listener.Start();
            var events = new List<PortEventArgs>();
            // Matches an event by type and by ErrorText prefix; an empty prefix matches any text.
            Func<PortEventEnum, string, bool> seen = (evt, text) =>
            {
                lock (events) return events.Exists(e => e.PortEvent == evt && e.ErrorText.StartsWith(text));
            };
            var closed = new TCPPort(false);
            var reset = new TCPPort(false);
            closed.PortEvent += (s, e) => { lock (events) events.Add(e); };
            reset.PortEvent += (s, e) => { lock (events) events.Add(e); };
            try
            {
                closed.SetAddress("127.0.0.1", 45102);
                Assert.True(closed.Open());
                // A normal close of the accepted socket makes the port raise "Verbindung getrennt"
                // and close itself.
                listener.AcceptSocket().Close();
                Assert.True(TestUtil.WaitFor(() => seen(PortEventEnum.ErrorOccoured, "Verbindung getrennt"), 3000));
                Assert.False(closed.IsOpen());

                // a reset connection closes the port, and a send on it fails
                lock (events) events.Clear();
                reset.SetAddress("127.0.0.1", 45102);
                Assert.True(reset.Open());
                var peer = listener.AcceptSocket();
                // Linger on with a zero timeout makes Close reset the connection instead of ending
                // it normally.
                peer.LingerState = new LingerOption(true, 0);
                peer.Close();
                Assert.True(TestUtil.WaitFor(() => seen(PortEventEnum.PortClose, ""), 3000));
                reset.SendBytes(Encoding.ASCII.GetBytes("\u0002Ar\u0003"));
                // Sending on the port after the reset raises a SendData error and no DataSent
                // event.
                Assert.True(TestUtil.WaitFor(() => seen(PortEventEnum.ErrorOccoured, "Fehler in TCPPort.SendData"), 3000));
                Assert.False(seen(PortEventEnum.DataSent, ""));
            }
            finally
            {
                closed.Dispose();
                reset.Dispose();
                listener.Stop();
            }
        }

        [Fact]
        public void IniWritesASectionWithKeysSetInMemory()
        {
            string ini = Path.Combine(Path.GetTempPath(), "ks_section.ini");
            File.WriteAllText(ini, "[A]\nX=1\n\n[B]\nY=2\n");
            Ini.Instance.Filename = ini;
            try
            {
                // Z is set only in memory before WriteSection writes section A.
                Ini.Instance.SetString("[A]", "Z", "3");
                Ini.Instance.WriteSection("[A]", new[] { "W=4" });
                Assert.Equal("4", Ini.Instance.GetString("[A]", "W"));
                // WriteSection replaced all of [A] with the given lines, so X is gone and
                // GetString returns "" for it; [B] stays untouched.
                Assert.Equal("", Ini.Instance.GetString("[A]", "X"));
                Assert.Equal("2", Ini.Instance.GetString("[B]", "Y"));
            }
            finally
            {
                // Points the singleton back at its default file so that later tests do not read
                // the temp file.
                Ini.Instance.SetDefaultFilename();
            }
        }

        [Fact]
        public void MessageQueueGivesNullWhenEmpty()
        {
            var q = new MessageQueue();
            q.Enqueue("a");
            q.Enqueue("b");
            Assert.Equal("a", q.Dequeue());
            Assert.Equal("b", q.Dequeue());
            // Dequeue on an empty queue returns null instead of throwing.
            Assert.Null(q.Dequeue());
        }
    }
}
