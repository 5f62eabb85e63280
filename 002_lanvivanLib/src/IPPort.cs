using System;
using System.Net;
using System.Net.Sockets;

namespace lanvivan.Lib
{
	/// <summary>
	/// Hilfsfunktionen für IP-Adressen
	/// </summary>
	public static class IPPort
	{
		/// <summary>
		/// Liefert die erste IPv4-Adresse des Rechners hostName, oder null wenn er keine hat.
		/// </summary>
		public static IPAddress GetFirstIPv4Address(string hostName)
		{
			foreach (IPAddress ip in Dns.GetHostAddresses(hostName))
			{
				if (ip.AddressFamily == AddressFamily.InterNetwork) return ip;
			}
			return null;
		}
	}
}
