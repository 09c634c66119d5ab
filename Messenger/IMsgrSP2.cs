/*
 * Declares the managed view of a dual COM interface for a service object. The runtime forwards
 * each call through the object's vtable, or through IDispatch by the DispId given, and turns
 * strings into BSTRs and object values into VARIANTs. Its first ten members repeat the DispIds and
 * signatures of IMsgrService, and later members use higher DispId ranges. Callers get IMsgrUser
 * objects from CreateUser or get_List and pass them back into AddBuddy, RemoveBuddy,
 * CreateIMSession and SendPage.
 */
namespace Messenger
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every member is redeclared here instead of being inherited from IMsgrSP, because a ComImport
    /// interface's vtable slots follow its own declaration order. Moving, removing or inserting a
    /// member shifts every later slot, and early-bound calls then reach the wrong native method.
    /// TypeLibType 0x1000 is the Dispatchable flag of TypeLibTypeFlags.
    /// </summary>
    [ComImport, Guid("E5B42159-AF2C-11D2-8D9D-0000F875C541"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short) 0x1000)]
    public interface IMsgrSP2 : IMsgrSP
    {
        [DispId(0x60020000)]
        string ServiceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        string LogonName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020002)]
        string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        int Capabilities { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020005), ComAliasName("Messenger.MSVCSTATUS")]
        MSVCSTATUS Status { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Messenger.MSVCSTATUS")] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Logoff();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindUser([In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SendInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RequestURLPost([In, ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditionalInfo);
        /// <summary>
        /// The COM property ProfileField takes an MPFLFIELD argument, so it is written as a C#
        /// indexer renamed with IndexerName. Values cross as VARIANTs, so the getter may return any
        /// boxed type, and the setter accepts any object the marshaler can convert.
        /// </summary>
        [DispId(0x6002000a), IndexerName("ProfileField")]
        object this[[In, ComAliasName("Messenger.MPFLFIELD")] MPFLFIELD MPFLFIELD] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Logon([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMsgrUser CreateUser([In, MarshalAs(UnmanagedType.BStr)] string bstrLogonName);
        /// <summary>
        /// get_List, set_LocalProperty and get_LocalProperty are parameterized COM property
        /// accessors written as plain methods, because C# allows only one indexer per interface.
        /// The MLIST argument selects which user collection comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMsgrUsers get_List([In, ComAliasName("Messenger.MLIST")] MLIST MLIST);
        [DispId(0x60030003), ComAliasName("Messenger.MMSGPRIVACY")]
        MMSGPRIVACY MessagePrivacy { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Messenger.MMSGPRIVACY")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60030005), ComAliasName("Messenger.MPROMPT")]
        MPROMPT Prompt { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Messenger.MPROMPT")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60030007), ComAliasName("Messenger.MSTATE")]
        MSTATE LocalState { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Messenger.MSTATE")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddBuddy([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pBuddy, [In, ComAliasName("Messenger.MLIST")] MLIST MLIST);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveBuddy([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pBuddy, [In, ComAliasName("Messenger.MLIST")] MLIST MLIST);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMsgrIMSession CreateIMSession([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);
        [DispId(0x6003000c)]
        IMsgrIMSessions IMSessions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040000)]
        int LocalIPAddress { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The value is passed as a VARIANT, so its boxed type must be one the server accepts for
        /// the given ePropType. get_LocalProperty reads the same property back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_LocalProperty([In, ComAliasName("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_LocalProperty([In, ComAliasName("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePropType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SendPage([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In, ComAliasName("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePhoneType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SendCustomInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID, [In, MarshalAs(UnmanagedType.BStr)] string bstrCustomText);
    }
}
