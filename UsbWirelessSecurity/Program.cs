using System;
using System.Collections;

namespace UsbWirelessSecurity
{
	/// <summary>
	/// The program's start: joins the presence manager to the plug-ins and listens for key fobs
	/// until Enter is pressed or standard input ends.
	/// </summary>
	public class Program
	{
		private static PluginManager plugins;

		public static int Main(string[] args)
		{
			plugins = new PluginManager();
			PresenceManager presence = new PresenceManager();
			presence.AuthorizedSerialNumbers = new ArrayList(SettingsManager.Instance.AuthorizedKeyFobSerialNumbers);
			presence.MessageReceived += new MessageReceivedEventHandler(OnMessageReceived);
			presence.PresenceNotification += new PresenceNotificationEventHandler(OnPresenceNotification);
			presence.PresenceManagerError += new PresenceManagerErrorEventHandler(OnPresenceManagerError);
			try
			{
				presence.InitReceiver();
			}
			catch(Exception ex)
			{
				Console.Error.WriteLine(ex.Message);
				Console.Error.WriteLine(ex.InnerException.Message);
				return 1;
			}
			presence.Start();
			Console.ReadLine();
			presence.Stop();
			return 0;
		}

		private static void OnMessageReceived(object sender, MessageReceivedEventArgs e)
		{
			plugins.HandleMessage(e.Message);
		}

		/// <summary>
		/// An authorized fob going away locks the workstation; its return unlocks it.
		/// </summary>
		private static void OnPresenceNotification(object sender, PresenceNotificationEventArgs e)
		{
			plugins.HandlePresenceNotification(e);
			if(e.KeyFob.IsAuthorized && e.NotificationType == PresenceNotificationType.NotPresent)
			{
				plugins.WorkstationLocked();
			}
			else if(e.KeyFob.IsAuthorized && e.NotificationType == PresenceNotificationType.Returned)
			{
				plugins.WorkstationUnlocked();
			}
		}

		private static void OnPresenceManagerError(object sender, PresenceManagerErrorEventArgs e)
		{
			Console.Error.WriteLine(e.Exception.Message);
		}
	}
}
