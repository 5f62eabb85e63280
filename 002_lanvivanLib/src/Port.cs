/*
 * Provides the shared half of a byte-oriented port: subclasses send through SendBytes, append
 * received bytes to a locked receive buffer and report everything through InvokePortEvent. While a
 * SendReceive call waits, InvokePortEvent runs the optional ACK/NAK exchange and asks Framing for
 * a frame, then wakes the waiter through one of two AutoResetEvents. Every event is also queued
 * for the background EventWorker thread, which raises PortEvent, optionally on the thread that
 * built the port. Framing must be set before a reply arrives, and Dispose stops the worker and
 * releases any waiting call.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;




namespace lanvivan.Lib
{
	/// <summary>
	/// Abstrakte Basisklasse für alle Portklassen
	/// </summary>
	public abstract class Port : IDisposable
	{
		#region Konstanten +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		/// <summary>
		/// Number of NAK replies answered with a resend; with 3, the first three NAKs each resend
		/// the last request and the fourth signals a receive error. Settable only through MAXNAK.
		/// </summary>
		private int _MAXNAK					= 3;   // Maximale Anzahl von NAK´s	
		/// <summary>
		/// Count at which ETX framing errors start being logged; counting goes on past it and each
		/// SendReceive resets it.
		/// </summary>
		private const int _MAXEtxErr				= 20;

		#endregion ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		#region Variablen +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		private bool   _debug			  = false; // Schalter
		private byte[] _ACK				  = new byte[]{0x06};   // ACK
		private byte[] _NAK				  = new byte[]{0x15};   // NAK
		/// <summary>
		/// True after a send while MitACK is on, meaning the next received chunk must start with
		/// the peer's ACK or NAK.
		/// </summary>
		private bool   _ACKFlag			  = false; // Flag für ACK/NAK Protocol
		private bool   _withACK			  = false; // Flag mit ACK/NAK oder ohne

		private int    _countNAK		  = 0;     // Counter für ACK/NAK
		private int	   _oldTimeout		  = 0;
		private bool   _oldTimoutEvent	  = false;
		private int    _countEtxErr		  = 0;     // Counter für ETX-Fehler im Framing

		/// <summary>
		/// Last request exactly as sent, kept so a NAK can resend it.
		/// </summary>
		private byte[] _oldAskCmd		  = null;

		protected string  _errortext	  = "";

		/// <summary>
		/// Received bytes not yet taken as a frame; every access in this class goes through
		/// padlock.
		/// </summary>
		protected byte[] _recBuffer		  = null;
		protected byte[] _sendBuffer      = null;
		protected Encoding _encoding	  = null; // siehe Encoding-Property 
		
		/// <summary>
		/// _areGotFrame wakes SendReceive with a frame, _areRecError with an error, the NAK limit
		/// or Cancel; _areWorkerIdle is set whenever the worker finds nothing to deliver.
		/// </summary>
		private System.Threading.AutoResetEvent _areGotFrame = new System.Threading.AutoResetEvent(false);
		private System.Threading.AutoResetEvent _areRecError = new System.Threading.AutoResetEvent(false);
		private System.Threading.AutoResetEvent _areWorkerIdle = new System.Threading.AutoResetEvent(false);

		/// <summary>
		/// Events waiting for EventWorker, guarded by the queue's SyncRoot; _qsignal wakes the
		/// worker after each enqueue.
		/// </summary>
		private Queue _eventQueue		  = new Queue();
		private AutoResetEvent _qsignal   = new AutoResetEvent(false);
		private object padlock			  = new object();
		private bool _eventWorkerrunning  = true;

		#endregion ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		/// <summary>
		/// When true, EventWorker raises PortEvent through _invokeControl on the thread that
		/// created the port.
		/// </summary>
		protected bool _useInvoke		  = false;
		protected System.Windows.Forms.Control  _invokeControl;

		private Framing _framing		  = null;
		private byte[] _frame			  = null;

		/// <summary>
		/// True only from sending a request in SendReceive to the end of its wait; InvokePortEvent
		/// does ACK/NAK and framing work only then.
		/// </summary>
		private bool _waitReceive		  = false;
		private bool _cancelSet           = false;
		

		private Thread _eventWorker;

		#region Konstruktoren +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		public Port(bool useInvoke)
		{
			if(_debug)
			{
              	int tid = Thread.CurrentThread.ManagedThreadId;
				Console.WriteLine(string.Format("Port_Inst: ThreadId={0}", tid));
			}
			_useInvoke            = useInvoke;
			// The handle is created here, so it belongs to the constructing thread and
			// Control.Invoke later marshals to that thread, which needs a message loop.
			_invokeControl        = new System.Windows.Forms.Control();
			if(!_invokeControl.IsHandleCreated) _invokeControl.CreateControl();

			_encoding    = Encoding.Default;
			_recBuffer   = new byte[0];
			_sendBuffer  = new byte[0];

			_eventWorker     = new Thread(new ThreadStart(this.EventWorker));
			_eventWorkerrunning = true;
			_eventWorker.IsBackground = true;
			_eventWorker.Start();
		}
		#endregion --------------------------------------------------------------------------------------------------

		#region Destruktor ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		~Port()
		{
		}
		#endregion --------------------------------------------------------------------------------------------------

		/// <summary>
		/// EventHandler
		/// </summary>
		public event PortEventHandler PortEvent;

		/// <summary>
		/// Sendet Daten vom Typ byte[]
		/// </summary>
		public abstract void SendBytes(byte[] data);

		/// <summary>
		/// Liefert, ob der Port geöffnet ist
		/// </summary>
		public abstract bool IsOpen();

		#region InvokePortEvent ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		/// <summary>
		/// Runs on whichever thread produced the event. The protocol part runs only while
		/// _waitReceive is set; the event is queued afterwards even if that part failed, and
		/// handlers run later on the worker thread.
		/// </summary>
		protected void InvokePortEvent(PortEventEnum evt, byte[] data, string errText)
		{
			try
			{
				// An error in the wait handling must not keep the event from its queue.
				try
				{
				if(_waitReceive)
				{
					switch(evt)
					{
						case PortEventEnum.DataReceived:
							lock(this.padlock)
							{
								if(this.MitACK)
								{
									if(_ACKFlag)
									{
										// The first byte after our own send is the peer's verdict:
										// ACK clears the flag and any bytes after it are tried as
										// a frame; NAK resends _oldAskCmd until _countNAK reaches
										// _MAXNAK.
										switch (data[0])
										{
											case 0x06:	// ACK
												_ACKFlag = false;
												if(data.Length > 1)
												{
													_frame = this.GetFrame();
												}
												break;
											case 0x15:	// NAK
												if(_countNAK >= _MAXNAK)
												{
													_ACKFlag = false;
													if(_areRecError != null)		  // Fehler melden
														_areRecError.Set();	
												}
												else
												{
													_countNAK++;
													// SendBytes raises DataSent in turn, which sets
													// _ACKFlag again so the next reply is checked for
													// ACK/NAK as well.
													this.SendBytes(_oldAskCmd);
												}
												break;
										}
									}
									else
									{
										_frame = this.GetFrame();
									}
								}
								else
								{
									_frame = this.GetFrame();
								}
							}
							// A frame wakes SendReceive, after acknowledging the peer when MitACK
							// is on; otherwise the Framing error code picks the text queued with
							// this event.
							if(_frame != null  && _areGotFrame != null)
							{
								if(MitACK) SendBytes(_ACK);
								_areGotFrame.Set();   // Triggerung mit neuem Packet
							}
							else
							{
								switch(_framing.ErrorCode)
								{
									case Framing.errorCode.stx:					// Startzeichenfehler
							
										errText = "Port: Startzeichen-Fehler im Framing ";
										break;

									case Framing.errorCode.etx:					// Endezeichenfehler

										if(_countEtxErr >= _MAXEtxErr)
										{
											Console.WriteLine("Counter ETX: " + _countEtxErr.ToString());
										}
										_countEtxErr++;
										break;

									case Framing.errorCode.trail1:					// Trailing1-Fehler
										errText = "Port: Trailing1-Fehler im Framing ";
										break;

									case Framing.errorCode.trail2:					// Trailing2-Fehler
										errText = (_framing.ErrorMsg == "") ? "Port: Trailing2-Fehler im Framing " : _framing.ErrorMsg;
										break;

									case Framing.errorCode.checksum:				// Checksummenfehler
										errText = (_framing.ErrorMsg == "") ? "Port: Checksum-Fehler im Framing " : _framing.ErrorMsg;
										break;

									case Framing.errorCode.commonError:				// Allgemeiner Fehler
										errText = "Port: Allgemeiner Fehler: "  + _framing.ErrorMsg;
										break;

									case Framing.errorCode.success:
										break;

							
								}
								// A NAK goes out only for errors that set a text; success and ETX
								// errors keep the caller's text, which SerPort passes empty for
								// received data.
								if(MitACK && (errText != "")) SendBytes(_NAK);
							}
							break;

						case PortEventEnum.DataSent:
							if(MitACK) _ACKFlag = true;
							break;

						case PortEventEnum.ErrorOccoured:
							// Any error reported during a wait releases SendReceive at index 1,
							// e.g. a failed write or a CTS drop in SerPort.
							if(_areRecError != null) _areRecError.Set();	  // Fehler melden
							break;
					}
				}
				}
				catch
				{
				}
				#region  PortEvent-Queue ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
							
							// Eventhandler für Portangelegenheiten

				if(PortEvent != null)						
				{                                              
					if(_debug) Console.WriteLine(string.Format("Port: InvokePortEvent {0}" , evt.ToString()));
					// Events are queued only while PortEvent has a subscriber; otherwise they are
					// dropped with a console message.
					PortEventArgs _evt = new PortEventArgs();	
					_evt.PortEvent     = evt;
					_evt.ErrorText     = errText;
					_evt.Data          = data;

					lock(_eventQueue.SyncRoot)
					{
						_eventQueue.Enqueue(_evt);
					}
					if(_qsignal != null) _qsignal.Set();
				}
				else
				{
					Console.WriteLine("Port: no InvokePortEvent (PortEvent is null)");
				}
				#endregion -------------------------------------------------------------------------------------------------------------------
			}
			catch
			{
			}  
		}
		#endregion -------------------------------------------------------------------------------------------------------
		// Eventworker
		private void EventWorker()
		{
			try
			{
				if(_debug)
				{
					int tid = Thread.CurrentThread.ManagedThreadId;
					Console.WriteLine(string.Format("Port_EventWorker: ThreadId={0}", tid));
				}
				// Takes one event per pass under the queue lock and raises it outside the lock, so
				// producers are not held up by slow handlers. With nothing ready it waits on
				// _qsignal for at most 1000 ms, so clearing _eventWorkerrunning ends the loop
				// within about a second.
				do
				{
				try
					{
						PortEventArgs eventValue = null;
						
						if(_debug) Console.WriteLine("Port.EventWorker: loop");
						lock(_eventQueue.SyncRoot)
						{
							if (_eventQueue.Count > 0)
							{
								eventValue = (PortEventArgs)_eventQueue.Dequeue();
							}
						}
						if(eventValue != null && PortEvent != null)
						{
							if(_debug) Console.WriteLine("Port.EventWorker: got event ");
							if(_useInvoke && _invokeControl.InvokeRequired)
							{
								if(_debug) Console.WriteLine("Port.EventWorker: Invoke");
								// Invoke is synchronous: the worker waits until the handler has
								// run on the control's thread, which keeps events in order.
								_invokeControl.Invoke(PortEvent, new object[] {this,eventValue});
								if(_debug) Console.WriteLine("Port.EventWorker: Invoke done");
							}
							else
							{
								PortEvent(this, eventValue); // Event auslösen
							}
						}
						else
						{
							_areWorkerIdle.Set();
							_qsignal.WaitOne(1000, true);
						}
					}
					catch(Exception ex)
					{
						Console.WriteLine(ex.ToString());
					}
				}while (_eventWorkerrunning);
			}
			catch(ThreadAbortException)
			{
			}
			catch(System.Exception ex)
			{
				Console.WriteLine(ex.ToString());
			}

		}
		#region Config ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		// Wrapperfunktion für Config
		public bool Config(string iniSection)
		{
			return Config(iniSection, "Port");
		}

		/// <summary>
		/// The base version only reports section and key through a PortConfig event and returns
		/// true; SerPort reads and applies the setting.
		/// </summary>
		public virtual bool Config(string iniSection, string iniKey)
		{
			string _errortext = string.Format("Config: Section={0}, Key={1}", iniSection,iniKey);
			InvokePortEvent(PortEventEnum.PortConfig, null, _errortext);
			return true;
		}
		#endregion -------------------------------------------------------------------------------------------------------------


		#region Open +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		public virtual bool Open()
		{
			InvokePortEvent(PortEventEnum.PortOpen, null, "");
			return true;
		}
		#endregion -------------------------------------------------------------------------------------------------------------


		#region Ende +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		public virtual void Close()
		{
			InvokePortEvent(PortEventEnum.PortClose, null, "");
		}
		#endregion -------------------------------------------------------------------------------------------------------------


		#region  Framing ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		/// <summary>
		/// Must be set before any reply is handled, since GetFrame, the error switch in
		/// InvokePortEvent and SendReceiveMitFraming all use it.
		/// </summary>
		public Framing Framing
		{
			set
			{
				_framing = value;
			}
			get
			{
				return _framing;
			}
		}

		#endregion -------------------------------------------------------------------------------------------------------------

		public bool MitACK
		{
			set
			{
				_withACK = value;
			}
			get
			{
				return _withACK;
			}
		}

		public int MAXNAK
		{
			set
			{
				_MAXNAK = value;
			}
		}

		public bool CancelSet
		{
			set
			{
				_cancelSet = value;
			}
			get
			{
				return _cancelSet;
			}
		}
		#region Receive-Methoden +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++



		#endregion -------------------------------------------------------------------------------------------------------------



		#region Anzeigecharacter setzen / lesen +++++++++++++++++++

		/// <summary>
		/// Setter Anzeigecharacter
		/// </summary>
		public Encoding Encoding
		{
			set
			{
				_encoding = value;
			}
			get
			{
				return _encoding;
			}
		}

		public void SendString(string txt)
		{
			// Text is encoded with the system default code page and converted to the port's
			// Encoding, so the bytes sent match what BufferToString decodes.
			Encoding ed = Encoding.Default;
			Encoding e = Encoding;
			byte[] msg = ed.GetBytes(txt);
			msg = Encoding.Convert(ed, e, msg);
			this.SendBytes(msg);
		}

		/// <summary>
		/// Sends a request and blocks up to ms_Timeout ms for the reply, returning the frame or
		/// null on timeout, error or cancel. The request goes out as given, but the reply is still
		/// taken through Framing.
		/// </summary>
		public byte[] SendReceive(byte[] askCmd, int ms_Timeout, bool tmoutEvent)
		{

			try
			{
				// Old bytes are cleared so a leftover from an earlier exchange cannot become this
				// reply; _waitReceive is set before sending because SendBytes raises DataSent,
				// which must already arm _ACKFlag.
				_frame      = null;
				BufferClear();
				_oldAskCmd  = askCmd;
				_oldTimeout = ms_Timeout;
				_oldTimoutEvent = tmoutEvent;
				_waitReceive= true;

				this.SendBytes(askCmd );	

			}
			catch
			{
				_waitReceive = false;
				return null;
			}

			try
			{
				if(_areGotFrame == null || _areRecError == null) return null;
				WaitHandle[] handles = new WaitHandle[] { _areGotFrame, _areRecError };
				// Index 0 is a frame, 1 an error, NAK limit or Cancel, and WaitTimeout means the
				// time ran out.
				int idx = AutoResetEvent.WaitAny(handles, ms_Timeout, true);
				_waitReceive = false;
				_ACKFlag     = false;
				_countNAK    = 0;
				_countEtxErr = 0;

				switch(idx)
				{
					case 0:		// Frame-Event
								// kein Timeout; neuen Frame zurückgeben
						break;
                    
					case 1:		// Fehler-Event
						InvokePortEvent(PortEventEnum.ErrorOccoured, null, "Receive Error");
						break;

					case WaitHandle.WaitTimeout: // 258
						if(tmoutEvent)
						{
							if(_debug)Console.WriteLine("Port.SendReceive:Timeout");
							InvokePortEvent(PortEventEnum.ErrorOccoured, null, "Receive Timeout");
						}
						break;
				}
			}
			catch(Exception e)
			{
				Console.WriteLine(string.Format("Fehler Port.SendReceive {0}", e.Message ));
			}
			// _frame is set only by InvokePortEvent; after a timeout it is still the null set
			// above.
			return _frame;
		}

		public byte[] SendReceiveMitFraming(byte[] askCmd, int ms_Timeout, bool tmoutEvent)
		{

			try
			{
				_frame      = null;
				BufferClear();
				// Kept framed, so a resend on NAK is framed as well.
				_oldAskCmd  = _framing.AddFraming( askCmd );
				_oldTimeout = ms_Timeout;
				_oldTimoutEvent = tmoutEvent;
				_waitReceive= true;

				this.SendBytes(_oldAskCmd);	

			}
			catch
			{
				_waitReceive = false;
				return null;
			}

			try
			{
				if(_areGotFrame == null || _areRecError == null) return null;
				WaitHandle[] handles = new WaitHandle[] { _areGotFrame, _areRecError };
                int idx = AutoResetEvent.WaitAny(handles, ms_Timeout, true);
				_waitReceive = false;
				_ACKFlag     = false;
				_countNAK    = 0;
                _countEtxErr = 0;
                Console.WriteLine("Counter bei SendReceive: " + _countEtxErr.ToString() + " idx: " + idx.ToString());

				switch(idx)
				{
					case 0:		// Frame-Event
								// kein Timeout; neuen Frame zurückgeben
						break;
                    
					case 1:		// Fehler-Event
						InvokePortEvent(PortEventEnum.ErrorOccoured, null, "Receive Error");
						break;

					case WaitHandle.WaitTimeout: // 258
						if(tmoutEvent)
						{
							if(_debug)Console.WriteLine("Port.SendReceive:Timeout");
                            Console.WriteLine("Port.SendReceive:Timeout");
                            InvokePortEvent(PortEventEnum.ErrorOccoured, null, "Receive Timeout");
						}
						break;
				}
			}
			catch(Exception e)
			{
				Console.WriteLine(string.Format("Fehler Port.SendReceieve {0}", e.Message ));
			}
			return _frame;
		}

		/// <summary>
		/// Acts only during a wait: setting the error event makes WaitAny return index 1, so
		/// SendReceive returns and queues a Receive Error event.
		/// </summary>
		public void Cancel()
		{ 
            Console.WriteLine("vor Cancel");
			if(_waitReceive)
			{
				_cancelSet = true;
				_areRecError.Set();	  // Thread -> Timeout
			}
            Console.WriteLine("nach Cancel");
		}

		public byte[] SendReceive(string askCmd, int ms_Timeout, bool tmoutEvent)
		{
			Encoding ed = Encoding.Default;
			Encoding e = Encoding;
			byte[] msg = ed.GetBytes(askCmd);
			msg = Encoding.Convert(ed, e, msg);
			return this.SendReceive(msg, ms_Timeout, tmoutEvent);

		}
		
		public byte[] SendReceiveMitFraming(string askCmd, int ms_Timeout, bool tmoutEvent)
		{
			Encoding ed = Encoding.Default;
			Encoding e = Encoding;
			byte[] msg = ed.GetBytes(askCmd);
			msg = Encoding.Convert(ed, e, msg);
			return this.SendReceiveMitFraming(msg, ms_Timeout, tmoutEvent);

		}


		#endregion -------------------------------------------------------------------------------------------------------------


		#region GetFrame/GetRecBuffer +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		
		/// <summary>
		/// Passes the receive buffer by reference under padlock, so Framing may replace it; a null
		/// result counts as no frame.
		/// </summary>
		public byte[] GetFrame()
		{
			byte[] _buffer;
			lock(this.padlock)
			{
				_buffer = _framing.GetFrame(ref _recBuffer);
			}
			return _buffer;
		}

		public int BufferCount
		{
			get
			{
				int count = 0;
				lock(this.padlock)
				{
					count = _recBuffer.Length;
				}
				return count;
			}
		}



		public void BufferClear() 
		{ 
			try
			{
				lock(this.padlock)
				{
					_recBuffer = new byte[0]; 
				}
			}
			catch
			{}
		}


		public string BufferToString()
		{
			try
			{
				string buffer = "";
				lock(this.padlock)
				{
					buffer = _encoding.GetString(_recBuffer);
				}
				return buffer;
			}
			catch
			{
				return null;
			}
		} 

		/// <summary>
		/// Builds a new array holding the stored bytes followed by the new ones; e.g. 4 stored and
		/// 2 new give a 6-byte buffer. Null input throws and is swallowed, leaving the buffer as it
		/// was.
		/// </summary>
		public void BufferAppend(byte[] bytes) 
		{
			byte[] tBytes;
			try
			{
				lock(this.padlock)
				{
					tBytes = new byte[_recBuffer.Length + bytes.Length];
					Array.Copy(_recBuffer, tBytes, _recBuffer.Length );
					Array.Copy(bytes, 0, tBytes, _recBuffer.Length,  bytes.Length  );
					_recBuffer = tBytes; 
				}
			}
			catch
			{}
		}

		/// <summary>
		/// Removes up to nbytes from the front and returns them; asking for more than stored takes
		/// all, e.g. 5 requested with 3 stored returns 3 bytes and leaves it empty. A negative
		/// count fails and returns null.
		/// </summary>
		public byte[] BufferCut(int nbytes)
		{
			byte[] s_buffer;
			byte[] e_buffer;
			int _nbytes;
			try
			{
				lock(this.padlock)
				{
					_nbytes = nbytes;
					if(_nbytes > _recBuffer.Length) _nbytes = _recBuffer.Length;

					s_buffer = new byte[_nbytes];							// zurückzugebende Daten zuweisen
					Array.Copy(_recBuffer, 0, s_buffer, 0, _nbytes);		// zurückzugebende Daten kopieren

					e_buffer = new byte[_recBuffer.Length - _nbytes];		// restliche Daten zuweisen
					Array.Copy(_recBuffer, _nbytes, e_buffer, 0, _recBuffer.Length - _nbytes);	// restliche Daten kopieren
					_recBuffer = e_buffer;
				}
				return s_buffer;
			}
			catch
			{
				return null;
			}
		}

		#endregion -------------------------------------------------------------------------------------------------------

		#region IDisposable-Implement ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		/// <summary>
		/// Stops the worker loop, empties the queue, sets both wait events before closing them so a
		/// blocked SendReceive returns, then calls the virtual Close and disposes the invoke
		/// control. Each step has its own try, so one failure does not skip the rest.
		/// </summary>
		public virtual void Dispose()
		{
			try
			{
				if(_eventWorker != null) 
				{
					_eventWorkerrunning = false;
				}
			}
			catch {}
			finally
			{
				_eventWorker = null;
			}

			try
			{
				if(_eventQueue != null) 
				{
					_eventQueue.Clear();
				}
			}
			catch {}
			finally
			{
				_eventQueue = null;
			}

			try
			{
                Console.WriteLine("Close Savehandle _areGotFrame");
				_areGotFrame.Set();
				_areGotFrame.Close();
			}
			catch {}
			finally
			{
				_areGotFrame= null;
			}

			try
			{
                Console.WriteLine("Close Savehandle _areRecError");
				_areRecError.Set();
				_areRecError.Close();
			}
			catch {}
			finally
			{
				_areRecError= null;
			}

			try
			{
				_areWorkerIdle.Close();
			}
			catch {}
			finally
			{
				_areWorkerIdle= null;
			}

			try
			{
				_qsignal.Close();
			}
			catch {}
			finally
			{
				_qsignal= null;
			}

			try
			{
				Close();			
			}
			catch {}

			try
			{
				if(_invokeControl != null) _invokeControl.Dispose();
			}
			catch{}
			finally
			{
				_invokeControl     = null;
			}
		}

		#endregion ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	}

}		
