/*
 * Tests the plug-in manager and the default plug-ins. They check which plug-ins are found and
 * enabled, how a configurator is linked to its plug-in, and that a disabled plug-in receives no
 * dispatches. They also check the visible effect of each plug-in: batch logs, event-log entries,
 * recorded user32 messages and the messenger state. Each test loads plug-ins through a new
 * PluginManager. RecordingPlugin counts calls in a static field, which is reliable only because
 * the assembly turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using Messenger;
using Xunit;

namespace UsbWirelessSecurity.Tests
{
	/// <summary>
	/// A plug-in of the tests' own, found beside the others, that counts what reaches it.
	/// </summary>
	[PresencePluginConfigurator("Recording Plugin", typeof(RecordingConfigurator))]
	public class RecordingPlugin : PresencePluginBase
	{
		/// <summary>
		/// One counter is shared by every instance, so calls from any manager add to the same
		/// number. Tests reset it to 0 before they count.
		/// </summary>
		public static int Calls;

		public override void HandleMessage(KeyFobMessage m) { Calls++; }
		public override void HandlePresenceNotification(PresenceNotificationEventArgs e) { Calls++; }
		public override void WorkstationLocked() { Calls++; }
		public override void WorkstationUnlocked() { Calls++; }
	}

	public class RecordingConfigurator : PresencePluginConfiguratorBase
	{
	}

	public class PluginTests
	{
		/// <summary>
		/// This is where the manager keeps each plug-in's folder, under the application-data root
		/// that TestHome points at.
		/// </summary>
		private readonly string plugins = Path.Combine(TestHome.Home, "Usb Wireless Security", "Plugins");
		private readonly string batch;

		public PluginTests()
		{
			// A missing batch file would open a message box, so the batch plug-in always has both.
			batch = Path.Combine(plugins, "Batch File Plugin");
			TestHome.WriteBatchFiles(batch);
		}

		/// <summary>
		/// The plug-in of that name, as a new PluginManager loads it.
		/// </summary>
		private static Plugin Load(string name)
		{
			// Find returns null when no plug-in has the name, so callers that go straight to
			// .Worker would throw rather than fail an assertion.
			return new PluginManager().Plugins.Find(p => p.Name == name);
		}

		private static KeyFobMessage Message(KeyFobMessageType type)
		{
			KeyFobMessage m = new KeyFobMessage();
			m.SerialNumber = "1234";
			m.MessageType = type;
			return m;
		}

		private static PresenceNotificationEventArgs Notification(KeyFob fob, PresenceNotificationType type)
		{
			PresenceNotificationEventArgs e = new PresenceNotificationEventArgs();
			e.KeyFob = fob;
			e.NotificationType = type;
			return e;
		}

		[Fact]
		public void FindsTheDefaultPluginsAndMakesTheirFolders()
		{
			PluginManager manager = new PluginManager();
			// Every name must be enabled here, which relies on SettingsAreReadBack re-enabling the
			// Media Plugin at its end.
			foreach (string name in new[] { "Batch File Plugin", "Event Logging Plugin", "Media Plugin", "Windows Messenger Away Plugin" })
			{
				Plugin plugin = manager.Plugins.Find(p => p.Name == name);
				Assert.True(plugin != null, name);
				Assert.True(plugin.Enabled);
				Assert.Null(plugin.Configurator);
				Assert.True(Directory.Exists(Path.Combine(plugins, name)));
			}
		}

		[Fact]
		public void LinksTheConfiguratorThatThePluginNames()
		{
			Plugin plugin = Load("Recording Plugin");
			Assert.IsType<RecordingConfigurator>(plugin.Configurator);
			// The plug-in, its worker and the configurator's back reference must all point at one
			// configurator instance.
			Assert.Same(plugin.Configurator, plugin.Worker.Configurator);
			Assert.Same(plugin, plugin.Configurator.Plugin);
			Assert.Equal(Path.Combine(plugins, "Recording Plugin"), plugin.Configurator.PluginPath);
			Assert.Equal("Recording Plugin", plugin.Configurator.Name);
			Assert.Equal("Configurator", plugin.Configurator.Text);
			Assert.Equal(new Size(292, 273), plugin.Configurator.ClientSize);
		}

		[Fact]
		public void DisabledPluginIsLeftOutOfEveryDispatch()
		{
			using (KeyFob fob = new KeyFob("1234", null))
			{
				// The loop runs the disabled pass first and the enabled pass last, so the setting
				// ends enabled for later tests. A new manager is built after each change so that
				// it sees the status. The enabled pass expects 4 calls, one for each dispatch
				// method.
				foreach (bool enabled in new[] { false, true })
				{
					SettingsManager.Instance.SetPluginStatus("Recording Plugin", enabled);
					PluginManager manager = new PluginManager();
					RecordingPlugin.Calls = 0;
					manager.HandleMessage(Message(KeyFobMessageType.Heartbeat));
					manager.HandlePresenceNotification(Notification(fob, PresenceNotificationType.Heartbeat));
					manager.WorkstationLocked();
					manager.WorkstationUnlocked();
					Assert.Equal(enabled ? 4 : 0, RecordingPlugin.Calls);
				}
			}
		}

		[Fact]
		public void BatchPluginRunsItsFilesAndAppendsTheirOutput()
		{
			// Deleting first means the appends start from nothing. File.Delete does not throw when
			// the file is absent.
			File.Delete(Path.Combine(batch, "locked.log"));
			File.Delete(Path.Combine(batch, "unlocked.log"));
			PresencePluginBase plugin = Load("Batch File Plugin").Worker;
			plugin.WorkstationLocked();
			plugin.WorkstationUnlocked();
			plugin.WorkstationLocked();
			// Two lock runs append the script's output twice, and each run's text is followed by
			// an extra newline.
			Assert.Equal("locked ran\n\nlocked ran\n\n", File.ReadAllText(Path.Combine(batch, "locked.log")));
			Assert.Equal("unlocked ran\n\n", File.ReadAllText(Path.Combine(batch, "unlocked.log")));
		}

		private static List<string> LoggedMessages()
		{
			// A log that does not exist yet counts as empty, so `before` is 0 on a fresh home.
			if (!EventLog.Exists("USB Wireless Security"))
			{
				return new List<string>();
			}
			using (EventLog log = new EventLog("USB Wireless Security"))
			{
				return log.Entries.Cast<EventLogEntry>().Select(e => e.Message.Trim()).ToList();
			}
		}

		[Fact]
		public void EventLoggerWritesAllButHeartbeats()
		{
			PresencePluginBase plugin = Load("Event Logging Plugin").Worker;
			// Only entries added after `before` are compared, so entries from other runs in the
			// same log do not matter. The six calls should yield four entries, because both
			// heartbeats are left out.
			int before = LoggedMessages().Count;
			using (KeyFob fob = new KeyFob("1234", null))
			{
				plugin.HandleMessage(Message(KeyFobMessageType.Heartbeat));
				plugin.HandleMessage(Message(KeyFobMessageType.Authenticate));
				plugin.HandlePresenceNotification(Notification(fob, PresenceNotificationType.Heartbeat));
				plugin.HandlePresenceNotification(Notification(fob, PresenceNotificationType.NotPresent));
				plugin.WorkstationLocked();
				plugin.WorkstationUnlocked();
			}
			Assert.Equal(new[]
			{
				"Message Received: Device 1234 reports Authenticate.",
				"Presence Received: Device 1234 reports NotPresent.",
				"Workstation Locked",
				"Workstation Unlocked",
			}, LoggedMessages().Skip(before));
		}

		[Fact]
		public void MediaPluginStopsAndPlaysThroughUser32()
		{
			string record = Path.Combine(TestHome.Home, "user32.log");
			File.Delete(record);
			PresencePluginBase plugin = Load("Media Plugin").Worker;
			// USER32_MESSAGES names the file where each user32 message is recorded as a line. It
			// is cleared in finally so that later tests record nothing.
			Environment.SetEnvironmentVariable("USER32_MESSAGES", record);
			try
			{
				plugin.WorkstationLocked();
				plugin.WorkstationUnlocked();
			}
			finally
			{
				Environment.SetEnvironmentVariable("USER32_MESSAGES", null);
			}
			// The first line comes from locking and the second from unlocking, and their order is
			// checked as well.
			Assert.Equal(new[]
			{
				"hWnd=0xFFFF Msg=0x111 wParam=18809 lParam=0",
				"hWnd=0xFFFF Msg=0x111 wParam=18808 lParam=0",
			}, File.ReadAllLines(record));
		}

		[Fact]
		public void MessengerPluginSetsAwayOnlyFromOnlineAndRestoresOnlyFromAway()
		{
			// The assertions read state through this object, so they hold only if the plug-in sees
			// the same LocalState.
			IMsgrObject messenger = (IMsgrObject) new MsgrObjectClass();
			PresencePluginBase plugin = Load("Windows Messenger Away Plugin").Worker;
			messenger.LocalState = MSTATE.MSTATE_ONLINE;
			plugin.WorkstationLocked();
			Assert.Equal(MSTATE.MSTATE_AWAY, messenger.LocalState);
			plugin.WorkstationUnlocked();
			Assert.Equal(MSTATE.MSTATE_ONLINE, messenger.LocalState);

			// Busy is neither online nor away, so locking leaves it alone, and unlocking then has
			// no saved away state to restore.
			messenger.LocalState = MSTATE.MSTATE_BUSY;
			plugin.WorkstationLocked();
			Assert.Equal(MSTATE.MSTATE_BUSY, messenger.LocalState);
			plugin.WorkstationUnlocked();
			Assert.Equal(MSTATE.MSTATE_BUSY, messenger.LocalState);
			// Online is restored so that later runs start from the same state.
			messenger.LocalState = MSTATE.MSTATE_ONLINE;
		}
	}
}
