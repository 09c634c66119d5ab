/*
 * Describes one user reached through COM: its friendly name, email address, state, logon name and
 * owning IMsgrService, plus SendText for sending a message with a header and an MMSGTYPE. Strings
 * cross as BSTRs.
 */
namespace Messenger
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("218CB453-20B6-11D2-8E17-0000F803A446"), TypeLibType((short) 0x1040)]
    public interface IMsgrUser
    {
        [DispId(0x60020000)]
        string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        string EmailAddress { [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020003), ComAliasName("Messenger.MSTATE")]
        MSTATE State { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] [return: ComAliasName("Messenger.MSTATE")] get; }
        [DispId(0x60020004)]
        string LogonName { [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// SendText's DispId 0x65 lies outside the 0x6002xxxx run used by the properties. It still
        /// sits in vtable order after LogonName and before Service, so its place in the declaration
        /// matters for early binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        int SendText([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, ComAliasName("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(0x60020006)]
        IMsgrService Service { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
