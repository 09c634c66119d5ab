using System;

namespace UsbWirelessSecurity
{
    public class PresenceManagerErrorEventArgs
    {
        public Exception Exception;
    }
}
