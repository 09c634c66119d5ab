/*
 * Finds plugin classes in the program's folder once, at construction, and then forwards key fob
 * messages, presence notifications and workstation lock and unlock events to every plugin whose
 * Enabled flag is set. Discovery loads each DLL beside the executable and keeps only types derived
 * from PresencePluginBase that carry a PresencePluginConfiguratorAttribute. Each of those is
 * wrapped in a Plugin together with an optional configurator. Each forwarding method walks the
 * same list in load order, calling the plugins one after another on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using Microsoft.Win32;

namespace UsbWirelessSecurity
{
    public class PluginManager
    {
        /// <summary>
        /// Filled once by the constructor; nothing here rescans the folder, so DLLs added later are
        /// not seen until a new PluginManager is made.
        /// </summary>
        public List<Plugin> Plugins;

        public PluginManager()
        {
            Plugins = GetPlugins();
        }

        public void HandleMessage(KeyFobMessage m)
        {
            // Enabled is checked on each call, so a plugin switched off after loading stops
            // receiving messages without being removed from the list; the three methods below
            // follow the same pattern.
            foreach (Plugin p in Plugins)
            {
                if (p.Enabled)
                {
                    p.Worker.HandleMessage(m);
                }
            }
        }

        public void HandlePresenceNotification(PresenceNotificationEventArgs e)
        {
            foreach (Plugin p in Plugins)
            {
                if (p.Enabled)
                {
                    p.Worker.HandlePresenceNotification(e);
                }
            }
        }

        public void WorkstationLocked()
        {
            foreach (Plugin p in Plugins)
            {
                if (p.Enabled)
                {
                    p.Worker.WorkstationLocked();
                }
            }
        }

        public void WorkstationUnlocked()
        {
            foreach (Plugin p in Plugins)
            {
                if (p.Enabled)
                {
                    p.Worker.WorkstationUnlocked();
                }
            }
        }

        protected List<Plugin> GetPlugins()
        {
            List<Plugin> plugins = new List<Plugin>();

            // Only the top level of the base directory is searched; subfolders are ignored.
            String[] allFoundFiles = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll");
            foreach (String fileName in allFoundFiles)
            {
                try
                {
                    Assembly pluginAssembly = Assembly.LoadFrom(fileName);
                    Type[] pluginTypes = pluginAssembly.GetTypes();
                    for (int i = 0; i < pluginTypes.Length; i++)
                    {
                        Type theType = pluginTypes[i];
                        // IsSubclassOf is true for indirect subclasses too, but false for
                        // PresencePluginBase itself.
                        if (theType.IsSubclassOf(typeof(PresencePluginBase)))
                        {
                            // We found a plugin class. Create an instance and stick it in the List
                            PresencePluginBase plugin = Activator.CreateInstance(theType) as PresencePluginBase;
                            PresencePluginConfiguratorAttribute[] attributes = theType.GetCustomAttributes(typeof(PresencePluginConfiguratorAttribute), false) as PresencePluginConfiguratorAttribute[];
                            PresencePluginConfiguratorBase config = null;
                            // A plugin class without the attribute is still instantiated above but
                            // then dropped; only attributed classes reach the list.
                            if (attributes != null && attributes.Length > 0)
                            {
                                // With no ConfigType the plugin is kept with a null configurator.
                                if (attributes[0].ConfigType != null)
                                {
                                    config = Activator.CreateInstance(attributes[0].ConfigType) as PresencePluginConfiguratorBase;
                                    config.Name = attributes[0].Name;
                                }

                                Plugin p = new Plugin(attributes[0].Name, plugin, config);
                                plugins.Add(p);
                            }
                        }
                    }
                }
                catch (System.IO.FileLoadException)
                {
                    // raised when we try to load ourselves, or when we try to load an already loaded assembly
                }
                catch (System.BadImageFormatException)
                {
                    // thrown when we encounter a non-.net assembly
                }
            }

            return plugins;
        }
    }
}
