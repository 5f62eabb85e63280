/*
 * Drives a System.IO.Ports.SerialPort for the Port base class. Config reads a setting such as
 * "COM1:9600,E,8,1" through Ini.Instance and applies name, baud rate, parity, data bits and stop
 * bits; Open attaches the data and pin handlers. Incoming bytes are appended to the base receive
 * buffer and then reported as DataReceived, which drives the framing and ACK/NAK work in Port. A
 * falling CTS line is reported as an error, which also ends a waiting SendReceive.
 */
using System;
using System.IO.Ports;
using System.Text;

namespace lanvivan.Lib
{
	/// <summary>
	/// Portklasse für die serielle Schnittstelle
	/// </summary>
	public class SerPort: Port 
	{

		private SerialPort _serport;					// SerialPort-Instanz
		private string		_portsettings;				// Name der portparameter in der .ini-Datei
		private string		_portname;					// Name des Ports wie er im System erkannt wird

		#region Konstruktor ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		public SerPort(bool useInvoke) : base(useInvoke)
		{
			// Code page 850 is set on the serial port and copied to the base Encoding, so
			// SendString and BufferToString use the port's encoding.
			_serport          = new SerialPort();
			_serport.Encoding = System.Text.Encoding.GetEncoding(850);
			Encoding          = _serport.Encoding;
		}
		#endregion -------------------------------------------------------------------------------


		public override string ToString()
		{
			return _serport.PortName;
		}

		#region Port-Property +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		/// <summary>
		/// Exposes the SerialPort for settings Config does not cover.
		/// </summary>
		public SerialPort Port
		{
			get
			{
				return _serport;
			}
		}

		#endregion -------------------------------------------------------------------------------


		#region Config +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		/// <summary>
		/// Returns true only when the setting has a name and exactly four comma-separated values.
		/// It must run before Open, since SerialPort rejects a new PortName while open; values set
		/// before a failing conversion keep their new values.
		/// </summary>
		public override bool  Config(string iniSection, string iniKey)
		{
			base.Config(iniSection,iniKey);
			
			_portsettings = lanvivan.Lib.Ini.Instance.GetString(iniSection, iniKey, "");

			if(!string.IsNullOrEmpty(_portsettings))
			{
				try
				{
					// An upper bound of 1 means exactly two parts: "COM1:9600,E,8,1" gives the
					// name COM1 and "9600,E,8,1".
					string[] _settings = _portsettings.Split(':');		// Aufsplitten in Name und Werte
					System.Int32 _upperBound = _settings.GetUpperBound(0);
					if(_upperBound == 1)
					{
						_portname = _settings[0];						// Portname

						_serport.PortName = _portname;					// Port ein mal setzen
						_serport.Encoding = System.Text.Encoding.GetEncoding(850);

						string[] _params	= _settings[1].Split(',');	// Restliche Paramter aufsplitten
						System.Int32 _paramc= _params.GetUpperBound(0);	// wieviele wurden aufgesplittet?
						// Four values: the example gives 9600 baud, Even parity, 8 data bits and
						// one stop bit; a parity letter other than N, E, O, M or S leaves None.
						if(_paramc == 3) 								// Baudrate,Parity,DataBits,StopBits
						{												// Default sind: 9600,N,8,1
							_serport.BaudRate     = System.Convert.ToInt32(_params[0]);
							_serport.Parity       = Parity.None;
							if(_params[1].ToUpper().Equals("N")) _serport.Parity = Parity.None;
							if(_params[1].ToUpper().Equals("E")) _serport.Parity = Parity.Even;
							if(_params[1].ToUpper().Equals("O")) _serport.Parity = Parity.Odd;
							if(_params[1].ToUpper().Equals("M")) _serport.Parity = Parity.Mark;
							if(_params[1].ToUpper().Equals("S")) _serport.Parity = Parity.Space;
							
							_serport.DataBits     = System.Convert.ToInt16(_params[2]);

							// Non-numeric text throws here or above and ends in the outer catch,
							// which reports an error and returns false.
							double _sbits         = System.Convert.ToDouble(_params[3], System.Globalization.CultureInfo.InvariantCulture);
							// Unknown stop-bit values fall back to One. The comparison is with
							// exact doubles, so "1.5" must parse to exactly 1.5, whatever the culture.
							_serport.StopBits     = StopBits.One;
							if(_sbits == 0  ) _serport.StopBits = StopBits.None;
							if(_sbits == 1  ) _serport.StopBits = StopBits.One;
							if(_sbits == 1.5) _serport.StopBits = StopBits.OnePointFive;
							if(_sbits == 2  ) _serport.StopBits = StopBits.Two;

							// RTS/CTS hardware handshake; a threshold of 1 raises DataReceived as
							// soon as a single byte is waiting.
							_serport.RtsEnable       = true;
							_serport.ReceivedBytesThreshold = 1;
							_serport.Handshake       = Handshake.RequestToSend;

							try
							{
								return true;
							}
							catch(Exception e)
							{
								_errortext = string.Format("Fehler in SerPort.Config: {0}", e.Message);
								InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
								return false;
							}
						}
						else
						{
							_errortext = string.Format("Fehler in SerPort.Config: .INI-Einstellung {0}.{1} fehlerhaft", iniSection, iniKey);
							InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
							return false;
						}

					}
					else
					{
						_errortext = string.Format("Fehler in SerPort.Config: .INI-Einstellung {0}.{1} fehlerhaft", iniSection, iniKey);
						InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
						return false;
					}
				}
				catch(Exception e)
				{
					_errortext = string.Format("Fehler in SerPort.Config: {0}", e.Message);
					InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
					return false;
				}
			}
			else
			{
				_errortext = string.Format("Fehler in SerPort.Config: .INI-Einstellunge {0}.{1} fehlt", iniSection, iniKey);
				InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
				return false;
			}
		}
		#endregion -------------------------------------------------------------------------------


