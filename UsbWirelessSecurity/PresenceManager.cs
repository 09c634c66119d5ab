using System;
using System.Collections;

namespace UsbWirelessSecurity
{
	/// <summary>
	/// Tracks the key fobs heard by the receiver and raises presence notifications.
	/// </summary>
	public class PresenceManager
	{
		public PresenceManager()
		{
			fobs = new KeyFobCollection();
			authorizedSerialNumbers = new ArrayList();
			receiver = new KeyFobReceiver();
			receiver.MessageReceived += new MessageReceivedEventHandler(OnMessageReceived);
		}
		public bool Initialized = false;
		public void InitReceiver()
		{
			try
			{
				receiver.InitDevice();
				Initialized = true;
			}
			catch(Exception ex)
			{
				throw new Exception("Presence Manager could not locate a usb key fob receiver.", ex);
			}
		}
		public void Start()
		{
			receiver.Start();
		}

		/// <summary>
		/// Halt the listening mechanism.
		/// </summary>
		public void Stop()
		{
			receiver.Stop();
			receiver = null;
		}
		#region public properties
		public ArrayList AuthorizedSerialNumbers
		{
			get { return authorizedSerialNumbers; }
			set { authorizedSerialNumbers = value; }
		}

		public KeyFobCollection KeyFobs
		{
			get { return fobs; }
		}
		#endregion
		#region Private stuffs

		protected KeyFobReceiver receiver;
		protected KeyFobCollection fobs;
		protected ArrayList authorizedSerialNumbers;

		/// <summary>
		/// whenever a message is received, log it and forward it on
		/// to the rest of the listeners.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMessageReceived(object sender, MessageReceivedEventArgs e)
		{
			KeyFobMessage fobMsg = e.Message;
			if(fobMsg.ReceiverException != null)
			{
				// The receiver was ungracefully lost (probably unplugged).
				// Alert everyone and then stop now.
				receiver.Stop();
				Initialized = false;
				OnPresenceManagerError(fobMsg.ReceiverException);
			}
			else
			{
				if(! fobs.Contains(fobMsg.SerialNumber))
				{
					// A new fob is sending us signals.
					KeyFob fob = new KeyFob(fobMsg.SerialNumber, receiver);
					fobs.Add(fob);
					fob.StatusChanged += new EventHandler(OnFobStatusChanged);
					fob.Heartbeat += new EventHandler(fob_Heartbeat);
					if(authorizedSerialNumbers.Contains(fob.SerialNumber))
					{
						fob.IsAuthorized = true;
					}
					OnPresenceNotification(fob, PresenceNotificationType.Discovered);
					fob.HandleMessage(fobMsg);
					
				}
				else
				{
					KeyFob fob = fobs[fobMsg.SerialNumber];
					fob.HandleMessage(fobMsg);
				}
			}
			OnBubbleMessageReceived(sender, e);

		}

		private void OnFobStatusChanged(object sender, EventArgs e)
		{
			KeyFob fob = (KeyFob) sender;
			if(fob.Status == KeyFobStatus.NotPresent)
			{
				// The fob is not present (signaled to late).
				// Send out the event.
				OnPresenceNotification(fob, PresenceNotificationType.NotPresent);
			}
			else
			{
				// This means the the fob status = present.
				// A key fob went away and has come back.
				OnPresenceNotification(fob, PresenceNotificationType.Returned);

			}

		}
		/// <summary>
		/// Another Heartbeat has been received.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void fob_Heartbeat(object sender, EventArgs e)
		{
			KeyFob fob = (KeyFob) sender;
			OnPresenceNotification(fob, PresenceNotificationType.Heartbeat);

		}
		#endregion
		#region Events and triggers

		public event PresenceNotificationEventHandler PresenceNotification;
		public event PresenceManagerErrorEventHandler PresenceManagerError;
		public event MessageReceivedEventHandler MessageReceived;
		protected void OnPresenceNotification(KeyFob fob, PresenceNotificationType type)
		{
			if(PresenceNotification != null)
			{
				PresenceNotificationEventArgs pne = new PresenceNotificationEventArgs();
				pne.KeyFob = fob;
				pne.NotificationType = type;
				PresenceNotification(this, pne);
			}
		}

		/// <summary>
		/// Called by OnMessageReceived when the receiver was lost.
		/// </summary>
		/// <param name="exception"></param>
		protected void OnPresenceManagerError(Exception exception)
		{
			if(PresenceManagerError!=null)
			{
				PresenceManagerErrorEventArgs pref = new PresenceManagerErrorEventArgs();
				pref.Exception = exception;
				PresenceManagerError(this, pref);
			}
		}

		public void OnBubbleMessageReceived(object sender, MessageReceivedEventArgs e)
		{
			if(MessageReceived != null)
			{
				MessageReceived(sender, e);
			}
		}
		#endregion

		#region Tasks
		/// <summary>
		/// Authorize a key fob. This should happen when a client unlocks a PC.
		/// </summary>
		/// <param name="fob"></param>
		public void AuthorizeFob(KeyFob fob)
		{
			fob.IsAuthorized = true;
			authorizedSerialNumbers.Add(fob.SerialNumber);
			OnPresenceNotification(fob, PresenceNotificationType.SecurityChanged);
		}

		/// <summary>
		/// Unauthorize a key fob.  Needs to trigger a notification.
		/// This is mostly useful when a PC is locked but key fobs are still around.  It allows them to
		/// be observed by rule plugins.
		/// </summary>
		/// <param name="fob"></param>
		public void UnauthorizeFob(KeyFob fob)
		{
			fob.IsAuthorized = false;
			authorizedSerialNumbers.Remove(fob.SerialNumber);
			OnPresenceNotification(fob, PresenceNotificationType.SecurityChanged);
		}
		#endregion
	}
}
