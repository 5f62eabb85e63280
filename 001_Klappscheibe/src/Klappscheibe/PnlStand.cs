/*
 * Drives one shooting stand: it shows the stand number, shooter, competition, nine series panels
 * (index 0 is the practice series), a running total and a print button, and it mirrors the state
 * of one KSComm device. Connect creates the device link and subscribes the _ksComm_* handlers,
 * which move the current series through Starting, Start, shots, End and Reset. _seriesToShoot is
 * the shared queue: its head is the current panel index, SetSerien fills it and each End removes
 * the head. Shooter and Competition only take effect while the device is connected and in STANDBY.
 * Results go to the competition when series 1 starts and after each scoring series ends, and every
 * device event is forwarded to listeners through _invokeControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace Klappscheibe
{
	public partial class PnlStand : UserControl
	{
		#region properties
		/// <summary>
		/// Listeners are called through the Invoke* helpers below, which switch to _invokeControl's
		/// thread when needed, so device callbacks arrive there rather than on the device's thread.
		/// </summary>
		public event EvtRequestShooterChange OnRequestShooterChange;
		public event EvtRequestCompetitionChange OnRequestCompetitionChange;
		public event EvtShooterChanged OnShooterChanged;
		public event EvtCompetitionChanged OnCompetitionChanged;
		public event EvtStarting OnStarting;
		public event EvtStart OnStart;
		public event EvtEnd OnEnd;
		public event EvtReset OnReset;

		/// <summary>
		/// Gets its handle in the constructor, so its InvokeRequired is true for any caller not on
		/// the thread that built this control.
		/// </summary>
		private Control _invokeControl;
		private Shooting.Competition _comp;
		private Shooting.Shooter _shooter;
		private KSComm _ksComm;
		/// <summary>
		/// Queue of panel indices still to shoot, head first; 0 is practice. EnableSerien fills it,
		/// _ksComm_OnEnd removes the head, and a weapon malfunction puts a panel back at the front.
		/// </summary>
		private List<int> _seriesToShoot = new List<int>();
		private PnlSerie[] _seriePanels;

		/// <summary>
		/// Sum of hits over all shot non-practice series, rebuilt from scratch by ShowTotal.
		/// </summary>
		private int _total;
		private int _standNr;
		private bool _isStandby;
		/// <summary>
		/// Set to true only by a reset that arrives in STANDBY; every other device event sets it to
		/// false, so Ready needs a fresh reset after any activity.
		/// </summary>
		private bool _gelöscht;
		#endregion properties

		#region construction
		public PnlStand()
		{
			InitializeComponent();
			_invokeControl = new Control();
			if (!_invokeControl.IsHandleCreated)
				_invokeControl.CreateControl();
			_shooter = new Shooting.Shooter(); 
			SuspendLayout();
			// The position in this array is the index stored in _seriesToShoot and also the number
			// at the end of each panel's name, which mnuWaffenstörungC_Click parses.
			_seriePanels = new PnlSerie[] { pnlSerie0, pnlSerie1, pnlSerie2, pnlSerie3, pnlSerie4, pnlSerie5, pnlSerie6, pnlSerie7, pnlSerie8 };
			// Serie-Panels initialisieren
			pnlSerie0.Serie = new Shooting.Serie("Probe", 0);
			pnlSerie1.Serie = new Shooting.Serie("1", 1);
			pnlSerie2.Serie = new Shooting.Serie("2", 2);
			pnlSerie3.Serie = new Shooting.Serie("3", 3);
			pnlSerie4.Serie = new Shooting.Serie("4", 4);
			pnlSerie5.Serie = new Shooting.Serie("5", 5);
			pnlSerie6.Serie = new Shooting.Serie("6", 6);
			pnlSerie7.Serie = new Shooting.Serie("7", 7);
			pnlSerie8.Serie = new Shooting.Serie("8", 8);
			// The control starts blank and with every panel disabled until a connection, shooter
			// and competition are set.
			Disable();
			ResumeLayout();
		}
		#endregion construction

		#region serien
		/// <summary>
		/// Queues practice plus anzSerien scoring series, e.g. 3 gives the queue 0,1,2,3 and
		/// enables panels 0 to 3; anzSerien must be at most 8 because there are nine panels.
		/// </summary>
		private void EnableSerien(int anzSerien)
		{
			SuspendLayout();
			_total = 0;
			lblTotal.Text = "";
			lblTotal.BackColor = Color.Ivory;
			btnPrint.Visible = true;
			btnPrint.Enabled = false;
			ResumeLayout();
			// Empties _seriesToShoot and disables every panel first, so the loop starts from an
			// empty queue and no panel from an earlier setup stays enabled.
			DisableSerien();
			SuspendLayout();
			// Marking panel 0 as practice keeps its hits out of ShowTotal and out of the
			// competition result.
			_seriePanels[0].Probe = true;
			for (int i = 0; i <= anzSerien; i++)
			{
				_seriesToShoot.Add(i);
				PnlSerie pnl = _seriePanels[i];
				pnl.Clear();
				pnl.Enabled = true;
				// Only enabled panels get the context menu for editing a series or recording a
				// weapon malfunction.
				pnl.ContextMenuStrip = mnuSerieC;
			}
			ResumeLayout();
		} // EnableSerien

		/// <summary>
		/// Deaktiviert alle panels.
		/// </summary>
		private void Disable()
		{
			lblName.Text = "";
			lblName.BackColor = Color.PaleGoldenrod;
			lblComp.Text = "";
			lblComp.BackColor = Color.PaleGoldenrod;
			lblTotal.Text = "";
			lblTotal.BackColor = Color.PaleGoldenrod;
			btnPrint.Visible = false;
			DisableSerien();
		}

		private void DisableSerien()
		{
			SuspendLayout();
			lblTotal.Text = "";
			lblTotal.BackColor = Color.PaleGoldenrod;
			btnPrint.Enabled = false;
			foreach (PnlSerie pnl in _seriePanels)
			{
				pnl.Enabled = false;
			}
			_seriesToShoot.Clear();
			ResumeLayout();
		} // DisableSerien
		#endregion serien

		#region ksComm

		/// <summary>
		/// Removes all nine handlers before disposing the link, so no device event reaches a
		/// disposed control; any exception here is ignored.
		/// </summary>
		private void DisposeMe(bool disposing)
		{
			try
			{
				if (disposing && _ksComm != null)
				{
					_ksComm.OnShot -= _ksComm_OnShot;
					_ksComm.OnError -= _ksComm_OnError;
					_ksComm.OnMessage -= _ksComm_OnMessage;
					_ksComm.OnModeChanged -= _ksComm_OnModeChanged;
					_ksComm.OnMenuChanged -= _ksComm_OnMenuChanged;
					_ksComm.OnStarting -= _ksComm_OnStarting;
					_ksComm.OnStart -= _ksComm_OnStart;
					_ksComm.OnEnd -= _ksComm_OnEnd;
					_ksComm.OnReset -= _ksComm_OnReset;
					_ksComm.Dispose();
				}
			}
			catch { }
		} // DisposeMe

		void _ksComm_OnStarting(object sender, ksMode mode, ksMenu menu)
		{
			Console.WriteLine(string.Format("anlage[{0}] Starting", _standNr));
			_gelöscht = false;
			if (HasSeriesToShoot)
			{
				// Only the panel at the head of the queue reacts, and listeners hear of it only
				// when a series is pending.
				_seriePanels[_seriesToShoot[0]].Starting();
				InvokeOnStarting(mode, menu);
			}
		} // _ksComm_OnStarting

        void _ksComm_OnStart(object sender, ksMode mode, ksMenu menu)
        {
            Console.WriteLine(string.Format("anlage[{0}] Start", _standNr));
			_gelöscht = false;
			if (HasSeriesToShoot)
			{
                PnlSerie pnlS = _seriePanels[_seriesToShoot[0]];
                pnlS.Start();
                // On the first scoring series the shooter gets a result sized for every shot, e.g.
                // a female shooter with SeriesCountF 4 gets 4*5 = 20 shots. This is skipped while
                // the panel is in weapon-malfunction state, which covers series 1 being shot
                // again.
                if (_seriesToShoot[0] == 1 && !pnlS.WfStörung)
                {
                    int anzSchuss = Shooter.Gender.Equals(Shooting.Genders.female) ? _comp.SeriesCountF * 5 : _comp.SeriesCountM * 5;
                    _comp.AddResult(new Shooting.Result(Shooter, anzSchuss, 5));
                }
				
                InvokeOnStart(mode, menu);
			}
        } // _ksComm_OnStart

		/// <summary>
		/// scheibe is counted from 1 while SetTreffer takes an index from 0, so target 3 sets
		/// Treffer[2]; shots flagged as late are not recorded.
		/// </summary>
		void _ksComm_OnShot(object sender, int scheibe, double zeit, bool spät)
		{
			Console.WriteLine(string.Format("anlage[{0}] Treffer {1}", _standNr, scheibe));
			_gelöscht = false;
			if (HasSeriesToShoot && !spät)
			{
				int i = _seriesToShoot[0];
				_seriePanels[i].SetTreffer(scheibe - 1);
				if (i > 0)
					ShowTotal();
			}
		} // _ksComm_OnShot

		/// <summary>
		/// Adds up the Treffer of every shot non-practice panel, e.g. {1,0,1,1,1} and {1,1,1,1,1}
		/// give 9; the label stays blank while nothing has been shot or the control is disabled.
		/// </summary>
		private void ShowTotal()
		{
			bool listHasResults = false;
			_total = 0;
			lblTotal.BackColor = Enabled ? Color.Ivory : Color.PaleGoldenrod;
			if (Enabled)
			{
				foreach (PnlSerie pnlS in _seriePanels)
				{
					if (!pnlS.Probe && pnlS.SerieGeschossen)
					{
						_total += pnlS.Treffer.Sum();
						listHasResults = true;
					}
				}
			}
			lblTotal.Text = listHasResults ? _total.ToString() : "";
		} // ShowTotal

		void CheckStandby(ksMode mode)
		{
			// Entering STANDBY also hides any shown error or message, which Ready depends on.
			_isStandby = mode.Equals(ksMode.STANDBY);
			if (_isStandby)
				ClearError();
		}

		void _ksComm_OnModeChanged(object sender, ksMode mode, ksMenu menu)
		{
			_gelöscht = false;
			CheckStandby(mode);			
		}

		void _ksComm_OnMenuChanged(object sender, ksMode mode, ksMenu menu)
		{
			_gelöscht = false;
			CheckStandby(mode);			
		}

		void _ksComm_OnError(object sender, string msg)
		{
			ShowError(msg);
		}

		void _ksComm_OnEnd(object sender, ksMode mode, ksMenu menu)
		{
			Console.WriteLine(string.Format("anlage[{0}] End", _standNr));
			_gelöscht = false;
			if (HasSeriesToShoot)
			{
				_seriePanels[_seriesToShoot[0]].End();
				// Practice (index 0) is never written to the competition; scoring series store
				// their five hits at ShotIndex0 to ShotIndex0+4 of the result added when series 1
				// started.
				if (_seriesToShoot[0] > 0)
                {
                    PnlSerie pnlS = _seriePanels[_seriesToShoot[0]];
                    int rIndex = _comp.ResultIndex(Shooter);
                    int shotIndex = pnlS.ShotIndex0;
                    for (int i = 0; i < 5; i++)
                        _comp.SetShot(
                            rIndex,
                            shotIndex + i,
                            new Shooting.Shot(pnlS.Treffer[i], true));
                }
				// Removing the head makes the next queued series current; once the queue is empty
				// the stand sheet can be printed.
				_seriesToShoot.RemoveAt(0);
				ShowTotal();
				if (!HasSeriesToShoot)
					btnPrint.Enabled = true;
			}
			// Listeners and the standby check run even when no series is pending.
			InvokeOnEnd(mode, menu);
			CheckStandby(mode);
		} // _ksComm_OnEnd

		void _ksComm_OnReset(object sender, ksMode mode, ksMenu menu)
		{
			if (HasSeriesToShoot)
				_seriePanels[_seriesToShoot[0]].Reset();
			// Only a reset in STANDBY counts as cleared for Ready.
			if (mode.Equals(ksMode.STANDBY))
				_gelöscht = true;
			InvokeOnReset(mode, menu);
			CheckStandby(mode);
		} // _ksComm_OnReset

		void _ksComm_OnMessage(object sender, string msg)
		{
			ShowMessage(msg);
		}

		/// <summary>
		/// True only in STANDBY, after a STANDBY reset with no device event since, and with no
		/// error or message shown, since ShowMessage uses the same label.
		/// </summary>
		public bool Ready
		{
			get
			{
				if (!_isStandby)
					return false;
				if (!_gelöscht)
					return false;
				if (lblError.Visible)
					return false;
				return true;
			}
		} // Ready

		public bool IsConnected 
		{ 
			get 
			{ 
				return _ksComm != null && _ksComm.IsConnected; 
			} 
		}
		#endregion ksComm

		#region properties

		/// <summary>
		/// Each missing piece (shooter, non-empty shooter, competition, a positive series count for
		/// the shooter's gender) leaves all series disabled and the queue empty.
		/// </summary>
		private void SetSerien()
		{
			if (_shooter == null)
			{
				DisableSerien();
				return;
			}

			if (_shooter.IsEmpty)
			{
				DisableSerien();
				return;
			}

			if (_comp == null)
			{
				DisableSerien();
				return;
			}

			int anzSerien = _shooter.Gender.Equals(Shooting.Genders.female) ? _comp.SeriesCountF : _comp.SeriesCountM;
			if (anzSerien > 0)
			{
				EnableSerien(anzSerien);
				return;
			}

			DisableSerien();
		}

		public void Reset()
		{
			// Needs a prior Connect, because _ksComm is only created there.
			if (_ksComm.IsConnected)
				_ksComm.Reset();
		} // Reset

		public void Lampentest()
		{
			if (_ksComm.IsConnected)
				_ksComm.Lampentest();
		} // Lampentest

		public Shooting.Shooter Shooter
		{
			get { return _shooter; }

			set
			{
				// When connected but not in STANDBY the assignment is ignored; when not connected
				// only the display is cleared by Disable and _shooter keeps its old value.
				if (IsConnected)
				{
					if (_ksComm.Betriebsart.Equals(ksMode.STANDBY))
					{
						_shooter = value;
						if (_shooter != null)
						{
							if (_shooter.IsEmpty)
							{
								lblName.Text = "";
								lblName.BackColor = Color.PaleGoldenrod;
								DisableSerien();
							}
							else
							{
								// The birth year is reduced to two digits, e.g. 1962 gives "62"
								// and 2005 gives "05".
								lblName.Text = string.Format("{0}\n{1}'{2}", _shooter.Name,
											_shooter.AltersKat.Kat.ToString(), (_shooter.GeburtsJahr % 100).ToString("00"));
								lblName.BackColor = Color.Ivory;
								SetSerien();
							}
						}
						else
						{
							Disable();
						}
						InvokeOnShooterChanged();
					}
				}
				else
				{
					Disable();
				}
			}
		} // Shooter

		public Shooting.Competition Competition
		{
			get { return _comp; }

			set
			{
				// Outside a connected STANDBY the assignment is ignored, and no change event is
				// raised.
				if (IsConnected && _ksComm.Betriebsart.Equals(ksMode.STANDBY))
				{
					_comp = value;
					if (_comp != null)
					{
						lblComp.Text = _comp.Name;
						lblComp.BackColor = Color.Ivory;
						SetSerien();
					}
					else
					{
						lblComp.Text = "";
						lblComp.BackColor = Color.PaleGoldenrod;
						DisableSerien();
					}
					InvokeOnCompetitionChanged();
				}
			}
		} // Competition

		/// <summary>
		/// Clears the competition when no entry in activecomps equals it; the setter applies this
		/// only in a connected STANDBY.
		/// </summary>
		public void ValidateCompetition(List<Shooting.Competition> activecomps)
		{
			if (Competition == null)
				return;

			foreach (Shooting.Competition c in activecomps)
				if (Competition.Equals(c))
					return;

			Competition = null;

		} // ValidateCompetition

		public int StandNr 
		{ 
			get { return _standNr; }
			set
			{
				_standNr = value;
				lblStand.Text = _standNr.ToString();
			}
		} // StandNr

		public bool HasSeriesToShoot
		{
			get 
			{ 
				if (_shooter == null)
					return false;
				if (_shooter.IsEmpty)
					return false;
				if (_comp == null)
					return false;
				if (_seriesToShoot.Count <= 0)
					return false;
				return true;
			}
		} // HasSeriesToShoot

		/// <summary>
		/// Returns the current panel index (0 for practice) or -1 when nothing is pending.
		/// </summary>
		public int SerieNr 
		{ 
			get 
			{
				if (HasSeriesToShoot)
					return _seriesToShoot[0];
				return -1;
			}
		} // SerieNr
		#endregion properties

		#region messaging
		private void ShowError(string message)
		{
			lblError.Text = message;
			lblError.Visible = true;
            // A red stand label marks an error, while ShowMessage uses the same text label with a
            // neutral stand colour.
            lblStand.BackColor = Color.Red;
		} // ShowError

		private void ShowMessage(string message)
		{
			lblError.Text = message;
			lblError.Visible = true;
            lblStand.BackColor = SystemColors.Control;
		} // ShowMessage

		private void ClearMessage()
		{
			ClearError();
		} // ClearMessage

		private void ClearError()
		{
			lblError.Text = string.Empty;
			lblError.Visible = false;
			// Restores the stand colour: green while connected, grey otherwise.
			if (_ksComm.IsConnected)
				lblStand.BackColor = Color.GreenYellow;
			else
				lblStand.BackColor = Color.Gainsboro;
		} // ClearError
		#endregion messaging

		public void Connect(string portdesc)
		{
			try
			{
				// Only the first call creates and connects the link; later calls do nothing, even
				// when that first attempt failed.
				if (_ksComm == null)
				{
					_ksComm = new KSComm();
					// Handlers are attached before connecting so that events caused by the Reset
					// below are already handled.
					_ksComm.OnReset += _ksComm_OnReset;
					_ksComm.OnEnd += _ksComm_OnEnd;
					_ksComm.OnError += _ksComm_OnError;
					_ksComm.OnMenuChanged += _ksComm_OnMenuChanged;
					_ksComm.OnMessage += _ksComm_OnMessage;
					_ksComm.OnModeChanged += _ksComm_OnModeChanged;
					_ksComm.OnShot += _ksComm_OnShot;
					_ksComm.OnStart += _ksComm_OnStart;
					_ksComm.OnStarting += _ksComm_OnStarting;
					_ksComm.ConnectEthernet(portdesc);
					if (_ksComm.IsConnected)
					{
						lblStand.BackColor = Color.GreenYellow;
						_ksComm.Reset();
					}
					else
					{
						ShowError("keine Verbindung");
					}
				}
			}
			catch (Exception ex)
			{
				ShowError("Fehler beim Verbinden.");
				Console.WriteLine(ex);
			}
		}

		public void StartRed()
		{
			// The device is only told to start when a series is pending.
			if (HasSeriesToShoot)
			{
				_ksComm.StartRed();
			}
		} // StartRed

		public void StartGreen()
		{
			if (HasSeriesToShoot)
			{
				_ksComm.StartGreen();
			}
		} // StartGreen

		private void lblName_Click(object sender, EventArgs e)
		{
			// The listener only gets a request; it is up to the listener to assign Shooter or
			// Competition, which is again checked for STANDBY.
			if (IsConnected && _ksComm.Betriebsart.Equals(ksMode.STANDBY))
			{
				InvokeOnRequestShooterChange();
			}
		} // lblName_Click

		private void lblComp_Click(object sender, EventArgs e)
		{
			if (IsConnected && _ksComm.Betriebsart.Equals(ksMode.STANDBY))
			{
				InvokeOnRequestCompetitionChange();
			}
		} // lblComp_Click

		#region invoke events
		private void InvokeOnRequestShooterChange()
		{
			if (OnRequestShooterChange != null)
			{
				// _invokeControl is used to marshall the call back on to the GUI thread
				if (_invokeControl.InvokeRequired)
				{
					// Invoke blocks until the handler has run on _invokeControl's thread; the same
					// pattern repeats in every Invoke* helper below.
					_invokeControl.Invoke(new EvtRequestShooterChange(OnRequestShooterChange), new object[] { this });
					return;
				}
				OnRequestShooterChange(this);
			}
		} // InvokeOnRequestShooterChange

		private void InvokeOnRequestCompetitionChange()
		{
			if (OnRequestCompetitionChange != null)
			{
				// _invokeControl is used to marshall the call back on to the GUI thread
				if (_invokeControl.InvokeRequired)
				{
					_invokeControl.Invoke(new EvtRequestCompetitionChange(OnRequestCompetitionChange), new object[] { this });
					return;
				}
				OnRequestCompetitionChange(this);
			}
		} // InvokeOnRequestCompetitionChange

		private void InvokeOnShooterChanged()
		{
			if (OnShooterChanged != null)
			{
				// _invokeControl is used to marshall the call back on to the GUI thread
				if (_invokeControl.InvokeRequired)
				{
					_invokeControl.Invoke(new EvtShooterChanged(OnShooterChanged), new object[] { this });
					return;
				}
				OnShooterChanged(this);
			}
		} // InvokeOnShooterChanged

		private void InvokeOnCompetitionChanged()
		{
			if (OnCompetitionChanged != null)
			{
				// _invokeControl is used to marshall the call back on to the GUI thread
				if (_invokeControl.InvokeRequired)
				{
					_invokeControl.Invoke(new EvtCompetitionChanged(OnCompetitionChanged), new object[] { this });
					return;
				}
				OnCompetitionChanged(this);
			}
		} // InvokeOnCompetitionChanged

		private void InvokeOnStarting(ksMode mode, ksMenu menu)
		{
			if (OnStarting != null)
			{
				// _invokeControl is used to marshall the call back on to the GUI thread
				if (_invokeControl.InvokeRequired)
				{
					_invokeControl.Invoke(new EvtStarting(OnStarting), new object[] { this, mode, menu });
					return;
				}
				OnStarting(this, mode, menu);
			}
		} // InvokeOnStarting

		private void InvokeOnStart(ksMode mode, ksMenu menu)
		{
			if (OnStart != null)
			{
				// _invokeControl is used to marshall the call back on to the GUI thread
				if (_invokeControl.InvokeRequired)
				{
					_invokeControl.Invoke(new EvtStart(OnStart), new object[] { this, mode, menu });
					return;
				}
				OnStart(this, mode, menu);
			}
		} // InvokeOnStart

		private void InvokeOnEnd(ksMode mode, ksMenu menu)
		{
			if (OnEnd != null)
			{
				// _invokeControl is used to marshall the call back on to the GUI thread
				if (_invokeControl.InvokeRequired)
				{
					_invokeControl.Invoke(new EvtEnd(OnEnd), new object[] { this, mode, menu });
					return;
				}
				OnEnd(this, mode, menu);
			}
		} // InvokeOnEnd

		private void InvokeOnReset(ksMode mode, ksMenu menu)
		{
			if (OnReset != null)
			{
				// _invokeControl is used to marshall the call back on to the GUI thread
				if (_invokeControl.InvokeRequired)
				{
					_invokeControl.Invoke(new EvtReset(OnReset), new object[] { this, mode, menu });
					return;
				}
				OnReset(this, mode, menu);
			}
		} // InvokeOnReset
		#endregion invoke events

        private void PnlStand_Resize(object sender, EventArgs e)
        {
            try
            {
                // Tries sizes from index 7 down to 1, and the first one whose bold sample text
                // fits within 95% of the name label wins; the other labels take the next sizes,
                // e.g. i = 7 gives name 24, stand 26.25, total 27.75 and competition 21.75.
                float[] fontSizesName = { 11.25f, 12f, 14.25f, 15.75f, 18f, 20.25f, 21.75f, 24f, 26.25f, 27.75f };
                for (int i = 7; i > 0; i--)
                {
                    Size sz = TextRenderer.MeasureText("Beispiel Markus C", new System.Drawing.Font(this.Font.FontFamily, fontSizesName[i], System.Drawing.FontStyle.Bold));
                    if (sz.Width < 0.95 * lblName.Size.Width)
                    {
                        lblName.Font = new System.Drawing.Font(this.Font.FontFamily, fontSizesName[i], System.Drawing.FontStyle.Bold);
                        lblStand.Font = new System.Drawing.Font(lblTotal.Font.FontFamily, fontSizesName[i + 1], System.Drawing.FontStyle.Bold);
                        lblTotal.Font = new System.Drawing.Font(this.Font.FontFamily, fontSizesName[i + 2], System.Drawing.FontStyle.Bold);
                        lblComp.Font = new System.Drawing.Font(lblComp.Font.FontFamily, fontSizesName[i - 1]);
                        return;
                    }
                }
                // When nothing fits, fixed small sizes are used, with the name not bold; any
                // exception during resizing is ignored.
                lblName.Font = new System.Drawing.Font(this.Font.FontFamily, fontSizesName[1]);
                lblStand.Font = new System.Drawing.Font(lblTotal.Font.FontFamily, fontSizesName[2], System.Drawing.FontStyle.Bold);
                lblTotal.Font = new System.Drawing.Font(this.Font.FontFamily, fontSizesName[3], System.Drawing.FontStyle.Bold);
                lblComp.Font = new System.Drawing.Font(lblComp.Font.FontFamily, fontSizesName[0]);
            }
            catch { }
        }

        private void mnuSerieC_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip cms = (ContextMenuStrip)sender;
            PnlSerie pnlS = (PnlSerie)cms.SourceControl;
            // The menu only opens on panels whose series has been shot.
            if (!pnlS.SerieGeschossen)
                e.Cancel = true;
       }

        private void mnuWaffenstörungC_Click(object sender, EventArgs e)
        {
            PnlSerie pnl = (PnlSerie)mnuSerieC.SourceControl;
            if (pnl.SerieGeschossen)
            {
                frmWaffenstoerung dlg = new frmWaffenstoerung();
                DialogResult result = dlg.ShowDialog(pnl.Treffer);
                if (result.Equals(DialogResult.OK))
                {
                    // The panel index comes from its name, e.g. "pnlSerie3" gives 3; putting it
                    // back at the queue head makes the next start reshoot that series, with a copy
                    // of the old hits and the dialog's shot count kept on the panel.
                    string name = pnl.Name.Replace("pnlSerie", "");
                    int i = Convert.ToInt16(name);
                    _seriesToShoot.Insert(0, i);
                    pnl.SetWfStörung((int[])pnl.Treffer.Clone(), dlg.Geschossene);
                }
            }
        }

        private void mnuSerieBearbeitenC_Click(object sender, EventArgs e)
        {
            PnlSerie pnl = (PnlSerie)mnuSerieC.SourceControl;
            if (pnl.SerieGeschossen)
            {
                frmEditSerie dlg = new frmEditSerie();
                DialogResult result = dlg.ShowDialog(pnl.Treffer);
                if (result.Equals(DialogResult.OK))
                {
                    // Edited hits update the total and, for scoring series, overwrite the same
                    // five shots in the competition result.
                    pnl.Treffer = dlg.Treffer;
                    ShowTotal();
                    if (!pnl.Probe)
                    {
                        int rIndex = _comp.ResultIndex(Shooter);
                        int shotIndex = pnl.ShotIndex0;
                        for (int i = 0; i < 5; i++)
                            _comp.SetShot(
                                rIndex,
                                shotIndex + i,
                                new Shooting.Shot(pnl.Treffer[i], true));
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Saves the competition first if it has unsaved changes, then prints the stand sheet
            // for this shooter's result.
            if (!_comp.Saved)
                _comp.SaveToFile();
            int resIdx = _comp.ResultIndex(Shooter);
            _comp.PrintStandblatt(resIdx);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The device link is released after the designer components and before the base
			// control.
			DisposeMe(disposing);
			base.Dispose(disposing);
		}
	}
}