		#region Open +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		/// <summary>
		/// PortOpen is queued before the device opens, so it appears even when opening fails and an
		/// error event follows.
		/// </summary>
		public override bool Open()
		{
			try
			{
				base.Open();
				
				// Handlers are attached before opening, so no early bytes are missed. They are
				// removed first, so a repeated Open attaches them only once.
				_serport.DataReceived -= new SerialDataReceivedEventHandler(this._port_DataReceived);
				_serport.PinChanged -= new SerialPinChangedEventHandler(this._serport_PinChanged);
				_serport.DataReceived += new SerialDataReceivedEventHandler(this._port_DataReceived);
				_serport.PinChanged += new SerialPinChangedEventHandler(this._serport_PinChanged);
				_serport.Open();

				if(_serport.IsOpen) return true;
				return false;
			}
			catch(Exception e)
			{
				_errortext = string.Format("Fehler in SerPort.Open:{0}", e.Message);
				InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
				return false;
			}

		}

		#endregion -------------------------------------------------------------------------------

		#region SerialPinChanged ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		/// <summary>
		/// Only CTS changes matter: a dropped CTS is reported as an error, which during SendReceive
		/// also releases the wait; a raised CTS queues a Warning with empty text.
		/// </summary>
		private void  _serport_PinChanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
		{
			try
			{
				switch(e.EventType)
				{
					case SerialPinChange.CtsChanged:				// Handshake
						if(!_serport.CtsHolding)					// Gegenstelle nicht mehr ready
						{
							_errortext = "No Handshake";
							InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
						}
						else
						{
							_errortext = "";
							InvokePortEvent(PortEventEnum.Warning, null, _errortext);

						}
						break;

					case SerialPinChange.DsrChanged:				// Ignorieren
						break;

					case SerialPinChange.CDChanged:					// Ignorieren
						break;

					case SerialPinChange.Break:						// Ignorieren
						break;

					case SerialPinChange.Ring:						// Ignorieren
						break;
				}

			}
			catch
			{
			}			
		}

		#endregion

