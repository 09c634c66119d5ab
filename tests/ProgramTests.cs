/*
 * Runs the built executable under mono as a separate process and checks only what a user would
 * see: files written by the batch scripts, the exit code and the error output. Every location it
 * touches is redirected into a per-test folder through environment variables: settings, device
 * folder, event log and user32 record. One test plays fob packets, waits for the lock and unlock
 * logs, then writes a line to standard input so the program stops. The other gives it a folder
 * with no receiver and expects failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace UsbWirelessSecurity.Tests
{
	/// <summary>
	/// Runs the built program as a user does, on a pipe device, with its own settings folder.
	/// </summary>
	public class ProgramTests
	{
		private readonly string home = Path.Combine(TestHome.Home, "program-" + Guid.NewGuid().ToString("N"));

		private Process Start(string devices)
		{
			// The executable is found relative to the test's base folder, two levels up and then
			// in bin.
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "UsbWirelessSecurity.exe");
			ProcessStartInfo info = new ProcessStartInfo("mono", "'" + Path.GetFullPath(exe) + "'");
			info.UseShellExecute = false;
			// Standard input is redirected so that the test can write the line that the program's
			// Console.ReadLine waits for.
			info.RedirectStandardInput = true;
			info.RedirectStandardError = true;
			info.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
			info.EnvironmentVariables["USBSHARP_DEVICES"] = devices;
			info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(home, "eventlog");
			info.EnvironmentVariables["USER32_MESSAGES"] = Path.Combine(home, "user32.log");
			return Process.Start(info);
		}

		private static string WaitFor(string file)
		{
			// The check polls 100 times at 100 ms, so it gives up after about ten seconds.
			for (int i = 0; i < 100 && !File.Exists(file); i++)
			{
				Thread.Sleep(100);
			}
			Assert.True(File.Exists(file), file);
			return file;
		}

		[Fact]
		public void AuthorizedFobLocksAndUnlocksThePlugins()
		{
			string settings = Path.Combine(home, "Usb Wireless Security");
			string batch = Path.Combine(settings, "Plugins", "Batch File Plugin");
			TestHome.WriteBatchFiles(batch);
			// The event source is registered once, as the README says.
			Directory.CreateDirectory(Path.Combine(home, "eventlog", "USB Wireless Security", "USB Wireless Security"));
			// This file authorizes only 1234 and sets a presence window of 1.
			File.WriteAllText(Path.Combine(settings, "SettingsV2.xml"), "<Settings><KeyFobs><KeyFob>1234</KeyFob></KeyFobs><PresenceWindow>1</PresenceWindow><OverridePassword /><DisabledPlugins /></Settings>");
			using (FobDevice device = new FobDevice())
			using (Process program = Start(device.Folder))
			{
				// 1234 is authorized and 75 is not; both go silent.
				device.Send(0, 0, 4, 210, 0);
				device.Send(0, 0, 0, 75, 0);
				// Only an authorized fob going NotPresent locks. Exactly one run in locked.log,
				// checked below, therefore shows that 75's absence did not lock.
				string locked = WaitFor(Path.Combine(batch, "locked.log"));
				device.Send(0, 8, 4, 210, 1);
				string unlocked = WaitFor(Path.Combine(batch, "unlocked.log"));
				// The empty line ends Console.ReadLine. The program then stops the presence
				// manager and returns 0.
				program.StandardInput.WriteLine();
				Assert.True(program.WaitForExit(10000));
				Assert.Equal(0, program.ExitCode);
				Assert.Equal("locked ran\n\n", File.ReadAllText(locked));
				Assert.Equal("unlocked ran\n\n", File.ReadAllText(unlocked));
			}
		}

		[Fact]
		public void WithoutReceiverTheProgramFails()
		{
			// This home folder has no receiver entry, so InitReceiver throws. Main then writes the
			// message and the inner message to standard error and returns 1.
			using (Process program = Start(home))
			{
				// Standard error is read to the end before waiting, so a full pipe cannot keep the
				// process from exiting.
				string error = program.StandardError.ReadToEnd();
				Assert.True(program.WaitForExit(10000));
				Assert.NotEqual(0, program.ExitCode);
				Assert.Contains("could not locate a usb key fob receiver", error);
			}
		}
	}
}
