/*
 * Drives the shooter and competition dialogs with TestUtil.Answer, which is given the clicks to
 * make in a dialog type before the test opens that dialog, then checks what the dialogs return and
 * what they write to disk. The shooter test points the ini singleton at a temp file and restores
 * the default in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using lanvivan.Lib;
using Shooting;
using Xunit;

namespace Klappscheibe.Tests
{
    public class DialogTests
    {
        [Fact]
        public void NewShooterIsAddedAndSavedToTheIni()
        {
            string ini = Path.Combine(Path.GetTempPath(), "ks_shooters.ini");
            // The DEVICES and SOUNDS sections are there to show that rewriting SHOOTERS leaves
            // other sections alone, which is checked below for DEVICES.
            File.WriteAllText(ini, "[DEVICES]\nCOUNT=4\n\n[SHOOTERS]\nCOUNT=1\nSHOOTER0=Alt Albert,m,1980\n\n[SOUNDS]\nCOUNT=0\n");
            Ini.Instance.Filename = ini;
            try
            {
                // The list starts with the single shooter parsed from SHOOTER0.
                var shooters = new List<Shooter> { new Shooter(Ini.Instance.GetString("[SHOOTERS]", "SHOOTER0"), 2026) };
                TestUtil.Answer<frmShooter>(f =>
                {
                    TestUtil.Find<TextBox>(f, "txtName").Text = "Neu Nora";
                    TestUtil.Find<RadioButton>(f, "rbFemale").Checked = true;
                    TestUtil.Find<NumericUpDown>(f, "nudJahrgang").Value = 2008;
                    TestUtil.Find<Button>(f, "btnNeu").PerformClick();
                    TestUtil.Find<Button>(f, "btnOK").PerformClick();
                });
                var sh = new frmShooter().ShowDialog(shooters, new Shooter());
                Assert.Equal("Neu Nora", sh.Name);
                Assert.Equal(Genders.female, sh.Gender);
                // btnNeu adds to the caller's own list, so its count grows to 2.
                Assert.Equal(2, shooters.Count);

                Ini.Instance.Refresh();
                Assert.Equal(2, Ini.Instance.GetInt("[SHOOTERS]", "COUNT", 0));
                // The new shooter is stored under index 1 as name, gender letter and birth year,
                // since btnNeu rewrites every SHOOTER key from the list.
                Assert.Equal("Neu Nora,f,2008", Ini.Instance.GetString("[SHOOTERS]", "SHOOTER1"));
                Assert.Equal("4", Ini.Instance.GetString("[DEVICES]", "COUNT"));

                // the empty entry clears the stand, cancel keeps the shooter
                TestUtil.Answer<frmShooter>(f =>
                {
                    // Index 0 is the blank Shooter that the dialog inserts before the list.
                    TestUtil.Find<ListBox>(f, "lbxShooter").SelectedIndex = 0;
                    TestUtil.Find<Button>(f, "btnOK").PerformClick();
                });
                Assert.True(new frmShooter().ShowDialog(shooters, sh).IsEmpty);
                TestUtil.Answer<frmShooter>(f => TestUtil.Find<Button>(f, "btnAbbrechen").PerformClick());
                // On cancel the very instance passed in comes back.
                Assert.Same(sh, new frmShooter().ShowDialog(shooters, sh));
            }
            finally
            {
                // Restores the ini file name even after a failed assert.
                Ini.Instance.SetDefaultFilename();
            }
        }

        [Fact]
        public void CompetitionDialogsSelectAndEdit()
        {
            var a = new Competition("A", DateTime.Today, DateTime.Today, 6, 6, 5, false, 40);
            var b = new Competition("B", DateTime.Today, DateTime.Today, 6, 6, 5, false, 40);
            TestUtil.Answer<frmSelectComp>(f =>
            {
                TestUtil.Find<ListBox>(f, "lbxComp").SelectedIndex = 1;
                TestUtil.Find<Button>(f, "btnOK").PerformClick();
            });
            var sel = new frmSelectComp();
            // a is preselected, but the answer picks index 1, so b is returned.
            Assert.Same(b, sel.ShowDialog(a, new List<Competition> { a, b }));
            Assert.Equal(DialogResult.OK, sel.DialogResult);

            // The edits are expected to reach this file, as the reload below checks.
            string file = Path.Combine(Path.GetTempPath(), "ks_edit.ksd");
            b.SaveToFile(file);
            TestUtil.Answer<frmCompetition>(f =>
            {
                TestUtil.Find<TextBox>(f, "txtName").Text = "B-Cup";
                TestUtil.Find<NumericUpDown>(f, "nudSerienF").Value = 4;
                TestUtil.Find<TextBox>(f, "txtTitel").Text = "Alle";
                // This adds "Alle" as a definition. The title and categories typed next are still
                // in the fields when OK is pressed, and the reload expects them as a second
                // definition.
                TestUtil.Find<Button>(f, "btnRankNeu").PerformClick();
                TestUtil.Find<TextBox>(f, "txtTitel").Text = "Juniorinnen";
                TestUtil.Find<TextBox>(f, "txtKategorien").Text = "fJ,";
                TestUtil.Find<Button>(f, "btnOK").PerformClick();
            });
            var frm = new frmCompetition();
            var edited = frm.ShowDialog(b, 1, 0);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // The dialog edits the passed competition and returns that same instance.
            Assert.Same(b, edited);

            var loaded = new Competition(file);
            Assert.Equal("B-Cup", loaded.Name);
            Assert.Equal(4, loaded.SeriesCountF);
            Assert.Equal(new[] { "Alle", "Juniorinnen" }, loaded.RanglistenDefs.Select(r => r.Titel));
            Assert.Equal("fJ,", loaded.RanglistenDefs[1].Kategorien);
        }
    }
}
