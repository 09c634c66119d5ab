using System;
using Microsoft.Win32.SafeHandles;

namespace UsbWirelessSecurity
{
	/// <summary>
	/// Instances of this class act as adapters that convert packets into key fob information that makes sense.
	/// </summary>
	public class KeyFobReceiver
	{
		public KeyFobReceiver()
		{
		}
		#region Properties and Events

		protected UsbStickReceiver receiver;
		protected byte[] lastPacket;
		/// <summary>
		/// Counts repeated all-zero heartbeat packets and goes back to 0 when it reaches 3.
		/// </summary>
		protected int dupeHeartbeatCount = 0;

		public event MessageReceivedEventHandler MessageReceived;
		public void OnMessageReceived(KeyFobMessage m)
		{
			if(MessageReceived != null)
			{
				MessageReceivedEventArgs e = new MessageReceivedEventArgs();
				e.Message = m;
				e.Timestamp = System.DateTime.Now;
				// Timestamp is the local time of delivery, not of the read.
				MessageReceived(this, e);
			}
		}
		#endregion

		#region Control functions


		
		/// <summary>
		/// Call this to set up the key fob reciever, and hook up the event handler.
		/// Will build the receiver itself.  Will throw an exception if it cannot find the
		/// associated device.
		/// </summary>
		public void InitDevice()
		{
			try
			{
				receiver = UsbStickReceiver.FindReceiver();
				// Subscribed before Start begins reading, so the first packet already has a
				// listener.
				receiver.DataReceived += new DataReceivedEventHandler(OnDataReceived);
			}
			catch(Exception ex)
			{
				// Any failure, including device-not-found, gets this one message; the cause stays
				// as InnerException.
				throw new Exception("Could not find key fob receiver.", ex);
			}
		}
		
		/// <summary>
		/// Start listening for key fob signals from the key fob receiver device.  Requires
		/// InitDevice to have completed sans Exception.
		/// </summary>
		public void Start()
		{
			if(receiver != null)
			{
				receiver.Start();
			}
		}
		
		/// <summary>
		/// Shut off the receiver.
		/// </summary>
		public void Stop()
		{
			if(receiver != null)
			{
				receiver.Stop();
				// With the reference dropped, Start does nothing until InitDevice runs again.
				receiver = null;
			}
		}
		#endregion
		#region Helper functions

		private void OnDataReceived(object sender, DataReceivedEventArgs e)
		{
			byte[] currentPacket = e.Bytes;
			// Read once: the handling of the next packet may already be changing lastPacket.
			byte[] previousPacket = lastPacket;
			bool dupePacket = false;
			// A duplicate needs equal length and equal bytes; a null packet never counts, so an
			// error event is always passed on.
			if(previousPacket != null && currentPacket != null && (previousPacket.Length == currentPacket.Length))
			{
				dupePacket = true;
				for(int i=0; i<currentPacket.Length; i++)
				{
					if(currentPacket[i] != previousPacket[i])
					{
						dupePacket = false;
						break;
					}
				}
			}
			if(! dupePacket)
			{
				// An error event stores null here, so the packet that follows it is never treated
				// as a duplicate.
				this.lastPacket = currentPacket;
				KeyFobMessage m = new KeyFobMessage();
				if(e.ReceiverException != null)
				{
					// Then we got an exception, probably due to the USB stick getting removed.
					m.ReceiverException = e.ReceiverException;
				}
				else
				{
					m.MessageType = KeyFobMessageType.Heartbeat;
					// Bytes 2 and 3 form a big-endian id: 107 and 20 give 107*256+20 = 27412.
					// Packets must be at least 5 bytes long.
					m.SerialNumber =(currentPacket[2] * 256 + currentPacket[3]).ToString();
					// We are also sending out authentication packets when the screensaver is unlocked.
					// The idea is to remove the PC from lockout IF the heartbeat is gone but the fob is re-authenticated.
					// The original packet summary is below: 
					//The two bytes are the device ID.  For instance, "27412".  We used this
					//to uniquely identify multiple key fobs logged to the same PC.
					//If byte 1 = 8, then it always means a key fob is authenticating.
					//If byte 4 = 1, it means this is the first heartbeat of the session from the key fob.  Should be interpreted
					//as an authentication signal and that the key fob has been inserted into the receiver.
					//If byte 5 = 0, it means the key fob is still there.  It needs to keep phoning home.  If we don't hear
					//from it in the max# of missing heartbeats, we presume it as having left, and set the PC to the lock mode
					//that the user defined.
					if(currentPacket[1].ToString() == "8" && currentPacket[4].ToString() == "1")
					{
						m.MessageType = KeyFobMessageType.Authenticate;
					}
				}

				// Calling layers will grab the packet, parse it translate it according to need.
				this.OnMessageReceived(m);			
			}
			// One last thing.
			// We need to establish if the PC has been left with a lost connection, or if there was just a missing
			// heartbeat. If there was a missing heartbeat, the dupe packets are the only thing keeping our key fob
			// from alerting the "are you here?" code.  Normally, we can tell that a packet is a heatbeat by looking at
			// the 2 element and the 5th element. If they are all 0's, then it is a heartbeat.  So, to break the
			// missing heartbeat, we are going to count the dupe heartbeat packets. If we receive 3 of them, we
			// will forget the last packet so that the next one is handled again.
			// This code sets this up.
			if(dupePacket && (currentPacket != null))
			{
				// On the third identical heartbeat lastPacket is cleared, so the fourth identical
				// packet is reported as new.
				if(currentPacket[1].ToString() == "0" && currentPacket[4].ToString() == "0")
				{
					dupeHeartbeatCount++;
					if(dupeHeartbeatCount == 3)
					{
						this.lastPacket = null;
						this.dupeHeartbeatCount = 0;
					}
				}
			}
		}
		#endregion

	}
}
