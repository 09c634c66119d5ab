/*
 * Receives a fixed set of callbacks from the `DMsgrObjectEvents` interface and passes each one to
 * a delegate held in a public field of matching name. Each callback method checks its own field
 * and, if a delegate is there, calls it with the same arguments in the same order. If the field is
 * empty, the callback does nothing. Code outside the class fills these fields, so it decides which
 * events reach a handler. The constructor starts every field empty and sets `m_dwCookie` to 0.
 * Outside code must store delegates in the fields before any call reaches the sink, or those calls
 * are ignored.
 */
using System.Runtime.InteropServices;
 
namespace Messenger
{
    #pragma warning disable 1591

    /// <summary>
    /// `ClassInterfaceType.None` makes COM generate no class interface, so COM callers reach this
    /// object only through the interfaces it implements, here `DMsgrObjectEvents`. `FHidden` marks
    /// the type as hidden in type-library browsers. Because the class is sealed, no subclass can
    /// add members to the events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DMsgrObjectEvents_SinkHelper : DMsgrObjectEvents
    {

        /// <summary>
        /// Each public field holds the handler for one callback of the same name. The field is
        /// public and writable, so any code that can see this instance can replace it, combine
        /// delegates into it or clear it. A null field means its callback is ignored without any
        /// error.
        /// </summary>
        public DMsgrObjectEvents_OnLogonResultEventHandler m_OnLogonResultDelegate;

        public DMsgrObjectEvents_OnLogoffEventHandler m_OnLogoffDelegate;

        public DMsgrObjectEvents_OnServiceLogoffEventHandler m_OnServiceLogoffDelegate;

        public DMsgrObjectEvents_OnListAddResultEventHandler m_OnListAddResultDelegate;

        public DMsgrObjectEvents_OnListRemoveResultEventHandler m_OnListRemoveResultDelegate;

        public DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler m_OnMessagePrivacyChangeResultDelegate;

        public DMsgrObjectEvents_OnPromptChangeResultEventHandler m_OnPromptChangeResultDelegate;

        public DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler m_OnUserFriendlyNameChangeResultDelegate;

        /// <summary>
        /// This delegate type takes `enableDefault` by reference, so a handler can change the flag
        /// and the caller sees the new value once the callback returns.
        /// </summary>
        public DMsgrObjectEvents_OnUserStateChangedEventHandler m_OnUserStateChangedDelegate;

        /// <summary>
        /// Also takes `enableDefault` by reference. If this field holds a multicast delegate, the
        /// flag passes through each handler in order, and the value written by the last handler is
        /// the one returned.
        /// </summary>
        public DMsgrObjectEvents_OnTextReceivedEventHandler m_OnTextReceivedDelegate;

        public DMsgrObjectEvents_OnSPMessageReceivedEventHandler m_OnSPMessageReceivedDelegate;

        public DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler m_OnLocalFriendlyNameChangeResultDelegate;

        public DMsgrObjectEvents_OnLocalStateChangeResultEventHandler m_OnLocalStateChangeResultDelegate;

        public DMsgrObjectEvents_OnAppInviteReceivedEventHandler m_OnAppInviteReceivedDelegate;

        public DMsgrObjectEvents_OnAppInviteAcceptedEventHandler m_OnAppInviteAcceptedDelegate;

        public DMsgrObjectEvents_OnAppInviteCancelledEventHandler m_OnAppInviteCancelledDelegate;

        public DMsgrObjectEvents_OnSendResultEventHandler m_OnSendResultDelegate;

        public DMsgrObjectEvents_OnNewerClientAvailableEventHandler m_OnNewerClientAvailableDelegate;

        /// <summary>
        /// The delegate stored here must accept all ten values that `OnFindResult` receives. The
        /// sink passes them on unchanged and computes nothing from them.
        /// </summary>
        public DMsgrObjectEvents_OnFindResultEventHandler m_OnFindResultDelegate;

        public DMsgrObjectEvents_OnInviteMailResultEventHandler m_OnInviteMailResultDelegate;

        public DMsgrObjectEvents_OnRequestURLResultEventHandler m_OnRequestURLResultDelegate;

        public DMsgrObjectEvents_OnSessionStateChangeEventHandler m_OnSessionStateChangeDelegate;

        public DMsgrObjectEvents_OnUserJoinEventHandler m_OnUserJoinDelegate;

        public DMsgrObjectEvents_OnUserLeaveEventHandler m_OnUserLeaveDelegate;

        public DMsgrObjectEvents_OnUserDroppedEventHandler m_OnUserDroppedDelegate;

        public DMsgrObjectEvents_OnNewSessionRequestEventHandler m_OnNewSessionRequestDelegate;

        public DMsgrObjectEvents_OnInviteUserEventHandler m_OnInviteUserDelegate;

        public DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler m_OnPrimaryServiceChangedDelegate;

        public DMsgrObjectEvents_OnAppShutdownEventHandler m_OnAppShutdownDelegate;

        public DMsgrObjectEvents_OnUnreadEmailChangedEventHandler m_OnUnreadEmailChangedDelegate;

        public DMsgrObjectEvents_OnRequestURLPostResultEventHandler m_OnRequestURLPostResultDelegate;

        public DMsgrObjectEvents_OnTrustChangedEventHandler m_OnTrustChangedDelegate;

        public DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler m_OnFileTransferInviteReceivedDelegate;

        public DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler m_OnFileTransferInviteAcceptedDelegate;

        public DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler m_OnFileTransferInviteCancelledDelegate;

        public DMsgrObjectEvents_OnFileTransferCancelledEventHandler m_OnFileTransferCancelledDelegate;

        public DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler m_OnFileTransferStatusChangeDelegate;

        public DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler m_OnLocalPropertyChangeResultDelegate;

        public DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler m_OnBuddyPropertyChangeResultDelegate;

        public DMsgrObjectEvents_OnNotificationReceivedEventHandler m_OnNotificationReceivedDelegate;

        /// <summary>
        /// Public and set to 0 by the constructor. No method in this class reads it or changes it
        /// after that, so any other value it holds comes from outside code.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every callback below follows one pattern: read the matching field, and if it is not
        /// null, call it with the arguments exactly as received. The first argument, `hr`, and the
        /// service object are passed through without being inspected. If the handler throws, the
        /// exception leaves this method for whoever raised the callback, because nothing here
        /// catches it.
        /// </summary>
        public void OnLogonResult(int hr, IMsgrService service)
        {

            if (m_OnLogonResultDelegate != null)
            {

                m_OnLogonResultDelegate(hr, service);
                
                // Both paths end the method here, so the sink adds no work of its own after the
                // handler returns.
                return;
                
            }

        }

        /// <summary>
        /// Takes no arguments, so the handler learns only that the callback happened.
        /// </summary>
        public void OnLogoff()
        {

            if (m_OnLogoffDelegate != null)
            {

                m_OnLogoffDelegate();
                
                return;
                
            }

        }

        /// <summary>
        /// Same shape as `OnLogonResult`: `hr` and the service pass through untouched to the logoff
        /// handler for that service.
        /// </summary>
        public void OnServiceLogoff(int hr, IMsgrService service)
        {

            if (m_OnServiceLogoffDelegate != null)
            {

                m_OnServiceLogoffDelegate(hr, service);
                
                return;
                
            }

        }

        /// <summary>
        /// The list value, user and `hr` reach the handler in the order received. The sink does not
        /// check whether the list value is a defined member of `MLIST`.
        /// </summary>
        public void OnListAddResult(int hr, MLIST list, IMsgrUser user)
        {

            if (m_OnListAddResultDelegate != null)
            {

                m_OnListAddResultDelegate(hr, list, user);
                
                return;
                
            }

        }

        /// <summary>
        /// Mirrors `OnListAddResult` exactly. The two callbacks differ only in which field they
        /// read.
        /// </summary>
        public void OnListRemoveResult(int hr, MLIST list, IMsgrUser user)
        {

            if (m_OnListRemoveResultDelegate != null)
            {

                m_OnListRemoveResultDelegate(hr, list, user);
                
                return;
                
            }

        }

        /// <summary>
        /// Forwards the privacy value as received. The sink does not check it against the defined
        /// `MMSGPRIVACY` members.
        /// </summary>
        public void OnMessagePrivacyChangeResult(int hr, MMSGPRIVACY privacy, IMsgrService service)
        {

            if (m_OnMessagePrivacyChangeResultDelegate != null)
            {

                m_OnMessagePrivacyChangeResultDelegate(hr, privacy, service);
                
                return;
                
            }

        }

        public void OnPromptChangeResult(int hr, MPROMPT prompt, IMsgrService service)
        {

            if (m_OnPromptChangeResultDelegate != null)
            {

                m_OnPromptChangeResultDelegate(hr, prompt, service);
                
                return;
                
            }

        }

        /// <summary>
        /// `friendlyName` is forwarded as received, including null or empty. Any validation is up
        /// to the handler.
        /// </summary>
        public void OnUserFriendlyNameChangeResult(int hr, IMsgrUser user, string friendlyName)
        {

            if (m_OnUserFriendlyNameChangeResultDelegate != null)
            {

                m_OnUserFriendlyNameChangeResultDelegate(hr, user, friendlyName);
                
                return;
                
            }

        }

        /// <summary>
        /// When no handler is stored, `enableDefault` keeps the value the caller passed in, so the
        /// caller's default handling runs or not depending only on its own starting value.
        /// </summary>
        public void OnUserStateChanged(IMsgrUser user, MSTATE previousState, ref bool enableDefault)
        {

            if (m_OnUserStateChangedDelegate != null)
            {

                m_OnUserStateChangedDelegate(user, previousState, ref enableDefault);
                
                return;
                
            }

        }

        /// <summary>
        /// Header and text strings reach the handler unchanged, as does the session. The handler
        /// can clear or set `enableDefault` to tell the caller whether to carry on with its own
        /// handling of the text.
        /// </summary>
        public void OnTextReceived(IMsgrIMSession session, IMsgrUser user, string header, string text, ref bool enableDefault)
        {

            if (m_OnTextReceivedDelegate != null)
            {

                m_OnTextReceivedDelegate(session, user, header, text, ref enableDefault);
                
                return;
                
            }

        }

        /// <summary>
        /// `header` and `body` are forwarded as separate strings. The sink neither parses nor joins
        /// them.
        /// </summary>
        public void OnSPMessageReceived(string header, string body, IMsgrService service)
        {

            if (m_OnSPMessageReceivedDelegate != null)
            {

                m_OnSPMessageReceivedDelegate(header, body, service);
                
                return;
                
            }

        }

        public void OnLocalFriendlyNameChangeResult(int hr, IMsgrService service, string friendlyName)
        {

            if (m_OnLocalFriendlyNameChangeResultDelegate != null)
            {

                m_OnLocalFriendlyNameChangeResultDelegate(hr, service, friendlyName);
                
                return;
                
            }

        }

        /// <summary>
        /// The requested state and `hr` are forwarded together, leaving the handler to decide from
        /// `hr` whether the state took effect.
        /// </summary>
        public void OnLocalStateChangeResult(int hr, MSTATE state, IMsgrService service)
        {

            if (m_OnLocalStateChangeResultDelegate != null)
            {

                m_OnLocalStateChangeResultDelegate(hr, state, service);
                
                return;
                
            }

        }

        /// <summary>
        /// Seven values go through in order. `cookie` and `flags` are passed on as plain ints with
        /// no meaning applied here, and `enableDefault` comes back by reference.
        /// </summary>
        public void OnAppInviteReceived(IMsgrUser user, int cookie, string appName, string appGuid, string appUrl, int flags, ref bool enableDefault)
        {

            if (m_OnAppInviteReceivedDelegate != null)
            {

                m_OnAppInviteReceivedDelegate(user, cookie, appName, appGuid, appUrl, flags, ref enableDefault);
                
                return;
                
            }

        }

        /// <summary>
        /// `info` and `flags` are passed on untouched. The handler receives the same `cookie` value
        /// the caller supplied.
        /// </summary>
        public void OnAppInviteAccepted(IMsgrUser user, int cookie, string info, int flags, ref bool enableDefault)
        {

            if (m_OnAppInviteAcceptedDelegate != null)
            {

                m_OnAppInviteAcceptedDelegate(user, cookie, info, flags, ref enableDefault);
                
                return;
                
            }

        }

        /// <summary>
        /// `reason` is a plain int that the sink forwards without mapping it to any named value.
        /// </summary>
        public void OnAppInviteCancelled(IMsgrUser user, int cookie, int reason, ref bool enableDefault)
        {

            if (m_OnAppInviteCancelledDelegate != null)
            {

                m_OnAppInviteCancelledDelegate(user, cookie, reason, ref enableDefault);
                
                return;
                
            }

        }

        /// <summary>
        /// Only `hr` and `cookie` arrive. A handler that needs to match this result to an earlier
        /// request must keep its own record keyed by `cookie`.
        /// </summary>
        public void OnSendResult(int hr, int cookie)
        {

            if (m_OnSendResultDelegate != null)
            {

                m_OnSendResultDelegate(hr, cookie);
                
                return;
                
            }

        }

        /// <summary>
        /// `version`, `url` and `flags` are forwarded as strings and an int. The sink does not
        /// compare versions or open the address.
        /// </summary>
        public void OnNewerClientAvailable(string version, string url, int flags)
        {

            if (m_OnNewerClientAvailableDelegate != null)
            {

                m_OnNewerClientAvailableDelegate(version, url, flags);
                
                return;
                
            }

        }

        /// <summary>
        /// The sink does not check that `resultIndex` lies within `resultCount`. For example, a
        /// call with count 3 and index 5 still reaches the handler unchanged.
        /// </summary>
        public void OnFindResult(int hr, int cookie, int resultCount, int resultIndex, string firstName, string lastName, string city, string state, string country, string signinName)
        {

            if (m_OnFindResultDelegate != null)
            {

                m_OnFindResultDelegate(hr, cookie, resultCount, resultIndex, firstName, lastName, city, state, country, signinName);
                
                return;
                
            }

        }

        public void OnInviteMailResult(int hr, int cookie)
        {

            if (m_OnInviteMailResultDelegate != null)
            {

                m_OnInviteMailResultDelegate(hr, cookie);
                
                return;
                
            }

        }

        /// <summary>
        /// Same signature as `OnRequestURLPostResult` below, but it reads its own field, so each
        /// callback can have a different handler.
        /// </summary>
        public void OnRequestURLResult(int hr, int cookie, MURLTYPE urlType, string url)
        {

            if (m_OnRequestURLResultDelegate != null)
            {

                m_OnRequestURLResultDelegate(hr, cookie, urlType, url);
                
                return;
                
            }

        }

        /// <summary>
        /// Passes the session together with its previous state. Any current state must be read from
        /// the session object by the handler.
        /// </summary>
        public void OnSessionStateChange(IMsgrIMSession session, SSTATE previousState)
        {

            if (m_OnSessionStateChangeDelegate != null)
            {

                m_OnSessionStateChangeDelegate(session, previousState);
                
                return;
                
            }

        }

        /// <summary>
        /// User and session are passed in the order received. This order is reversed from
        /// `OnNewSessionRequest`'s session-second layout only in name, not in position: the user
        /// comes first in both.
        /// </summary>
        public void OnUserJoin(IMsgrUser user, IMsgrIMSession session)
        {

            if (m_OnUserJoinDelegate != null)
            {

                m_OnUserJoinDelegate(user, session);
                
                return;
                
            }

        }

        public void OnUserLeave(IMsgrUser user, IMsgrIMSession session)
        {

            if (m_OnUserLeaveDelegate != null)
            {

                m_OnUserLeaveDelegate(user, session);
                
                return;
                
            }

        }

        /// <summary>
        /// Unlike `OnUserLeave`, this callback carries `hr` as its first argument, so its delegate
        /// type has an extra leading parameter.
        /// </summary>
        public void OnUserDropped(int hr, IMsgrUser user, IMsgrIMSession session)
        {

            if (m_OnUserDroppedDelegate != null)
            {

                m_OnUserDroppedDelegate(hr, user, session);
                
                return;
                
            }

        }

        /// <summary>
        /// `enableDefault` is passed by reference, so a handler can change it and decide whether
        /// the caller continues its own handling of the new session.
        /// </summary>
        public void OnNewSessionRequest(IMsgrUser user, IMsgrIMSession session, ref bool enableDefault)
        {

            if (m_OnNewSessionRequestDelegate != null)
            {

                m_OnNewSessionRequestDelegate(user, session, ref enableDefault);
                
                return;
                
            }

        }

        public void OnInviteUser(IMsgrUser user, IMsgrIMSession session, int cookie)
        {

            if (m_OnInviteUserDelegate != null)
            {

                m_OnInviteUserDelegate(user, session, cookie);
                
                return;
                
            }

        }

        /// <summary>
        /// Takes only the service object. The handler receives no previous value to compare
        /// against.
        /// </summary>
        public void OnPrimaryServiceChanged(IMsgrService service)
        {

            if (m_OnPrimaryServiceChangedDelegate != null)
            {

                m_OnPrimaryServiceChangedDelegate(service);
                
                return;
                
            }

        }

        /// <summary>
        /// Takes no arguments. If no handler is stored, the callback is dropped and nothing is
        /// recorded.
        /// </summary>
        public void OnAppShutdown()
        {

            if (m_OnAppShutdownDelegate != null)
            {

                m_OnAppShutdownDelegate();
                
                return;
                
            }

        }

        /// <summary>
        /// `unreadCount` is forwarded as received. The sink does not check for negative values or
        /// keep a running total.
        /// </summary>
        public void OnUnreadEmailChanged(MFOLDER folder, int unreadCount, ref bool enableDefault)
        {

            if (m_OnUnreadEmailChangedDelegate != null)
            {

                m_OnUnreadEmailChangedDelegate(folder, unreadCount, ref enableDefault);
                
                return;
                
            }

        }

        public void OnRequestURLPostResult(int hr, int cookie, MURLTYPE urlType, string url)
        {

            if (m_OnRequestURLPostResultDelegate != null)
            {

                m_OnRequestURLPostResultDelegate(hr, cookie, urlType, url);
                
                return;
                
            }

        }

        /// <summary>
        /// Like `OnLogoff`, this carries no data, only the fact that the callback fired.
        /// </summary>
        public void OnTrustChanged()
        {

            if (m_OnTrustChangedDelegate != null)
            {

                m_OnTrustChangedDelegate();
                
                return;
                
            }

        }

        /// <summary>
        /// `fileSize` is an int here, so the value the handler sees is limited to the int range
        /// whatever the caller holds.
        /// </summary>
        public void OnFileTransferInviteReceived(IMsgrUser user, int cookie, string fileName, int fileSize, ref bool enableDefault)
        {

            if (m_OnFileTransferInviteReceivedDelegate != null)
            {

                m_OnFileTransferInviteReceivedDelegate(user, cookie, fileName, fileSize, ref enableDefault);
                
                return;
                
            }

        }

        public void OnFileTransferInviteAccepted(IMsgrUser user, int cookie, ref bool enableDefault)
        {

            if (m_OnFileTransferInviteAcceptedDelegate != null)
            {

                m_OnFileTransferInviteAcceptedDelegate(user, cookie, ref enableDefault);
                
                return;
                
            }

        }

        /// <summary>
        /// Shares its signature with `OnFileTransferCancelled`. Each reads only its own field, so
        /// storing a handler in one does not cover the other.
        /// </summary>
        public void OnFileTransferInviteCancelled(IMsgrUser user, int cookie, int reason, ref bool enableDefault)
        {

            if (m_OnFileTransferInviteCancelledDelegate != null)
            {

                m_OnFileTransferInviteCancelledDelegate(user, cookie, reason, ref enableDefault);
                
                return;
                
            }

        }

        public void OnFileTransferCancelled(IMsgrUser user, int cookie, int reason, ref bool enableDefault)
        {

            if (m_OnFileTransferCancelledDelegate != null)
            {

                m_OnFileTransferCancelledDelegate(user, cookie, reason, ref enableDefault);
                
                return;
                
            }

        }

        /// <summary>
        /// `status` and `progress` are plain ints forwarded without scaling. For example, progress
        /// 40 reaches the handler as 40.
        /// </summary>
        public void OnFileTransferStatusChange(IMsgrUser user, int cookie, int status, int progress, ref bool enableDefault)
        {

            if (m_OnFileTransferStatusChangeDelegate != null)
            {

                m_OnFileTransferStatusChangeDelegate(user, cookie, status, progress, ref enableDefault);
                
                return;
                
            }

        }

        /// <summary>
        /// `value` is typed `object`, so the handler must cast it to the type that fits `property`.
        /// The sink performs no conversion.
        /// </summary>
        public void OnLocalPropertyChangeResult(int hr, MUSERPROPERTY property, object value, IMsgrService service)
        {

            if (m_OnLocalPropertyChangeResultDelegate != null)
            {

                m_OnLocalPropertyChangeResultDelegate(hr, property, value, service);
                
                return;
                
            }

        }

        /// <summary>
        /// Like `OnLocalPropertyChangeResult`, with the user added as the second argument.
        /// </summary>
        public void OnBuddyPropertyChangeResult(int hr, IMsgrUser user, MUSERPROPERTY property, object value, IMsgrService service)
        {

            if (m_OnBuddyPropertyChangeResultDelegate != null)
            {

                m_OnBuddyPropertyChangeResultDelegate(hr, user, property, value, service);
                
                return;
                
            }

        }

        /// <summary>
        /// The notification string and service are forwarded unchanged, and the handler's return
        /// leaves the sink with nothing further to do.
        /// </summary>
        public void OnNotificationReceived(string notification, IMsgrService service)
        {

            if (m_OnNotificationReceivedDelegate != null)
            {

                m_OnNotificationReceivedDelegate(notification, service);
                
                return;
                
            }

        }

        /// <summary>
        /// `internal` limits construction to code in this assembly. Other code can reach an
        /// instance only if that code hands one over.
        /// </summary>
        internal DMsgrObjectEvents_SinkHelper()
        {

            // Every handler slot starts empty, so each callback method does nothing until a
            // delegate is stored in its field.
            m_dwCookie = 0;
            m_OnLogonResultDelegate = null;
            m_OnLogoffDelegate = null;
            m_OnServiceLogoffDelegate = null;
            m_OnListAddResultDelegate = null;
            m_OnListRemoveResultDelegate = null;
            m_OnMessagePrivacyChangeResultDelegate = null;
            m_OnPromptChangeResultDelegate = null;
            m_OnUserFriendlyNameChangeResultDelegate = null;
            m_OnUserStateChangedDelegate = null;
            m_OnTextReceivedDelegate = null;
            m_OnSPMessageReceivedDelegate = null;
            m_OnLocalFriendlyNameChangeResultDelegate = null;
            m_OnLocalStateChangeResultDelegate = null;
            m_OnAppInviteReceivedDelegate = null;
            m_OnAppInviteAcceptedDelegate = null;
            m_OnAppInviteCancelledDelegate = null;
            m_OnSendResultDelegate = null;
            m_OnNewerClientAvailableDelegate = null;
            m_OnFindResultDelegate = null;
            m_OnInviteMailResultDelegate = null;
            m_OnRequestURLResultDelegate = null;
            m_OnSessionStateChangeDelegate = null;
            m_OnUserJoinDelegate = null;
            m_OnUserLeaveDelegate = null;
            m_OnUserDroppedDelegate = null;
            m_OnNewSessionRequestDelegate = null;
            m_OnInviteUserDelegate = null;
            m_OnPrimaryServiceChangedDelegate = null;
            m_OnAppShutdownDelegate = null;
            m_OnUnreadEmailChangedDelegate = null;
            m_OnRequestURLPostResultDelegate = null;
            m_OnTrustChangedDelegate = null;
            m_OnFileTransferInviteReceivedDelegate = null;
            m_OnFileTransferInviteAcceptedDelegate = null;
            m_OnFileTransferInviteCancelledDelegate = null;
            m_OnFileTransferCancelledDelegate = null;
            m_OnFileTransferStatusChangeDelegate = null;
            m_OnLocalPropertyChangeResultDelegate = null;
            m_OnBuddyPropertyChangeResultDelegate = null;
            m_OnNotificationReceivedDelegate = null;
        }

    }

    #pragma warning restore 1591

}