		#region Close ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		/// <summary>
		/// Queues PortClose, detaches the handlers and closes the device if open; failures only
		/// land in _errortext and raise no event.
		/// </summary>
		public override void Close()
		{
			try
			{
				base.Close();

				_serport.DataReceived -= new SerialDataReceivedEventHandler(this._port_DataReceived);
				_serport.PinChanged -= new SerialPinChangedEventHandler(this._serport_PinChanged);
                if (_serport.IsOpen)
                {
                    _serport.Close();
                }

			}
			catch(Exception e)
			{
				_errortext = string.Format("Fehler in SerPort.Close:{0}", e.Message);
			}
		}

		#endregion -------------------------------------------------------------------------------


		#region SendData +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		
		/// <summary>
		/// Sendet Daten vom Typ byte[]; 
		/// allen weiteren Konstruktoren werden in byte up gecastet so vorhanden
		/// </summary>
		/// <param name="data">byte[]</param>
		public override void SendBytes(byte[] data)
		{
			try
			{
				// A successful write raises DataSent, which during SendReceive arms the ACK check;
				// a failed write, including null data, raises an error event instead, ending a
				// waiting SendReceive.
				_serport.Write(data, 0, data.Length);
				InvokePortEvent(PortEventEnum.DataSent, data, "");
			}
			catch(Exception e)
			{
				_errortext = string.Format("Fehler in SerPort.SendData:{0}", e.Message);
				InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
			}
		}

		#endregion -------------------------------------------------------------------------------

		#region SerialPortIsOpen ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		public override bool IsOpen()
		{
			try
			{
				return _serport.IsOpen;
			}
			catch
			{
				return false;
			}
		}

		#endregion -------------------------------------------------------------------------------

		#region EventHandler(_port_DataReceived) +++++++++++++++++++++++++++++++++++++++++++++++++

		private void _port_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			try
			{
				// Runs on a thread chosen by SerialPort, not the UI thread. Read may deliver fewer
				// bytes than BytesToRead; e.g. 8 announced and 5 read leave a 5-byte array after
				// the resize.
				int count      = _serport.BytesToRead;				// Anzahl zu lesender Bytes
				byte[] _buffer = new byte[count];					// byte[] mit der zu lesenden Anzahl Bytes zuweisen

				count = _serport.Read(_buffer,0,count);								// Bytes lesen und Returncode der Anzahl gelesencer Bytes zuweisen
				Array.Resize(ref _buffer, count);					// nur die gelesenen Bytes

				// Appended before the event, because InvokePortEvent looks for the frame in the
				// receive buffer.
				BufferAppend(_buffer);	// Gelesene Daten ans Recbuffer anhängen

				InvokePortEvent(PortEventEnum.DataReceived, _buffer, "");

			}
			catch(Exception ex)
			{
				_errortext = string.Format("Fehler in SerPort._DataReceived:{0}", ex.Message);
				InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
			}
		}

		#endregion -------------------------------------------------------------------------------


		#region Dispose ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		
		/// <summary>
		/// Releases the SerialPort first, then lets the base stop its worker, close the wait
		/// handles and call Close.
		/// </summary>
		public override void Dispose()
		{
			Dispose(true);
			base.Dispose ();
			// Steht im Widerspruch zu dem Pattern, das GC erzwingt
			System.GC.SuppressFinalize(this);
		}


		private bool _disposed;


		/// <summary>
		/// _disposed is set only on a call with true, so the port is disposed once; pending bytes
		/// are discarded if it is open, then the SerialPort is disposed and the field nulled.
		/// </summary>
		public void Dispose(bool dispose)
		{
			if (!_disposed) 
			{
				if (dispose)
				{
					try
					{
						try
						{
							_serport.DataReceived -= new SerialDataReceivedEventHandler(this._port_DataReceived);
							try
							{
								if(_serport.IsOpen)
								{
									_serport.DiscardOutBuffer();
									_serport.DiscardInBuffer();
								}
							}
							catch {}
							_serport.Dispose();
						}
						catch{}
					}
					finally
					{
						_serport	  = null;
					}
					_disposed = true;
				}
			}
		}

		#endregion


	}
}
