/*
 * Writes an entry to a Windows event log for each workstation lock and unlock, and for each
 * key-fob message and presence notification that is not a heartbeat. Every write opens a new
 * EventLog, uses the same string as log name and event source, and disposes it at once.
 */
using System.Diagnostics;
using UsbWirelessSecurity;

namespace Default_Plugins_VB.DefaultPlugins
{
    [PresencePluginConfigurator("Event Logging Plugin")]
    internal class EventLoggerPlugin : PresencePluginBase
    {
        /// <summary>
        /// Used both as the log name and as the source name of every entry written here.
        /// </summary>
        private string logName;

        public EventLoggerPlugin()
        {
            logName = "USB Wireless Security";
        }

        public override void HandleMessage(KeyFobMessage m)
        {
            base.HandleMessage(m);

            // Keep-alive messages are far too frequent to be worth logging
            if (m.MessageType != KeyFobMessageType.Heartbeat)
            {
                using (EventLog log = new EventLog(logName))
                {
                    // WriteEntry needs a Source. If that source is not yet registered, WriteEntry
                    // tries to register it, which needs administrative rights.
                    log.Source = logName;
                    // The message type is written by its enum member name, for example "Device
                    // 1234 reports " followed by that name.
                    log.WriteEntry(string.Format("Message Received: Device {0} reports {1}.", m.SerialNumber, m.MessageType.ToString()));
                }
            }
        }

        public override void WorkstationLocked()
        {
            base.WorkstationLocked();

            // Lock and unlock entries are written on every call, with no filtering.
            using (EventLog log = new EventLog(logName))
            {
                log.Source = logName;
                log.WriteEntry("Workstation Locked");
            }
        }

        public override void WorkstationUnlocked()
        {
            base.WorkstationUnlocked();

            using (EventLog log = new EventLog(logName))
            {
                log.Source = logName;
                log.WriteEntry("Workstation Unlocked");
            }
        }

        public override void HandlePresenceNotification(PresenceNotificationEventArgs e)
        {
            base.HandlePresenceNotification(e);
            // Only presence notifications other than Heartbeat are logged, since
            // those mirror messages already written by HandleMessage.
            if (e.NotificationType != PresenceNotificationType.Heartbeat)
            {
                using (EventLog log = new EventLog(logName))
                {
                    log.Source = logName;
                    // The serial number comes from the notification's KeyFob, not from a message.
                    log.WriteEntry(string.Format("Presence Received: Device {0} reports {1}.", e.KeyFob.SerialNumber, e.NotificationType.ToString()));
                }
            }
        }
    }
}
