/*
 * Lets the user edit a competition's settings and its ranking definitions in a modal dialog. The
 * parameterless ShowDialog marks the dialog as new and edits a blank Competition, while the other
 * overload fills the controls from the given one. Ranking definitions are edited as copies held in
 * _rankDefs, which stays index-aligned with lbxRankDefs. Only btnOK_Click writes them back and
 * saves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Shooting;

namespace Klappscheibe
{
	/// <summary>
	/// Anlegen und Bearbeiten eines Wettkampfs und seiner Ranglisten. Mit OK wird der Wettkampf in
	/// seine .ksd gespeichert; ein neuer fragt dabei nach dem Dateinamen.
	/// </summary>
	public partial class frmCompetition : Form
	{
		private Competition _comp;
		private bool _neu;
		/// <summary>
		/// Entry i here and entry i of lbxRankDefs.Items are the same RankingDef, so list box
		/// indices index this list directly.
		/// </summary>
		private List<RankingDef> _rankDefs = new List<RankingDef>();
		/// <summary>
		/// Set while the code itself changes the list box or text boxes, so the change handlers
		/// ignore those updates.
		/// </summary>
		private bool _laden;

		public frmCompetition()
		{
			InitializeComponent();
		}

		public new Competition ShowDialog()
		{
			_neu = true;
			return ShowDialog(new Competition(), 0, 0);
		}

		public Competition ShowDialog(Competition comp, int activeTab, int selectedRankDef)
		{
			_comp = comp;
			txtName.Text = comp.Name;
			dtpStart.Value = comp.Datum;
			dtpEnd.Value = comp.DatumEnd;
			nudSerienM.Value = comp.SeriesCountM;
			nudSerienF.Value = comp.SeriesCountF;
			nudSchuss.Value = comp.ShotsPerSerie;
			// The shot count is editable only for a new competition; the edit branch in
			// btnOK_Click never writes ShotsPerSerie back.
			nudSchuss.Enabled = _neu;
			chkMultistart.Checked = comp.Multistart;
			nudLoch.Value = comp.Lochdurchmesser;
			// Kopien, damit Abbrechen nichts verändert
			foreach (RankingDef rd in comp.RanglistenDefs)
				_rankDefs.Add(new RankingDef(rd.Titel, rd.Kategorien, rd.Rangfolge));
			lbxRankDefs.Items.AddRange(_rankDefs.ToArray());
			tabComp.SelectedIndex = activeTab;
			// Skips selecting when the index lies past the list, e.g. index 2 with two
			// definitions.
			if (selectedRankDef < lbxRankDefs.Items.Count) lbxRankDefs.SelectedIndex = selectedRankDef;
			base.ShowDialog();
			return _comp;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (_neu)
			{
				_comp = new Competition(txtName.Text, dtpStart.Value.Date, dtpEnd.Value.Date, (int)nudSerienM.Value,
					(int)nudSerienF.Value, (int)nudSchuss.Value, chkMultistart.Checked, (int)nudLoch.Value);
			}
			else
			{
				_comp.Name = txtName.Text;
				_comp.Datum = dtpStart.Value.Date;
				_comp.DatumEnd = dtpEnd.Value.Date;
				_comp.SeriesCountM = (int)nudSerienM.Value;
				_comp.SeriesCountF = (int)nudSerienF.Value;
				_comp.Multistart = chkMultistart.Checked;
				_comp.Lochdurchmesser = (int)nudLoch.Value;
			}
			_comp.RanglistenDefs.Clear();
			_comp.RanglistenDefs.AddRange(_rankDefs);
			_comp.SaveToFile();
			// Ohne Datei (Speichern abgebrochen) wird der Wettkampf nicht übernommen
			DialogResult = _comp.Filename.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
		}

		private void lbxRankDefs_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_laden) return;
			RankingDef rd = (RankingDef)lbxRankDefs.SelectedItem;
			// Filling the text boxes fires txtRankDef_TextChanged; the flag keeps it from writing
			// half-filled text into the definition.
			_laden = true;
			txtTitel.Text = rd == null ? "" : rd.Titel;
			txtKategorien.Text = rd == null ? "" : rd.Kategorien;
			txtRangfolge.Text = rd == null ? "" : rd.Rangfolge;
			_laden = false;
		}

		private void txtRankDef_TextChanged(object sender, EventArgs e)
		{
			int idx = lbxRankDefs.SelectedIndex;
			if (_laden || idx < 0) return;
			RankingDef rd = _rankDefs[idx];
			rd.Titel = txtTitel.Text;
			rd.Kategorien = txtKategorien.Text;
			rd.Rangfolge = txtRangfolge.Text;
			// Reassigning the item refreshes its shown text; the flag stops the selection change
			// from reloading the text boxes.
			_laden = true;
			lbxRankDefs.Items[idx] = rd;
			lbxRankDefs.SelectedIndex = idx;
			_laden = false;
		}

		private void btnRankNeu_Click(object sender, EventArgs e)
		{
			RankingDef rd = new RankingDef();
			_rankDefs.Add(rd);
			lbxRankDefs.Items.Add(rd);
			lbxRankDefs.SelectedIndex = lbxRankDefs.Items.Count - 1;
		}

		private void btnRankLoesch_Click(object sender, EventArgs e)
		{
			int idx = lbxRankDefs.SelectedIndex;
			if (idx < 0) return;
			// Removes at the same index in both collections to keep them aligned.
			_rankDefs.RemoveAt(idx);
			lbxRankDefs.Items.RemoveAt(idx);
		}
	}
}
