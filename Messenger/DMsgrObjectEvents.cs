/*
 * Declares, for .NET, a COM event interface that is reached only through IDispatch, plus one
 * delegate type per event with the same parameter list and marshaling attributes. A COM source
 * raises each event by calling IDispatch::Invoke with that method's dispatch ID. So the DispId
 * attribute, not the method's place in the list, decides which incoming call it receives.
 * Arguments arrive as raw ints, enums, BSTR strings, VARIANT objects and interface pointers.
 * Several events also pass a bool by reference, and its final value is marshaled back to the
 * caller. The delegates let .NET handlers take exactly the arguments the interface methods
 * receive.
 */
namespace Messenger
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as an existing COM interface
    /// with that IID instead of defining a new one. Matching by QueryInterface depends on the IID,
    /// so it must stay exactly as written. InterfaceIsIDispatch makes every member late-bound
    /// through IDispatch, and the type-library flags mark the interface as hidden and dispatchable.
    /// </summary>
    [Guid("218CB452-20B6-11D2-8E17-0000F803A446"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DMsgrObjectEvents
    {
        /// <summary>
        /// DispId 100 is hex 0x64, so the mix of decimal and hex IDs below is only notation.
        /// PreserveSig with InternalCall and no body is the usual form for imported COM members:
        /// the runtime supplies the call itself and does not convert a failure HRESULT into an
        /// exception.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLogonResult([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// Takes no arguments; its dispatch ID 0x65 is decimal 101, one above the method before it.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLogoff();
        /// <summary>
        /// Declared third but given DispId 0x7c (124), far out of sequence with its neighbours.
        /// Because dispatch goes by ID, moving this declaration changes nothing, but renumbering it
        /// would no longer match the ID the caller invokes.
        /// </summary>
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServiceLogoff([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// The parameter shares its name with its enum type. ComAliasName only records the
        /// type-library alias and leaves marshaling as the enum's underlying integer. hr arrives as
        /// a plain int, which the handler must check itself.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnListAddResult([In] int hr, [In, ComAliasName("Messenger.MLIST")] MLIST MLIST, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);
        [DispId(0x67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnListRemoveResult([In] int hr, [In, ComAliasName("Messenger.MLIST")] MLIST MLIST, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);
        /// <summary>
        /// Attribute order inside the brackets is irrelevant; MethodImpl before DispId behaves
        /// exactly like the reverse order used elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
        void OnMessagePrivacyChangeResult([In] int hr, [In, ComAliasName("Messenger.MMSGPRIVACY")] MMSGPRIVACY mmpSetting, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        [DispId(0x69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPromptChangeResult([In] int hr, [In, ComAliasName("Messenger.MPROMPT")] MPROMPT mpSetting, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// bstrPrevFriendlyName is a BSTR converted to a .NET string; a null BSTR arrives as null,
        /// so handlers should allow for that.
        /// </summary>
        [DispId(0x6a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUserFriendlyNameChangeResult([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);
        /// <summary>
        /// The first event with a by-reference bool. [In, Out] copies the caller's value in, then
        /// copies whatever the handler leaves there back out after it returns. A handler that never
        /// assigns it hands back the incoming value unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6b)]
        void OnUserStateChanged([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, ComAliasName("Messenger.MSTATE")] MSTATE mPrevState, [In, Out] ref bool pfEnableDefault);
        /// <summary>
        /// Carries a session, a user, two strings and the writable bool. Either interface pointer
        /// arrives as a runtime-callable wrapper, or null if the caller passed a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        void OnTextReceived([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pSourceUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, Out] ref bool pfEnableDefault);
        /// <summary>
        /// DispId 0x89 is 137; unlike OnTextReceived, this event has no by-reference bool, so the
        /// handler cannot return anything to the caller.
        /// </summary>
        [DispId(0x89), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSPMessageReceived([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// Here the service comes before the previous name, while OnUserFriendlyNameChangeResult
        /// puts the user first. Argument order differs between similar events and must be taken
        /// from each signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        void OnLocalFriendlyNameChangeResult([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);
        /// <summary>
        /// DispId 110 is hex 0x6e, continuing the run from 0x6d above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        void OnLocalStateChangeResult([In] int hr, [In, ComAliasName("Messenger.MSTATE")] MSTATE mLocalState, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// The longest invite event: an int lCookie, three strings, an int lInviteType and the
        /// writable bool. lInviteType is a plain int rather than an enum, so any value can arrive.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6f)]
        void OnAppInviteReceived([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppURL, [In] int lInviteType, [In, Out] ref bool pfEnableDefault);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x70)]
        void OnAppInviteAccepted([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrIPAddress, [In] int lInviteType, [In, Out] ref bool pfEnableDefault);
        /// <summary>
        /// hrReason is a raw int passed as an ordinary argument; nothing about PreserveSig or
        /// marshaling turns it into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        void OnAppInviteCancelled([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);
        /// <summary>
        /// Passes only two ints and no user, session or service object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        void OnSendResult([In] int hr, [In] int lCookie);
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewerClientAvailable([In, MarshalAs(UnmanagedType.BStr)] string bstrDownloadUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrFallbackUrl, [In] int lUpdateFlags);
        /// <summary>
        /// Takes four ints followed by six strings, each of which may be null. lFindIndex and
        /// lTotalResults arrive unchecked, so a handler that indexes with them must validate the
        /// range itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x74)]
        void OnFindResult([In] int hr, [In] int lCookie, [In] int lFindIndex, [In] int lTotalResults, [In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75)]
        void OnInviteMailResult([In] int hr, [In] int lCookie);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        void OnRequestURLResult([In] int hr, [In] int lCookie, [In, ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        /// <summary>
        /// Only the previous SSTATE value is passed, alongside the session object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)]
        void OnSessionStateChange([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In, ComAliasName("Messenger.SSTATE")] SSTATE sPrevState);
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUserJoin([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);
        [DispId(0x79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUserLeave([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);
        /// <summary>
        /// DispId 0x80 (128) is declared between 0x79 and 0x7a, another case where list order and
        /// ID order differ.
        /// </summary>
        [DispId(0x80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUserDropped([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);
        [DispId(0x7a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewSessionRequest([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pRequestUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In, Out] ref bool pfEnableDefault);
        /// <summary>
        /// hr comes last here, unlike the result events where it comes first. The delegate for this
        /// event keeps the same order, so positional assumptions carried over from other events
        /// would misread the arguments.
        /// </summary>
        [DispId(0x7b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnInviteUser([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In] int hr);
        [DispId(0x7d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPrimaryServiceChanged([In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAppShutdown();
        /// <summary>
        /// The parameter again shares its enum type's name. cUnreadEmail is a signed 32-bit int.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUnreadEmailChanged([In, ComAliasName("Messenger.MFOLDER")] MFOLDER MFOLDER, [In] int cUnreadEmail, [In, Out] ref bool pfEnableDefault);
        [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRequestURLPostResult([In] int hr, [In] int lCookie, [In, ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURLPost);
        /// <summary>
        /// DispId 0x83; no member of this interface uses 0x82.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x83)]
        void OnTrustChanged();
        /// <summary>
        /// lFileSize is a signed 32-bit int, so the values it can carry stop at Int32.MaxValue.
        /// </summary>
        [DispId(0x84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFileTransferInviteReceived([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] int lFileSize, [In, Out] ref bool pfEnableDefault);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        void OnFileTransferInviteAccepted([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, Out] ref bool pfEnableDefault);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x86)]
        void OnFileTransferInviteCancelled([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);
        [DispId(0x87), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFileTransferCancelled([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);
        /// <summary>
        /// Carries two separate ints, lStatus and hr, plus the writable bool, so a handler must
        /// read the status and the result independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        void OnFileTransferStatusChange([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int lStatus, [In] int hr, [In, Out] ref bool pfEnableDefault);
        /// <summary>
        /// MarshalAs Struct converts the incoming VARIANT into an object whose runtime type follows
        /// the VARIANT type. For example, VT_I4 becomes a boxed int, VT_BSTR a string, and VT_EMPTY
        /// null. Handlers must therefore test the type before casting.
        /// </summary>
        [DispId(0x8d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLocalPropertyChangeResult([In] int hr, [In, ComAliasName("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// Has the same VARIANT handling as the local property event, with the user pointer added
        /// after hr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8e)]
        void OnBuddyPropertyChangeResult([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, ComAliasName("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// DispId 0x8f (143) is the highest ID in the interface; 0x8a through 0x8c are not used by
        /// any member.
        /// </summary>
        [DispId(0x8f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNotificationReceived([In, MarshalAs(UnmanagedType.BStr)] string bstrNotification, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    }
    /// <summary>
    /// ComVisible(false) keeps the delegate out of type-library export. It repeats the parameter
    /// list and marshaling attributes of OnAppInviteAccepted, so a handler of this type accepts
    /// exactly the arguments that method receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppInviteAcceptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrIPAddress, [In] int lInviteType, [In, Out] ref bool pfEnableDefault);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppInviteCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);
    /// <summary>
    /// Keeps the seven-argument order of OnAppInviteReceived, with the by-reference bool last.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppInviteReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppURL, [In] int lInviteType, [In, Out] ref bool pfEnableDefault);
    /// <summary>
    /// Has no parameters, matching OnAppShutdown.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppShutdownEventHandler();
    /// <summary>
    /// The swapped attribute order on pUser has no effect; the signature still equals
    /// OnBuddyPropertyChangeResult's, including the VARIANT-to-object parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler([In] int hr, [MarshalAs(UnmanagedType.Interface), In] IMsgrUser pUser, [In, ComAliasName("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, Out] ref bool pfEnableDefault);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] int lFileSize, [In, Out] ref bool pfEnableDefault);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int lStatus, [In] int hr, [In, Out] ref bool pfEnableDefault);
    /// <summary>
    /// Mirrors OnFindResult's four ints and six strings, in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFindResultEventHandler([In] int hr, [In] int lCookie, [In] int lFindIndex, [In] int lTotalResults, [In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnInviteMailResultEventHandler([In] int hr, [In] int lCookie);
    /// <summary>
    /// Keeps hr as the last parameter, as in OnInviteUser.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnInviteUserEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In] int hr);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnListAddResultEventHandler([In] int hr, [In, ComAliasName("Messenger.MLIST")] MLIST MLIST, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnListRemoveResultEventHandler([In] int hr, [In, ComAliasName("Messenger.MLIST")] MLIST MLIST, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler([In] int hr, [In, ComAliasName("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLocalStateChangeResultEventHandler([In] int hr, [In, ComAliasName("Messenger.MSTATE")] MSTATE mLocalState, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    /// <summary>
    /// Has no parameters, matching OnLogoff.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLogoffEventHandler();
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLogonResultEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler([In] int hr, [In, ComAliasName("Messenger.MMSGPRIVACY")] MMSGPRIVACY mmpSetting, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    /// <summary>
    /// The by-reference bool stays last, so a handler's assignment to it is marshaled back as in
    /// the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnNewSessionRequestEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pRequestUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In, Out] ref bool pfEnableDefault);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnNewerClientAvailableEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrDownloadUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrFallbackUrl, [In] int lUpdateFlags);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnNotificationReceivedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrNotification, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnPromptChangeResultEventHandler([In] int hr, [In, ComAliasName("Messenger.MPROMPT")] MPROMPT mpSetting, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    /// <summary>
    /// Differs from the delegate below only in the name of its final string parameter; both take
    /// hr, lCookie, the URL type and a string.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnRequestURLPostResultEventHandler([In] int hr, [In] int lCookie, [In, ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURLPost);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnRequestURLResultEventHandler([In] int hr, [In] int lCookie, [In, ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnSPMessageReceivedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    /// <summary>
    /// Takes the same two-int shape as the invite-mail delegate above; only the type name
    /// distinguishes them.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnSendResultEventHandler([In] int hr, [In] int lCookie);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnServiceLogoffEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
    /// <summary>
    /// Passes only the previous session state, like OnSessionStateChange.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnSessionStateChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In, ComAliasName("Messenger.SSTATE")] SSTATE sPrevState);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnTextReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pSourceUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, Out] ref bool pfEnableDefault);
    /// <summary>
    /// Has no parameters, matching OnTrustChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnTrustChangedEventHandler();
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUnreadEmailChangedEventHandler([In, ComAliasName("Messenger.MFOLDER")] MFOLDER MFOLDER, [In] int cUnreadEmail, [In, Out] ref bool pfEnableDefault);
    /// <summary>
    /// hr comes first here, unlike in the invite-user delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserDroppedEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserJoinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserLeaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);
    /// <summary>
    /// The last delegate mirrors OnUserStateChanged: the user, the previous state, then the
    /// writable bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserStateChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, ComAliasName("Messenger.MSTATE")] MSTATE mPrevState, [In, Out] ref bool pfEnableDefault);
}
