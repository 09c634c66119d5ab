using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace UsbWirelessSecurity.Tests
{
	public class KeyFobReceiverTests
	{
		public KeyFobReceiverTests()
		{
			Assert.NotNull(TestHome.Home);
		}

		private static KeyFobMessage Next(BlockingCollection<KeyFobMessage> messages)
		{
			KeyFobMessage m;
			Assert.True(messages.TryTake(out m, 5000), "no message from the receiver");
			return m;
		}

		[Fact]
		public void DecodesPacketsFromTheReceiver()
		{
			using (FobDevice device = new FobDevice())
			{
				KeyFobReceiver receiver = new KeyFobReceiver();
				BlockingCollection<KeyFobMessage> messages = new BlockingCollection<KeyFobMessage>();
				receiver.MessageReceived += (s, e) => messages.Add(e.Message);
				receiver.InitDevice();
				receiver.Start();
				try
				{
					device.Send(0, 0, 4, 210, 0);
					KeyFobMessage m = Next(messages);
					Assert.Equal(KeyFobMessageType.Heartbeat, m.MessageType);
					Assert.Equal("1234", m.SerialNumber);

					// An immediate repeat is suppressed; a second fob is seen.
					device.Send(0, 0, 4, 210, 0);
					device.Send(0, 0, 0, 75, 0);
					Assert.Equal("75", Next(messages).SerialNumber);

					device.Send(0, 8, 4, 210, 1);
					m = Next(messages);
					Assert.Equal(KeyFobMessageType.Authenticate, m.MessageType);
					Assert.Equal("1234", m.SerialNumber);
					Assert.Empty(messages);
				}
				finally
				{
					receiver.Stop();
				}
			}
		}

		/// <summary>
		/// Packets that come back to back (a file full of them) are handled while the next is read,
		/// and Stop comes while reads complete. It runs in a Mono process of its own: there, as in
		/// the program, a read callback that fails ends the process; the test host would keep it silent.
		/// </summary>
		[Fact]
		public void StopsWhileReading()
		{
			string folder = Path.Combine(TestHome.Home, "busy");
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, "hid#vid_04b4&pid_7417#1"), new byte[5 * 2000]);
			ProcessStartInfo start = new ProcessStartInfo("csharp", "-r:UsbWirelessSecurity.exe -e '"
				+ "for (int i = 0; i < 100; i++) { var r = new UsbWirelessSecurity.KeyFobReceiver(); r.InitDevice(); r.Start(); "
				+ "System.Threading.Thread.Sleep(i % 7); r.Stop(); } System.Threading.Thread.Sleep(500);'");
			start.WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin");
			start.UseShellExecute = false;
			start.RedirectStandardError = true;
			start.RedirectStandardOutput = true;
			start.EnvironmentVariables["USBSHARP_DEVICES"] = folder;
			using (Process p = Process.Start(start))
			{
				string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
				p.WaitForExit();
				Assert.True(output == "", output);
				Assert.Equal(0, p.ExitCode);
			}
		}

		[Fact]
		public void InitDeviceWithoutReceiverThrows()
		{
			Environment.SetEnvironmentVariable("USBSHARP_DEVICES", null);
			Exception ex = Assert.Throws<Exception>(() => new KeyFobReceiver().InitDevice());
			Assert.Equal("Could not find key fob receiver.", ex.Message);
			Assert.Equal("Device could not be found.", ex.InnerException.Message);
		}
	}
}
