using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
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
            string ksd2 = Path.Combine(Path.GetTempPath(), "ks_main2.ksd");
            new Competition("Cup", DateTime.Today, DateTime.Today, 2, 2, 5, false, 40).SaveToFile(ksd2);
            // a sound given with its full path, outside the program's folder
            string wav = Path.Combine(Path.GetTempPath(), "ks_ton.wav");
            using (var w = new BinaryWriter(File.Create(wav)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 800); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(800); w.Write(new byte[800]);
            }
            // the program reads its ini beside the running exe
            Ini.Instance.SetDefaultFilename();
            File.WriteAllText(Ini.Instance.Filename, "[DEVICES]\nCOUNT=0\n\n[SETUP]\nAUTODELAY=1\n\n[SHOOTERS]\nCOUNT=0\n\n[SOUNDS]\nCOUNT=1\nSOUND1=100;X;" + wav + "\n\n[COMPETITIONS]\nFILE1=" + ksd + "\nFILE2=\nFILE3=\n");
            Ini.Instance.Refresh();

            // closes and notes every message box
            var boxes = new List<string>();
            var closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f.Modal) { boxes.Add(f.Text); f.Close(); break; }
            };
            closer.Start();
            var frm = new frmMain(new[] { "test" });
            frm.Show();
            try
            {
                Assert.Empty(boxes);
                // a file loaded twice is refused, and the panels after it are kept once
                TestUtil.Find<PnlCompetition>(frm, "pnlComp3").Competition = new Competition(ksd2);
                TestUtil.Find<PnlCompetition>(frm, "pnlComp2").Competition = new Competition(ksd);
                Assert.Equal(new[] { "FEHLER" }, boxes);
                Ini.Instance.Refresh();
                Assert.Equal(ksd2, Ini.Instance.GetString("[COMPETITIONS]", "FILE2"));
                Assert.Equal("", Ini.Instance.GetString("[COMPETITIONS]", "FILE3"));

                Assert.Equal("Pokal", TestUtil.Find<PnlCompetition>(frm, "pnlComp1").Competition.Name);
                Assert.Null(TestUtil.Find<PnlCompetition>(frm, "pnlComp2").Competition);

                var kommando = TestUtil.Find<Label>(frm, "lblKommando");
                typeof(frmMain).GetMethod("btnNextSerie_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, null });
                Assert.Equal("laden...", kommando.Text);
                Assert.True(TestUtil.Find<Button>(frm, "btnStopp").Enabled);
                // the test mode skips most of the loading phase: second 60 comes after about 10 s
                Assert.True(TestUtil.WaitFor(() => kommando.Text == "ACHTUNG", 13000));
                Assert.True(TestUtil.WaitFor(() => kommando.Text == "-6-", 2000));
            }
            finally
            {
                closer.Dispose();
                frm.Close();
                frm.Dispose();
                File.Delete(Ini.Instance.Filename);
            }
        }
    }
}
