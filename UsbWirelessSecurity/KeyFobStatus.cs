/*
 * A fob becomes NotPresent once no heartbeat arrives within the configured presence window.
 */
namespace UsbWirelessSecurity
{
	public enum KeyFobStatus 
	{
		Present, NotPresent 
	};
}
