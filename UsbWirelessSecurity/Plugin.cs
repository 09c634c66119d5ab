/*
 * Wraps a presence plugin's worker and optional configurator together with a name and an enabled
 * flag. The constructor creates a per-plugin folder under the user's application data and links
 * the configurator to both the plugin and the worker. It then initializes the worker with that
 * folder and reads the enabled state from settings.
 */
using System;

namespace UsbWirelessSecurity {
    public class Plugin {
        public string Name;
        public PresencePluginBase Worker;
        public PresencePluginConfiguratorBase Configurator;
        public bool Enabled {
            get { return _enabled; }
            set { _enabled = value; }
        }
        bool _enabled = true;
        public Plugin(string name, PresencePluginBase worker, PresencePluginConfiguratorBase config) {
            Name = name;
            Worker = worker;

            // create directory for persistant storage
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Usb Wireless Security");
            path = System.IO.Path.Combine(path, "Plugins");
            // Each plugin gets its own folder, so a plugin named X stores data in Usb Wireless
            // Security\Plugins\X.
            path = System.IO.Path.Combine(path, Name);
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
            if (!di.Exists) {
                di.Create();
            }

            // With no configurator, Configurator stays null and the worker's Configurator is left
            // untouched.
            if (config != null) {
                Configurator = config;
                Worker.Configurator = config;
                Configurator.PluginPath = path;
                Configurator.Plugin = this;
            }
            
            // This runs after the configurator is attached, so the worker already has its
            // configurator when it initializes.
            Worker.InitializePlugin(path);

            // The field defaults to true and is overwritten here from saved settings.
            Enabled = !SettingsManager.Instance.IsPluginDisabled(Name);
        }
    }
}
