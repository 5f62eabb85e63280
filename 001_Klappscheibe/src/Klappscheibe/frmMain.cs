/*
 * Drives a timed shooting series across up to eight networked stands from one form. At
 * construction it reads shooters, command sounds, the stand count, saved competition files and the
 * auto delay from the shared Ini instance, then trims the unused stand rows. On first activation
 * it connects each remaining stand and subscribes to its events, and keeps only the connected ones
 * in connectedAnlagen. Starting a series arms tmrSekunde, whose ticks call ExecAction; that fires
 * sounds and, once per whole second counted from _timeBase, runs the ExecSerie script of commands
 * and light changes. The script ends either by stopping and showing a pause clock, or in auto mode
 * by resetting the stands and letting tmrAutoDelay start the next series once
 * CheckEnableStartSerie has enabled it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Shooting;
using lanvivan;
using lanvivan.Lib;

namespace Klappscheibe
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Releases the designer components, then detaches this form's handlers from panels and
        /// stands through DisposeMe, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            DisposeMe(disposing);
            base.Dispose(disposing);
        }

        #region Private Types
        private enum RunModus
        {
            standby,
            run,
            test
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Shooters read from the [SHOOTERS] section; they are offered in the shooter dialog for
        /// any stand.
        /// </summary>
        private List<Shooter> shooters = new List<Shooter>();
        /// <summary>
        /// Stand panels still in use after SetAnzAnlagen has removed the rows beyond the configured
        /// count.
        /// </summary>
        private List<PnlStand> anlagen = new List<PnlStand>();
        /// <summary>
        /// Subset of anlagen whose Connect succeeded; every run, reset, lamp test and readiness
        /// check works only on these.
        /// </summary>
        private List<PnlStand> connectedAnlagen = new List<PnlStand>();
        private List<PnlCompetition> compPanels = new List<PnlCompetition>();
        /// <summary>
        /// Distinct competitions loaded in the panels, in panel order with empty panels skipped;
        /// rebuilt by comp_OnCompetitionChanged.
        /// </summary>
        private List<Competition> competitions = new List<Competition>();
        private List<CommandSound> sounds = new List<CommandSound>();
        private bool DevTestMode = false;
        private bool _activated = false;
        /// <summary>
        /// While true, SaveCompName writes nothing; it is set only while the constructor restores
        /// the saved competitions.
        /// </summary>
        private bool _dont_save = false;
        private RunModus _runmode = RunModus.standby;
        private bool paused = false;
        /// <summary>
        /// Moment that counts as second 0 of the series script; it is set ahead of the click by the
        /// sound lead time.
        /// </summary>
        private DateTime _timeBase;
        /// <summary>
        /// Zero point of the stopwatch label, moved to the START second and to the start of the
        /// pause after an auto reset.
        /// </summary>
        private DateTime _stopBase;
        /// <summary>
        /// Moment the manual pause began; tmrPauseZeit shows the time elapsed since then.
        /// </summary>
        private DateTime _pauseBase;
        private int picIndex = 0;
        private int _sekunde = 0;
        /// <summary>
        /// Last whole second handed to ExecSerie, so each script second runs once however often the
        /// timer ticks.
        /// </summary>
        private int _lastsekunde = 0;
        /// <summary>
        /// Fixed text the stopwatch shows instead of the running time; empty means the label counts
        /// up from _stopBase.
        /// </summary>
        private string holdstoppwatch = "";
        /// <summary>
        /// Earliest sound start time, never above 0; its magnitude is the lead time before second
        /// 0. Example: sounds at -3 and 10 give -3, so the script's second 0 comes 3 seconds after
        /// the start click.
        /// </summary>
        private double _zeitVorlauf = 0.0;
        private double _autoDelay = 0.0;
        /// <summary>
        /// Series code passed to each sound's CheckStart; built by CheckEnableStartSerie.
        /// </summary>
        private string _serieName = "*";
        #endregion

        /// <summary>
        /// Stands are trimmed before they are numbered, so StandNr runs from 1 to the configured
        /// count, and the competition handler is attached before the saved files are assigned so
        /// that the competitions list is filled from them.
        /// </summary>
        public frmMain(string[] args)
        {
            InitializeComponent();
            this.SuspendLayout();

            // Any command-line argument switches on DevTestMode, which shortens the script at
            // second 5.
            if ((args != null) && (args.Count() > 0)) DevTestMode = true;

            ReadShooters();
            LoadSounds();

            anlagen.Add(stand1);
            anlagen.Add(stand2);
            anlagen.Add(stand3);
            anlagen.Add(stand4);
            anlagen.Add(stand5);
            anlagen.Add(stand6);
            anlagen.Add(stand7);
            anlagen.Add(stand8);
            compPanels.Add(pnlComp1);
            compPanels.Add(pnlComp2);
            compPanels.Add(pnlComp3);

            SetAnzAnlagen();

            foreach (var c in compPanels) c.OnCompetitionChanged += new EvtCompetitionChanged(comp_OnCompetitionChanged);
            for (int i = 0; i < anlagen.Count(); i++) anlagen[i].StandNr = i + 1;

            // Assigning a panel competition runs comp_OnCompetitionChanged; without this flag the
            // first assignment would save with only one competition loaded and write FILE2 and
            // FILE3 as empty.
            _dont_save = true;
            string s = lanvivan.Lib.Ini.Instance.GetString("[COMPETITIONS]", "FILE1", "");
            if (s.Length > 0) pnlComp1.Competition = new Competition(s);
            s = lanvivan.Lib.Ini.Instance.GetString("[COMPETITIONS]", "FILE2", "");
            if (s.Length > 0) pnlComp2.Competition = new Competition(s);
            s = lanvivan.Lib.Ini.Instance.GetString("[COMPETITIONS]", "FILE3", "");
            if (s.Length > 0) pnlComp3.Competition = new Competition(s);
            _dont_save = false;

            // The auto delay is in seconds and held at no less than 1.0; ExecSerie turns it into
            // milliseconds for tmrAutoDelay.
            _autoDelay = Ini.Instance.GetDouble("[SETUP]", "AUTODELAY", 1.0);
            if (_autoDelay < 1.0) _autoDelay = 1.0;

            this.ResumeLayout();
        }

        /// <summary>
        /// Creates one CommandSound for each index from 1 to COUNT of [SOUNDS] and keeps the
        /// earliest StartTime in _zeitVorlauf; an exception shows a message and keeps the sounds
        /// added before it.
        /// </summary>
        private void LoadSounds()
        {
            try
            {
                int count = Ini.Instance.GetInt("[SOUNDS]", "COUNT", 0);
                if (count > 0)
                {
                    for (int i = 1; i <= count; i++)
                    {
                        CommandSound s = new CommandSound(i);
                        sounds.Add(s);
                        if (s.StartTime < _zeitVorlauf) _zeitVorlauf = s.StartTime;
                    }
                }
            }
            catch (Exception e)
            {
                string s = String.Format("Fehler beim Initialisieren der Sounds:\n{0}", e.Message);
                MessageBox.Show(s, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Reads keys SHOOTER0 up to COUNT minus one; each entry is parsed together with the
        /// current year. On an exception a message is shown and the shooters read so far stay in
        /// the list.
        /// </summary>
        private void ReadShooters()
        {
            try
            {
                Ini.Instance.SetDefaultFilename();
                int count = Ini.Instance.GetInt("[SHOOTERS]", "COUNT", 0);
                for (var i = 0; i < count; i++)
                {
                    var key = String.Format("SHOOTER{0}", i);
                    var sh = new Shooter(Ini.Instance.GetString("[SHOOTERS]", key), DateTime.Now.Year);
                    shooters.Add(sh);
                }
            }
            catch (Exception e)
            {
                var s = String.Format("Fehler bei ReadShooters:\n{0}", e.Message);
                MessageBox.Show(s, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes FILE1 to FILE3 from the competitions list, giving slots beyond its count an empty
        /// name. Because empty panels are skipped, a single competition in the second panel is
        /// stored as FILE1 and comes back in the first panel on the next start. Nothing is written
        /// while the list is empty or _dont_save is set.
        /// </summary>
        private void SaveCompName()
        {
            if (_dont_save) return;
            if (competitions.Count > 0)
            {
                Ini.Instance.SetDefaultFilename();
                for (var i = 0; i < 3; i++)
                {
                    string name = "";
                    if (i < competitions.Count) name = competitions[i].Filename;
                    Ini.Instance.SetString("[COMPETITIONS]",
                                           @"FILE" + (i + 1), name);
                }
                Ini.Instance.WriteFile();
            }
        }

        /// <summary>
        /// Saves each competition whose Saved flag is false and redraws every ranking list; called
        /// before reset, lamp test, series start and form closing.
        /// </summary>
        private void SaveCompetitions()
        {
            foreach (Competition c in competitions) if (!c.Saved) c.SaveToFile();
            foreach (PnlCompetition p in compPanels) p.RefreshRankingList();
        }

        /// <summary>
        /// Rebuilds competitions from all three panels on any change, refusing a file loaded twice,
        /// then stores the file names, lets each connected stand check its competition against the
        /// new list and re-evaluates the start button.
        /// </summary>
        private void comp_OnCompetitionChanged(object sender)
        {
            var compfiles = new List<string>();
            competitions.Clear();
            foreach (var pnl in compPanels)
            {
                if (pnl.Competition != null)
                {
                    // Duplicates are detected by file name, not by competition name.
                    if (compfiles.IndexOf(pnl.Competition.Filename) >= 0)
                    {
                        MessageBox.Show(String.Format("Der Wettkampf {0} darf nicht mehrfach geladen werden!", pnl.Competition.Name), "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        // Setting the panel to null raises OnCompetitionChanged again; that call
                        // rebuilds the list from all panels, so this one stops here.
                        pnl.Competition = null;
                        return;
                    }
                    else
                    {
                        compfiles.Add(pnl.Competition.Filename);
                        competitions.Add(pnl.Competition);
                    }
                }
            }

            SaveCompName();
            foreach (var anlage in connectedAnlagen) anlage.ValidateCompetition(competitions);
            CheckEnableStartSerie();
        }


        /// <summary>
        /// Detaches the handlers attached in the constructor and in frmMain_Activated; any
        /// exception is ignored so disposal carries on.
        /// </summary>
        private void DisposeMe(bool disposing)
        {
            try
            {
                foreach (var c in compPanels) c.OnCompetitionChanged -= new EvtCompetitionChanged(comp_OnCompetitionChanged);

                foreach (var anlage in connectedAnlagen)
                {
                    anlage.OnRequestShooterChange -= anlage_RequestShooterChange;
                    anlage.OnRequestCompetitionChange -= anlage_RequestCompetitionChange;
                    anlage.OnShooterChanged -= anlage_OnShooterChanged;
                    anlage.OnCompetitionChanged -= anlage_OnCompetitionChanged;
                    anlage.OnStarting -= anlage_OnStarting;
                    anlage.OnStart -= anlage_OnStart;
                    anlage.OnEnd -= anlage_OnEnd;
                    anlage.OnReset -= anlage_OnReset;
                }
            }
            catch { }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveCompetitions();
        }

        /// <summary>
        /// Keeps the first COUNT stands of [DEVICES] (default 0), removes the rest and sizes the
        /// stand area to that many rows. Example: COUNT 3 with 56-pixel panels gives a row height
        /// of 62, a minimum height of 186 and the splitter at 192.
        /// </summary>
        private void SetAnzAnlagen()
        {
            try
            {
                int num = Ini.Instance.GetInt("[DEVICES]", "COUNT", 0);
                int height = anlagen[0].MinimumSize.Height + 6;
                Control p;
                // Always removes index num because the list shrinks with each removal; with COUNT
                // 8 or more nothing is removed. An exception leaves the layout as far as it got.
                for (int i = num; i < 8; i++)
                {
                    p = anlagen[num];
                    tlpStände.RowCount -= 1;
                    tlpStände.Controls.Remove(p);
                    anlagen.RemoveAt(num);
                }
                tlpStände.MinimumSize = new Size(tlpStände.MinimumSize.Width, num * height);
                splitH.SplitterDistance = (num * height) + 6;
            }
            catch { }

        }

        /// <summary>
        /// Connects the stands only on the first activation; later activations do nothing.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            if (!_activated)
            {
                // Paints the form before the connection attempts run.
                Refresh();


                connectedAnlagen.Clear();

                _activated = true;
                var myIP = IPPort.GetFirstIPv4Address(System.Net.Dns.GetHostName());
                int i = 0;
                foreach (var a in anlagen)
                {
                    i++;
                    string s = String.Format("DEVICE{0}", i);
                    string ip = lanvivan.Lib.Ini.Instance.GetString("[DEVICES]", s);
                    // A device entry containing "localhost" is rewritten to this machine's first
                    // IPv4 address.
                    if (ip.IndexOf("localhost") >= 0) ip = ip.Replace("localhost", myIP.ToString());
                    a.Connect(ip);
                    // Stands that fail to connect get no handlers and are left out of all later
                    // commands.
                    if (a.IsConnected)
                    {
                        connectedAnlagen.Add(a);

                        a.OnRequestShooterChange += new EvtRequestShooterChange(anlage_RequestShooterChange);
                        a.OnRequestCompetitionChange += new EvtRequestCompetitionChange(anlage_RequestCompetitionChange);
                        a.OnShooterChanged += new EvtShooterChanged(anlage_OnShooterChanged);
                        a.OnCompetitionChanged += new EvtCompetitionChanged(anlage_OnCompetitionChanged);
                        a.OnStarting += new EvtStarting(anlage_OnStarting);
                        a.OnStart += new EvtStart(anlage_OnStart);
                        a.OnEnd += new EvtEnd(anlage_OnEnd);
                        a.OnReset += new EvtReset(anlage_OnReset);
                    }
                }
            }
        }

        /// <summary>
        /// Outside auto mode a stand reset ends the running series clock; in both modes the start
        /// button is re-evaluated.
        /// </summary>
        private void anlage_OnReset(object sender, ksMode mode, ksMenu menu)
        {
            if (!chkAutoplay.Checked)
            {
                StoppTimer();
            }
            CheckEnableStartSerie();
        }

        /// <summary>
        /// Re-enables reset and lamp test; the start button is left to CheckEnableStartSerie.
        /// </summary>
        private void anlage_OnEnd(object sender, ksMode mode, ksMenu menu)
        {
            btnReset.Enabled = true;
            btnTest.Enabled = true;
        }

        /// <summary>
        /// While stands are shooting, reset, lamp test and start stay disabled.
        /// </summary>
        private void anlage_OnStart(object sender, ksMode mode, ksMenu menu)
        {
            btnReset.Enabled = false;
            btnTest.Enabled = false;
            btnNextSerie.Enabled = false;
        }

        private void anlage_OnStarting(object sender, ksMode mode, ksMenu menu)
        {
            btnReset.Enabled = false;
            btnTest.Enabled = false;
            btnNextSerie.Enabled = false;
        }

        private void anlage_OnCompetitionChanged(object sender)
        {
            CheckEnableStartSerie();
        }

        private void anlage_OnShooterChanged(object sender)
        {
            CheckEnableStartSerie();
        }

        /// <summary>
        /// Shows the shooter dialog for the requesting stand. A non-empty choice is linked to the
        /// competition automatically when exactly one is loaded; an empty one clears the stand's
        /// competition.
        /// </summary>
        private void anlage_RequestShooterChange(object sender)
        {
            var pnl = (PnlStand)sender;
            Ini.Instance.SetDefaultFilename();
            var frm = new frmShooter();
            pnl.Shooter = frm.ShowDialog(shooters, pnl.Shooter);
            frm.Dispose();
            if (!pnl.Shooter.IsEmpty)
            {
                if (competitions.Count == 1)
                {
                    pnl.Competition = competitions[0];
                }
            }
            else pnl.Competition = null;
        }

        /// <summary>
        /// The stand's competition changes only when the dialog closes with OK.
        /// </summary>
        private void anlage_RequestCompetitionChange(object sender)
        {
            var pnl = (PnlStand)sender;
            frmSelectComp frm = new frmSelectComp();
            Competition c = frm.ShowDialog(pnl.Competition, competitions);
            if (frm.DialogResult.Equals(DialogResult.OK)) pnl.Competition = c;
            frm.Dispose();
        }

        /// <summary>
        /// Enables the start button only if at least one connected stand has a series left and
        /// every such stand is Ready. It also builds _serieName: P for series 0, 1 for series 1, N
        /// for any other, each letter once; mixed letters collapse to "*", so stands at series 1
        /// and 3 give "1N", stored as "*". With no series left the name stays empty.
        /// </summary>
        private void CheckEnableStartSerie()
        {
            bool ready = true;
            bool foundSeriesToShoot = false;
            _serieName = "";
            foreach (var anlage in connectedAnlagen)
            {
                if (anlage.HasSeriesToShoot)
                {
                    int n = anlage.SerieNr;
                    switch (n)
                    {
                        case 0:
                            if (_serieName.IndexOf("P") < 0) _serieName += "P";
                            break;
                        case 1:
                            if (_serieName.IndexOf("1") < 0) _serieName += "1";
                            break;
                        default:
                            if (_serieName.IndexOf("N") < 0) _serieName += "N";
                            break;
                    }

                    foundSeriesToShoot = true;
                    if (!anlage.Ready) ready = false;
                }
            }
            if (_serieName.Length > 1) _serieName = "*";

            btnNextSerie.Enabled = foundSeriesToShoot ? ready : false;
        }

        /// <summary>
        /// Saves results, clears the command label, freezes the stopwatch at 00:00 and resets every
        /// connected stand, then blocks the UI thread for half a second before checking readiness.
        /// F4 and second 87 also run it.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            SaveCompetitions();

            SetKommandoLabel("-/-", SystemColors.Control);
            holdstoppwatch = "00:00";
            foreach (var anlage in connectedAnlagen) anlage.Reset();
            System.Threading.Thread.Sleep(500);
            CheckEnableStartSerie();
        }

        /// <summary>
        /// Saves results first, then runs the lamp test on the connected stands only.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            SaveCompetitions();

            foreach (var anlage in connectedAnlagen) anlage.Lampentest();
        }

        private void btnNextSerie_Click(object sender, EventArgs e)
        {
            SaveCompetitions();
            StartTimer();
        }

        private void btnStopp_Click(object sender, EventArgs e)
        {
            StoppTimer();
        }

        /// <summary>
        /// Stops the pause clock, then places second 0 after the sound lead time. Example: with
        /// _zeitVorlauf at -3, second 0 falls 3 seconds after the click, and sounds with negative
        /// start times fire in between.
        /// </summary>
        private void StartTimer()
        {
            tmrPauseZeit.Enabled = false;
            tmrPauseZeit.Stop();

            double dt = Math.Abs(_zeitVorlauf);
            _timeBase = DateTime.Now.AddSeconds(dt);
            _stopBase = _timeBase;
            // No second has run yet, so second 0 of the first series runs its case too.
            _lastsekunde = int.MinValue;
            // Sounds are reset before each series so they can fire again.
            foreach (var s in sounds) s.Reset();
            tmrSekunde.Enabled = true;
            picPropeller.Visible = true;
            _runmode = RunModus.run;
            btnReset.Enabled = false;
            btnTest.Enabled = false;
            btnNextSerie.Enabled = false;
            // Runs the first step at once instead of waiting for the first tick.
            ExecAction();
        }
        private void StoppSounds()
        {
            foreach (var s in sounds) s.Stop();
        }

        /// <summary>
        /// Ends the series clock and returns to standby; sounds keep playing and the start button
        /// is left to CheckEnableStartSerie.
        /// </summary>
        private void StoppTimer()
        {
            tmrSekunde.Enabled = false;
            _runmode = RunModus.standby;
            picPropeller.Visible = false;
            btnReset.Enabled = true;
            btnTest.Enabled = true;
            btnStopp.Enabled = false;
        }

        /// <summary>
        /// Advances the propeller image, wrapping to the first after the last, then runs
        /// ExecAction; nothing happens while paused is set.
        /// </summary>
        private void tmrSekunde_Tick(object sender, EventArgs e)
        {
            if (paused) return;
            picIndex++;
            if (picIndex >= imglistPropeller.Images.Count) picIndex = 0;
            picPropeller.Image = imglistPropeller.Images[picIndex];
            ExecAction();
        }

        private void SetKommandoLabel(string txt, Color farbe)
        {
            lblKommando.Text = txt; lblKommando.BackColor = farbe;
        }

        /// <summary>
        /// Sound starts are checked against fractional seconds on every call, while ExecSerie runs
        /// only when the whole second changes. Before second 0 the floor is negative, so -2.4 gives
        /// -3, which matches no script case.
        /// </summary>
        private void ExecAction()
        {
            try
            {
                var now = DateTime.Now;
                var ts = now.Subtract(_timeBase);

                if (_runmode.Equals(RunModus.run))
                {
                    foreach (var s in sounds) s.CheckStart(_serieName, ts.TotalSeconds);
                    _sekunde = (int)Math.Floor(ts.TotalSeconds);
                    if (_sekunde != _lastsekunde)
                    {
                        _lastsekunde = _sekunde;
                        ExecSerie(_sekunde);
                    }
                }

                // Example: 75.4 seconds after _stopBase the label reads 01:15; during the lead
                // time, while _stopBase is still ahead, it reads 00:00.
                if (holdstoppwatch.Length > 0)
                {
                    lblStopwatch.Text = holdstoppwatch;
                }
                else
                {
                    var ts2 = now.Subtract(_stopBase);
                    if (ts2.TotalSeconds >= 0)
                    {
                        var s = (int)Math.Floor(ts2.TotalSeconds % 60d);
                        var m = (int)Math.Floor(ts2.TotalMinutes);
                        lblStopwatch.Text = String.Format("{0}:{1}", m.ToString("00"), s.ToString("00"));
                    }
                    else
                    {
                        lblStopwatch.Text = "00:00";
                    }
                }
            }
            catch (Exception e)
            {
                var s = String.Format("Fehler bei ExecAction:\n{0}", e.Message);
                MessageBox.Show(s, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Script of one series by whole second: load prompt at 0 with colours deepening at 40, 41
        /// and 50, red lights at 60, countdown from 61 to 66, green lights and a fresh stopwatch at
        /// 67, STOP at 77, stop or carry on at 78, auto reset at 87. Seconds without a case change
        /// nothing.
        /// </summary>
        private void ExecSerie(int sekunde)
        {
            try
            {
                switch (sekunde)
                {
                    case 0:
                        SetKommandoLabel("laden...", Color.Khaki);
                        btnStopp.Enabled = true;
                        holdstoppwatch = ""; break;
                    case 5:
                        // Moves _timeBase back 50 seconds, so the next second seen is about 55 and
                        // the cases at 40, 41 and 50 never run.
                        if (DevTestMode)
                        {
                            _timeBase = _timeBase.AddSeconds(-50);
                            _stopBase = _timeBase;
                        }
                        break;
                    case 40:
                        SetKommandoLabel("laden...", Color.Khaki);
                        holdstoppwatch = "";
                        break;
                    case 41:
                        SetKommandoLabel("laden...", Color.Gold);
                        holdstoppwatch = "";
                        break;
                    case 50:
                        SetKommandoLabel("laden...", Color.Orange);
                        holdstoppwatch = "";
                        break;
                    case 58:
                        // From second 58 the Stopp button is disabled, so the red, countdown and
                        // green steps run through.
                        btnStopp.Enabled = false; break;
                    case 60:
                        SetKommandoLabel("ACHTUNG", Color.OrangeRed);
                        // Only stands with a series left get the light commands.
                        foreach (var anlage in connectedAnlagen) if (anlage.HasSeriesToShoot) anlage.StartRed();
                        holdstoppwatch = "01:00";
                        break;
                    case 61:
                        lblKommando.Text = "-6-"; holdstoppwatch = "00:06"; break;
                    case 62:
                        lblKommando.Text = "-5-"; holdstoppwatch = "00:05"; break;
                    case 63:
                        lblKommando.Text = "-4-"; holdstoppwatch = "00:04"; break;
                    case 64:
                        lblKommando.Text = "-3-"; holdstoppwatch = "00:03"; break;
                    case 65:
                        lblKommando.Text = "-2-"; holdstoppwatch = "00:02"; break;
                    case 66:
                        lblKommando.Text = "-1-"; holdstoppwatch = "00:01";
                        break;
                    case 67:
                        SetKommandoLabel("START", Color.LightGreen);
                        foreach (var anlage in connectedAnlagen) if (anlage.HasSeriesToShoot) anlage.StartGreen();
                        _stopBase = DateTime.Now;
                        holdstoppwatch = "";
                        break;
                    case 77:
                        SetKommandoLabel("STOP", Color.OrangeRed);
                        holdstoppwatch = "00:10"; break;
                    // Without auto mode the clock stops here and tmrPauseZeit updates the pause
                    // time every 100 ms; in auto mode only the sounds stop and the clock runs on
                    // to 87.
                    case 78:
                        if (!chkAutoplay.Checked)
                        {
                            StoppTimer();
                            _pauseBase = DateTime.Now;
                            tmrPauseZeit.Interval = 100;
                            tmrPauseZeit.Enabled = true;
                            tmrPauseZeit.Start();
                        }
                        else
                            StoppSounds();
                        break;
                    // Reached only in auto mode: resets the stands, shows PAUSE, restarts the
                    // stopwatch and waits the auto delay.
                    case 87:
                        btnReset_Click(null, null);
                        SetKommandoLabel("PAUSE", Color.LightGray);
                        tmrAutoDelay.Interval = Convert.ToInt32(_autoDelay * 1000);
                        tmrAutoDelay.Enabled = true;
                        _stopBase = DateTime.Now;
                        holdstoppwatch = "";
                        tmrAutoDelay.Start();
                        break;
                }
            }
            catch (Exception e)
            {
                var s = String.Format("Fehler bei ExecSerie:\n{0}", e.Message);
                MessageBox.Show(s, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fires once: starts the next series if the reset left the start button enabled, otherwise
        /// ends the clock in standby.
        /// </summary>
        private void tmrAutoDelay_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrAutoDelay.Stop();
                if (btnNextSerie.Enabled) btnNextSerie_Click(null, null);
                else StoppTimer();
            }
            catch (Exception ex)
            {
                var s = String.Format("Fehler bei tmrAutoDelay:\n{0}", ex.Message);
                MessageBox.Show(s, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the elapsed pause in the same mm:ss form as the stopwatch.
        /// </summary>
        private void tmrPauseZeit_Tick(object sender, EventArgs e)
        {
            var now = DateTime.Now;
            var ts2 = now.Subtract(_pauseBase);
            if (ts2.TotalSeconds >= 0)
            {
                var s = (int)Math.Floor(ts2.TotalSeconds % 60d);
                var m = (int)Math.Floor(ts2.TotalMinutes);
                lblStopwatch.Text = String.Format("{0}:{1}", m.ToString("00"), s.ToString("00"));
            }
        }

        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// F1 runs the start handler and F4 the reset; the form's KeyPreview lets these keys reach
        /// it while a child control has focus.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) btnNextSerie_Click(null, null);
            if (e.KeyCode == Keys.F4) btnReset_Click(null, null);
        }

    }
}
