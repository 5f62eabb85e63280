using System.Collections.Generic;
using System.Text;
using lanvivan.Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Klappscheibe.Tests
{
    public class LibTests
    {
        static string Text(byte[] frame) { return frame == null ? null : Encoding.ASCII.GetString(frame); }

        [Fact]
        public void GetFrameCutsGarbageBeforeStx()
        {
            var f = new Framing();
            byte[] buf = Encoding.ASCII.GetBytes("xy\u0002AR01\u0003");
            Assert.Null(f.GetFrame(ref buf));
            Assert.Equal(Framing.errorCode.stx, f.ErrorCode);
            Assert.Equal("AR01", Text(f.GetFrame(ref buf)));
            Assert.Empty(buf);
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
                Assert.True(TestUtil.WaitFor(() => port.BufferCount == 3, 3000));
                Assert.Null(port.GetFrame());
                Assert.Equal(Framing.errorCode.etx, port.Framing.ErrorCode);
                server.SocketSend("51\u0003");
                Assert.True(TestUtil.WaitFor(() => port.BufferCount == 6, 3000));
                Assert.Equal("AG51", Text(port.GetFrame()));

                // two telegrams in one piece
                server.SocketSend("\u0002AT304322\u0003\u0002AE01\u0003");
                Assert.True(TestUtil.WaitFor(() => port.BufferCount == 16, 3000));
                Assert.Equal("AT304322", Text(port.GetFrame()));
                Assert.Equal("AE01", Text(port.GetFrame()));
                Assert.Null(port.GetFrame());

                Assert.Equal("AI01", Text(port.SendReceiveMitFraming("Ai", 3000, true)));
            }
            finally
            {
                port.Dispose();
                server.Dispose();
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
            Assert.Null(q.Dequeue());
        }
    }
}
