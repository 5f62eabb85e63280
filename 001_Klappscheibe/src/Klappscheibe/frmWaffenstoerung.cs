using System;
using System.Linq;
using System.Windows.Forms;

namespace Klappscheibe
{
	/// <summary>
	/// Waffenstörung: wie viele Schüsse vor der Störung abgegeben wurden, mindestens so viele wie
	/// Treffer, höchstens fünf.
	/// </summary>
	public partial class frmWaffenstoerung : Form
	{
		public frmWaffenstoerung()
		{
			InitializeComponent();
		}

		public DialogResult ShowDialog(int[] treffer)
		{
			nudGeschossene.Minimum = treffer.Sum();
			nudGeschossene.Value = nudGeschossene.Minimum;
			return ShowDialog();
		}

		public int Geschossene
		{
			get { return (int)nudGeschossene.Value; }
		}
	}
}
