/*
 * An always-on-top window with a 292 by 273 client area and no control box, minimize, maximize or
 * size grip, which carries a plugin path and a Plugin object through public properties.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UsbWirelessSecurity
{
	public class PresencePluginConfiguratorBase : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.ControlBox = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PresencePluginConfiguratorBase";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Configurator";
			this.TopMost = true;

		}
		public PresencePluginConfiguratorBase()
		{
			InitializeComponent();
		}

		#region public properties
		public string PluginPath
		{
			get{return _pluginPath;}set{_pluginPath=value;}
		}
		public Plugin Plugin
		{
			get{return _plugin;}set{_plugin=value;}
		}
		#endregion

		#region private fields

		private string _pluginPath;
		private Plugin _plugin;
		#endregion
	}
}
