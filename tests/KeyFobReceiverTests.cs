using System;
using System.Collections.Concurrent;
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
