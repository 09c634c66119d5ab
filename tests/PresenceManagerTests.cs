/*
 * Drives a PresenceManager from packets written to a FobDevice pipe and checks the notifications
 * it raises, in order. A fob's first packet yields Discovered and then Heartbeat, and silence
 * beyond the presence window yields NotPresent. A later packet yields Returned and then Heartbeat,
 * and authorizing or unauthorizing a fob yields SecurityChanged. Notifications arrive on the
 * receiver's thread and are passed over through a blocking collection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace UsbWirelessSecurity.Tests
{
	public class PresenceManagerTests
	{
		public PresenceManagerTests()
		{
			Assert.NotNull(TestHome.Home);
		}

		[Fact]
		public void TracksPresenceOfFobs()
		{
			// The window is set on the shared settings instance and is not restored here. It is
			// kept short so that the 5000 ms waits below outlast the silence.
			SettingsManager.Instance.PresenceWindow = 1;
			using (FobDevice device = new FobDevice())
			{
				PresenceManager manager = new PresenceManager();
				// Adding to the list, not the settings, is enough for IsAuthorized to be true for
				// 1234 below.
				manager.AuthorizedSerialNumbers.Add("1234");
				BlockingCollection<PresenceNotificationEventArgs> notes = new BlockingCollection<PresenceNotificationEventArgs>();
				manager.PresenceNotification += (s, e) => notes.Add(e);
				manager.InitReceiver();
				manager.Start();
				Func<string, PresenceNotificationType> next = serial =>
				{
					PresenceNotificationEventArgs e;
					Assert.True(notes.TryTake(out e, 5000), "no notification");
					Assert.Equal(serial, e.KeyFob.SerialNumber);
					return e.NotificationType;
				};
				try
				{
					device.Send(0, 0, 4, 210, 0);
					Assert.Equal(PresenceNotificationType.Discovered, next("1234"));
					Assert.Equal(PresenceNotificationType.Heartbeat, next("1234"));
					device.Send(0, 0, 0, 75, 0);
					Assert.Equal(PresenceNotificationType.Discovered, next("75"));
					Assert.Equal(PresenceNotificationType.Heartbeat, next("75"));
					Assert.True(manager.KeyFobs["1234"].IsAuthorized);
					Assert.False(manager.KeyFobs["75"].IsAuthorized);

					// Silence longer than the presence window.
					PresenceNotificationEventArgs first, second;
					// The two NotPresent notifications may come in either order, so their serials
					// are compared after sorting.
					Assert.True(notes.TryTake(out first, 5000));
					Assert.True(notes.TryTake(out second, 5000));
					Assert.Equal(PresenceNotificationType.NotPresent, first.NotificationType);
					Assert.Equal(PresenceNotificationType.NotPresent, second.NotificationType);
					Assert.Equal(new[] { "1234", "75" }, new[] { first.KeyFob.SerialNumber, second.KeyFob.SerialNumber }.OrderBy(n => n));
					// A packet after the absence brings Returned and then an ordinary Heartbeat
					// for the same fob.
					device.Send(0, 8, 4, 210, 1);
					Assert.Equal(PresenceNotificationType.Returned, next("1234"));
					Assert.Equal(PresenceNotificationType.Heartbeat, next("1234"));

					KeyFob other = manager.KeyFobs["75"];
					manager.AuthorizeFob(other);
					Assert.Equal(PresenceNotificationType.SecurityChanged, next("75"));
					Assert.True(other.IsAuthorized);
					manager.UnauthorizeFob(other);
					Assert.Equal(PresenceNotificationType.SecurityChanged, next("75"));
					Assert.False(other.IsAuthorized);
					// AuthorizedSerialNumbers is untyped, so ToArray gives object[], which is
					// viewed as IEnumerable<object> for the assertion.
					Assert.DoesNotContain("75", (IEnumerable<object>) manager.AuthorizedSerialNumbers.ToArray());
				}
				finally
				{
					manager.Stop();
				}
			}
		}
	}
}
