using System;
using System.Drawing;
using System.Windows.Forms;

namespace Klappscheibe
{
	/// <summary>
	/// Feld einer Serie im Stand: zeigt den Namen der Serie, die Treffer der fünf Scheiben und
	/// ihren Zustand als Farbe (wartend, rot, grün, geschossen).
	/// </summary>
	public partial class PnlSerie : UserControl
	{
		private enum Zustand { wartend, rot, grün, geschossen }

		private Shooting.Serie _serie;
		private int[] _treffer = new int[5];
		private bool _probe;
		private bool _geschossen;
		private Zustand _zustand = Zustand.wartend;

		// Waffenstörung: Treffer vor der Störung, Schüsse bis zur Störung, neue Treffer
		private bool _wfStörung;
		private int[] _wfTreffer = new int[5];
		private int _geschossene;
		private int _neueTreffer;

		public PnlSerie()
		{
			InitializeComponent();
		}

		public Shooting.Serie Serie
		{
			get { return _serie; }
			set { _serie = value; Invalidate(); }
		}

		public bool Probe
		{
			get { return _probe; }
			set { _probe = value; }
		}

		/// <summary>
		/// Je Scheibe 1 = getroffen
		/// </summary>
		public int[] Treffer
		{
			get { return _treffer; }
			set { _treffer = value; Invalidate(); }
		}

		public bool SerieGeschossen
		{
			get { return _geschossen; }
		}

		public bool WfStörung
		{
			get { return _wfStörung; }
		}

		/// <summary>
		/// Index des ersten Schusses der Serie im Resultat des Schützen
		/// </summary>
		public int ShotIndex0
		{
			get { return (_serie.Nr - 1) * 5; }
		}

		public void Clear()
		{
			_treffer = new int[5];
			_geschossen = false;
			_wfStörung = false;
			Anzeigen(Zustand.wartend);
		}

		public void Starting()
		{
			Anzeigen(Zustand.rot);
		}

		public void Start()
		{
			_neueTreffer = 0;
			Anzeigen(Zustand.grün);
		}

		public void End()
		{
			_geschossen = true;
			_wfStörung = false;
			Anzeigen(Zustand.geschossen);
		}

		/// <summary>
		/// Eine unterbrochene Serie wird im selben Feld neu geschossen; nach einer Waffenstörung
		/// mit den Treffern von vor der Störung.
		/// </summary>
		public void Reset()
		{
			_treffer = _wfStörung ? (int[])_wfTreffer.Clone() : new int[5];
			_neueTreffer = 0;
			Anzeigen(Zustand.wartend);
		}

		/// <summary>
		/// Jede Scheibe zählt einmal; nach einer Waffenstörung nur so viele neue Treffer, wie
		/// Schüsse übrig waren.
		/// </summary>
		public void SetTreffer(int target)
		{
			if (_treffer[target] != 0) return;
			if (_wfStörung)
			{
				if (_neueTreffer >= 5 - _geschossene) return;
				_neueTreffer++;
			}
			_treffer[target] = 1;
			Invalidate();
		}

		/// <summary>
		/// Die Serie wird wiederholt: die Treffer bleiben, geschossene Schüsse sind verbraucht.
		/// </summary>
		public void SetWfStörung(int[] treffer, int geschossene)
		{
			_wfTreffer = treffer;
			_geschossene = geschossene;
			_wfStörung = true;
			_geschossen = false;
			Reset();
		}

		private void Anzeigen(Zustand zustand)
		{
			_zustand = zustand;
			if (!Enabled) BackColor = Color.Gainsboro;
			else if (_zustand == Zustand.rot) BackColor = Color.Tomato;
			else if (_zustand == Zustand.grün) BackColor = Color.LightGreen;
			else if (_zustand == Zustand.geschossen) BackColor = Color.LightSteelBlue;
			else BackColor = Color.Ivory;
			Invalidate();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			Anzeigen(_zustand);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (_serie != null) e.Graphics.DrawString(_serie.Name, Font, Enabled ? Brushes.Black : Brushes.Gray, 2, 2);
			int size = Math.Min((Width - 12) / 5, Height / 3);
			int y = Height - size - 4;
			for (int i = 0; i < 5; i++)
			{
				Rectangle r = new Rectangle(4 + i * (size + 1), y, size, size);
				e.Graphics.FillRectangle(_treffer[i] != 0 ? Brushes.Gold : Brushes.White, r);
				e.Graphics.DrawRectangle(Pens.DimGray, r);
			}
		}
	}
}
