/*
 * Listens for TCP connections and keeps each connected socket in a dictionary keyed by its remote
 * endpoint text. The constructor starts an accept thread that fills the dictionary and starts one
 * background receive thread per client, which reports incoming bytes as code page 850 text and
 * removes its entry when the connection ends. SocketSend writes to every entry, and every access
 * to the dictionary is locked because these threads and the callers share it. All events pass
 * through RaiseEvent, which in invoke mode moves them onto the constructor's thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace lanvivan.Lib
{
	/// <summary>
	/// TCP-Server auf "ip:port": meldet Verbindungen und empfangene Daten der Clients und sendet
	/// Text an alle verbundenen Clients.
	/// </summary>
	public class SocketServer : IDisposable
	{
		public delegate void ClientConnect(object sender, string sckId);
		public delegate void ClientDisconnect(object sender, string sckId);
		public delegate void DataReceived(object sender, string sckId, string message);

		public event ClientConnect onClientConnect;
		public event ClientDisconnect onClientDisconnect;
		public event DataReceived onDataReceived;

		private TcpListener _listener;
		private Dictionary<string, Socket> _clients = new Dictionary<string, Socket>();
		private bool _useInvoke;
		private System.Windows.Forms.Control _invokeControl;
		private Encoding _encoding = Encoding.GetEncoding(850);

		/// <summary>
		/// Mit useInvoke werden die Events über ein Control auf dem erzeugenden Thread ausgelöst.
		/// </summary>
		public SocketServer(string portdesc, bool useInvoke)
		{
			// Expects "address:port": with no colon pwSplit[1] throws, and Parse throws on an
			// address or port it cannot read.
			string[] pwSplit = portdesc.Split(':');
			_useInvoke = useInvoke;
			if (_useInvoke)
			{
				_invokeControl = new System.Windows.Forms.Control();
				// Creating the handle here ties the hidden control to the constructing thread,
				// which Invoke later marshals to.
				_invokeControl.CreateControl();
			}
			_listener = new TcpListener(IPAddress.Parse(pwSplit[0]), int.Parse(pwSplit[1]));
			_listener.Start();
			Thread acceptThread = new Thread(AcceptLoop);
			acceptThread.IsBackground = true;
			acceptThread.Start();
		}

		private void AcceptLoop()
		{
			try
			{
				while (true)
				{
					Socket sck = _listener.AcceptSocket();
					string sckId = sck.RemoteEndPoint.ToString();
					lock (_clients)
					{
						_clients[sckId] = sck;
					}
					RaiseEvent(onClientConnect, this, sckId);
					Thread receiveThread = new Thread(() => ReceiveLoop(sck, sckId));
					receiveThread.IsBackground = true;
					receiveThread.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		private void ReceiveLoop(Socket sck, string sckId)
		{
			byte[] buffer = new byte[1024];
			try
			{
				int count;
				// 0 Bytes: der Client hat die Verbindung geschlossen
				while ((count = sck.Receive(buffer)) > 0)
				{
					// Each Receive result is raised as it comes, so one telegram may arrive over
					// several events or several telegrams in one; framing is left to the handler.
					RaiseEvent(onDataReceived, this, sckId, _encoding.GetString(buffer, 0, count));
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
			lock (_clients)
			{
				_clients.Remove(sckId);
			}
			sck.Close();
			RaiseEvent(onClientDisconnect, this, sckId);
		}

		public void SocketSend(string message)
		{
			byte[] data = _encoding.GetBytes(message);
			lock (_clients)
			{
				foreach (Socket sck in _clients.Values)
				{
					try
					{
						sck.Send(data);
					}
					catch (SocketException) { }
				}
			}
		}

		private void RaiseEvent(Delegate handler, params object[] args)
		{
			if (handler == null) return;
			// Invoke blocks the network thread until the handler has run on the control's thread.
			if (_useInvoke && _invokeControl.InvokeRequired) _invokeControl.Invoke(handler, args);
			else handler.DynamicInvoke(args);
		}

		public void Dispose()
		{
			_listener.Stop();
			lock (_clients)
			{
				foreach (Socket sck in _clients.Values) sck.Close();
			}
		}
	}
}
