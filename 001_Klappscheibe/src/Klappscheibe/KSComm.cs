using System;
using System.Text;
using lanvivan.Lib;

namespace Klappscheibe
{
	/// <summary>
	/// Verbindung zu einer Klappscheibenanlage über TCP. Die Telegramme sind mit STX/ETX gerahmt;
	/// die Events kommen auf dem Thread an, der das Objekt erzeugt hat.
	/// </summary>
	public class KSComm : IDisposable
	{
		public event EvtShot OnShot;
		public event EvtError OnError;
		public event EvtMessage OnMessage;
		public event EvtModeChanged OnModeChanged;
		public event EvtMenuChanged OnMenuChanged;
		public event EvtStarting OnStarting;
		public event EvtStart OnStart;
		public event EvtEnd OnEnd;
		public event EvtReset OnReset;

		private TCPPort _port;
		private ksMode _mode = ksMode.STANDBY;
		private ksMenu _menu = ksMenu.m10s;

		/// <summary>
		/// portdesc ist "host:port"; die Events werden erst nach erfolgreichem Verbinden
		/// angemeldet.
		/// </summary>
		public void ConnectEthernet(string portdesc)
		{
			string[] pwSplit = portdesc.Split(':');
			_port = new TCPPort(true);
			_port.Framing = new Framing();
			_port.SetAddress(pwSplit[0], int.Parse(pwSplit[1]));
			if (_port.Open()) _port.PortEvent += new PortEventHandler(_port_PortEvent);
		}

		public bool IsConnected
		{
			get { return _port != null && _port.IsOpen(); }
		}

		public ksMode Betriebsart
		{
			get { return _mode; }
		}

		public void Reset() { Senden("Ar"); }
		public void Lampentest() { Senden("At"); }
		public void StartRed() { Senden("As"); }
		public void StartGreen() { Senden("Ag"); }

		private void Senden(string telegramm)
		{
			_port.SendBytes(_port.Framing.AddFraming(_port.Encoding.GetBytes(telegramm)));
		}

		private void _port_PortEvent(object sender, PortEventArgs e)
		{
			switch (e.PortEvent)
			{
				case PortEventEnum.DataReceived:
					// Ein Paket kann mehrere oder halbe Telegramme enthalten
					byte[] frame;
					while ((frame = _port.GetFrame()) != null || _port.Framing.ErrorCode == Framing.errorCode.stx)
					{
						if (frame != null) Auswerten(_port.Encoding.GetString(frame));
					}
					break;
				case PortEventEnum.ErrorOccoured:
					if (OnError != null) OnError(this, e.ErrorText);
					break;
			}
		}

		/// <summary>
		/// Treffer "AT304322" (Scheibe 3 nach 4,322 s, X statt T = nach dem Stopp) oder Status
		/// "A", Buchstabe, Modus, Menü wie "AS41".
		/// </summary>
		private void Auswerten(string text)
		{
			int scheibe, ms, mode, menu;
			if (text.Length == 8 && text[0] == 'A' && (text[1] == 'T' || text[1] == 'X')
				&& int.TryParse(text.Substring(2, 1), out scheibe) && int.TryParse(text.Substring(3), out ms))
			{
				if (OnShot != null) OnShot(this, scheibe, ms / 1000.0, text[1] == 'X');
				return;
			}
			if (text.Length != 4 || text[0] != 'A' || !int.TryParse(text.Substring(2, 1), out mode)
				|| !int.TryParse(text.Substring(3, 1), out menu))
			{
				if (OnMessage != null) OnMessage(this, text);
				return;
			}
			bool modeChanged = _mode != (ksMode)mode;
			bool menuChanged = _menu != (ksMenu)menu;
			_mode = (ksMode)mode;
			_menu = (ksMenu)menu;
			// Modus und Menü zuerst: PnlStand setzt bei OnReset danach "gelöscht"
			if (modeChanged && OnModeChanged != null) OnModeChanged(this, _mode, _menu);
			if (menuChanged && OnMenuChanged != null) OnMenuChanged(this, _mode, _menu);
			switch (text[1])
			{
				case 'S':
					if (OnStarting != null) OnStarting(this, _mode, _menu);
					break;
				case 'G':
					if (OnStart != null) OnStart(this, _mode, _menu);
					break;
				case 'E':
					if (OnEnd != null) OnEnd(this, _mode, _menu);
					break;
				case 'R':
					if (OnReset != null) OnReset(this, _mode, _menu);
					break;
			}
		}

		public void Dispose()
		{
			if (_port != null) _port.Dispose();
		}
	}
}
