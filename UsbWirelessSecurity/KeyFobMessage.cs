/*
 * A decoded receiver packet holds either the fob's serial and message kind or the receiver's
 * failure.
 */
using System;

namespace UsbWirelessSecurity
{
	public enum KeyFobMessageType {Heartbeat, Authenticate}; // Heartbeat = physically present
	public class KeyFobMessage
	{
		public KeyFobMessage()
		{
		}

		#region Public properties

		/// <summary>
		/// Packet bytes 2 and 3 read as one number: 107 and 20 give 107*256+20 = 27412.
		/// </summary>
		public string SerialNumber;
		public KeyFobMessageType MessageType;
		public Exception ReceiverException;

		#endregion
	}
}
