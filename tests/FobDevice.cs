using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UsbWirelessSecurity.Tests
{
	/// <summary>
	/// Points the application-data folder and the event log at a temporary folder, never the user's.
	/// Every test class touches Home in its constructor, before the settings are first read.
	/// </summary>
	public static class TestHome
	{
		public static readonly string Home = Path.Combine(Path.GetTempPath(), "fobhome-" + Guid.NewGuid().ToString("N"));

		static TestHome()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Home, "eventlog"));
		}

		/// <summary>
		/// Executable locked.bat and unlocked.bat for the batch plug-in; without them it opens a message box.
		/// </summary>
		public static void WriteBatchFiles(string folder)
		{
			Directory.CreateDirectory(folder);
			foreach (string what in new[] { "locked", "unlocked" })
			{
				string bat = Path.Combine(folder, what + ".bat");
				File.WriteAllText(bat, "#!/bin/sh\necho " + what + " ran\n");
				Process.Start("chmod", "+x '" + bat + "'").WaitForExit();
			}
		}
	}

	/// <summary>
	/// A key fob receiver played through a named pipe in the USBSharp stand-in's device folder.
	/// </summary>
	public sealed class FobDevice : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "fobs-" + Guid.NewGuid().ToString("N"));
		public readonly string Pipe;
		private FileStream writer;

		public FobDevice()
		{
			Directory.CreateDirectory(Folder);
			Pipe = Path.Combine(Folder, "hid#vid_04b4&pid_7417#1");
			Process.Start("mkfifo", "'" + Pipe + "'").WaitForExit();
			Environment.SetEnvironmentVariable("USBSHARP_DEVICES", Folder);
		}

		/// <summary>
		/// Writes one 5-byte packet and, like a fob, leaves a pause before the next one: the receiver
		/// handles a packet while it reads the next.
		/// </summary>
		public void Send(params byte[] packet)
		{
			if (writer == null)
			{
				writer = new FileStream(Pipe, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
			}
			writer.Write(packet, 0, packet.Length);
			writer.Flush();
			System.Threading.Thread.Sleep(200);
		}

		public void Dispose()
		{
			if (writer != null)
			{
				writer.Close();
			}
			Environment.SetEnvironmentVariable("USBSHARP_DEVICES", null);
			Directory.Delete(Folder, true);
		}
	}
}
