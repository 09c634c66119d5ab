/*
 * Declares a dual COM interface for one service, covering its names, capabilities, status, logoff,
 * user search, invitation mail, URL requests and an indexed profile field. Each accessor carries
 * the same DispId as its property, so late-bound calls resolve to the ID the server defines.
 */
namespace Messenger
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 combines the Dual and Dispatchable flags of TypeLibTypeFlags. The member
    /// order below fixes the vtable slots, so it must stay in step with the native interface and
    /// with the matching members of IMsgrSP2.
    /// </summary>
    [ComImport, Guid("659ECAD9-A5C0-11D2-A440-00C04F795683"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short) 0x1040)]
    public interface IMsgrService
    {
        [DispId(0x60020000)]
        string ServiceName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        string LogonName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// A property's get and set share one DispId. The IDs need not be consecutive, but each
        /// must equal the server's, or IDispatch calls reach the wrong member or none.
        /// </summary>
        [DispId(0x60020002)]
        string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] set; }
        [DispId(0x60020004)]
        int Capabilities { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] get; }
        [DispId(0x60020005), ComAliasName("Messenger.MSVCSTATUS")]
        MSVCSTATUS Status { [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Messenger.MSVCSTATUS")] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Logoff();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        int FindUser([In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        int SendInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        int RequestURLPost([In, ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditionalInfo);
        [DispId(0x6002000a), IndexerName("ProfileField")]
        object this[[In, ComAliasName("Messenger.MPFLFIELD")] MPFLFIELD MPFLFIELD] { [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
