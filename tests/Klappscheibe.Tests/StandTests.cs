/*
 * Tests PnlStand against a SocketServer that plays the stand. It checks the opening reset
 * handshake, how series are recorded into the competition's results, the total label, and handling
 * of reset, weapon malfunction and manual correction through context menus and modal dialogs. A
 * second test covers a failed connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanvivan.Lib;
using Shooting;
using Xunit;

namespace Klappscheibe.Tests
{
    public class StandTests
    {
        /// <summary>
        /// Returns the five shot values of one series, starting at shot index 'from'.
        /// </summary>
        static float[] Shots(Result r, int from) { return r.Shots.Skip(from).Take(5).Select(s => s.Value).ToArray(); }

        [Fact]
        public void StandRecordsSeriesIntoTheShootersResult()
        {
            var received = new List<string>();
            var server = new SocketServer("127.0.0.1:45401", false);
            server.onDataReceived += (s, id, msg) => { lock (received) received.Add(msg); };
            var form = new Form();
            var stand = new PnlStand();
            form.Controls.Add(stand);
            form.Show();
            Func<string, PnlSerie> box = n => TestUtil.Find<PnlSerie>(stand, "pnlSerie" + n);
            // Frames each space-separated telegram and sends them all together in a single write.
            Action<string> stand_sends = t => server.SocketSend(string.Concat(t.Split(' ').Select(x => "\u0002" + x + "\u0003")));
            try
            {
                stand.Connect("127.0.0.1:45401");
                Assert.True(stand.IsConnected);
                // After connecting, the panel resets the stand with "Ar" and becomes Ready on
                // "AR01".
                Assert.True(TestUtil.WaitFor(() => { lock (received) return received.Contains("\u0002Ar\u0003"); }, 3000));
                stand_sends("AR01");
                Assert.True(TestUtil.WaitFor(() => stand.Ready, 3000));

                var comp = new Competition("Test", DateTime.Today, DateTime.Today, 2, 1, 5, false, 40);
                stand.Shooter = new Shooter("Muster Max", Genders.male, 1980, DateTime.Today.Year);
                stand.Competition = comp;
                Assert.Equal(0, stand.SerieNr);
                Assert.True(box("2").Enabled);
                Assert.False(box("3").Enabled);

                // probe: shot, but neither in the result nor in the total
                stand_sends("AS41 AG51 AT112000 AE01");
                // The probe goes into box 0 and moves SerieNr to 1, but no result is created.
                Assert.True(TestUtil.WaitFor(() => stand.SerieNr == 1, 3000));
                Assert.Empty(comp.Results);
                Assert.True(box("0").SerieGeschossen);

                // series 1: a target counts once, late hits not at all
                stand_sends("AS41 AG51 AT200500 AT401000 AT401500 AX503000 AE01");
                Assert.True(TestUtil.WaitFor(() => stand.SerieNr == 2, 3000));
                Assert.Single(comp.Results);
                // Two hits on target 4 count once, and the late AX5 is ignored, giving targets 2
                // and 4.
                Assert.Equal(new float[] { 0, 1, 0, 1, 0 }, Shots(comp.Results[0], 0));

                // series 2, interrupted by a reset, is shot again in the same box
                stand_sends("AS41 AG51 AT100500 AR01");
                // AR01 in the middle of a series clears box 2 and keeps SerieNr at 2.
                Assert.True(TestUtil.WaitFor(() => box("2").Treffer.Sum() == 0, 3000));
                Assert.Equal(2, stand.SerieNr);
                stand_sends("AS41 AG51 AT300500 AE01");
                Assert.True(TestUtil.WaitFor(() => !stand.HasSeriesToShoot, 3000));
                Assert.Equal(new float[] { 0, 0, 1, 0, 0 }, Shots(comp.Results[0], 5));
                // Total 3 is 2 hits from series 1 plus 1 from series 2.
                Assert.Equal("3", TestUtil.Find<Label>(stand, "lblTotal").Text);

                // weapon malfunction in series 1 after three shots: two new hits at most
                TestUtil.Answer<frmWaffenstoerung>(f =>
                {
                    TestUtil.Find<NumericUpDown>(f, "nudGeschossene").Value = 3;
                    TestUtil.Find<Button>(f, "btnOK").PerformClick();
                });
                TestUtil.OpenContextMenu(box("1")).Items["mnuWaffenstörungC"].PerformClick();
                Assert.Equal(1, stand.SerieNr);
                stand_sends("AR01 AS41 AG51 AT100500 AT200700 AT300900 AT501100 AE01");
                Assert.True(TestUtil.WaitFor(() => !stand.HasSeriesToShoot, 3000));
                Assert.Single(comp.Results);
                // The old hits on 2 and 4 stay, and new hits on 1 and 3 are added; 2 was already
                // hit, and 5 exceeds the two new hits allowed after 3 shots.
                Assert.Equal(new float[] { 1, 1, 1, 1, 0 }, Shots(comp.Results[0], 0));
                // 4 hits from series 1 plus 1 from series 2.
                Assert.Equal(5f, comp.Results[0].Total);

                // correcting series 2
                TestUtil.Answer<frmEditSerie>(f =>
                {
                    TestUtil.Find<CheckBox>(f, "chkScheibe3").Checked = false;
                    TestUtil.Find<CheckBox>(f, "chkScheibe4").Checked = true;
                    TestUtil.Find<Button>(f, "btnOK").PerformClick();
                });
                TestUtil.OpenContextMenu(box("2")).Items["mnuSerieBearbeitenC"].PerformClick();
                Assert.Equal(new float[] { 0, 0, 0, 1, 0 }, Shots(comp.Results[0], 5));
                // The edit moves the hit from target 3 to 4, so the total stays 4 + 1 = 5.
                Assert.Equal("5", TestUtil.Find<Label>(stand, "lblTotal").Text);
            }
            finally
            {
                form.Dispose();
                server.Dispose();
            }
        }

        [Fact]
        public void StandWithoutSimulatorShowsNoConnection()
        {
            var stand = new PnlStand();
            // Nothing listens on this port, so the connect fails and the panel reports "keine
            // Verbindung".
            stand.Connect("127.0.0.1:45499");
            Assert.False(stand.IsConnected);
            Assert.Equal("keine Verbindung", TestUtil.Find<Label>(stand, "lblError").Text);
            stand.Dispose();
        }
    }
}
