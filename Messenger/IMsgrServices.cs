/*
 * Exposes a COM collection of IMsgrService objects with a settable primary entry, a count, indexed
 * lookup and enumeration, so foreach over it walks the services the COM object enumerates.
 */
namespace Messenger
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType((short) 0x1040), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("659ECAD8-A5C0-11D2-A440-00C04F795683"), DefaultMember("Item")]
    public interface IMsgrServices : IEnumerable
    {
        [DispId(0x60020000)]
        IMsgrService PrimaryService { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] set; }
        [DispId(0x60020002)]
        int Count { [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId 0 makes Item the value member, matching DefaultMember("Item"), so late-bound
        /// callers can index the collection directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        IMsgrService Item([In] int Index);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, and the new modifier declares this slot in this interface's own vtable
        /// instead of reusing IEnumerable's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc((short) 1)]
        new IEnumerator GetEnumerator();
    }
}
