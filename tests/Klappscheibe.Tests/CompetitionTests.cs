/*
 * Tests the competition model, its ranking list and CSV export, and the competition panel against
 * a three-entry sample saved to a temp file. Result gives each shooter one shot per hit argument
 * and adds the result to the competition, and Sample builds the fixed competition, adds one
 * ranking definition and saves it for the tests to reload. The panel test needs a display, a
 * printer that writes PDFs under ~/PDF and a text extraction program on the PATH.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanvivan.Lib;
using Shooting;
using Xunit;

namespace Klappscheibe.Tests
{
    public class CompetitionTests
    {
        static Result Result(Competition comp, string name, Genders g, int jahrgang, params int[] treffer)
        {
            // The shot count is treffer.Length, so the first and third sample entries get ten
            // shots and the second gets five.
            var r = new Result(new Shooter(name, g, jahrgang, 2026), treffer.Length, 5);
            for (int i = 0; i < treffer.Length; i++) r.SetShot(i, new Shot(treffer[i], true));
            comp.AddResult(r);
            return r;
        }

        static Competition Sample(string file)
        {
            var comp = new Competition("Pokal", new DateTime(2026, 12, 13), new DateTime(2026, 12, 14), 2, 1, 5, true, 35);
            // The categories list only mE and mS, so the ranking test expects the female entry to
            // be left out of this list.
            comp.RanglistenDefs.Add(new RankingDef("Männer", "mE,mS,", "PunkteTotal,LetztePasse,"));
            // In series of five this is 3 then 2 hits, 5 in total.
            Result(comp, "Alt Albert", Genders.male, 1980, 1, 1, 1, 0, 0, 0, 0, 1, 1, 0);
            Result(comp, "Neu Nora", Genders.female, 1990, 1, 1, 1, 1, 1);
            // Series of 2 then 3 hits, also 5 in total, the mirror of the first entry.
            Result(comp, "Mitte Max", Genders.male, 1985, 0, 0, 1, 1, 0, 1, 1, 1, 0, 0);
            comp.SaveToFile(file);
            return comp;
        }

        [Fact]
        public void CompetitionSurvivesSaveAndLoad()
        {
            string file = Path.Combine(Path.GetTempPath(), "ks_roundtrip.ksd");
            Sample(file);
            var loaded = new Competition(file);
            Assert.Equal("Pokal", loaded.Name);
            Assert.Equal(new DateTime(2026, 12, 13), loaded.Datum);
            Assert.Equal(new DateTime(2026, 12, 14), loaded.DatumEnd);
            Assert.Equal(2, loaded.SeriesCountM);
            Assert.Equal(1, loaded.SeriesCountF);
            Assert.True(loaded.Multistart);
            Assert.Equal(35, loaded.Lochdurchmesser);
            // The reloaded list holds a "Rangliste" definition ahead of the one added in Sample,
            // so index 1 is the added one.
            Assert.Equal(new[] { "Rangliste", "Männer" }, loaded.RanglistenDefs.Select(r => r.Titel));
            Assert.Equal(3, loaded.Results.Count);
            // Compared as floats because Shot.Value is a float.
            Assert.Equal(new float[] { 1, 1, 1, 0, 0, 0, 0, 1, 1, 0 }, loaded.Results[0].Shots.Select(s => s.Value));
            Assert.Equal(Genders.female, loaded.Results[1].Shooter.Gender);
            // A competition that has just been loaded is expected to count as saved.
            Assert.True(loaded.Saved);
        }

        [Fact]
        public void RankingListFiltersCategoriesAndOrdersByRangfolge()
        {
            string file = Path.Combine(Path.GetTempPath(), "ks_rank.ksd");
            var comp = Sample(file);
            var list = comp.RankingList(comp.RanglistenDefs[1]);
            // both 5 hits: Max wins on the last series (3 against 2)
            Assert.Equal(new[] { "Mitte Max", "Alt Albert" }, list.Select(r => r.Shooter.Name));
            // The first definition is expected to rank all three entries, including the female
            // one.
            Assert.Equal(3, comp.RankingList(comp.RanglistenDefs[0]).Count);
            // at equal results Elite ranks after Senioren
            var elite = new Result(new Shooter("Elite", Genders.male, 1990, 2026), 5, 5);
            var senior = new Result(new Shooter("Senior", Genders.male, 1970, 2026), 5, 5);
            Assert.True(elite.CompareTo(senior) > 0);

            string csv = Path.Combine(Path.GetTempPath(), "ks_rank.csv");
            comp.ExportRankingList(csv, comp.RanglistenDefs[1], list);
            var lines = File.ReadAllLines(csv);
            Assert.Equal("Rang;Name;Kat;Serien;;;;;;;;Total", lines[0]);
            // The header has Serien plus seven empty columns, eight series columns in all. The
            // winner's row carries E and the two-digit birth year as Kat, 2 and 3 hits in the
            // first two series columns, six empty ones, and 5 as Total.
            Assert.Equal("1;Mitte Max;E'85;2;3;;;;;;;5", lines[1]);
        }

        [Fact]
        public void PanelShowsAndPrintsTheRankingList()
        {
            string file = Path.Combine(Path.GetTempPath(), "ks_print.ksd");
            Sample(file);
            var form = new Form();
            var pnl = new PnlCompetition { Dock = DockStyle.Fill };
            form.Controls.Add(pnl);
            form.Show();
            try
            {
                pnl.Competition = new Competition(file);
                // Selecting index 1 is expected to fill the grid with the two ranked entries, with
                // the hit total in cell 3 as a float.
                TestUtil.Find<ListBox>(pnl, "lbxRangliste").SelectedIndex = 1;
                var grid = TestUtil.Find<DataGridView>(pnl, "dgvRangliste");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Mitte Max", grid.Rows[0].Cells[1].Value);
                Assert.Equal(5f, grid.Rows[0].Cells[3].Value);

                // cups-pdf, as the README sets it up, writes each job to ~/PDF
                string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
                // Counting the PDFs beforehand lets the wait notice a new job instead of an old
                // file.
                int before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf").Length : 0;
                TestUtil.Find<Button>(pnl, "btnPrint").PerformClick();
                Assert.True(TestUtil.WaitFor(() => Directory.Exists(pdfDir) && Directory.GetFiles(pdfDir, "*.pdf").Length > before, 30000));
                // The file with the latest write time is taken as this print job.
                string pdf = Directory.GetFiles(pdfDir, "*.pdf").OrderBy(File.GetLastWriteTime).Last();
                // The result is ignored: the wait only gives the writer time to finish before the
                // asserts read the text.
                TestUtil.WaitFor(() => PdfText(pdf).Contains("Alt Albert"), 10000);
                Assert.Contains("Männer", PdfText(pdf));
                Assert.Contains("Pokal", PdfText(pdf));

                // an export that cannot be written is reported: the save dialog is given a file
                // in /proc, and the message box that follows is noted and closed
                var boxes = new List<string>();
                // A Forms timer ticks on the UI thread while the modal dialogs run their own
                // message loop, so it can operate them.
                var answer = new Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Per tick only the first visible modal form is handled, then the loop
                        // breaks.
                        if (!f.Visible || !f.Modal) continue;
                        var save = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                        if (save != null)
                        {
                            // The second combo box of the save dialog is used as its file name
                            // field, and the export into /proc is expected to fail.
                            f.Controls.OfType<ComboBox>().ElementAt(1).Text = "/proc/ks_rank.csv";
                            save.PerformClick();
                        }
                        else
                        {
                            boxes.Add(f.Text);
                            f.Close();
                        }
                        break;
                    }
                };
                answer.Start();
                // The handler is private, so reflection calls it with a null sender and null args;
                // the call returns only after its dialogs have closed.
                typeof(PnlCompetition).GetMethod("mnuExcel_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pnl, new object[] { null, null });
                answer.Dispose();
                Assert.Equal(new[] { "Fehler beim Export" }, boxes);
            }
            finally
            {
                form.Dispose();
            }
        }

        static string PdfText(string pdf)
        {
            // With "-" as output the tool prints the text to stdout. That output is read to the
            // end before waiting for exit, so a full pipe cannot stall the process.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }
    }
}
