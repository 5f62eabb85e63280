using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Shooting;
using lanvivan.Lib;

namespace Klappscheibe
{
	/// <summary>
	/// Auswahl des Schützen eines Standes. Neu erfasste Schützen kommen in die Liste und in die
	/// .ini ([SHOOTERS] COUNT, SHOOTER0..).
	/// </summary>
	public partial class frmShooter : Form
	{
		private List<Shooter> _shooters;

		public frmShooter()
		{
			InitializeComponent();
			nudJahrgang.Maximum = DateTime.Now.Year;
			nudJahrgang.Value = DateTime.Now.Year - 30;
		}

		/// <summary>
		/// Liefert den gewählten Schützen, den leeren Schützen für "&lt;leer&gt;" oder beim Abbrechen
		/// den bisherigen.
		/// </summary>
		public Shooter ShowDialog(List<Shooter> shooters, Shooter shooter)
		{
			_shooters = shooters;
			lbxShooter.Items.Add(new Shooter());
			lbxShooter.Items.AddRange(shooters.ToArray());
			foreach (Shooter sh in lbxShooter.Items)
			{
				if (shooter != null && sh.CompareTo(shooter) == 0) lbxShooter.SelectedItem = sh;
			}
			if (ShowDialog() == DialogResult.OK && lbxShooter.SelectedItem != null) return (Shooter)lbxShooter.SelectedItem;
			return shooter;
		}

		private void btnNeu_Click(object sender, EventArgs e)
		{
			string name = txtName.Text.Trim();
			if (name.Length == 0) return;
			Shooter sh = new Shooter(name, rbFemale.Checked ? Genders.female : Genders.male, (int)nudJahrgang.Value, DateTime.Now.Year);
			_shooters.Add(sh);
			lbxShooter.Items.Add(sh);
			lbxShooter.SelectedItem = sh;
			txtName.Text = "";

			Ini.Instance.SetInt("[SHOOTERS]", "COUNT", _shooters.Count);
			for (int i = 0; i < _shooters.Count; i++)
				Ini.Instance.SetString("[SHOOTERS]", String.Format("SHOOTER{0}", i), _shooters[i].IniString());
			Ini.Instance.WriteFile();
		}

		private void lbxShooter_DoubleClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}
	}
}
