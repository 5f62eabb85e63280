/*
 * Runs a local SocketServer in place of the stand, connects KSComm to it, and records every KSComm
 * event as a string so the whole order can be compared at once. The second test points KSComm at a
 * port with no listener and expects it not to be connected.
 */
using System.Collections.Generic;
using lanvivan.Lib;
using Xunit;

namespace Klappscheibe.Tests
{
    public class KSCommTests
    {
        [Fact]
        public void KSCommRaisesTheEventsOfTheStandTelegrams()
        {
            var events = new List<string>();
            var received = new List<string>();
            var server = new SocketServer("127.0.0.1:45301", false);
            server.onDataReceived += (s, id, msg) => { lock (received) received.Add(msg); };
            var ks = new KSComm();
            ks.OnModeChanged += (s, mode, menu) => events.Add("mode " + mode);
            ks.OnMenuChanged += (s, mode, menu) => events.Add("menu " + menu);
            ks.OnStarting += (s, mode, menu) => events.Add("starting");
            ks.OnStart += (s, mode, menu) => events.Add("start");
            ks.OnEnd += (s, mode, menu) => events.Add("end");
            ks.OnReset += (s, mode, menu) => events.Add("reset");
            ks.OnShot += (s, scheibe, zeit, spät) => events.Add(string.Format("shot {0} {1:0.000} {2}", scheibe, zeit, spät));
            ks.OnMessage += (s, msg) => events.Add("message " + msg);
            ks.OnError += (s, msg) => events.Add("error " + msg);
            try
            {
                ks.ConnectEthernet("127.0.0.1:45301");
                Assert.True(ks.IsConnected);
                ks.StartRed();
                // StartRed is expected to send the framed telegram "As".
                Assert.True(TestUtil.WaitFor(() => { lock (received) return received.Contains("\u0002As\u0003"); }, 3000));

                server.SocketSend("\u0002AS41\u0003");
                // One telegram gives two events: the mode change and the starting event.
                Assert.True(TestUtil.WaitFor(() => events.Count == 2, 3000));
                Assert.Equal(ksMode.STARTING, ks.Betriebsart);
                // The last telegram is split over two sends, so KSComm has to keep the partial
                // frame until its ETX arrives.
                server.SocketSend("\u0002AG51\u0003\u0002AT304322\u0003\u0002AX5");
                server.SocketSend("10500\u0003");
                // Four more events: mode, start, and one for each shot telegram.
                Assert.True(TestUtil.WaitFor(() => events.Count == 6, 3000));
                server.SocketSend("\u0002AE01\u0003\u0002AR23\u0003\u0002AT21\u0003\u0002A?\u0003");
                // Seven more events: mode and end, then mode, menu and reset, then menu, then a
                // message for the unknown "A?".
                Assert.True(TestUtil.WaitFor(() => events.Count == 13, 3000));
                Assert.Equal(new[] {
                    "mode STARTING", "starting",
                    "mode SHOOTING", "start", "shot 3 4.322 False", "shot 5 10.500 True",
                    "mode STANDBY", "end",
                    "mode TEST", "menu m6s", "reset",
                    "menu m10s",
                    "message A?" }, events);
                Assert.Equal(ksMode.TEST, ks.Betriebsart);

                // Closing the server drops the connection, and KSComm is expected to report one
                // error event and a disconnected state.
                server.Dispose();
                Assert.True(TestUtil.WaitFor(() => events.Count == 14, 3000));
                Assert.StartsWith("error", events[13]);
                Assert.False(ks.IsConnected);
            }
            finally
            {
                ks.Dispose();
                server.Dispose();
            }
        }

        [Fact]
        public void KSCommIsNotConnectedWithoutStand()
        {
            var ks = new KSComm();
            ks.ConnectEthernet("127.0.0.1:45399");
            Assert.False(ks.IsConnected);
            ks.Dispose();
        }
    }
}
