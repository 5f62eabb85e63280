using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Windows.Forms;


namespace lanvivan.Lib
{
    /// <summary>
    /// mit Klasse Ini kann man *.INI-Dateien einlesen und ändern
    /// </summary>
    public class Ini
    {
        /// <summary>
        /// Created on first use of Instance; every caller shares this one cache of the file and the
        /// one Context value.
        /// </summary>
        private static Ini instance = null;
        /// <summary>
        /// Guards creating the instance and also the section and line lists in SectionExists,
        /// GetSection and Refresh.
        /// </summary>
        private static readonly object padlock = new object();
        /// <summary>
        /// Serialises GetString, SetString and WriteSection. Those methods call SectionExists and
        /// GetSection inside this lock, which then take padlock, so the lock order is always
        /// readlock before padlock.
        /// </summary>
        private static readonly object readlock = new object();
        

        /// <summary>
        /// Static so that Key.StringValue and Key.SetValue can swap this path for $APPPATH. While
        /// it is empty, IndexOf finds it at 0, so those setters change nothing.
        /// </summary>
        static internal string _apppath = "";
        private string _Context = "";
        private string _Filename = "";
        private string _DefaultFilename = "";
        /// <summary>
        /// Sections in file order. Each holds its keys and the index of its header line in _Zeilen,
        /// or -1 if it was added in memory.
        /// </summary>
        private ArrayList _Sections;
        /// <summary>
        /// Every raw line of the file as read, comments and blank lines included. WriteFile and
        /// WriteSection copy untouched lines from here by index.
        /// </summary>
        private ArrayList _Zeilen;

