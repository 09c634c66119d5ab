using System;

namespace UsbWirelessSecurity
{
	public delegate void MessageReceivedEventHandler(object sender, MessageReceivedEventArgs e);
	
	/// <summary>
	/// Each time we receive a message from the receiver, the result is passed up the chain (which might be to listenning
	/// class objects).  This class handles this.
	/// </summary>
	public class MessageReceivedEventArgs
	{

		public MessageReceivedEventArgs()
		{
		}

		public KeyFobMessage Message;
		/// <summary>
		/// Set from local time when the event is raised, not when the bytes arrived.
		/// </summary>
		public DateTime Timestamp;
	}
}
