/*
 * Lists the loaded competitions, preselects the given one if it is in the list, and returns
 * whatever item is selected when the modal dialog closes, on cancel as well.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Shooting;

namespace Klappscheibe
{
	/// <summary>
	/// Auswahl des Wettkampfs eines Standes unter den geladenen Wettkämpfen.
	/// </summary>
	public partial class frmSelectComp : Form
	{
		public frmSelectComp()
		{
			InitializeComponent();
		}

		public Competition ShowDialog(Competition comp, List<Competition> competitions)
		{
			lbxComp.Items.AddRange(competitions.ToArray());
			if (comp != null && competitions.Contains(comp)) lbxComp.SelectedItem = comp;
			ShowDialog();
			return (Competition)lbxComp.SelectedItem;
		}

		private void lbxComp_DoubleClick(object sender, EventArgs e)
		{
			// Setting DialogResult ends the modal ShowDialog call.
			DialogResult = DialogResult.OK;
		}
	}
}
