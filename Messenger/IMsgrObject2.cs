/*
 * Declares managed views of three COM interfaces so .NET code can call a native messenger object
 * through runtime callable wrappers. IMsgrObject2 extends IMsgrObject with logon, user creation,
 * invitation, file transfer, session and option calls. IMsgrSP extends IMsgrService with identity,
 * status, buddy-list and session members. IMsgrPassportClient carries a single user-switch call.
 * No logic runs here: the runtime forwards each call, marshals strings as BSTRs, object parameters
 * as VARIANTs and interface parameters as COM pointers, and turns a failing HRESULT into an
 * exception. Objects move between calls: IMsgrUser values from CreateUser go back into invites,
 * transfers and buddy-list calls, and IMsgrIMSession values from CreateIMSession go into the
 * session accept and cancel calls.
 */
namespace Messenger {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with Guid makes the runtime treat this as an existing COM interface identified by
    /// that IID, so the GUID must match the native interface exactly or casts to it fail. The
    /// TypeLibType value combines the dispatchable and dual flags. With no InterfaceType attribute
    /// the interface is taken as dual, so vtable slots follow the declaration order of the members
    /// below: moving, inserting or removing one shifts every later slot, and calls land on the
    /// wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("218CB455-20B6-11D2-8E17-0000F803A446")]
    public interface IMsgrObject2 : IMsgrObject {
        
        /// <summary>
        /// The returned IMsgrUser wraps a native user object for the given logon name on the given
        /// service. pService travels as a raw interface pointer. The same kind of user object is
        /// what the Send* and file-transfer methods below take as pUser.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMsgrUser CreateUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLogonName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// Credentials go over as BSTRs that the marshaler allocates for the call and frees
        /// afterwards. A failing HRESULT from the native side surfaces as an exception, because the
        /// method returns void.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        void Logon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        void Logoff();
        
        /// <summary>
        /// The int result is the native retval, not the HRESULT. The marshaler checks the HRESULT
        /// itself and throws on failure, so a value that comes back always comes from a successful
        /// call. lCookie and lInviteType pass through as plain 32-bit integers, and mmtType passes
        /// as the enum's underlying value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        int SendAppInvite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppGUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppURL, [System.Runtime.InteropServices.InAttribute()] int lInviteType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        int SendAppInviteAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int lInviteType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        
        /// <summary>
        /// hrReason is typed as a plain int, so an HRESULT-style code passes through unchanged
        /// rather than being thrown or mapped by the marshaler. The same holds for the other
        /// hrReason parameters in this file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        int SendAppInviteCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int hrReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        
        /// <summary>
        /// LocalOption is a parameterized property, which C# cannot declare by name, so it appears
        /// as a set_/get_ method pair sharing one DispId. The setter is declared first, and that
        /// order fixes their vtable slots. pvSetting is marshaled as a VARIANT whose type the
        /// runtime picks from the boxed value; for example, a boxed int becomes a VT_I4 variant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        void set_LocalOption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLOCALOPTION")] MLOCALOPTION option, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvSetting);
        
        /// <summary>
        /// The VARIANT comes back as a boxed managed value, so callers must cast it to the type
        /// they expect for that option.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_LocalOption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLOCALOPTION")] MLOCALOPTION option);
        
        /// <summary>
        /// Five BSTR search fields go in and the native retval comes back as an int.
        /// IMsgrSP.FindUser declares the same parameters, so a wrapper over either interface is
        /// called the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        int FindUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFirstName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLastName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCity, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCountry);
        
        /// <summary>
        /// lLCID is passed as a raw 32-bit locale identifier. SendCustomInviteMail repeats these
        /// four parameters and adds one more BSTR of custom text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        int SendInviteMail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, [System.Runtime.InteropServices.InAttribute()] int lFindCookie, [System.Runtime.InteropServices.InAttribute()] int lFindIndex, [System.Runtime.InteropServices.InAttribute()] int lLCID);
        
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        int RequestURLPost([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MURLTYPE")] MURLTYPE muType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAdditionalInfo);
        
        /// <summary>
        /// vUser is marshaled as a VARIANT, so any boxed value can be passed here, whereas the
        /// same-named method on IMsgrSP takes an IMsgrUser pointer. The returned session wrapper is
        /// the object SessionRequestAccept and SessionRequestCancel take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMsgrIMSession CreateIMSession([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vUser);
        
        /// <summary>
        /// Takes a session wrapper, such as one from CreateIMSession, plus a reason code passed as
        /// an ordinary int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void SessionRequestAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [System.Runtime.InteropServices.InAttribute()] int hrReason);
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SessionRequestCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [System.Runtime.InteropServices.InAttribute()] int hrReason);
        
        /// <summary>
        /// UnreadEmail is a read-only parameterized property exposed as a lone get_ method. Its
        /// parameter has the same name as its enum type MFOLDER, which C# accepts because the name
        /// resolves by context.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        int get_UnreadEmail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MFOLDER")] MFOLDER MFOLDER);
        
        /// <summary>
        /// The file-transfer calls share the pUser, lCookie and mmtType parameters. lCookie is an
        /// ordinary int that the accept, cancel and status calls also take, so callers keep the
        /// same value across them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        int SendFileTransferInvite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        int SendFileTransferInviteAccept([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int SendFileTransferInviteCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int hrReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int CancelFileTransfer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] int hrReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGTYPE")] MMSGTYPE mmtType);
        
        /// <summary>
        /// Nothing comes back directly: the four results are read from native pointers into out
        /// parameters after the call. pbstrFilePath is converted from a native BSTR to a managed
        /// string, and the marshaler releases the native BSTR. If the HRESULT fails the call
        /// throws, and C# treats the out variables as unassigned at that point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        void FileTransferStatus([System.Runtime.InteropServices.InAttribute()] int lCookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, out int plStatus, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrFilePath, out int plTotalBytes, out int plBytesTransferred);
        
        /// <summary>
        /// LocalProperty follows the same set_/get_ pattern as LocalOption under its own DispId.
        /// ePropType selects the property and pvPropVal travels as a VARIANT, so the getter below
        /// must stay declared after this setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        void set_LocalProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePropType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvPropVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_LocalProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePropType);
        
        /// <summary>
        /// ePhoneType uses the MUSERPROPERTY enum, the same one LocalProperty takes. The message
        /// text goes over as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        int SendPage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePhoneType);
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        int SendCustomInviteMail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, [System.Runtime.InteropServices.InAttribute()] int lFindCookie, [System.Runtime.InteropServices.InAttribute()] int lFindIndex, [System.Runtime.InteropServices.InAttribute()] int lLCID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCustomText);
    }
    
