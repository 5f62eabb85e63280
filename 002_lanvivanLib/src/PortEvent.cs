using System;

namespace lanvivan.Lib
{
	#region Enums
	/// <summary>
	/// Aufzählung für PortEvent
	/// </summary>
	public enum PortEventEnum
	{
		DataReceived,
		DataSent,
		Warning,
		/// <summary>
		/// Raised with null data and the message text.
		/// </summary>
		ErrorOccoured,
		PortConfig,
		PortOpen,
		PortClose
	}
	#endregion

	#region Delegates

	/// <summary>
	/// Delegate für Port-Events
	/// </summary>
	public delegate void PortEventHandler(object sender, PortEventArgs e);
	#endregion

	/// <summary>
	/// Daten eines Port-Events
	/// </summary>
	public class PortEventArgs : EventArgs
	{
		public PortEventEnum PortEvent;
		public string ErrorText;
		public byte[] Data;
	}
}
