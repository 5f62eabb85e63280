/*
 * Shows one series as five checkboxes, checked where the given hit array is nonzero, and reads
 * them back through Treffer as 1 or 0 per target.
 */
using System;
using System.Windows.Forms;

namespace Klappscheibe
{
	/// <summary>
	/// Korrektur einer geschossenen Serie: je Scheibe getroffen oder nicht.
	/// </summary>
	public partial class frmEditSerie : Form
	{
		private CheckBox[] _scheiben;

		public frmEditSerie()
		{
			InitializeComponent();
			_scheiben = new CheckBox[] { chkScheibe1, chkScheibe2, chkScheibe3, chkScheibe4, chkScheibe5 };
		}

		public DialogResult ShowDialog(int[] treffer)
		{
			for (int i = 0; i < 5; i++) _scheiben[i].Checked = treffer[i] != 0;
			return ShowDialog();
		}

		/// <summary>
		/// Builds a new array on each read.
		/// </summary>
		public int[] Treffer
		{
			get
			{
				int[] treffer = new int[5];
				for (int i = 0; i < 5; i++) treffer[i] = _scheiben[i].Checked ? 1 : 0;
				return treffer;
			}
		}
	}
}