    /// <summary>
    /// Separate interface, not derived from the others here, with its own IID. Its TypeLibType
    /// carries the same dispatchable and dual combination as IMsgrObject2.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("97C3808A-ECA1-4CA6-8D09-122A3CC54B3B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IMsgrPassportClient {
        
        /// <summary>
        /// lState is a plain int and both URLs are BSTRs. The method returns void, so a problem
        /// shows only as an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        void SwitchUser([System.Runtime.InteropServices.InAttribute()] int lState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSwitchURL, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStayURL);
    }
    
    /// <summary>
    /// The TypeLibType here carries only the dispatchable flag, without the dual flag used by the
    /// other two interfaces. No InterfaceType attribute overrides the default, so the runtime still
    /// lays out vtable slots in the declaration order below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("E5B42158-AF2C-11D2-8D9D-0000F875C541")]
    public interface IMsgrSP : IMsgrService {
        
        /// <summary>
        /// Each property accessor takes its own vtable slot in declaration order. A getter-only
        /// property takes one slot; FriendlyName, with a getter and a setter, takes two, getter
        /// first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string ServiceName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        string LogonName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        string FriendlyName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns a raw int with no enum alias attached, unlike Status below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        int Capabilities {
            get;
        }
        
        /// <summary>
        /// ComAliasName records the type-library alias MSVCSTATUS and does not change marshaling,
        /// which carries the enum's underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSVCSTATUS")]
        MSVCSTATUS Status {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSVCSTATUS")]
            get;
        }
        
        /// <summary>
        /// The methods from here through CreateIMSession carry no DispIdAttribute, unlike the
        /// properties, but their vtable position still comes from declaration order.
        /// </summary>
        void Logoff();
        
        int FindUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFirstName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLastName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCity, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCountry);
        
        int SendInviteMail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, [System.Runtime.InteropServices.InAttribute()] int lFindCookie, [System.Runtime.InteropServices.InAttribute()] int lFindIndex, [System.Runtime.InteropServices.InAttribute()] int lLCID);
        
        int RequestURLPost([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MURLTYPE")] MURLTYPE muType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAdditionalInfo);
        
        /// <summary>
        /// A C# indexer, named ProfileField in metadata through IndexerName, stands for a
        /// parameterized property. C# callers write sp[field], while COM sees a get/put pair under
        /// one DispId with a VARIANT value in both directions. The parameter shares its name with
        /// its enum type MPFLFIELD.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ProfileField")]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        object this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPFLFIELD")] MPFLFIELD MPFLFIELD] {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Unlike IMsgrObject2.Logon, this Logon takes no service pointer. CreateUser below
        /// likewise takes only the logon name.
        /// </summary>
        void Logon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMsgrUser CreateUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLogonName);
        
        /// <summary>
        /// List is a read-only parameterized property exposed as get_List. The MLIST argument
        /// selects which IMsgrUsers collection comes back, and it is the same enum AddBuddy and
        /// RemoveBuddy take.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMsgrUsers get_List([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLIST")] MLIST MLIST);
        
        /// <summary>
        /// MessagePrivacy, Prompt and LocalState are read-write enum properties. Each getter and
        /// setter shares the DispId shown and takes two consecutive vtable slots, getter first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
        MMSGPRIVACY MessagePrivacy {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MMSGPRIVACY")]
            set;
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        MPROMPT Prompt {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MPROMPT")]
            set;
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        MSTATE LocalState {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MSTATE")]
            set;
        }
        
        /// <summary>
        /// AddBuddy and RemoveBuddy take a user wrapper, such as one from CreateUser, and the MLIST
        /// value naming the list to change. Both return void, so failure surfaces only as an
        /// exception.
        /// </summary>
        void AddBuddy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pBuddy, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLIST")] MLIST MLIST);
        
        void RemoveBuddy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pBuddy, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Messenger.MLIST")] MLIST MLIST);
        
        /// <summary>
        /// Here the user goes over as an IMsgrUser interface pointer, not as the VARIANT that
        /// IMsgrObject2.CreateIMSession takes.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMsgrIMSession CreateIMSession([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser);
        
        /// <summary>
        /// IMSessions is the last member, so new members appended after it leave every earlier slot
        /// in place, while members added anywhere else shift the slots that follow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        IMsgrIMSessions IMSessions {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
