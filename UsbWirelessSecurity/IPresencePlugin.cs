/*
 * Plugins are set up with their load directory, then receive fob messages, presence notifications
 * and lock changes.
 */
namespace UsbWirelessSecurity
{
	public interface IPresencePlugin
		{
		void InitializePlugin(string pluginDirectory);
		void HandleMessage(KeyFobMessage m);
		void HandlePresenceNotification(PresenceNotificationEventArgs e);
		void WorkstationLocked();
		void WorkstationUnlocked();
		}
}
