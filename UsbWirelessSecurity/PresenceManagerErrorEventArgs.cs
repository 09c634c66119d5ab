namespace UsbWirelessSecurity
{
	public delegate void PresenceManagerErrorEventHandler(object sender, PresenceManagerErrorEventArgs e);
}
