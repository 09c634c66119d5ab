/*
 * Reports the receiver failure that made the presence manager stop listening.
 */
using System;

namespace UsbWirelessSecurity
{
	public delegate void PresenceManagerErrorEventHandler(object sender, PresenceManagerErrorEventArgs e);

	public class PresenceManagerErrorEventArgs
	{
		public Exception Exception;
	}
}
