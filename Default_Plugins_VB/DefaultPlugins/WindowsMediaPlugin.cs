/*
 * Stops media when the workstation locks and starts it again on unlock. It does this by
 * broadcasting a WM_COMMAND with a stop or play command id to top-level windows through the Win32
 * SendMessage. Each lock and unlock sends its message no matter what is playing.
 */
using System.Runtime.InteropServices;
using UsbWirelessSecurity;

namespace Default_Plugins_VB.DefaultPlugins
{
    [PresencePluginConfigurator("Media Plugin")]
    internal class WindowsMediaPlugin : PresencePluginBase
    {
        private bool paused;
        private const int HWND_BROADCAST = 0xFFFF;
        private const int WM_COMMAND = 0x111;
        private const int APP_COMMAND_MEDIA_STOP = 18809;
        private const int APP_COMMAND_MEDIA_PLAY = 18808;

        /// <summary>
        /// Declared void, so each call's result is discarded. lParam is marshalled as an ANSI
        /// string.
        /// </summary>
        [DllImport("User32", EntryPoint = "SendMessage", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void SendMessage(int hWnd, int Msg, int wParam, [MarshalAs(UnmanagedType.LPStr)] string lParam);

        public WindowsMediaPlugin()
        {
            paused = false;
        }

        public override void WorkstationLocked()
        {
            base.WorkstationLocked();

            // Stop windows media player.
            SendMessage(HWND_BROADCAST,
                        WM_COMMAND,
                        APP_COMMAND_MEDIA_STOP,
                        "0");
        }

        public override void WorkstationUnlocked()
        {
            base.WorkstationUnlocked();

            // Play is sent on every unlock, even if nothing was stopped at lock time.
            SendMessage(HWND_BROADCAST,
                        WM_COMMAND,
                        APP_COMMAND_MEDIA_PLAY,
                        "0");
        }
    }
}
