/*
 * Extends the user interface with an indexed Property that is read and written as VARIANTs and
 * keyed by MUSERPROPERTY.
 */
namespace Messenger
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every IMsgrUser member is redeclared here in the same order and with the same DispIds, so
    /// the derived vtable starts with the base slots. The redeclarations hide the inherited
    /// members, so calls made through an IMsgrUser2 reference use this interface's slots.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("218CB456-20B6-11D2-8E17-0000F803A446"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMsgrUser2 : IMsgrUser
    {
        [DispId(0x60020000)]
        string FriendlyName { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        string EmailAddress { [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020003), ComAliasName("Messenger.MSTATE")]
        MSTATE State { [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Messenger.MSTATE")] get; }
        [DispId(0x60020004)]
        string LogonName { [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        int SendText([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, ComAliasName("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(0x60020006)]
        IMsgrService Service { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispId 0x60030000 starts a new range after the inherited members. Any object convertible
        /// to a VARIANT can be assigned, and whether the server accepts it for the chosen ePropType
        /// is decided on the COM side.
        /// </summary>
        [DispId(0x60030000), IndexerName("Property")]
        object this[[ComAliasName("Messenger.MUSERPROPERTY"), In] MUSERPROPERTY ePropType] { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
