/*
 * Declares the managed view of a COM messaging object: a creatable class, the IUnknown-based
 * IMsgrObject interface it implements, an empty event interface, and enums passed as arguments. No
 * member has a body. Every method and accessor on MsgrObjectClass is extern and marked
 * InternalCall, so the runtime forwards the call to the native object. Strings are marshalled as
 * BSTR, object arguments as VARIANT and interface arguments as COM pointers. A caller creates the
 * object with new MsgrObjectClass() and can call the public members directly, or cast to
 * IMsgrObject to reach the members implemented only explicitly, such as the list indexer and
 * LocalState.
 */
namespace Messenger
{

    /// <summary>
    /// Interface that stands for the coclass itself and shares its GUID. It has no members of its
    /// own, so a variable of this type must be cast to IMsgrObject to do anything. The event
    /// interfaces are named by MsgrObjectClass's source-interface attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("F3A614DC-ABE0-11D2-A441-00C04F795683")]
    public interface MsgrObject
    {
    }

    /// <summary>
    /// Creatable COM class: new MsgrObjectClass() asks the runtime to create the native object
    /// registered under the GUID above and wrap it, and creation fails with a COMException if no
    /// such class is registered. ClassInterfaceType.None means no automatic class interface is
    /// generated, so the object is reached only through the four listed interfaces. The
    /// ComSourceInterfaces string lists event interface names separated and ended by null
    /// characters; the runtime reads it to find the source interface for connection-point events.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F3A614DC-ABE0-11D2-A441-00C04F795683")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Messenger.DMsgrObjectEvents\0\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class MsgrObjectClass : Messenger.IMsgrObject2, Messenger.MsgrObject, Messenger.DMsgrObjectEvents_Event, Messenger.IMsgrObject
    {

        /// <summary>
        /// The public members carry dispatch IDs from 100 upward, apart from the 1-to-16 IDs on
        /// IMsgrObject's methods. CreateUser returns the IMsgrUser pointer the native call yields.
        /// There is no PreserveSig, so the runtime checks the native HRESULT itself: a failure
        /// becomes a COMException rather than a null return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Messenger.IMsgrUser CreateUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLogonName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrService pService);
        /// <summary>
        /// User name and password both cross as BSTRs, and a null .NET string arrives as a null
        /// BSTR. The method is void, so the only failure signal is the HRESULT that the runtime
        /// turns into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern void Logon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrService pService);
        /// <summary>
        /// Takes no arguments. Like the other void members, its only way to report failure is an
        /// HRESULT that surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern void Logoff();
        /// <summary>
        /// Seven arguments cross in declared order: the user pointer, an int cookie, three BSTRs,
        /// an int invite type and an MMSGTYPE. The int return is the native out-retval, not the
        /// HRESULT, which the runtime strips and checks. MMSGTYPE goes across as its raw int, so a
        /// cast such as (MMSGTYPE)7 reaches the native side unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern int SendAppInvite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppGUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppURL, [System.Runtime.InteropServices.InAttribute()] int lInviteType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        /// <summary>
        /// Four-argument form: user, cookie, invite type and MMSGTYPE, without the application
        /// strings. The int result comes back through the same HRESULT handling as SendAppInvite.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern int SendAppInviteAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int lInviteType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        /// <summary>
        /// hrReason is an ordinary int argument passed through unchanged. The runtime inspects only
        /// the method's own return status and never checks the value the caller supplies here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern int SendAppInviteCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int hrReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        /// <summary>
        /// set_LocalOption and get_LocalOption share one dispatch ID, the usual COM pattern for the
        /// put and get halves of a single property. They appear as SpecialName methods instead of a
        /// C# property because the property takes an MLOCALOPTION argument. pvSetting is marshalled
        /// as a VARIANT: an int becomes VT_I4, a string VT_BSTR, a bool VT_BOOL and null VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        public virtual extern void set_LocalOption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLOCALOPTION")] Messenger.MLOCALOPTION option, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvSetting);
        /// <summary>
        /// Returns the VARIANT converted back to a boxed .NET value, so the caller must cast to the
        /// expected type. For example, (int)get_LocalOption(opt) throws InvalidCastException if the
        /// native side returned a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_LocalOption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLOCALOPTION")] Messenger.MLOCALOPTION option);
        /// <summary>
        /// All five search fields are strings in the order first name, last name, city, state,
        /// country. Swapped arguments therefore compile without complaint. The int result is the
        /// native retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern int FindUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFirstName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLastName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCity, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCountry);
        /// <summary>
        /// lFindCookie, lFindIndex and lLCID are all plain ints. Nothing here distinguishes them by
        /// type, so their order must match the declaration exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern int SendInviteMail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, [System.Runtime.InteropServices.InAttribute()] int lFindCookie, [System.Runtime.InteropServices.InAttribute()] int lFindIndex, [System.Runtime.InteropServices.InAttribute()] int lLCID);
        /// <summary>
        /// muType selects the request kind as a raw MURLTYPE int. bstrAdditionalInfo travels as a
        /// BSTR alongside it, and the int result is the native retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern int RequestURLPost([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MURLTYPE")] Messenger.MURLTYPE muType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAdditionalInfo);
        /// <summary>
        /// vUser is typed object and marshalled as a VARIANT. It can carry a string, a number or an
        /// interface pointer such as an IMsgrUser, which becomes an interface-pointer VARIANT. The
        /// declaration accepts any value the marshaller can convert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Messenger.IMsgrIMSession CreateIMSession([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vUser);
        /// <summary>
        /// The only inputs are the session pointer, handed back to the native side, and an int
        /// reason code. The method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern void SessionRequestAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrIMSession pIMsgrIMSession, [System.Runtime.InteropServices.InAttribute()] int hrReason);
        /// <summary>
        /// Same two arguments as SessionRequestAccept, on its own dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern void SessionRequestCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrIMSession pIMsgrIMSession, [System.Runtime.InteropServices.InAttribute()] int hrReason);
        /// <summary>
        /// Accessor-style method for a read-only value keyed by an MFOLDER. There is no matching
        /// set_ method, and the int it returns is the native retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        public virtual extern int get_UnreadEmail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MFOLDER")] Messenger.MFOLDER MFOLDER);
        /// <summary>
        /// bstrFilePath is sent as a BSTR string. Nothing on the managed side inspects the path
        /// before the call, so any check of the file is left to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern int SendFileTransferInvite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern int SendFileTransferInviteAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        /// <summary>
        /// SendFileTransferInviteCancel and CancelFileTransfer below have identical parameter lists
        /// (user, cookie, hrReason, mmtType) but different dispatch IDs, 119 and 120. The compiler
        /// cannot flag a call to the wrong one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern int SendFileTransferInviteCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int hrReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern int CancelFileTransfer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int hrReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        /// <summary>
        /// Reports through four out parameters instead of a return value. The marshaller assigns
        /// each one from the native out values after the call, and pbstrFilePath comes back as a
        /// BSTR converted to a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern void FileTransferStatus([System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, out int plStatus, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrFilePath, out int plTotalBytes, out int plBytesTransferred);
        /// <summary>
        /// set_LocalProperty and get_LocalProperty share one dispatch ID as a put/get pair keyed by
        /// MUSERPROPERTY. The value crosses as a VARIANT, with the same conversions as
        /// set_LocalOption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void set_LocalProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MUSERPROPERTY")] Messenger.MUSERPROPERTY ePropType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvPropVal);
        /// <summary>
        /// Returns a boxed value converted from the VARIANT, so the caller casts it to the type
        /// that matches the requested MUSERPROPERTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_LocalProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MUSERPROPERTY")] Messenger.MUSERPROPERTY ePropType);
        /// <summary>
        /// ePhoneType is typed as MUSERPROPERTY, the same enum that keys set_LocalProperty and
        /// get_LocalProperty, and goes across as its int value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern int SendPage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MUSERPROPERTY")] Messenger.MUSERPROPERTY ePhoneType);
        /// <summary>
        /// Takes the same four leading arguments as SendInviteMail, in the same order, with
        /// bstrCustomText appended as a fifth BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual extern int SendCustomInviteMail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, [System.Runtime.InteropServices.InAttribute()] int lFindCookie, [System.Runtime.InteropServices.InAttribute()] int lFindIndex, [System.Runtime.InteropServices.InAttribute()] int lLCID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCustomText);
        /// <summary>
        /// Explicit implementation of IMsgrObject.CreateUser. A call through an IMsgrObject
        /// reference lands here, not on the public CreateUser above, because an explicit
        /// implementation takes precedence for its own interface. It is extern, so the runtime
        /// dispatches it through IMsgrObject's own vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Messenger.IMsgrUser Messenger.IMsgrObject.CreateUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLogonName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrService pService);
        /// <summary>
        /// Logon, Logoff and the explicit members below repeat IMsgrObject's signatures exactly.
        /// Changing a parameter type or marshalling attribute here without changing the interface
        /// stops the explicit implementation from matching.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Messenger.IMsgrObject.Logon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrService pService);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Messenger.IMsgrObject.Logoff();
        /// <summary>
        /// The list indexer exists only as an explicit implementation, so it is reachable only
        /// through a cast. For example, ((IMsgrObject)obj)[MLIST.MLIST_BLOCK] passes the value 2 to
        /// the native getter and returns the IMsgrUsers pointer it yields. There is no setter.
        /// </summary>
        extern Messenger.IMsgrUsers Messenger.IMsgrObject.this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLIST")] Messenger.MLIST MLIST]
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Read-only and explicit only. The getter's BSTR result is converted to a .NET string, and
        /// a null BSTR comes back as null.
        /// </summary>
        extern string Messenger.IMsgrObject.LocalLogonName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Same shape as LocalLogonName: a single explicit getter returning a BSTR as a string.
        /// </summary>
        extern string Messenger.IMsgrObject.LocalFriendlyName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-write and explicit only. Assigning sends the MSTATE int through the setter, for
        /// example MSTATE_BUSY as 10. Reading returns whatever int the native side reports, cast to
        /// MSTATE even if no member has that value.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
        extern Messenger.MSTATE Messenger.IMsgrObject.LocalState
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
            set;
        }
        /// <summary>
        /// Read-write explicit property. Each value crosses as the raw MMSGPRIVACY int, 0 or 1 for
        /// the named members.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
        extern Messenger.MMSGPRIVACY Messenger.IMsgrObject.MessagePrivacy
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
            set;
        }
        /// <summary>
        /// Read-write explicit property carrying an MPROMPT int in both directions.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
        extern Messenger.MPROMPT Messenger.IMsgrObject.Prompt
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
            set;
        }
        /// <summary>
        /// The remaining explicit methods match their public counterparts parameter for parameter.
        /// Through an IMsgrObject reference they differ only in that the runtime calls
        /// IMsgrObject's slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Messenger.IMsgrObject.SendAppInvite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppGUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppURL, [System.Runtime.InteropServices.InAttribute()] int lInviteType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Messenger.IMsgrObject.SendAppInviteAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int lInviteType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Messenger.IMsgrObject.SendAppInviteCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int hrReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Messenger.IMsgrObject.FindUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFirstName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLastName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCity, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCountry);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Messenger.IMsgrObject.SendInviteMail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, [System.Runtime.InteropServices.InAttribute()] int lFindCookie, [System.Runtime.InteropServices.InAttribute()] int lFindIndex, [System.Runtime.InteropServices.InAttribute()] int lLCID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Messenger.IMsgrObject.RequestURLPost([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MURLTYPE")] Messenger.MURLTYPE muType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAdditionalInfo);
        /// <summary>
        /// Unlike CreateIMSession, which also has a public form, IMSessions has only this explicit
        /// getter. Reading it requires the IMsgrObject cast.
        /// </summary>
        extern Messenger.IMsgrIMSessions Messenger.IMsgrObject.IMSessions
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Messenger.IMsgrIMSession Messenger.IMsgrObject.CreateIMSession([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vUser);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Messenger.IMsgrObject.SessionRequestAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrIMSession pIMsgrIMSession, [System.Runtime.InteropServices.InAttribute()] int hrReason);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Messenger.IMsgrObject.SessionRequestCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrIMSession pIMsgrIMSession, [System.Runtime.InteropServices.InAttribute()] int hrReason);
        /// <summary>
        /// Like IMSessions, Services is reachable only through IMsgrObject. Its getter returns the
        /// IMsgrServices pointer from the native side.
        /// </summary>
        extern Messenger.IMsgrServices Messenger.IMsgrObject.Services
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// IUnknown-based COM interface: the runtime calls its members by vtable position, taken from
    /// declaration order. Each property accessor counts as one slot, in the order written.
    /// Reordering, inserting or removing a member shifts every later slot and sends calls to the
    /// wrong native method. The DispId values play no part in these calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EC4B8743-ABE1-11D2-A441-00C04F795683")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMsgrObject
    {

        /// <summary>
        /// Slots 0 to 2 belong to IUnknown, so CreateUser is slot 3, Logon slot 4 and Logoff slot
        /// 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Messenger.IMsgrUser CreateUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLogonName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrService pService);
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Logon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrService pService);
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Logoff();
        /// <summary>
        /// The indexer's getter is slot 6. The compiler names a C# indexer Item in metadata.
        /// </summary>
        Messenger.IMsgrUsers this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLIST")] Messenger.MLIST MLIST]
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// LocalLogonName and LocalFriendlyName below each have only a getter, so they take one
        /// slot apiece, 7 and 8.
        /// </summary>
        string LocalLogonName
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        string LocalFriendlyName
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// LocalState takes two slots, get at 9 and set at 10. Giving a read-only property above it
        /// a setter would insert a slot and shift this pair.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
        Messenger.MSTATE LocalState
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
            set;
        }
        /// <summary>
        /// MessagePrivacy takes slots 11 and 12, and Prompt below takes 13 and 14.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
        Messenger.MMSGPRIVACY MessagePrivacy
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
            set;
        }
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
        Messenger.MPROMPT Prompt
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
            set;
        }
        /// <summary>
        /// After the three two-slot properties, SendAppInvite is slot 15, followed by
        /// SendAppInviteAccept at 16 and SendAppInviteCancel at 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int SendAppInvite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppGUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppURL, [System.Runtime.InteropServices.InAttribute()] int lInviteType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int SendAppInviteAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int lInviteType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int SendAppInviteCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int hrReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] Messenger.MMSGTYPE mmtType);
        /// <summary>
        /// FindUser is slot 18, SendInviteMail 19 and RequestURLPost 20.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int FindUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFirstName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLastName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCity, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCountry);
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int SendInviteMail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, [System.Runtime.InteropServices.InAttribute()] int lFindCookie, [System.Runtime.InteropServices.InAttribute()] int lFindIndex, [System.Runtime.InteropServices.InAttribute()] int lLCID);
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int RequestURLPost([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MURLTYPE")] Messenger.MURLTYPE muType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAdditionalInfo);
        /// <summary>
        /// The IMSessions getter sits at slot 21, between RequestURLPost and CreateIMSession, so it
        /// cannot be moved next to the other properties without changing every later slot.
        /// </summary>
        Messenger.IMsgrIMSessions IMSessions
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// CreateIMSession is slot 22, SessionRequestAccept 23 and SessionRequestCancel 24.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Messenger.IMsgrIMSession CreateIMSession([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vUser);
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SessionRequestAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrIMSession pIMsgrIMSession, [System.Runtime.InteropServices.InAttribute()] int hrReason);
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SessionRequestCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Messenger.IMsgrIMSession pIMsgrIMSession, [System.Runtime.InteropServices.InAttribute()] int hrReason);
        /// <summary>
        /// The Services getter is the last slot, 25, which gives the interface 26 slots counting
        /// IUnknown's three.
        /// </summary>
        Messenger.IMsgrServices Services
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Declares no events or methods, so implementing it on MsgrObjectClass adds nothing callable.
    /// ComVisible(false) keeps this managed interface out of COM registration and type library
    /// export.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("8F0EE212-ABE1-11D2-A441-00C04F795683")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DMsgrObjectEvents_Event
    {
    }

    /// <summary>
    /// Five consecutive values 0 through 4. C# does not check enum casts, so an int outside that
    /// range still converts to SSTATE.
    /// </summary>
    public enum SSTATE
    {

        SSTATE_DISCONNECTED = 0,

        SSTATE_CONNECTING = 1,

        SSTATE_CONNECTED = 2,

        SSTATE_DISCONNECTING = 3,

        SSTATE_ERROR = 4,
    }

    /// <summary>
    /// Values are sparse, not consecutive. Each member from MSTATE_ONLINE through
    /// MSTATE_OUT_TO_LUNCH has the 2 bit set (6 is 4+2, 10 is 8+2, 66 is 64+2). The four
    /// MSTATE_LOCAL_ values are multiples of 256 with a zero low byte, and 768 equals 256 | 512.
    /// There is no Flags attribute, so ToString on an unlisted value prints the number.
    /// </summary>
    public enum MSTATE
    {

        MSTATE_UNKNOWN = 0,

        MSTATE_OFFLINE = 1,

        MSTATE_ONLINE = 2,

        MSTATE_INVISIBLE = 6,

        MSTATE_BUSY = 10,

        MSTATE_BE_RIGHT_BACK = 14,

        MSTATE_IDLE = 18,

        MSTATE_AWAY = 34,

        MSTATE_ON_THE_PHONE = 50,

        MSTATE_OUT_TO_LUNCH = 66,

        MSTATE_LOCAL_FINDING_SERVER = 256,

        MSTATE_LOCAL_CONNECTING_TO_SERVER = 512,

        MSTATE_LOCAL_SYNCHRONIZING_WITH_SERVER = 768,

        MSTATE_LOCAL_DISCONNECTING_FROM_SERVER = 1024,
    }

    /// <summary>
    /// Two values, 0 and 1, carried by IMsgrObject.Prompt.
    /// </summary>
    public enum MPROMPT
    {

        MPROMPT_YES_IF_NOT_ALLOWED_OR_BLOCKED = 0,

        MPROMPT_NO_ADD_TO_ALLOW = 1,
    }

    /// <summary>
    /// Two values, 0 and 1, carried by IMsgrObject.MessagePrivacy.
    /// </summary>
    public enum MMSGPRIVACY
    {

        MMSGPRIVACY_BLOCK_LIST_EXCLUDED = 0,

        MMSGPRIVACY_ALLOW_LIST_ONLY = 1,
    }

    /// <summary>
    /// Consecutive values from 0, passed as muType to RequestURLPost.
    /// </summary>
    public enum MURLTYPE
    {

        MURLTYPE_CHANGE_PASSWORD = 0,

        MURLTYPE_CHANGE_INFO = 1,

        MURLTYPE_COMPOSE_EMAIL = 2,

        MURLTYPE_GO_TO_EMAIL_INBOX = 3,

        MURLTYPE_GO_TO_EMAIL_FOLDERS = 4,

        MURLTYPE_MOBILE_SIGNUP = 5,

        MURLTYPE_CHANGE_MOBILE_INFO = 6,

        MURLTYPE_CHANGE_PROFILE = 7,

        MURLTYPE_CHAT = 8,

        MURLTYPE_POST_URL_REQUEST = 9,

        MURLTYPE_ADDRESS_BOOK = 10,

        MURLTYPE_ADVANCED_SEARCH = 11,

        MURLTYPE_SEARCH_BY_INTEREST = 12,

        /// <summary>
        /// Equals the count of the thirteen members before it (0 through 12), so it works as an
        /// exclusive bound. A loop from MURLTYPE_CHANGE_PASSWORD while t &lt; MURLTYPE_MAX_NUM_URL
        /// visits each of the other members once.
        /// </summary>
        MURLTYPE_MAX_NUM_URL = 13,
    }

    /// <summary>
    /// Values 0 through 3, passed to IMsgrObject's indexer to choose which user collection comes
    /// back.
    /// </summary>
    public enum MLIST
    {

        MLIST_CONTACT = 0,

        MLIST_ALLOW = 1,

        MLIST_BLOCK = 2,

        MLIST_REVERSE = 3,
    }

    /// <summary>
    /// Values 0 through 2, passed as mmtType to the invite, accept, cancel and file-transfer
    /// methods of MsgrObjectClass.
    /// </summary>
    public enum MMSGTYPE
    {

        MMSGTYPE_NO_RESULT = 0,

        MMSGTYPE_ERRORS_ONLY = 1,

        MMSGTYPE_ALL_RESULTS = 2,
    }

    /// <summary>
    /// Powers of two with no zero member, so default(MUPDATE) is 0 and not a named value. Members
    /// can be combined with |: MUPDATE_OPTIONAL | MUPDATE_BRANDED is 5, which is not a named
    /// member, and without Flags ToString prints 5.
    /// </summary>
    public enum MUPDATE
    {

        MUPDATE_OPTIONAL = 1,

        MUPDATE_MANDATORY = 2,

        MUPDATE_BRANDED = 4,

        MUPDATE_BGDLCOMPLETE = 8,
    }

    /// <summary>
    /// MIF_NONE is 0 and the other members are 1, 4 and 8, leaving the 2 bit unassigned.
    /// MIF_REQUEST_IP | MIF_PROVIDE_IP gives 12.
    /// </summary>
    public enum MIF
    {

        MIF_NONE = 0,

        MIF_REQUEST_LAUNCH = 1,

        MIF_REQUEST_IP = 4,

        MIF_PROVIDE_IP = 8,
    }

    /// <summary>
    /// Ten consecutive values 0 through 9.
    /// </summary>
    public enum MPFLFIELD
    {

        MPFLFIELD_COUNTRY = 0,

        MPFLFIELD_POSTALCODE = 1,

        MPFLFIELD_LANG_PREFERENCE = 2,

        MPFLFIELD_GENDER = 3,

        MPFLFIELD_PREFERRED_EMAIL = 4,

        MPFLFIELD_NICKNAME = 5,

        MPFLFIELD_ACCESSIBILITY = 6,

        MPFLFIELD_WALLET = 7,

        MPFLFIELD_DIRECTORY = 8,

        MPFLFIELD_INETACCESS = 9,
    }
}