        /// <summary>
        /// Ini.Instance.GetString(sSection, sKey)
        /// enthält schon den Filenamen {Applicationname}.INI
        /// </summary>
        public static Ini Instance
        {
            get
            {
                // Threadsicherheit über padlock
                if (instance == null)
                {
                    // Checked a second time inside the lock so that two threads racing past the
                    // outer check still build only one Ini.
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new Ini();
                        }
                    }
                }
                return instance;
            }
        }


        /// <summary>
        /// helper: entfernt Kommentare und Blanks aus einem string
        /// </summary>
        /// <param name="s">Eingabe</param>
        /// <returns>bereinigter string</returns>
        private string strip(string s)
        {
            // Tabs become blanks first, so Trim removes them as well.
            s = s.Replace("\t", " ");
            int poskommentar = s.IndexOf("//");
            if (poskommentar >= 0) s = s.Remove(poskommentar, s.Length - poskommentar);
            s = s.Trim();
            return s;
        }

        /// <summary>
        /// helper: stamm der Ini-Zeile ist ein Sektionsname
        /// </summary>
        /// <param name="zeile">Eingabe</param>
        /// <param name="sect">Sektionsname</param>
        /// <returns></returns>
        private bool isSection(string zeile, ref string sect)
        {
            sect = "";
            string s = strip(zeile);
            // section muss in [.....] eingeschlossen sein
            if (s.Length > 0 && s.Substring(0, 1).Equals("["))
            {
                // The name runs to the first ']'. pos > 1 rejects "[]" and any line whose only
                // ']' sits right after '['.
                int pos = s.IndexOf("]");
                if (pos > 1)
                {
                    sect = s.Substring(1, pos - 1);
                    // Section names are stored in upper case, and lookups through sectName
                    // compare in upper case, so matching ignores case.
                    sect = sect.ToUpper();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// helper: stamm der Ini-Zeile ist ein Key
        /// </summary>
        /// <param name="zeile">Eingabe</param>
        /// <param name="key">Keyname</param>
        /// <param name="wert">Wert</param>
        /// <param name="kommentar">Kommentar</param>
        /// <returns></returns>
        private bool isKey(string zeile, ref string key, ref string wert, ref string kommentar)
        {
            key = "";
            wert = "";
            kommentar = "";
            string s = strip(zeile);
            int pos = s.IndexOf("=");
            // pos >= 1 requires at least one character before '=', so a line that starts with '='
            // is not a key.
            if (pos >= 1)
            {
                key = s.Substring(0, pos);
                key = keyName(key);
                wert = s.Substring(pos + 1);
                wert = wert.Trim();
                // One pair of surrounding quotes is removed. This keeps leading and trailing
                // blanks that Key.ToString quoted on writing. For example, "  a " gives "  a ".
                if (wert.Length > 0 && wert.Substring(0, 1).Equals("\"") && wert.Substring(wert.Length - 1, 1).Equals("\""))
                {
                    wert = wert.Substring(1, wert.Length - 2);
                }
                // The comment is searched in the raw line, not the stripped one. A "//" at
                // position 0 or 1 therefore leaves the comment empty.
                pos = zeile.IndexOf("//");
                if (pos > 1) kommentar = zeile.Substring(pos + 2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Initialisierung des Dateinames:
        /// wo liegt sie,
        /// wie heißt sie,
        /// {execname}.INI
        /// </summary>
        public void SetDefaultFilename()
        {
            try
            {
                string execname = System.Windows.Forms.Application.ExecutablePath;

                // Cuts the last four characters, taken to be ".exe". For example, C:\App\tool.exe
                // becomes C:\App\tool.ini.
                execname = execname.Remove(execname.Length - 4, 4);
                _Filename = execname + ".ini";
                _DefaultFilename = execname + ".ini";
                
                _apppath = System.Windows.Forms.Application.StartupPath;

                // When the start path contains a folder named "SOURCE" after its first character, the
                // path is cut just before it, dropping the separator in front. For example,
                // C:\Dev\Source\bin gives C:\Dev, while C:\App\Resources\bin stays as it is.
                string sep = Path.DirectorySeparatorChar.ToString();
                int posSource = (_apppath.ToUpper() + sep).IndexOf(sep + "SOURCE" + sep);
                if (posSource > 0)
                    _apppath = _apppath.Substring(0, posSource);

                // Drops any cached content so the next access reads the new file. Any exception in
                // this method is swallowed, so the filenames may stay empty.
                Refresh();
            }
            catch { } // schlucke jeglichen Fehler
        }

        /// <summary>
        /// Removes every '[' and ']' anywhere in the string, not only the ones at the ends.
        /// </summary>
        private string RemoveKlammern(string s)
        {
            string sneu = s;
            int pos;
            do
            {
                pos = sneu.IndexOf('[');
                if (pos >= 0) sneu = sneu.Remove(pos, 1);
            } while (pos >= 0);

            do
            {
                pos = sneu.IndexOf(']');
                if (pos >= 0) sneu = sneu.Remove(pos, 1);
            }
            while (pos >= 0);

            return sneu;
        }


        /// <summary>
        /// aufbereitung des Sektionsnamens
        /// Leerzeicehn vom Anfang und vom Ende werden entfernt
        /// alle Zeichen in Großschreibung gewandelt
        /// </summary>
        /// <param name="sSection">Eingabe</param>
        /// <returns>String ohne Blanks und nur in Großschreibung</returns>
        private string sectName(string sSection)
        {
            string s = sSection.ToUpper();
            s = s.Trim();
            s = RemoveKlammern(s); // alle eckigen Klammern entfernen
            return s;
        }

        /// <summary>
        /// mehrlagige Sektionsnamen werden zusammen gestzt
        /// z.B:  [Monitor.00.88.76.198.08.81]
        /// </summary>
        /// <param name="sSection"></param>
        /// <returns></returns>
        private string sectNameContext(string sSection)
        {
            // With Context "A1", the section "monitor" becomes "MONITOR.A1". With an empty
            // Context, the plain name is used.
            string secname = sectName(sSection);
            string name = secname;
            if (!_Context.Equals("")) name = secname + "." + _Context;

            return name;
        }

        private static string keyName(string sKey)
        {
            string s = sKey.ToUpper();
            s = s.Trim();
            return s;
        }

        /// <summary>
        /// einlesen der INI-Datei
        /// </summary>
        private void getinifile()
        {
            // An empty line list means "not loaded". A file that is present but empty is therefore
            // read again on every access. The lock keeps two first accesses from both reading.
            lock (padlock)
            {
                if (_Zeilen.Count == 0) ReadFile();
            }
        }


        /// <summary>
        /// Konstruktor der Klasse
        /// mit Klasse Ini kann man *.INI-Dateien einlesen und ändern
        /// </summary>
        private Ini()
        {
            _Sections = new ArrayList();
            _Zeilen = new ArrayList();
            _Context = "";

            SetDefaultFilename();
        }



        /// <summary>
        /// gibt den InstallationsVerzeichnis des Files anwendung(.exe) zurück
        /// das stimmt nicht für das InstallationsVerzeichnis des .Ini-Files
        /// </summary>
        public string AppPath
        {
            get
            {
                return _apppath;
            }
        }



        /// <summary>
        /// Prüft die Existenz einer Sektion
        /// </summary>
        /// <param name="sSection">gesuchter Sektionsname entspricht [sSection]</param>
        /// <returns>true: Section gefunden false:Section nicht gefunden</returns>
        public bool SectionExists(string sSection)
        {
            // Loads the file on first use. A missing file surfaces here as FileNotFoundException.
            getinifile();
            string s = sectName(sSection);
            lock (padlock)
            {
                foreach (Section skt in _Sections)
                {
                    if (skt.Name.Equals(s)) return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Hole die Sektion oder null
        /// </summary>
        /// <param name="sSection">Sektion</param>
        /// <returns>Null oder Sektion</returns>
        public Section GetSection(string sSection)
        {
            getinifile();
            string s = sectName(sSection);
            lock (padlock)
            {
                foreach (Section skt in _Sections)
                {
                    if (skt.Name.Equals(s)) return skt;
                }
                return null;
            }
        }


        /// <summary>
        /// Verwirft den eingelesenen Inhalt, die Datei wird beim nächsten Zugriff neu eingelesen
        /// </summary>
        public void Refresh()
        {
            lock (padlock)
            {
                // Both lists are cleared together because Section and Key line numbers index into
                // _Zeilen. Keeping one without the other would make the write methods copy the
                // wrong lines.
                _Zeilen.Clear();
                _Sections.Clear();
            }
        }


        /// <summary>
        /// Holt den Bool-Wert eines Eintrags Key in der Section
        /// </summary>
        /// <param name="section">Sektion</param>
        /// <param name="key">Eintrag in der Section</param>
        /// <param name="bDefault">Default, wenn der Eintrag nicht vorhanden ist.</param>
        /// <returns>Bool-Wert</returns>
        public bool GetBool(string section, string key, bool bDefault)
        {
            string sRetVal = "";
            try
            {
                // The default goes through ToString and Convert, so it is stored as "True" or
                // "False" when the key is missing.
                sRetVal = GetString(section, key, bDefault.ToString());
                return Convert.ToBoolean(sRetVal);
            }
            catch (FormatException fe)
            {
                // Only format errors get this message. Other exceptions from Convert pass through
                // unchanged.
                throw new FormatException("\n" + section + "\n" + key + "\nValue is not a boolean!", fe);
            }
        }
        
        
        /// <summary>
        /// Holt den Int-Wert eines Eintrags Key in der Section
        /// </summary>
        /// <param name="section">Sektion</param>
        /// <param name="key">Eintrag in der Section</param>
        /// <param name="iDefault">Int-Default, wenn der Eintrag nicht vorhanden ist.</param>
        /// <returns>Integer-Wert</returns>
        public int GetInt(string section, string key, int iDefault)
        {
            string sRetVal = "";
            try
            {
                sRetVal = GetString(section, key, iDefault.ToString());
                // Overflow, for example "99999999999", raises OverflowException and is not wrapped
                // here.
                return Convert.ToInt32(sRetVal);
            }
            catch (FormatException fe)
            {
                throw new FormatException("\n" + section + "\n" + key + "\nValue is not an Int!", fe);
            }
        }


        /// <summary>
        /// Holt den Double-Wert eines Eintrags <see cref="Key"/> in der Section
        /// </summary>
        /// <param name="section">Sektion</param>
        /// <param name="key">Eintrag in der Section</param>
        /// <param name="dDefault">Double-Default, wenn der Eintrag nicht vorhanden ist.</param>
        /// <returns>Double-Wert</returns>
        public double GetDouble(string section, string key, double dDefault)
        {
            string sRetVal = "";
            try
            {
                // The default and the conversion both use the current culture. A file written
                // under one decimal separator may not parse under another.
                sRetVal = GetString(section, key, dDefault.ToString());
                return Convert.ToDouble(sRetVal);
            }
            catch (FormatException fe)
            {
                throw new FormatException("\n" + section + "\n" + key + "\nValue is not a double!", fe);
            }
        }


        /// <summary>
        /// Holt den String-Wert eines Eintrags Key in der Section
        /// </summary>
        /// <param name="sSection">Sektion</param>
        /// <param name="sKey">Eintrag in der Section</param>
        /// <returns>Wert als string oder "" wenn kein Wert gefunden.</returns>
        public string GetString(string sSection, string sKey)
        {
            return GetString(sSection, sKey, "");
        }


        /// <summary>
        /// Holt den String-Wert eines Eintrags Key in der Section
        /// und Key am Ende wenn nicht vorhanden.
        /// </summary>
        /// <param name="sSection">Sektion</param>
        /// <param name="sKey">Eintrag in der Section</param>
        /// <param name="sDefault">Default, wenn der Eintrag nicht vorhanden ist.</param>
        /// <returns>Wert als string</returns>
        public string GetString(string sSection, string sKey, string sDefault)
        { 
            try
            {
                getinifile();
                lock (readlock)
                {
                    ArrayList srchctx = new ArrayList();
                    // Without a Context, both names are equal and only the plain section is
                    // searched. With one, the context section is searched first and the plain
                    // section second.
                    string secctx = sectName(sSection);

                    // Kontext soll dazwischen sein
                    string secname = sectNameContext(sSection);
                    if (!secname.Equals(secctx)) srchctx.Add(secname);
                    srchctx.Add(secctx);

                    string keyname = keyName(sKey);

                    // 1. im Kontext suchen
                    // 2. den Normalnamen suchen
                    foreach (string sectx in srchctx)
                    {
                        if (SectionExists(sectx) == true)
                        {
                            Section sekt = GetSection(sectx);
                            if (sekt.KeyExists(keyname) == true)
                            {
                                Key k = sekt.GetKey(keyname);
                                string akt = k.StringValue;
                                // Expands the placeholder written by Key.SetValue, so callers
                                // always see the absolute path.
                                if (akt.IndexOf("$APPPATH") >= 0) akt = akt.Replace("$APPPATH", _apppath);
                                return akt;
                            }
                        }
                    }

                    // anlegen des Kontext
                    Section section = null;
                    // A new section is added to _Sections, so later reads find the default key
                    // and WriteFile writes it.
                    if (SectionExists(secname)) section = GetSection(secname);
                    else
                    {
                        section = new Section(secname, -1);
                        _Sections.Add(section);
                    }

                    // im Kontext den default-Key anlegen
                    Key key = new Key(keyname, sDefault, "", -1);
                    section.AddKey(key);

                    return sDefault;
                }
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error reading Ini {0}.{1}: {2}", sSection, sKey, e.Message));
            }
        }


        /// <summary>
        /// Setzt den Bool-Wert eines Eintrags Key in der Section
        /// </summary>
        /// <param name="sSection">Sektion</param>
        /// <param name="sKey">Eintrag in der Section</param>
        /// <param name="bValue">Boolscher Wert</param>
        public void SetBool(string sSection, string sKey, bool bValue)
        {
            SetString(sSection, sKey, bValue.ToString());
        }


        /// <summary>
        /// Setzt den Int-Wert eines Eintrags Key in der Section
        /// </summary>
        /// <param name="sSection">Sektion</param>
        /// <param name="sKey">Eintrag in der Section</param>
        /// <param name="iValue">Integer-Wert</param>
        public void SetInt(string sSection, string sKey, int iValue)
        {
            SetString(sSection, sKey, iValue.ToString());
        }


        /// <summary>
        /// Setzt den Double-Wert eines Eintrags Key in der Section
        /// </summary>
        /// <param name="sSection">Sektion</param>
        /// <param name="sKey">Eintrag in der Section</param>
        /// <param name="dValue">Double-Wert</param>
        public void SetDouble(string sSection, string sKey, double dValue)
        {
            SetString(sSection, sKey, dValue.ToString());
        }


        /// <summary>
        /// Setzt den String-Wert eines Eintrags Key in der Section
        /// </summary>
        /// <param name="sSection">Sektion</param>
        /// <param name="sKey">Eintrag in der Section</param>
        /// <param name="sValue">String-Wert</param>
        public void SetString(string sSection, string sKey, string sValue)
        {
            try
            {
                getinifile();

                lock(readlock)
                {
                    // Writes always go to the context section when Context is set, never to the
                    // plain section. A later GetString finds the new value first.
                    string secctx = sectNameContext(sSection);

                    string keyname = keyName(sKey);
                    // ggf Section anlegen
                    Section section = null;
                    if (SectionExists(secctx)) section = GetSection(secctx);
                    else
                    {
                        section = new Section(secctx, -1);
                        // A new section has line number -1. WriteFile writes it after a blank line
                        // in list order, which is after all sections read from the file.
                        _Sections.Add(section);
                    }

                    // Wert setzen
                    Key key = null;
                    if (section.KeyExists(keyname) == true)
                    {
                        key = section.GetKey(keyname);
                        key.SetValue(sValue);
                    }
                    else
                    {
                        key = new Key(keyname, sValue, "", -1);
                        section.AddKey(key);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error setting Ini {0}.{1} : {2}", sSection, sKey, e.Message));
            }
        }

        public void WriteSection(string sSection, string[] neueZeilen)
        {
            try
            {
                getinifile();
                lock (readlock)
                {
                    // When the section is not in the file, both indexes equal the line count. The
                    // loop condition "== Anfangsindex" then lets the loop run once more to append
                    // it.
                    int Anfangsindex = _Zeilen.Count; // Section wird am Ende angehängt wenn sie nicht schon im File ist
                    int Endindex = _Zeilen.Count;
                    // The name is not combined with Context here. sectName still uppercases it and
                    // removes brackets.
                    // A section added only in memory (line -1) is not in the file and is appended.
                    Section Sec = GetSection(sSection);
                    if (Sec != null && Sec.ZeilenNr >= 0)
                    {
                        // The replaced range runs from the header to the last key read from the
                        // file; keys added in memory have line -1. Comments or blank lines after
                        // the last key stay in the file.
                        Anfangsindex = Sec.ZeilenNr; // die Zeile der Section im File
                        Endindex = Sec.ZeilenNr;

                        // bis zur letzten Zeile der Section
                        foreach (Key k in Sec.Keys)
                        {
                            if (k.ZeilenNr > Endindex) Endindex = k.ZeilenNr;
                        }
                    }

                    Encoding enc = Encoding.GetEncoding(1252);
                    using (StreamWriter sw = new StreamWriter(Filename, false, enc, 1024))
                    {
                        // Lines in the range [Anfangsindex, Endindex] are replaced by the header
                        // and neueZeilen. Everything else is copied verbatim.
                        for (int Zeilenindex = 0; Zeilenindex < _Zeilen.Count || Zeilenindex == Anfangsindex; )
                        {
                            if (Zeilenindex < Anfangsindex || Zeilenindex > Endindex)
                            {
                                sw.WriteLine(_Zeilen[Zeilenindex]);
                                ++Zeilenindex;
                            }
                            else if (Zeilenindex == Anfangsindex)
                            {
                                // am Ende der letzten Zeile muss ein neues Zeilenende stehen
                                if (Zeilenindex >= _Zeilen.Count)
                                    sw.WriteLine();

                                sw.WriteLine(string.Format("[{0}]", RemoveKlammern(sSection))); // Sektion im File

                                for (int ind = 0; ind < neueZeilen.Length; ind++)
                                {
                                    sw.WriteLine(neueZeilen[ind]);
                                }
                                Zeilenindex = Endindex + 1;
                            }
                        }

                        sw.Close();
                    }
                }
                // Values set in memory but not yet written are discarded here. The file is read
                // again on the next access.
                Refresh();
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error in Ini.WriteSection({0}):{1}", sSection, e.Message));
            }
        }


        /// <summary>
        /// Zusätzlicher Kontext bei der Suche in einem Ini-file 
        /// [Section] 1. Key
        /// [Section.Context] 2. Key
        /// für MLP3800 und anderen mehrlagigen Routern
        /// </summary>
        public string Context
        {
            get { return _Context; }
            set { _Context = value;  }
        }

        /// <summary>
        /// setzt/Holt den Dateinamen für den Zugriff auf die Ini-Datei
        /// </summary>
        public string Filename
        {
            get { return _Filename;}
            set 
            {
                // Changing the file discards all cached values, including ones that were set and
                // not written.
                _Filename = value;
                Refresh();
            }
        }

        /// <summary>
        /// Schreibt die Ini-Datei (komplette Änderung der Datei mit evtl. Kommentaren)
        /// </summary>
        public void WriteFile()
        {
            try
            {
                // Nothing is written unless the file was read and contains lines and sections, so
                // a missing or empty file is never created here.
                if (_Zeilen.Count < 1) return;
                if (_Sections.Count < 1) return;

                // write all - preserve also the comments *.Ini

                Encoding enc = Encoding.GetEncoding(1252);
                using (StreamWriter sw = new StreamWriter(Filename, false, enc, 1024))
                {
                    int writezeilen = 0;
                    foreach (Section sektion in _Sections)
                    {
                        if (sektion.ZeilenNr >= 0)
                        {
                            // Copies the original lines up to the header, keeping comments and
                            // blank lines. The header line itself is skipped and rewritten below.
                            while (writezeilen < sektion.ZeilenNr)
                            {
                                sw.WriteLine(_Zeilen[writezeilen]);
                                ++writezeilen;
                            }
                            ++writezeilen;
                        }
                        else sw.WriteLine("");
                        string kopfzeile = "[" + sektion.Name + "]";
                        sw.WriteLine(kopfzeile);
                        foreach (Key key in sektion.Keys)
                        {
                            if (key.ZeilenNr >= 0)
                            {
                                // Same merge for a key. The original key line is skipped and
                                // rebuilt with its current value and comment.
                                while (writezeilen < key.ZeilenNr)
                                {
                                    sw.WriteLine(_Zeilen[writezeilen]);
                                    ++writezeilen;
                                }
                                ++writezeilen;
                            }
                            string zeile = key.Name + "=" + key.ToString();
                            if (!key.Kommentar.Equals(""))
                            {
                                zeile = zeile + "\t\t//" + key.Kommentar;
                            }
                            sw.WriteLine(zeile);
                        }
                    }
                    // Copies whatever follows the last written entry, such as trailing comments.
                    while (writezeilen < _Zeilen.Count)
                    {
                        sw.WriteLine(_Zeilen[writezeilen]);
                        ++writezeilen;
                    }
                    sw.Close();

                }
            }
            catch (Exception e)
            {
                // Every failure, including a write or access error, is reported as a missing file.
                throw new FileNotFoundException("Ini file not found! ", this.Filename, e);
            }
        }


        /// <summary>
        /// Liest die App-Ini-Datei ein
        /// </summary>
        private void ReadFile()
        {
            try
            {
                Encoding enc = Encoding.GetEncoding(1252);

                // Code page 1252 is used for both reading and writing, so characters outside it
                // will not survive a round trip.
                using (StreamReader sr = new StreamReader(_Filename, enc))
                {
                    string sZeileTemp = "";
                    string sectionName = "";
                    string keyName = "";
                    string wert = "";
                    string kommentar = "";

                    Section neueSect = null;
                    while ((sZeileTemp = sr.ReadLine()) != null)
                    {
                        _Zeilen.Add(sZeileTemp);
                        if (isSection(sZeileTemp, ref sectionName))
                        {
                            neueSect = new Section(sectionName, _Zeilen.Count - 1);
                            _Sections.Add(neueSect);
                        }
                        else if (isKey(sZeileTemp, ref keyName, ref wert, ref kommentar))
                        {
                            // Keys before the first section header are kept only as raw lines.
                            if (neueSect != null)
                            {
                                Key k = new Key(keyName, wert, kommentar, _Zeilen.Count - 1);
                                neueSect.AddKey(k);
                            }
                        }
                    }
                    sr.Close();
                }
            }
            catch (System.IO.FileNotFoundException e)
            {
                throw new FileNotFoundException("Ini file not found! ", this.Filename, e);
            }
        }


        /// <summary>
        /// Unterstruktur für eine Sektion mit ihren Keys
        /// </summary>
        public class Section
        {
            /// <summary>
            /// Baue eine Section
            /// </summary>
            /// <param name="sName">Name</param>
            /// <param name="zeilenNr">Zeile in der *.ini</param>
            public Section(string sName, int zeilenNr)
            {
                _Name = sName;
                Keys = new ArrayList();
                _zeilenNr = zeilenNr;
            }
            /// <summary>
            /// Schlüsselnamen der Sektion
            /// </summary>
            private string _Name;
            /// <summary>
            /// Schlüssel der Section
            /// </summary>
            public ArrayList Keys;
            /// <summary>
            /// Zeilennummer der Sektion
            /// </summary>
            private int _zeilenNr;


            /// <summary>
            /// Holt den Schlüsselnamen der Sektion
            /// </summary>
            public string Name
            {
                get
                {
                    return _Name;
                }
            }

            /// <summary>
            /// Holt die Zeilennummer der Sektion
            /// </summary>
            public int ZeilenNr
            {
                get
                {
                    return _zeilenNr;
                }
            }



            /// <summary>
            /// Fügt einen Key in die Sektion ein
            /// </summary>
            /// <param name="k">Schlüssel</param>
            /// <returns>true wenn ok</returns>
            public bool AddKey(Key k)
            {
                try
                {
                    Keys.Add(k);
                }
                catch (Exception e)
                {
                    throw e;
                }
                return true;
            }

            /// <summary>
            /// prüft, ob der Key existiert
            /// </summary>
            /// <param name="sKey">Der Name des Schlüssels</param>
            /// <returns>true wenn der Key da ist</returns>
            public bool KeyExists(string sKey)
            {
                string s = keyName(sKey);
                foreach (Key skey in Keys)
                {
                    if (skey.Name.Equals(s)) return true;
                }
                return false;

            }

            /// <summary>
            /// Holt ein Schlüssel im Sektion
            /// </summary>
            /// <param name="sKey">Name des Schlüssels</param>
            /// <returns>Key oder null</returns>
            public Key GetKey(string sKey)
            {
                string s = keyName(sKey);
                foreach (Key skey in Keys)
                {
                    if (skey.Name.Equals(s)) return skey;
                }
                return null;
            }

        }
        
        /// <summary>
        /// atomare Einheit des Ini-Files
        /// </summary>
        public class Key
        {
            /// <summary>
            /// Baut ein Key
            /// </summary>
            /// <param name="sName">Name des Schlüssels</param>
            /// <param name="sValue">Wert des Schlüssels</param>
            /// <param name="sKommentar">Kommentar zum Schlüssel</param>
            /// <param name="zeilenNr">Zeilenummer</param>
            public Key(string sName, string sValue, string sKommentar, int zeilenNr)
            {
                _Name = sName;
                _StringValue = sValue;
                _Kommentar = sKommentar;
                _zeilenNr = zeilenNr;
            }


            /// <summary>
            /// Name des Schlüssels
            /// </summary>
            private string _Name;
            /// <summary>
            /// Wert des Schlüssels
            /// </summary>
            private string _StringValue;
            /// <summary>
            /// Kommentar zum Schlüssel
            /// </summary>
            private string _Kommentar;
            /// <summary>
            /// Zeilennummer des Schlüssels
            /// </summary>
            private int _zeilenNr;


            /// <summary>
            /// Holt den Namen des Schlüssels
            /// </summary>
            public string Name
            {
                get
                {
                    return _Name;
                }
            }

            /// <summary>
            /// Holt oder Setzt den Wert des Schlüssels
            /// </summary>
            public string StringValue
            {
                get
                {
                    return _StringValue;
                }
                set
                {
                    string strg = value;
                    // Stores the application path as $APPPATH so the file can move with the
                    // program. GetString expands it again.
                    int pos = strg.IndexOf(_apppath);
                    if(pos >= 0) strg = strg.Replace(_apppath, "$APPPATH");
                    _StringValue = strg;
                }
            }

            /// <summary>
            /// Holt oder Setzt den Kommentar des Schlüssels
            /// </summary>
            public string Kommentar
            {
                get
                {
                    return _Kommentar;
                }
                set
                {
                    _Kommentar = value;
                }
            }

            /// <summary>
            /// Holt die Zeilennummer
            /// </summary>
            public int ZeilenNr
            {
                get
                {
                    return _zeilenNr;
                }
            }

            /// <summary>
            /// Setzt den Wert
            /// </summary>
            /// <param name="sValue">Der neue Wert</param>
            public void SetValue(string sValue)
            {
                int pos = sValue.IndexOf(_apppath);
                if(pos >= 0) sValue = sValue.Replace(_apppath, "$APPPATH");
                _StringValue = sValue;
            }

            /// <summary>
            /// Holt den Wert als string
            /// Wert als "Value", wenn Blanks im Wert sind
            /// </summary>
            /// <returns>Value als string</returns>
            public override string ToString()
            {
                string s;
                s = _StringValue.Trim();
                // Quotes the value only when it has leading or trailing blanks, so isKey can
                // recover them.
                if (s.Equals(_StringValue)) return _StringValue;
                else return "\"" + _StringValue + "\"";
            }

        }
    } // of class Ini
}
