/*
 * Switches Windows Messenger's local status to Away when the workstation locks and restores it on
 * unlock, through the Messenger COM object. Each event creates a fresh MsgrObjectClass, and
 * previousState carries the saved status from lock to unlock. Any exception, such as a COM object
 * that cannot be created, is caught and the event is skipped.
 */
using System;
using UsbWirelessSecurity;

namespace Default_Plugins_VB.DefaultPlugins
{
    [PresencePluginConfigurator("Windows Messenger Away Plugin")]
    internal class WindowsMessengerPlugin : PresencePluginBase
    {
        private string PluginDirectory;
        /// <summary>
        /// Starts as online. WorkstationLocked only overwrites it with a state it has just checked
        /// to be online, so unlock always restores online.
        /// </summary>
        private Messenger.MSTATE previousState;

        public WindowsMessengerPlugin()
        {
            PluginDirectory = string.Empty;
            previousState = Messenger.MSTATE.MSTATE_ONLINE;
        }

        public override void InitializePlugin(string pluginDirectory)
        {
            base.InitializePlugin(pluginDirectory);
            this.PluginDirectory = pluginDirectory;
        }

        public override void WorkstationLocked()
        {
            base.WorkstationLocked();
            Messenger.MsgrObject MessengerObject;
            try
            {
                MessengerObject = new Messenger.MsgrObjectClass();

                // Only an online status is changed. Busy, offline or any other status is left
                // alone, and previousState stays as it was.
                if (((Messenger.IMsgrObject2)MessengerObject).LocalState == Messenger.MSTATE.MSTATE_ONLINE)
                {
                    previousState = ((Messenger.IMsgrObject2)MessengerObject).LocalState;
                    ((Messenger.IMsgrObject2)MessengerObject).LocalState = Messenger.MSTATE.MSTATE_AWAY;
                }
            }
            catch (Exception)
            {
                // Eek! An error occured. Window's Messenger is not installed?
                MessengerObject = null;
            }
        }

        public override void WorkstationUnlocked()
        {
            base.WorkstationUnlocked();
            Messenger.MsgrObject MessengerObject;
            try
            {
                MessengerObject = new Messenger.MsgrObjectClass();

                // Only an Away status is replaced, so a different status chosen while locked is
                // kept. An Away the user had already set before locking is also replaced by
                // previousState.
                if (((Messenger.IMsgrObject2)MessengerObject).LocalState == Messenger.MSTATE.MSTATE_AWAY) ((Messenger.IMsgrObject2)MessengerObject).LocalState = previousState;
            }
            catch (Exception)
            {
                // Eek! An error occured. Window's Messenger is not installed?
                MessengerObject = null;
            }
        }
    }
}
