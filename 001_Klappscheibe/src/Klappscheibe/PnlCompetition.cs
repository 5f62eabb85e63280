/*
 * Holds one Competition, lists its ranking definitions in a list box and shows the selected
 * ranking as a grid, with buttons and a context menu to create, open, close, print and export.
 * Every new value goes through the Competition setter, which calls ShowCompetition (refilling the
 * list box and calling RefreshRankingList) and then raises OnCompetitionChanged. Before a
 * competition is replaced or closed, unsaved changes are written to its file. Printing and export
 * use _rankDef and _rangliste as left by the last RefreshRankingList; the standblatt print also
 * uses the grid row the mouse last entered.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Shooting;

namespace Klappscheibe
{
	/// <summary>
	/// Shows information about the selected competition.
	/// </summary>
	public partial class PnlCompetition : UserControl
	{
		public event EvtCompetitionChanged OnCompetitionChanged;

		/// <summary>
		/// Hidden control whose handle is created on the constructing thread, so
		/// InvokeOnCompetitionChanged can use InvokeRequired and Invoke to raise the event on that
		/// thread.
		/// </summary>
		private Control _invokeControl = null;
		private Competition _comp;
		private RankingDef _rankDef;
		/// <summary>
		/// Results of the selected ranking in grid order: grid row n shows _rangliste[n], which
		/// mnuPrintStandblatt_Click relies on.
		/// </summary>
		private List<Result> _rangliste;

		/// <summary>
		/// Last grid cell the mouse entered; read when the context menu prints a standblatt.
		/// </summary>
		DataGridViewCellEventArgs mouseLocationDGV;

		public PnlCompetition()
		{
			InitializeComponent();
			_invokeControl = new Control();
			if(!_invokeControl.IsHandleCreated)
				_invokeControl.CreateControl();
			Clear();
		}

		public Competition Competition
		{
			get { return _comp; }
			// Any assignment, including null or the same object, redraws the panel and raises
			// OnCompetitionChanged.
			set
			{
				_comp = value;
				ShowCompetition();
				InvokeOnCompetitionChanged();
			}
		}

		private void Clear()
		{
			grpComp.Text = "<leer>";
			lbxRangliste.Visible = false;
			dgvRangliste.Visible = false;
		}
		private void InvokeOnCompetitionChanged()
		{
			if(OnCompetitionChanged != null)
			{
				if(_invokeControl.InvokeRequired)
				{
					_invokeControl.Invoke(new EvtCompetitionChanged(this.OnCompetitionChanged),
						  new object[] { this});
				}
				else
				{
					OnCompetitionChanged(this);
				}
			}
		}
		#region Setzen der Daten
		private void ShowCompetition()
		{
			// With no competition the lists are hidden and closing and printing are disabled.
			if(_comp == null)
			{
				Clear();
				btnLoesch.Enabled = false;
				btnPrint.Enabled = false;
				return;
			}

			btnLoesch.Enabled = true;
			grpComp.Text = _comp.Name;
			lbxRangliste.Visible = true;
			dgvRangliste.Visible = true;
			lbxRangliste.Items.Clear();
			// Clearing the items also clears the selection, so RefreshRankingList finds index -1
			// and leaves the grid empty until a ranking is picked.
			lbxRangliste.Items.AddRange(_comp.RanglistenDefs.ToArray());
			RefreshRankingList();
		}

		private void SaveCompetition()
		{
			if(Competition != null && !Competition.Saved) Competition.SaveToFile();
		}

		/// <summary>
		/// The dialog opens on the given tab and ranking index when a competition is loaded; the
		/// returned competition replaces the current one only on OK.
		/// </summary>
		private void EditCompetition(int activeTab, int selectedRankDef)
		{
			SaveCompetition();

			Competition c;
			frmCompetition frm = new frmCompetition();
			if(_comp != null)
				c = frm.ShowDialog(_comp, activeTab, selectedRankDef);
			else
				c = frm.ShowDialog();

			if(frm.DialogResult.Equals(DialogResult.OK))
			{
				Competition = c;
			}
		}

		#endregion

		#region Events
		private void btnNeuComp_Click(object sender, EventArgs e)
		{
			SaveCompetition();
			EditCompetition(0, 0);
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			SaveCompetition();
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Klappscheibe Daten (*.ksd)|*.ksd|Alle Dateien (*.*)|*.*";
			openFileDialog.FilterIndex = 1;
			if(_comp != null) openFileDialog.FileName = _comp.Filename;
			openFileDialog.RestoreDirectory = true;

			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				Competition = new Competition(openFileDialog.FileName);
			}
		}

		private void btnLoesch_Click(object sender, EventArgs e)
		{
			SaveCompetition();
			Competition = null;
		}

		private void lbxRangliste_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshRankingList();
		}
		#endregion

		#region Rangliste
		/// <summary>
		/// Rebuilds the grid from scratch for the selected ranking; print stays disabled unless at
		/// least one row is added.
		/// </summary>
		public void RefreshRankingList()
		{
			dgvRangliste.SuspendLayout();
			dgvRangliste.Rows.Clear();

			dgvRangliste.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvRangliste.MultiSelect = true;
			dgvRangliste.ReadOnly = true;

			dgvRangliste.RowHeadersVisible = false;
			dgvRangliste.AllowUserToResizeRows = false;
			dgvRangliste.AllowUserToResizeColumns = false;

			btnPrint.Enabled = false;
			if(_comp != null)
			{
				int index = lbxRangliste.SelectedIndex;
				// No ranking selected: the grid stays empty.
				if(index < 0)
				{
					dgvRangliste.ResumeLayout();
					return;
				}

				_rankDef = (RankingDef)lbxRangliste.Items[index];

				_rangliste = _comp.RankingList(_rankDef);
				int i = 0;
				foreach(Result res in _rangliste)
				{
					// Category plus two-digit birth year, e.g. GeburtsJahr 2005 gives 2005 % 100 =
					// 5, formatted "05", so the cell reads Kat'05.
					string ageKatString = string.Format("{0}'{1}",
						res.Shooter.AltersKat.Kat.ToString(), (res.Shooter.GeburtsJahr % 100).ToString("00"));
					// The rank shown is simply the position in the returned list (1, 2, 3, ...).
					int row = dgvRangliste.Rows.Add(new object[] { i + 1, res.Shooter.Name, ageKatString, res.Total });
					dgvRangliste.Rows[row].ContextMenuStrip = mnuResultatC;
					++i;
				}

				btnPrint.Enabled = _rangliste.Count > 0;
			}

			dgvRangliste.ResumeLayout();
			dgvRangliste.ClearSelection();
		}

		private void PnlCompetition_Resize(object sender, EventArgs e)
		{
			// Font size follows the control width: e.g. width 360 gets 14.25, 300 gets 11.25, 270
			// or less gets 9.75. The grid is then rebuilt, which also clears its selection.
			if(this.Width > 390)
				dgvRangliste.Font = new Font(this.Font.FontFamily, 15.75f);
			else if(this.Width > 350)
				dgvRangliste.Font = new Font(this.Font.FontFamily, 14.25f);
			else if(this.Width > 320)
				dgvRangliste.Font = new Font(this.Font.FontFamily, 12f);
			else if(this.Width > 270)
				dgvRangliste.Font = new Font(this.Font.FontFamily, 11.25f);
			else
				dgvRangliste.Font = new Font(this.Font.FontFamily, 9.75f);
			RefreshRankingList();
		}
		#endregion
		private void mnuPrintStandblatt_Click(object sender, EventArgs e)
		{
			try
			{
				// The row index maps straight into _rangliste; an index outside the list ends in
				// the catch and is shown as a message.
				int row = mouseLocationDGV.RowIndex;
				Result res = _rangliste[row];
				_comp.PrintStandblatt(res);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Fehler beim Drucken", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void dgvRangliste_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			mouseLocationDGV = e;
		}

		private void mnuPrintRangliste_Click(object sender, EventArgs e)
		{
			try
			{
				// Prints the whole ranking as currently shown, same as btnPrint_Click.
				_comp.PrintRankingList(_rankDef, _rangliste);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Fehler beim Drucken", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				_comp.PrintRankingList(_rankDef, _rangliste);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Fehler beim Drucken", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuExcel_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "CSV Rangliste (*.csv)|*.csv|Alle Dateien (*.*)|*.*";
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.RestoreDirectory = true;

				DialogResult dr = saveFileDialog.ShowDialog();
				// Cancelling the dialog writes nothing.
				if(dr == DialogResult.OK)
				{
					_comp.ExportRankingList(saveFileDialog.FileName, _rankDef, _rangliste);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Fehler beim Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
