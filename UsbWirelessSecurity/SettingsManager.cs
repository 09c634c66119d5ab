/*
 * Keeps the program's settings in one XML file under the user's roaming application data folder,
 * reached through a single shared instance. The private constructor writes a default file if none
 * exists and then loads it into an in-memory XmlDocument. Getters read that document, and setters
 * and add or remove calls change it and then call Save, which rewrites the whole file. The
 * settings are authorized key fob serial numbers, the presence window, an override password
 * encrypted with the Windows data protection API, and disabled plugin names.
 */
using System;

using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace UsbWirelessSecurity
{
    public class SettingsManager
    {
        private string configFilePath;

        /// <summary>
        /// In-memory copy of the file; changes to it reach the disk only when Save runs.
        /// </summary>
        protected XmlDocument doc;

        /// <summary>
        /// Created when the class is first used, so a failure to create or load the file surfaces
        /// as a TypeInitializationException on that first access.
        /// </summary>
        private static readonly SettingsManager instance = new SettingsManager();

        public static SettingsManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Gets whether a plugin is disabled
        /// </summary>
        /// <param name="name">name of the plugin</param>
        /// <returns></returns>
        public Boolean IsPluginDisabled(String name)
        {
            // Matching compares the text of each child of DisabledPlugins, whatever the child
            // element's name.
            XmlNode node = doc.SelectSingleNode("//Settings/DisabledPlugins");
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.InnerText == name)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the enabled status of a specific plugin
        /// </summary>
        /// <param name="name">name of the plugin</param>
        /// <param name="enabled">enabled status of the plugin</param>
        public void SetPluginStatus(String name, Boolean enabled)
        {
            XmlNode node = doc.SelectSingleNode("//Settings/DisabledPlugins");
            Boolean found = false;
            // Only the first child whose text matches is acted on; the loop breaks right after any
            // removal so the child list is not enumerated after it changes.
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.InnerText == name)
                {
                    found = true;
                    if (enabled)
                    {
                        node.RemoveChild(n);
                    }
                    break;
                }
            }
            // Disabling appends a DisabledPlugin element only when the name is not already listed,
            // so no name appears twice; enabling an unlisted name changes nothing but still saves.
            if (!enabled && !found)
            {
                XmlNode newNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "DisabledPlugin", null);
                newNode.InnerText = name;
                node.AppendChild(newNode);
            }
            Save();
        }

        /// <summary>
        /// Gets or sets the PresenceWindow from the config file
        /// </summary>
        public int PresenceWindow
        {
            get
            {
                // Default when the element is missing; a file without PresenceWindow returns 5 and
                // gains a PresenceWindow element holding 5.
                int presenceWindow = 5;
                XmlNode node = doc.SelectSingleNode("//Settings/PresenceWindow");
                if (node != null)
                {
                    // Convert.ToInt32 throws FormatException on non-numeric text, so the default
                    // does not cover a malformed value.
                    presenceWindow = Convert.ToInt32(node.InnerText);
                }
                else
                {
                    // Reading the property can therefore write the file, adding the missing
                    // element with the default value.
                    XmlNode newNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "PresenceWindow", null);
                    newNode.InnerText = "5";
                    XmlNode parentNode = doc.SelectSingleNode("//Settings");
                    parentNode.AppendChild(newNode);
                    Save();
                }

                return presenceWindow;
            }

            set
            {
                XmlNode node = doc.SelectSingleNode("//Settings/PresenceWindow");
                if (node != null)
                {
                    node.InnerText = value.ToString();
                }
                else
                {
                    XmlNode newNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "PresenceWindow", null);
                    newNode.InnerText = value.ToString();
                    XmlNode parentNode = doc.SelectSingleNode("//Settings");
                    parentNode.AppendChild(newNode);
                }

                Save();
            }
        }

        public String OverridePassword
        {
            get
            {
                String password = String.Empty;
                XmlNode node = doc.SelectSingleNode("//Settings/OverridePassword");
                if (node != null && node.InnerText != String.Empty)
                {
                    try
                    {
                        // Reverses the setter: Base64 decode, DPAPI decrypt for the current
                        // Windows user, then UTF-8; text that is not Base64, or cannot be
                        // decrypted, is returned as stored.
                        password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(node.InnerText), null, DataProtectionScope.CurrentUser));
                    }
                    catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
                    {
                        // A password saved in plain text before it was kept encrypted.
                        password = node.InnerText;
                    }
                }

                return password;
            }

            set
            {
                XmlNode node = doc.SelectSingleNode("//Settings/OverridePassword");
                // The element is created when missing, so the setter also works on a file that
                // lacks OverridePassword.
                if (node == null)
                {
                    node = doc.CreateNode(System.Xml.XmlNodeType.Element, "OverridePassword", null);
                    doc.SelectSingleNode("//Settings").AppendChild(node);
                }
                // Only this user can decrypt it.
                node.InnerText = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser));

                Save();
            }
        }

        public String[] AuthorizedKeyFobSerialNumbers
        {
            get
            {
                // One entry per KeyFob element under KeyFobs, in document order; with none, an
                // empty array is returned rather than null.
                String[] authorizedKeyFobs = null;
                XmlNodeList keyFobs = doc.SelectNodes("//Settings/KeyFobs/KeyFob");
                authorizedKeyFobs = new String[keyFobs.Count];
                for (int i = 0; i < keyFobs.Count; i++)
                {
                    authorizedKeyFobs[i] = keyFobs[i].InnerText;
                }

                return authorizedKeyFobs;
            }
        }

        /// <summary>
        /// Adds an authorized KeyFob Serialnumber to the config file
        /// </summary>
        /// <param name="SerialNumber"></param>
        public void AddAuthorizedKeyFob(String SerialNumber)
        {
            XmlNode node = doc.SelectSingleNode("//Settings/KeyFobs");
            Boolean found = false;
            // The duplicate check by text keeps each serial number listed once; Save runs whether
            // or not anything was added.
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.InnerText == SerialNumber)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                XmlNode newNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "KeyFob", null);
                newNode.InnerText = SerialNumber;
                node.AppendChild(newNode);
            }
            Save();
        }

        /// <summary>
        /// Removes an authorized keyfob from the config, rendering it unable to unlock the PC
        /// </summary>
        /// <param name="SerialNumber">Serial number of the keyfob to remove</param>
        public void RemoveKeyFob(String SerialNumber)
        {
            XmlNode node = doc.SelectSingleNode("//Settings/KeyFobs");
            // Only the first match is removed; an unknown serial leaves the document unchanged,
            // though it is still saved.
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.InnerText == SerialNumber)
                {
                    node.RemoveChild(n);
                    break;
                }
            }
            Save();
        }

        private SettingsManager()
        {
            doc = new XmlDocument();

            String directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Usb Wireless Security");
            configFilePath = Path.Combine(directory, "SettingsV2.xml");

            // Must run before Load, which would otherwise fail on a first start when neither the
            // folder nor the file exists.
            CreateIfNeeded(directory, configFilePath);
            doc.Load(configFilePath);
        }

        /// <summary>
        /// Writes the current configuration to the file system
        /// </summary>
        protected void Save()
        {
            // Overwrites the file with the whole in-memory document.
            doc.Save(configFilePath);
        }

        /// <summary>
        /// If the desired configuration file does not exist, creates it with a default config
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="file"></param>
        protected void CreateIfNeeded(String directory, String file)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(directory);
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }

            FileInfo info = new FileInfo(file);
            // An existing file is left untouched, even if it lacks some of the elements the other
            // members look up.
            if (!info.Exists)
            {
                FileStream fs = info.Create();
                StreamWriter writer = new StreamWriter(fs);
                // The default holds every element the other members select, with a presence window
                // of 5 and the other entries empty.
                writer.Write("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Settings><KeyFobs /><PresenceWindow>5</PresenceWindow><OverridePassword /><DisabledPlugins/></Settings>");
                writer.Close();
            }
        }
    }
}
