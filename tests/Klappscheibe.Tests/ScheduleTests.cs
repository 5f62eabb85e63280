/*
 * Runs the main window end to end. A saved competition is listed in a freshly written ini, the
 * window is opened with a "test" argument, and the test checks that the competition is loaded into
 * the first panel. It then starts the next series through the private click handler and waits for
 * the announcement label to move from loading to "ACHTUNG" and then to the countdown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using lanvivan.Lib;
using Shooting;
using Xunit;

namespace Klappscheibe.Tests
{
    public class ScheduleTests
    {
        [Fact]
        public void MainFormReopensCompetitionsAndRunsTheSchedule()
        {
            string ksd = Path.Combine(Path.GetTempPath(), "ks_main.ksd");
            new Competition("Pokal", DateTime.Today, DateTime.Today, 2, 2, 5, false, 40).SaveToFile(ksd);
            // the program reads its ini beside the running exe
            Ini.Instance.SetDefaultFilename();
            // Only FILE1 names a competition, so panel 1 is filled and panel 2 stays empty.
            File.WriteAllText(Ini.Instance.Filename, "[DEVICES]\nCOUNT=0\n\n[SETUP]\nAUTODELAY=1\n\n[SHOOTERS]\nCOUNT=0\n\n[SOUNDS]\nCOUNT=0\n\n[COMPETITIONS]\nFILE1=" + ksd + "\nFILE2=\nFILE3=\n");
            Ini.Instance.Refresh();

            var frm = new frmMain(new[] { "test" });
            frm.Show();
            try
            {
                Assert.Equal("Pokal", TestUtil.Find<PnlCompetition>(frm, "pnlComp1").Competition.Name);
                Assert.Null(TestUtil.Find<PnlCompetition>(frm, "pnlComp2").Competition);

                var kommando = TestUtil.Find<Label>(frm, "lblKommando");
                // The handler is private, so it is called through reflection with a null sender
                // and null event args.
                typeof(frmMain).GetMethod("btnNextSerie_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, null });
                Assert.Equal("laden...", kommando.Text);
                Assert.True(TestUtil.Find<Button>(frm, "btnStopp").Enabled);
                // the test mode skips most of the loading phase: second 60 comes after about 10 s
                Assert.True(TestUtil.WaitFor(() => kommando.Text == "ACHTUNG", 13000));
                Assert.True(TestUtil.WaitFor(() => kommando.Text == "-6-", 2000));
            }
            finally
            {
                frm.Close();
                frm.Dispose();
                // Removes the ini written beside the exe so that it does not carry over into other
                // runs.
                File.Delete(Ini.Instance.Filename);
            }
        }
    }
}
