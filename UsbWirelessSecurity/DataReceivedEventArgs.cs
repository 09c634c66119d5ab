/*
 * Carries one raw receiver packet, or the exception that ended reading, to its listeners.
 */
using System;

namespace UsbWirelessSecurity
{
	public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);
	
	public class DataReceivedEventArgs
	{
		public DataReceivedEventArgs()
		{
		}
		public byte[] Bytes;
		public Exception ReceiverException;
	}
}
