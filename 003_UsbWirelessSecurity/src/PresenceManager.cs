using System;

namespace UsbWirelessSecurity
{
    public class PresenceNotificationEventArgs
    {
        public KeyFob KeyFob;
        public PresenceNotificationType NotificationType;
    }
    public class PresenceManagerErrorEventArgs
    {
        public Exception Exception;
    }
}
