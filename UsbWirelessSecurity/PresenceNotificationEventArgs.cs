/*
 * Tells listeners which fob changed and how: first heard, came back, heartbeat, timed out, or
 * authorization changed.
 */
namespace UsbWirelessSecurity
{
	public delegate void PresenceNotificationEventHandler(object sender, PresenceNotificationEventArgs e);
	public enum PresenceNotificationType { Discovered, Returned, Heartbeat, NotPresent, SecurityChanged }

	public class PresenceNotificationEventArgs
	{
		public KeyFob KeyFob;
		public PresenceNotificationType NotificationType;

		public PresenceNotificationEventArgs()
		{
		}
	}
}
