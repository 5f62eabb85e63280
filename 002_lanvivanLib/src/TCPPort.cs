/*
 * Connects a TCP client socket to a host and port read from an ini value of the form "host/port"
 * (or set directly), and reports traffic and failures through the base port's events. Open
 * connects and starts an asynchronous receive chain. In that chain each completed receive copies
 * its bytes, appends them with BufferAppend, raises DataReceived and starts the next receive.
 * SendBytes writes synchronously. Socket errors go through CheckErrorCode, which either closes the
 * port or raises ErrorOccoured.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;

namespace lanvivan.Lib
{
	/// <summary>
	/// Zusammenfassung für TCPPort.
	/// </summary>
	public class TCPPort : Port
	{
		private Socket _socket = null;
		private AsyncCallback _receiveCallBack;
		private string _portsettings = string.Empty;
		private string _hostname = string.Empty;
		private int _hostport = 9000;
		private bool _disposed = false;
	    /// <summary>
	    /// Set true by Open and false when a receive ends with 0 bytes or hits a disposed socket;
	    /// IsOpen requires both this flag and Socket.Connected.
	    /// </summary>
	    private bool _isConnected = false;

		public TCPPort(bool useInvoke) : base(useInvoke)
		{
            if (System.Net.Sockets.Socket.OSSupportsIPv6)
            {
                _socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
				_receiveCallBack = new AsyncCallback(ReceiveCallBack);
                try
                {
                    // A value of 0 lets this IPv6 socket also reach IPv4 addresses, for example a
                    // DNS result that is IPv4 only; if setting it fails, the socket is kept as it
                    // is.
                    _socket.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.IPv6Only, 0);	//  IPV6_V6ONLY = false -> beide stacks nutzbar
                }
                catch
				{
				}
			}
			else
			{
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			}
			Encoding = Encoding.GetEncoding(850);
		}

		private void ReceiveCallBack(IAsyncResult asyres)
		{
			StateObject state = (StateObject)asyres.AsyncState;
            Socket sck = state.WorkSocket;
            try
            {
				SocketError errCode;
                int bytes = sck.EndReceive(asyres, out errCode);

                if (bytes > 0)
                {
                    // The copy is sized to the bytes actually received, so listeners never see the
                    // unused tail of the 1024-byte buffer.
                    byte[] data = new byte[bytes];
                    Array.Copy(state.Buffer, data, bytes);
                    BufferAppend(data);
                    InvokePortEvent(PortEventEnum.DataReceived, data, "");
                }
                else
                {
                    // 0 bytes: the peer closed or the receive failed, so no receive is started
                    // again.
                    _isConnected = false;
                    CheckErrorCode("ReceiveCallBack", errCode, sck);
                    InvokePortEvent(PortEventEnum.ErrorOccoured, null, "Verbindung getrennt");
                    return;
                }
                // and asynchronously wait for the following data
                StateObject nextState = new StateObject(sck);
                // Each receive gets a fresh StateObject with its own buffer, so the array just
                // handed out in DataReceived is not overwritten.
                sck.BeginReceive(nextState.Buffer, 0, StateObject.BufferSize, SocketFlags.None, out errCode,
                    new AsyncCallback(this.ReceiveCallBack), nextState);

                CheckErrorCode("ReceiveCallBack", errCode, sck);
            }
            catch (ObjectDisposedException)
            {
                // A receive that completes after the socket was closed or disposed ends the
                // receive chain here without raising an event.
                _isConnected = false;
            }
            catch (SocketException e)
            {
                CheckErrorCode("ReceiveCallBack", e.SocketErrorCode, sck);
            }
        }

        /// <summary>
        /// Sets host and port directly, as Config does from the ini value "host/port".
        /// </summary>
        public void SetAddress(string hostname, int hostport)
        {
            _hostname = hostname;
            _hostport = hostport;
        }

        public override string ToString()
		{
			if (_socket != null) return _socket.ToString();
			else return "";
		}

		public override bool Config(string iniSection, string iniKey)
		{
			base.Config(iniSection, iniKey);
            _portsettings = Lib.Ini.Instance.GetString(iniSection, iniKey, "");
			if (!string.IsNullOrEmpty(_portsettings))
			{
                try
                {
                    string[] pwSplit = _portsettings.Split(new char[] { '/' });
                    _hostname = pwSplit[0];
                    _hostport = int.Parse(pwSplit[1]);
                    return true;
                }
                catch (Exception e)
                {
                    _errortext = string.Format("Fehler in TCPPort.Config: {0}", e.Message);
					InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
                    return false;
                }
            }
			else
			{
				_errortext = string.Format("Fehler in TCPPort.Config: .INI-Einstellunge {0}.{1} fehlt", iniSection, iniKey);
				InvokePortEvent(PortEventEnum.ErrorOccoured, null,_errortext);
				return false;
			}
        }

		public override bool Open()
		{
			try
			{
				base.Open();
				IPAddress ip = null;
                // A literal address is used as given; any other name is resolved through DNS and
                // the first address returned is used.
                if (IPAddress.TryParse(_hostname, out ip))
                {
                    _socket.Connect(ip, _hostport);
                }
                else
                {
                    _socket.Connect(Dns.GetHostAddresses(_hostname).First(), _hostport);
                }
                _isConnected = true;
                StateObject state = new StateObject(_socket);
                SocketError errCode;
                // The receive chain starts only after a successful connect; everything that
                // arrives afterwards comes through ReceiveCallBack.
                _socket.BeginReceive(state.Buffer, 0, StateObject.BufferSize, SocketFlags.None, out errCode,
                    new AsyncCallback(this.ReceiveCallBack), state);
                
                    return _socket.Connected;
				}
			catch (Exception e)
			{
				_errortext = string.Format("Fehler in TCPPort.Open:{0}", e.Message);
				InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
				return false;
			}
		}
        
        public override void Close()
		{
			try
			{
				base.Close();
				// Disconnect(true) keeps the socket reusable, so Open can connect the same
				// instance again.
				_socket.Disconnect(true);
			}
			catch(Exception e)
			{
				_errortext = string.Format("Fehler in TCPPort.Close:{0}", e.Message);
				InvokePortEvent(PortEventEnum.ErrorOccoured, null,_errortext);
			}
		}

		public override void SendBytes(byte[] data)
		{
			try
			{
                SocketError errCode;
                _socket.Send(data, 0, data.Length, SocketFlags.None, out errCode);
                // A failure code is turned into an exception so that it is reported by the same
                // catch as thrown errors; DataSent is raised only after a successful send.
                if (errCode != SocketError.Success) throw new SocketException((int)errCode);
				InvokePortEvent(PortEventEnum.DataSent, data, "");
			}
			catch (Exception e)
			{
				_errortext = string.Format("Fehler in TCPPort.SendData:{0}", e.Message);
				InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
            }
        }

		public override bool IsOpen()
		{
			try
			{
				// Because of the short-circuit, _socket is only read when the flag is set; the
				// catch returns false if reading the socket throws, for example after Dispose has
				// set it to null.
				return _isConnected && _socket.Connected;
			}
			catch
			{
				return false;
			}
		}

		#region ReceiveCallBack-Helper

        private void CheckErrorCode(string wo, SocketError errCode, Socket sck)
        {
            if (errCode != SocketError.Success)
            {
                switch (errCode)
                {
                    // Codes meaning the connection ended or was refused close the port without
                    // raising an error event of their own.
                    case SocketError.ConnectionReset:        // 10054L, connection closed by remote client
                    case SocketError.ConnectionAborted:      // 10053L, connection closed local
                    case SocketError.Shutdown:               // 10058L, connection closed local with shutdown
                        Close();
                        break;

                    case SocketError.ConnectionRefused:      // 10061L, connection failed, remote client unavailable
                        Close();
                        break;

                    case SocketError.HostUnreachable:        // 10065L, connection failed, remote host network unreachable
                    case SocketError.HostNotFound:           // 11001L, connection failed, remote host not found
                    case SocketError.NetworkDown:            // 10050L, connection failed, network down
                    default:
                        // Every other code raises ErrorOccoured with its number and name, for
                        // example "SocketException in SocketClient.ReceiveCallBack:10060
                        // TimedOut".
                        _errortext = string.Format("SocketException in SocketClient.{0}:{1} {2}", wo, ((int)errCode).ToString("d"), errCode.ToString());
                        InvokePortEvent(PortEventEnum.ErrorOccoured, null, _errortext);
                        break;
                }
            }
        }

		#endregion

        #region IDisposable Member

        public override void Dispose()
		{
			Dispose(true);
			base.Dispose();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs once, guarded by _disposed. It disconnects without reuse and closes the socket.
		/// _socket is set to null even when those calls throw, so later calls on this port cannot
		/// reach it.
		/// </summary>
		public void Dispose(bool dispose)
		{
			if (!this._disposed)
			{
				if (dispose)
				{
					try
					{
						if (_socket != null)
						{
							if (_socket.Connected)
							{
								_socket.Disconnect(false);
							}
							_socket.Close();
						}
					}
					catch
					{}
					finally
					{
						_socket = null;
					}
					_disposed = true;
				}
			}
		}
        #endregion

        /// <summary>
        /// Holds the per-receive state that BeginReceive passes back to ReceiveCallBack as
        /// AsyncState: the socket that received and the buffer it filled.
        /// </summary>
        private class StateObject
        {
            public const int BufferSize = 1024;                 // Size of receive buffer.
            public System.Net.Sockets.Socket WorkSocket = null;
            public byte[] Buffer = new byte[BufferSize];        // Receive buffer.
            public StringBuilder Message = new StringBuilder(); // received data

            public StateObject(System.Net.Sockets.Socket sck)
            {
                WorkSocket = sck;
            }
        }
    }
}
