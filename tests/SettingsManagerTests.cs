/*
 * Tests that settings are written to SettingsV2.xml and read back the same. Reread builds a second
 * manager through the non-public constructor, which reads the file under the current
 * XDG_CONFIG_HOME. Each test undoes what it changes on the shared instance, so later tests see the
 * same values.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace UsbWirelessSecurity.Tests
{
	public class SettingsManagerTests
	{
		public SettingsManagerTests()
		{
			Assert.NotNull(TestHome.Home);
		}

		/// <summary>
		/// A second manager reads the settings back from the file.
		/// </summary>
		private static SettingsManager Reread()
		{
			// Passing true lets Activator call the non-public constructor, which the singleton
			// otherwise keeps to itself.
			return (SettingsManager) Activator.CreateInstance(typeof(SettingsManager), true);
		}

		[Fact]
		public void CreatesDefaultFile()
		{
			// Touching Instance first makes sure the singleton is built under TestHome before the
			// variable is switched.
			Assert.NotNull(SettingsManager.Instance);
			string home = Path.Combine(TestHome.Home, "fresh");
			// A new folder has no file, so the manager has to write the defaults. The folder is
			// switched back in finally.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
			SettingsManager settings;
			try
			{
				settings = Reread();
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", TestHome.Home);
			}
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(home, "Usb Wireless Security", "SettingsV2.xml"));
			Assert.NotNull(doc.SelectSingleNode("/Settings/DisabledPlugins"));
			Assert.Equal(5, settings.PresenceWindow);
			Assert.Empty(settings.AuthorizedKeyFobSerialNumbers);
			Assert.Equal("", settings.OverridePassword);
		}

		[Fact]
		public void AuthorizedFobsAreKeptInTheFile()
		{
			SettingsManager settings = SettingsManager.Instance;
			settings.AddAuthorizedKeyFob("1234");
			// Adding the same serial again must not make a duplicate: the file should keep 1234
			// once.
			settings.AddAuthorizedKeyFob("1234");
			settings.AddAuthorizedKeyFob("75");
			Assert.Equal(new[] { "1234", "75" }, Reread().AuthorizedKeyFobSerialNumbers);
			settings.RemoveKeyFob("1234");
			Assert.Equal(new[] { "75" }, Reread().AuthorizedKeyFobSerialNumbers);
			// This removal empties the list again for other tests.
			settings.RemoveKeyFob("75");
		}

		[Fact]
		public void SettingsAreReadBack()
		{
			SettingsManager settings = SettingsManager.Instance;
			int window = settings.PresenceWindow;
			settings.PresenceWindow = 9;
			settings.OverridePassword = "secret";
			settings.SetPluginStatus("Media Plugin", false);
			// Disabling an already disabled plug-in must not fail or change the result.
			settings.SetPluginStatus("Media Plugin", false);
			SettingsManager read = Reread();
			Assert.Equal(9, read.PresenceWindow);
			Assert.Equal("secret", read.OverridePassword);
			// The password is read back, yet its plain text must not appear in the file.
			Assert.DoesNotContain("secret", File.ReadAllText(Path.Combine(TestHome.Home, "Usb Wireless Security", "SettingsV2.xml")));
			Assert.True(read.IsPluginDisabled("Media Plugin"));
			Assert.False(read.IsPluginDisabled("Batch File Plugin"));
			settings.SetPluginStatus("Media Plugin", true);
			Assert.False(Reread().IsPluginDisabled("Media Plugin"));
			// The original window is restored on the shared instance.
			settings.PresenceWindow = window;
		}
	}
}
