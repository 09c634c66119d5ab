namespace UsbWirelessSecurity
{
	/// <summary>
	/// Base class for presence plugins.
	/// </summary>
	public class PresencePluginBase : IPresencePlugin
	{
		/// <summary>
		/// Null unless assigned.
		/// </summary>
		public PresencePluginConfiguratorBase Configurator;

		public PresencePluginBase()
		{
		}

		#region IPresencePlugin
		// Plugins have to implement the IPresencePlugin interface.
		/// <summary>
		/// Called to set up the plugin with the directory it was loaded from.
		/// </summary>
		public virtual void InitializePlugin(string pluginDirectory)
		{
		}

		/// <summary>
		/// All members are empty, so a plugin overrides only the calls it needs.
		/// </summary>
		public virtual void HandleMessage(KeyFobMessage m)
		{
		}
		public virtual void HandlePresenceNotification(PresenceNotificationEventArgs e)
		{
		}

		public virtual void WorkstationLocked()
		{
		}
		public virtual void WorkstationUnlocked()
		{
		}
		#endregion
	}
}
