/*
 * Drives the PnlAnlage stand simulator as a client would. A TCPPort connects to the simulator's
 * listener and sends framed commands. It checks the replies, the red and green phase times, the
 * green lamp's colour, and the hit telegrams produced by clicking the targets. Frames are gathered
 * in the PortEvent handler and read back by polling under a lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using lanvivan.Lib;
using SimKSx;
using Xunit;

namespace Klappscheibe.Tests
{
    public class SimulatorTests
    {
        /// <summary>
        /// PictureBox has no public PerformClick, so the protected OnClick is invoked through
        /// reflection; Find searches nested controls too.
        /// </summary>
        static void ClickTarget(PnlAnlage anlage, int nr)
        {
            var pic = anlage.Controls.Find("picScheibe" + nr, true)[0];
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pic, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void StandAnswersAsTheProtocolSays()
        {
            // the lamps are set from the stand's worker thread; only the GUI thread may touch them
            var form = new Form();
            var anlage = new PnlAnlage();
            form.Controls.Add(anlage);
            form.Show();
            Control.CheckForIllegalCrossThreadCalls = true;
            var gruen = (PictureBox)anlage.Controls.Find("picGruen", true)[0];
            // Samples the lamp's unlit colour so that the switch to green can be detected later.
            Color grau = ((Bitmap)gruen.Image).GetPixel(5, 5);
            anlage.Start("127.0.0.1:45201");
            var frames = new List<string>();
            var port = new TCPPort(false);
            port.Framing = new Framing();
            port.SetAddress("127.0.0.1", 45201);
            port.PortEvent += (s, e) =>
            {
                byte[] f;
                // Drains every complete frame on each event, since one event can bring several
                // telegrams.
                lock (frames) while ((f = port.GetFrame()) != null) frames.Add(Encoding.ASCII.GetString(f));
            };
            Func<string, bool> got = t => { lock (frames) return frames.Contains(t); };
            Action<string> send = t => port.SendBytes(port.Framing.AddFraming(Encoding.ASCII.GetBytes(t)));
            try
            {
                Assert.True(port.Open());
                send("Ai");
                Assert.True(TestUtil.WaitFor(() => got("AI01"), 3000));
                send("At");
                Assert.True(TestUtil.WaitFor(() => got("AT21"), 3000));
                send("Ar");
                Assert.True(TestUtil.WaitFor(() => got("AR01"), 3000));

                send("As");
                Assert.True(TestUtil.WaitFor(() => got("AS41"), 3000));
                var red = Stopwatch.StartNew();
                Assert.True(TestUtil.WaitFor(() => got("AG51"), 9000));
                // After AS41 the red phase lasts about 6.5 to 8.5 s before AG51 signals green.
                Assert.InRange(red.ElapsedMilliseconds, 6500, 8500);
                Assert.True(TestUtil.WaitFor(() => ((Bitmap)gruen.Image).GetPixel(5, 5) != grau, 1000));
                var green = Stopwatch.StartNew();
                ClickTarget(anlage, 3);
                ClickTarget(anlage, 3);
                // Used only as a delay past 10.4 s into green; the result is ignored.
                TestUtil.WaitFor(() => green.ElapsedMilliseconds > 10400, 11000);
                ClickTarget(anlage, 5);
                Assert.True(TestUtil.WaitFor(() => got("AE01"), 3000));
                // The series ends with AE01 about 10.5 to 12.5 s after green began.
                Assert.InRange(green.ElapsedMilliseconds, 10500, 12500);
                lock (frames)
                {
                    // Two clicks on target 3 yield one AT3 telegram of eight characters.
                    Assert.Single(frames.FindAll(t => t.StartsWith("AT3")));
                    Assert.Equal(8, frames.Find(t => t.StartsWith("AT3")).Length);
                    // The click on target 5 after the delay is reported as AX5, not AT5.
                    Assert.Single(frames.FindAll(t => t.StartsWith("AX5")));
                }

                // a new start after an uncleared series resets first
                send("As");
                // Requires an AR01 after the earlier AE01, followed by a new AS41.
                Assert.True(TestUtil.WaitFor(() => { lock (frames) return frames.LastIndexOf("AR01") > frames.IndexOf("AE01") && got("AS41"); }, 3000));
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                port.Dispose();
                form.Dispose();
            }
        }
    }
}
