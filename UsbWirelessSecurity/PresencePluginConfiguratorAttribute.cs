/*
 * Marks a class with a configurator name and, optionally, the configurator type; the one-argument
 * constructor leaves the type null.
 */
using System;

namespace UsbWirelessSecurity
{
	[AttributeUsage(AttributeTargets.Class)]
	public class PresencePluginConfiguratorAttribute: Attribute
	{
		public PresencePluginConfiguratorAttribute(string name, Type type)
		{
			Name = name;
			ConfigType = type;
		}
		public PresencePluginConfiguratorAttribute(string name)
			:this(name, null)
		{

		}
		public string Name;
		public Type ConfigType = null;

	}
}
