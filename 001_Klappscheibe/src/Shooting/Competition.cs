/*
 * Holds one competition: its settings, ranking definitions and every shooter's recorded shots, and
 * saves them to and loads them from an INI-style text file through the shared Ini singleton.
 * Results are keyed by shooter, and each shooter's shot count depends on the series count for
 * their gender. Ranking lists are built by filtering results on category and sorting them, then
 * exported as semicolon-separated text or printed. Printing stores the result or list to print in
 * instance fields, and the PrintPage handlers draw from those fields. Saving and result lookup or
 * insertion share one lock object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using lanvivan.Lib;
namespace Shooting
{
    public class Competition
    {
        private string _name = "neuer Wettkampf";
        private string _filename = String.Empty;
        private DateTime _datum = DateTime.Now;
        private DateTime _datumEnd = DateTime.Now;
        /// <summary>
        /// Total shots of a male shooter, set from SeriesCountM times ShotsPerSerie in both full
        /// constructors; with the defaults 8 series of 5 shots this gives 40.
        /// </summary>
        private int _shotcount = 40;
        private int _seriescountM = 8;
        private int _seriescountF = 8;
        private int _shotsperserie = 5;
        /// <summary>
        /// Dirty flag: false after any change made through AddResult, AddShooter, SetShot,
        /// Multistart or Lochdurchmesser, and true after a successful load or save.
        /// </summary>
        private bool _saved = false;
        private List<Result> _results = new List<Result>();
        private bool _multistart = false;
        /// <summary>
        /// Starts with one default ranking definition so a new competition has at least one list;
        /// loading from a file replaces it.
        /// </summary>
        private List<RankingDef> _ranglisten = new List<RankingDef>() { new RankingDef() };
        /// <summary>
        /// Hole diameter, printed with a millimetre unit on the score sheet and included in its
        /// document name.
        /// </summary>
        private Int32 _lochdurchmesser = 40;

        #region Eigenschaften...

        public string Name { get { return _name; } set { _name = value; } }
        public String Filename { get { return _filename; } set { _filename = value; } }
        public bool Saved { get { return _saved; } set { _saved = value; } }
        public DateTime Datum { get { return _datum; } set { _datum = value; } }
        public DateTime DatumEnd { get { return _datumEnd; } set { _datumEnd = value; } }
        /// <summary>
        /// Only set by the two full constructors and based on the male series count, so female
        /// shooters with a different SeriesCountF get a different real count per result.
        /// </summary>
        public int ShotCount { get { return _shotcount; } }                 // wird noch berechnet
        public int ShotsPerSerie { get { return _shotsperserie; } }
        /// <summary>
        /// Returns the male series count, not a count that depends on gender.
        /// </summary>
        public int SeriesCount { get { return _seriescountM; } }
        public int SeriesCountM { get { return _seriescountM; } set { _seriescountM = value; } }
        public int SeriesCountF { get { return _seriescountF; } set { _seriescountF = value; } }
        /// <summary>
        /// Of the setters, only this one and Lochdurchmesser mark the competition unsaved; changing
        /// Name, dates or series counts leaves Saved as it was.
        /// </summary>
        public bool Multistart { get { return _multistart; } set { _multistart = value; _saved = false; } }
        public Int32 Lochdurchmesser { get { return _lochdurchmesser; } set { _lochdurchmesser = value; _saved = false; } }
        public List<RankingDef> RanglistenDefs { get { return _ranglisten; } }

        #endregion Eigenschaften...

        public override string ToString()
        {
            return _name;   // nicht ändern !
        }

        #region Constructors
        public Competition()
        {
        }


        /// <summary>
        /// Builds a new, unsaved competition; the shot count is derived, so seriesM 8 and
        /// shotsperserie 5 give ShotCount 40.
        /// </summary>
        public Competition(string name, DateTime datumStart, DateTime datumEnd, int seriesM, int seriesF, int shotsperserie, bool multistart, Int32 lochdurchmesser)
            : this()
        {
            _name = name;
            _datum = datumStart;
            _datumEnd = datumEnd;
            _seriescountM = seriesM;
            _seriescountF = seriesF;
            _shotsperserie = shotsperserie;
            _shotcount = seriesM * shotsperserie;
            _multistart = multistart;
            _lochdurchmesser = lochdurchmesser;
            _results = new List<Result>();
            _saved = false;
        }

        /// <summary>
        /// Loads a competition from the given file; if the file does not exist nothing is read, and
        /// the object keeps its field defaults with an empty Filename.
        /// </summary>
        public Competition(string filename)
            : this()
        {
            try
            {
                if (File.Exists(filename))
                {
                    _filename = filename;
                    // Points the shared Ini singleton at this file, so each following Get call
                    // reads from it until SetDefaultFilename switches it back.
                    Ini.Instance.Filename = filename;
                    _name = Ini.Instance.GetString("[COMPETITION]", "NAME", "Wettkampf xy");
                    // Read in the dd.MM.yyyy format SaveToFile writes, whatever the current culture.
                    _datum = DateTime.ParseExact(Ini.Instance.GetString("[COMPETITION]", "DATESTART", "01.01.2012"), "dd.MM.yyyy", CultureInfo.InvariantCulture);
                    _datumEnd = DateTime.ParseExact(Ini.Instance.GetString("[COMPETITION]", "DATEEND", "01.01.2012"), "dd.MM.yyyy", CultureInfo.InvariantCulture);
                    _seriescountM = Ini.Instance.GetInt("[COMPETITION]", "SERIESM", 8);
                    _seriescountF = Ini.Instance.GetInt("[COMPETITION]", "SERIESF", 6);
                    _shotsperserie = Ini.Instance.GetInt("[COMPETITION]", "SHOTSPERSERIE", 5);
                    _shotcount = _seriescountM * _shotsperserie;

                    _multistart = Ini.Instance.GetBool("[COMPETITION]", "MULTISTART", false);
                    _lochdurchmesser = Ini.Instance.GetInt("[COMPETITION]", "LOCHDURCHMESSER", 40);

                    _ranglisten = new List<RankingDef>();
                    // The number of ranking definitions defaults to 1 when the key is missing, so
                    // at least one definition is built.
                    Int32 cntRankDefs = Ini.Instance.GetInt("[COMPETITION]", "RANKINGDEFS", 1);
                    for (Int32 i = 0; i < cntRankDefs; i++)
                    {
                        string rankSection = String.Format("RANKINGDEF{0}", i);
                        RankingDef rankingdef = new RankingDef(_filename, rankSection);
                        _ranglisten.Add(rankingdef);
                    }

                    // all recordings
                    _results = new List<Result>();
                    // Result sections are numbered from 1 in the file, matching the [RESULTn]
                    // headers SaveToFile writes.
                    int cnt = Ini.Instance.GetInt("[RESULTS]", "COUNT", 0);
                    for (int i = 0; i < cnt; i++)
                    {
                        string resultSection = String.Format("[RESULT{0}]", i + 1);
                        // read shooter
                        Shooter shooter = new Shooter(Ini.Instance.GetString(resultSection, "SHOOTER"), _datum.Year);
                        // Results whose shooter is empty or whose SHOTS line is empty are skipped,
                        // so the loaded list can be shorter than COUNT.
                        if (!shooter.IsEmpty)
                        {
                            //	read shots list
                            string shots = Ini.Instance.GetString(resultSection, "SHOTS", "");
                            if (shots.Length > 0)
                            {
                                // The shot capacity follows the shooter's gender: with SERIESF 6
                                // and 5 shots per series a female shooter gets 30 slots.
                                int seriescount = shooter.Gender.Equals(Genders.female) ? _seriescountF : _seriescountM;
                                Result result = new Result(shooter, seriescount * _shotsperserie, _shotsperserie);
                                // DATE is written with the current culture's default DateTime
                                // format and read back with DateTime.Parse in the current culture.
                                result.Datum = DateTime.Parse(Ini.Instance.GetString(resultSection, "DATE", "01.01.2012"));
                                string[] sShots = shots.Split(';');
                                for (int shotsI = 0; shotsI < sShots.Count(); shotsI++)
                                {
                                    // Shot i in the file fills slot i; each value is parsed as a
                                    // float and marked with true.
                                    result.SetShot(shotsI, new Shot(Convert.ToSingle(sShots[shotsI]), true));
                                }
                                Results.Add(result);
                            }
                        }
                    }
                    // A freshly loaded competition matches its file, so it starts out saved.
                    _saved = true;
                    // Ini is a shared singleton whose file was switched for loading; resetting it
                    // here restores the default file for other users. On an exception the catch
                    // below resets it.
                    Ini.Instance.SetDefaultFilename();
                }
            }
            catch (Exception err)
            {
                // Any failure while reading lands here, leaving the fields read so far in place
                // and any later fields at their defaults.
                Ini.Instance.SetDefaultFilename();
                MessageBox.Show(err.Message, "Fehler beim Laden aus Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Constructors

        #region Speichern und Laden...

        /// <summary>
        /// Saves to the current Filename, or asks for one first when none is set; cancelling the
        /// dialog writes nothing and leaves Saved unchanged.
        /// </summary>
        public void SaveToFile()
        {
            try
            {
                if (Filename.Equals(String.Empty))
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "Klappscheibe Daten (*.ksd)|*.ksd|Alle Dateien (*.*)|*.*";
                    saveFileDialog1.FilterIndex = 1;
                    saveFileDialog1.RestoreDirectory = true;

                    DialogResult filedlgRes = saveFileDialog1.ShowDialog();
                    if (filedlgRes == DialogResult.OK)
                    {
                        // The chosen path becomes the competition's Filename inside the overload,
                        // so later saves go there without asking again.
                        SaveToFile(saveFileDialog1.FileName);
                    }
                }
                else
                {
                    SaveToFile(Filename);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(String.Format("Fehler beim Speichern:\r\n{0}", err.Message), "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by saving, ResultIndex, AddResult and AddShooter; C# locks are re-entrant, so
        /// AddShooter can call ResultIndex while already holding it.
        /// </summary>
        private object thisLock = new Object();
        /// <summary>
        /// Serialises the whole competition into one string and writes it to filename, which is
        /// also stored as Filename before the write is tried.
        /// </summary>
        public void SaveToFile(string filename)
        {
            lock (thisLock)
            {
                _filename = filename;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(String.Format("// Saved: {0}", DateTime.Now));
                sb.AppendLine("//  (c) target-software.example");
                sb.AppendLine("//");
                sb.AppendLine("[COMPETITION]");
                sb.AppendLine(String.Format("NAME={0}", _name));
                sb.AppendLine(String.Format("DATESTART={0}", _datum.ToString("dd.MM.yyyy")));
                sb.AppendLine(String.Format("DATEEND={0}", _datumEnd.ToString("dd.MM.yyyy")));
                sb.AppendLine(String.Format("SERIESM={0}", _seriescountM));
                sb.AppendLine(String.Format("SERIESF={0}", _seriescountF));
                sb.AppendLine(String.Format("SHOTSPERSERIE={0}", _shotsperserie));
                sb.AppendLine(String.Format("MULTISTART={0}", _multistart));
                sb.AppendLine(String.Format("LOCHDURCHMESSER={0}", _lochdurchmesser));
                // The number of ranking definitions written here is the count the loading
                // constructor reads to rebuild them by index from 0.
                sb.AppendLine(String.Format("RANKINGDEFS={0}", _ranglisten.Count()));
                sb.AppendLine("");

                for (Int32 i = 0; i < _ranglisten.Count(); i++)
                {
                    string rankSection = String.Format("[RANKINGDEF{0}]", i);
                    _ranglisten[i].WriteToSB(sb, rankSection);
                }

                // recordings
                sb.AppendLine("[RESULTS]");
                // COUNT is the full list size; the loader later skips entries with an empty
                // shooter or no shots.
                sb.AppendLine(String.Format("COUNT={0}", _results.Count));
                sb.AppendLine("");
                for (int i = 0; i < _results.Count; i++)
                {
                    sb.AppendLine(String.Format("[RESULT{0}]", i + 1));
                    sb.AppendLine(String.Format("SHOOTER={0}", _results[i].Shooter.IniString()));
                    // Written with the current culture's default DateTime format, which the loader
                    // parses back with DateTime.Parse.
                    sb.AppendLine(String.Format("DATE={0}", _results[i].Datum));
                    sb.Append("SHOTS=");
                    for (int j = 0; j < _results[i].Shots.Count; j++)
                    {
                        if (j > 0) sb.Append(";");
                        // Each shot is written with the "#0" format, so it is rounded to a whole
                        // number, and shots are joined with ';', for example "1;0;1;1;0".
                        sb.Append(_results[i].Shots[j].Value.ToString("#0"));
                    }
                    sb.AppendLine("");
                    sb.AppendLine("");
                }
                try
                {
                    // Written to a temporary file first; the old file is replaced only once that
                    // succeeded, so a failed write keeps the previous contents and Saved stays false.
                    // Code page 1252 is used for both saving and export so umlauts in names
                    // survive; characters outside it are lost.
                    Encoding e = Encoding.GetEncoding(1252);
                    using (StreamWriter outfile = new StreamWriter(_filename + ".tmp", false, e))
                    {
                        outfile.WriteLine(sb.ToString());
                        outfile.Close();
                    }
                    // File.Delete does not throw when the file is missing, so a first save to a
                    // new path goes straight on to the Move.
                    System.IO.File.Delete(_filename);
                    System.IO.File.Move(_filename + ".tmp", _filename);
                    _saved = true;
                }
                catch (Exception err)
                {
                    MessageBox.Show(String.Format("Fehler beim Speichern:\r\n{0}", err.Message), "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion Speichern und Laden...

        #region Operations
        /// <summary>
        /// Searches from the end and returns the highest index whose shooter compares equal by
        /// CompareTo, or -1 when there is no match or the list is null.
        /// </summary>
        public int ResultIndex(Shooter shooter)
        {
            lock (thisLock)
            {
                if (_results != null)
                {
                    for (int i = _results.Count - 1; i >= 0; i--)
                    {
                        Result res = _results[i];
                        if (res.Shooter.CompareTo(shooter) == 0)
                            return i;
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// Appends without checking for duplicates; AddShooter is the path that reuses an existing
        /// entry.
        /// </summary>
        public void AddResult(Shooting.Result result)
        {
            lock (thisLock)
            {
                _saved = false;
                _results.Add(result);
            }
        }

        /// <summary>
        /// Returns the index of the shooter's result, creating an empty one when the shooter has
        /// none yet, so calling it twice for the same shooter gives the same index.
        /// </summary>
        public int AddShooter(Shooter shooter)
        {
            lock (thisLock)
            {
                int resultIndex = ResultIndex(shooter);
                if (resultIndex < 0)
                {
                    _saved = false;
                    // Example: a female shooter with SeriesCountF 6 and 5 shots per series gets 30
                    // shot slots, and a male one with SeriesCountM 8 gets 40.
                    int shotcount = shooter.Gender.Equals(Genders.female) ?
                                _seriescountF * _shotsperserie : _seriescountM * _shotsperserie;
                    Shooting.Result result = new Shooting.Result(shooter, shotcount, _shotsperserie);
                    _results.Add(result);
                    return _results.Count - 1;
                }
                else
                {
                    return resultIndex;
                }
            }
        }

        /// <summary>
        /// Writes one shot into an existing result and marks the competition unsaved; resultIndex
        /// is usually the value returned by AddShooter.
        /// </summary>
        public void SetShot(int resultIndex, int shotIndex, Shot shot)
        {
            _saved = false;
            _results[resultIndex].SetShot(shotIndex, shot);
        }

        /// <summary>
        /// Returns the live list, so changes made through it do not clear Saved.
        /// </summary>
        public List<Shooting.Result> Results
        {
            get { return _results; }
        }


        /// <summary>
        /// Static, so the current filter is shared by every Competition; RankingList sets it just
        /// before FindAll uses it through KatFilter.
        /// </summary>
        static string _rangkatfilter;
        static private bool KatFilter(Shooting.Result r)
        {
            string kategorie = r.Shooter.RangKategorie + ",";
            // A category matches when it appears followed by a comma anywhere in the filter
            // string: with "E,J," the category "J" matches through "J,", and the last category
            // only matches if the filter ends in a comma.
            return _rangkatfilter.IndexOf(kategorie) >= 0;
        }

        /// <summary>
        /// Builds a new list holding the results whose category is in the definition's categories,
        /// sorted by its Rangfolge; the Results list itself stays unsorted.
        /// </summary>
        public List<Shooting.Result> RankingList(RankingDef rankDef)
        {
            // filtern
            _rangkatfilter = rankDef.Kategorien;
            List<Shooting.Result> rangliste = _results.FindAll(KatFilter);
            //			sortieren...
            ResultComparer rc = new ResultComparer(rankDef.Rangfolge);
            rangliste.Sort(rc);
            return rangliste;
        }

        /// <summary>
        /// Writes one semicolon-separated line per result in the given order, using code page 1252
        /// and overwriting any existing file.
        /// </summary>
        public void ExportRankingList(string filename, RankingDef rankingDef, List<Result> results)
        {
            StringBuilder sb = new StringBuilder();
            //			title
            sb.AppendLine("Rang;Name;Kat;Serien;;;;;;;;Total");
            // The rank is the 1-based position in the list passed in, so equal totals still get
            // different ranks.
            int i = 0;
            //			data-----
            foreach (Result result in results)
            {
                i++;
                // The category column is the age category, an apostrophe and the two-digit birth
                // year, so 1985 becomes "85".
                sb.Append(String.Format("{0};{1};{2}'{3};",
                    i, result.Shooter.Name,
                    result.Shooter.AltersKat.Kat.ToString(),
                    (result.Shooter.GeburtsJahr % 100).ToString("00")
                ));
                // Serien
                for (int j = 0; j < 8; j++)
                {
                    // Exactly eight series columns are written to match the header; shorter
                    // results get blank cells and series past the eighth are dropped.
                    if (j < result.SeriesCount)
                        sb.Append(String.Format("{0};", result.SerieTotal(j)));
                    else
                        sb.Append(";");
                }
                sb.AppendLine(String.Format("{0}",
                    result.Total
                ));
            }
            Encoding e = Encoding.GetEncoding(1252);
            using (StreamWriter outfile = new StreamWriter(filename, false, e))
            {
                outfile.WriteLine(sb.ToString());
                outfile.Close();
            }
        }

        /*        Serienblatt Meldungen...*/
        Result _printResult;
        /// <summary>
        /// Prints the score sheet for the result at the given index of Results; an index out of
        /// range throws.
        /// </summary>
        public void PrintStandblatt(int resultindex)
        {
            PrintStandblatt(Results[resultindex]);
        }
        public void PrintStandblatt(Result result)
        {
            // Held in a field because the PrintPage handler reads the result from there instead of
            // receiving it as an argument.
            _printResult = result;
            if (_printResult.Shooter == null)
            {
                MessageBox.Show("Schütze ist nicht definiert", "Fehler beim Drucken", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_printResult.ShotCount < 1)
            {
                MessageBox.Show("Schusszahl<1", "Fehler beim Drucken", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPageSB);
            pd.DocumentName = String.Format("{0}_{1}mm_{2}", _printResult.Shooter.Name, _lochdurchmesser, _printResult.Total);
            // Print sends the document to the default printer and raises PrintPage, which draws
            // the whole sheet on one page.
            pd.Print();
        }

        /* Rangliste...comp results */
        RankingDef _printRankDef;
        List<Result> _printResults;
        /// <summary>
        /// Position of the next ranking row to print, carried over from one PrintPage call to the
        /// next when a list runs over several pages.
        /// </summary>
        int _printIndex;
        public void PrintRankingList(RankingDef rankingDef, List<Result> results)
        {
            _printRankDef = rankingDef;
            _printResults = results;
            if (_printResults == null)
            {
                MessageBox.Show("Rangliste ist null", "Fehler beim Drucken", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_printResults.Count < 1)
            {
                MessageBox.Show("Rangliste ist leer", "Fehler beim Drucken", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reset before every print run so the first page starts at rank 1.
            _printIndex = 0;
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPageRL);
            pd.DocumentName = String.Format("{0}_{1}", Name, _printRankDef.Titel);
            pd.Print();
        }

        /// <summary>
        /// Draws a logo in the top right corner, using printlogo.jpg from the start-up folder when
        /// it loads and an embedded image otherwise.
        /// </summary>
        private void PrintLogo(PrintPageEventArgs ev)
        {
            float sx;
            Image image;
            try
            {
                string filename = System.Windows.Forms.Application.StartupPath + "\\printlogo.jpg";
                image = Image.FromFile(filename);
            }
            catch
            {
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Klappscheibe.Bilder));
                image = (Image)resources.GetObject("klappscheibe2");
            }
            try
            {
                if (image != null)
                {
                    // Scales the longer side down to 35 page units, which are millimetres because
                    // the page handlers set PageUnit first: a 700x350 image gets sx 20 and is
                    // drawn 35 by 17.5.
                    if (image.Size.Width > image.Size.Height) sx = image.Size.Width / 35f; else sx = image.Size.Height / 35f;
                    {
                        float width = image.Size.Width / sx;
                        float height = image.Size.Height / sx;
                        // The logo's right edge sits at 190, so the 35-wide example starts at x
                        // 155 and y 10.
                        ev.Graphics.DrawImage(image, 190f - width, 10f, width, height);
                    }
                    image.Dispose();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a single-page score sheet for _printResult: a header with shooter and competition
        /// data, then one 8 mm row per series with one box per shot, the series total, and the
        /// overall total next to the last row.
        /// </summary>
        private void pd_PrintPageSB(object sender, PrintPageEventArgs ev)
        {
            try
            {
                // All coordinates and pen widths below are in millimetres.
                ev.Graphics.PageUnit = GraphicsUnit.Millimeter;

                Font font1 = new Font("Calibri", 14);
                Font font2 = new Font("Calibri", 20);
                Font font3 = new Font("Calibri", 14);
                Font fontX = new Font("Calibri", 10);
                float xPos = 0;

                PrintLogo(ev);
                // columns
                float tx = 30f;
                float ty = 10f;
                ev.Graphics.DrawString("Klappscheibenwettkampf 5-Schüssige Luftpistole 10m", font1, Brushes.Black, tx, ty, new StringFormat());
                ty += 1.0f * font2.GetHeight(ev.Graphics);
                ev.Graphics.DrawString(this.Name, font2, Brushes.Black, tx, ty, new StringFormat());
                ty += 2.0f * font2.GetHeight(ev.Graphics);
                ev.Graphics.DrawString(String.Format("Name: {0}     Jg: {1}    Kat: {2}", _printResult.Shooter.Name, _printResult.Shooter.GeburtsJahr, _printResult.Shooter.AltersKat.Kat), font3, Brushes.Black, tx, ty);
                ty += 1.5f * font3.GetHeight(ev.Graphics);
                ev.Graphics.DrawString(String.Format("Lochdurchmesser: {0}mm           Datum: {1}", _lochdurchmesser, _printResult.Datum.ToString("dd.MMM.yyyy HH:mm")), font3, Brushes.Black, tx, ty);
                ty += 2.0f * font3.GetHeight(ev.Graphics);

                Pen ttPen = new Pen(Brushes.Black, 0.15f);
                Pen toPen = new Pen(Brushes.Black, 0.36f);
                for (int i = 0; i < _printResult.SeriesCount; i++)
                {
                    // Each series row is 8 mm high, so series 3 (i 2) starts 16 mm below the
                    // first.
                    float dy = ty + i * 8;
                    for (int j = 0; j < _printResult.ShotsPerSerie; j++)
                    {
                        string sTreffer = "0";
                        // The shot index runs backwards within a series, so the first shot of a
                        // series is printed in the rightmost box.
                        int index = i * _printResult.ShotsPerSerie + (_printResult.ShotsPerSerie - 1 - j);
                        // Slots past the stored shots print as "0".
                        if (index < _printResult.Shots.Count)
                        {
                            // Each box shows only hit or miss: "1" for any value above zero, "0"
                            // otherwise.
                            sTreffer = _printResult.Shots[index].Value > 0 ? "1" : "0";
                        }
                        // Shot boxes are 12 mm wide and start 20 mm right of the left column, so
                        // with 5 shots they end at tx+80, where the "Total" label box begins.
                        xPos = tx + 20 + j * 12;
                        ev.Graphics.DrawRectangle(ttPen, xPos, dy, 12, 8);
                        ev.Graphics.DrawString(sTreffer, font3, Brushes.Black, new PointF(tx + 24 + j * 12, ty + 1 + i * 8));
                    }
                    ev.Graphics.DrawString(String.Format("Serie {0}", i + 1), fontX, Brushes.Black, new PointF(tx + 4, dy + 2));
                    ev.Graphics.DrawRectangle(ttPen, tx + 80, dy, 24, 8);
                    ev.Graphics.DrawString("Total", fontX, Brushes.Black, new PointF(tx + 92, dy + 2));
                    ev.Graphics.DrawRectangle(ttPen, tx + 104, dy, 12, 8);
                    // The series total sits in the 12 mm box at tx+104, right after the "Total"
                    // label box.
                    ev.Graphics.DrawString(_printResult.SerieTotal(i).ToString("#0"), font3, Brushes.Black, new PointF(tx + 108, dy + 1));
                }
                xPos = tx + 118;
                // The overall total box is aligned with the row of the last series.
                float dy2 = ty + (_printResult.SeriesCount - 1) * 8;
                ev.Graphics.DrawRectangle(toPen, xPos, dy2, 20, 8);
                ev.Graphics.DrawString(_printResult.Total.ToString("#0"), font3, Brushes.Black, new PointF(xPos + 7, dy2 + 1));

                // The score sheet always fits on one page.
                ev.HasMorePages = false;
                return;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Prints ranking rows from _printIndex onward, repeating the page header on every page and
        /// asking for another page when the rows reach the bottom margin.
        /// </summary>
        void pd_PrintPageRL(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            try
            {
                ev.Graphics.PageUnit = GraphicsUnit.Millimeter;

                Font font1 = new Font("Calibri", 14);
                Font font2 = new Font("Calibri", 20);
                Font font3 = new Font("Calibri", 14);
                Font fontX = new Font("Calibri", 10);

                Pen ttPen = new Pen(Brushes.Black, 0.15f);
                Pen toPen = new Pen(Brushes.Black, 0.36f);
                PrintLogo(ev);

                // columns
                float tx = 30f;
                float ty = 10f;
                string tline;

                ev.Graphics.DrawString("Klappscheibenwettkampf 5-Schüssige Luftpistole 10m", font1, Brushes.Black, tx, ty);
                ty += 1.0f * font2.GetHeight(ev.Graphics);
                ev.Graphics.DrawString(this.Name, font2, Brushes.Black, tx, ty);
                ty += 1.0f * font2.GetHeight(ev.Graphics);
                tline = Datum.ToString("dd.MM.yyyy");
                string tend = DatumEnd.ToString("dd.MM.yyyy");
                // The end date is shown only when it differs from the start date after formatting,
                // giving for example "01.03.2012  -  03.03.2012".
                if(!tend.Equals(tline))
                {
                    tline = String.Format("{0}  -  {1}", tline, tend);
                }
                ev.Graphics.DrawString(tline, font3, Brushes.Black, tx, ty);
                ty += 1.0f * font3.GetHeight(ev.Graphics);
                ev.Graphics.DrawString(String.Format("Rangliste: {0}", _printRankDef.Titel), font3, Brushes.Black, tx, ty);
                ty += 1.5f * font3.GetHeight(ev.Graphics);
                // Spaltentitel
                ev.Graphics.DrawString("Rang", font3, Brushes.Black, tx, ty);
                ev.Graphics.DrawString("Name", font3, Brushes.Black, tx + 12, ty);
                ev.Graphics.DrawString("Kat.", font3, Brushes.Black, tx + 12 + 48, ty);
                ev.Graphics.DrawString("Serien", font3, Brushes.Black, tx + 12 + 48 + 20, ty);
                ev.Graphics.DrawString("Total", font3, Brushes.Black, tx + 12 + 48 + 20 + 68, ty);
                ty += 1.0f * font3.GetHeight(ev.Graphics);
                ev.Graphics.DrawLine(ttPen, tx, ty, tx + 160, ty);
                ty += 2;

                // i and _printIndex start equal and both go up by one per row, so
                // _printResults[_printIndex] is the row at i.
                for (int i = _printIndex; i < _printResults.Count; i++)
                {
                    Result result = _printResults[_printIndex];
                    _printIndex++;
                    // The rank is the position in the list passed in, counted from 1 across all
                    // pages.
                    int rangi = _printIndex;
                    // The rank ends at tx+8, right-aligned in front of the name column.
                    TextRechtsbündig(ev, String.Format("{0}.", rangi), font3, tx + 8, ty);
                    Shooter shooter = result.Shooter;
                    ev.Graphics.DrawString(String.Format("{0}", shooter.Name), font3, Brushes.Black, tx + 12, ty);
                    ev.Graphics.DrawString(String.Format("{0}'{1}", shooter.AltersKat.Kat.ToString(), (shooter.GeburtsJahr % 100).ToString("00")), font3, Brushes.Black, tx + 60, ty);
                    try
                    {
                        // Series totals go in 8 mm columns from tx+80; if reading one throws, the
                        // remaining series of that row are left out and the row still gets its
                        // total.
                        for (int j = 0; j < result.SeriesCount; j++)
                        {
                            ev.Graphics.DrawString(String.Format("{0}", result.SerieTotals[j]), font3, Brushes.Black, tx + 80 + j * 8, ty);
                        }
                    }
                    catch
                    {
                    }
                    TextRechtsbündig(ev, String.Format("{0}", result.Total), font3, tx + 160, ty);
                    ty += 1.0f * font3.GetHeight(ev.Graphics);
                    // PaperSize and Margins are in hundredths of an inch, and 0.254 turns them
                    // into millimetres: A4 height 1169 minus a bottom margin of 100 gives 1069 *
                    // 0.254 = about 271.5 mm.
                    float ymax = (ev.PageSettings.PaperSize.Height - ev.PageSettings.Margins.Bottom) * 0.254f;
                    // A page break is requested only when more rows remain, so a list that ends
                    // exactly at the margin does not produce an empty page.
                    if (ty >= ymax && i < _printResults.Count - 1)
                    {
                        ty += 0.5f * font3.GetHeight(ev.Graphics);
                        ev.Graphics.DrawLine(ttPen, tx, ty, tx + 160, ty);
                        // The next PrintPage call resumes at _printIndex, which already points
                        // past the last row drawn.
                        ev.HasMorePages = true;
                        return;
                    }
                }
                ty += 0.5f * font3.GetHeight(ev.Graphics);
                ev.Graphics.DrawLine(ttPen, tx, ty, tx + 160, ty);
                // The closing line and HasMorePages false are reached only after the last row has
                // been drawn.
                ev.HasMorePages = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Draws text so that it ends at xPos: text measuring 6 mm with xPos 38 starts at 32.
        /// </summary>
        void TextRechtsbündig(PrintPageEventArgs ev, string txt, Font font, float xPos, float yPos)
        {
            SizeF size = ev.Graphics.MeasureString(txt, font);
            ev.Graphics.DrawString(txt, font, Brushes.Black, xPos - size.Width, yPos);
        }
        #endregion Operations
    }
}
