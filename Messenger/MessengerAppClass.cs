/*
 * Declares a COM-imported class whose methods and properties are all extern InternalCall, so the
 * runtime forwards each call to the COM object named by the Guid and runs no managed code of its
 * own. Constructing it with new asks COM to create that object. Casts to IMessengerApp3,
 * MessengerApp or IMessengerApp are answered by querying that object for the interface. The public
 * virtual members carry DispIds for late binding, while the explicit IMessengerApp members are
 * reached only through an IMessengerApp reference. No state is kept on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Messenger
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers work through one
	/// of the implemented interfaces. The type-library flags mark the class as an application
	/// object that can be created and has a predeclared instance.
	/// </summary>
	[Guid("FB7199AB-79BF-11D2-8D94-0000F875C541")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
	public class MessengerAppClass : IMessengerApp3, MessengerApp, IMessengerApp
	{
		/// <summary>
		/// DispIds are the dispatch identifiers that late-bound COM clients use; each must match
		/// the type library's value for IDispatch calls to reach this member.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Quit();

		[DispId(200)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LaunchLogonUI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		public virtual extern void LaunchOptionsUI([ComAliasName("Messenger.MOPTDLGPAGE")] [In] MOPTDLGPAGE MOPTDLGPAGE);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(202)]
		public virtual extern void LaunchAddContactUI([In] [MarshalAs(UnmanagedType.BStr)] string bstrEMail);

		/// <summary>
		/// City, state and country are optional VARIANT arguments that callers may leave out, so
		/// only the first and last names are required.
		/// </summary>
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LaunchFindContactUI([In] [MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrCity, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrState, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrCountry);

		/// <summary>
		/// The user is passed as a VARIANT, so any value the COM side accepts can go in; the window
		/// comes back as an interface pointer wrapped by the runtime.
		/// </summary>
		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMessengerIMWindow LaunchIMUI([In] [MarshalAs(UnmanagedType.Struct)] object vUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(222)]
		public virtual extern void AutoLogon();

		/// <summary>
		/// Takes a user, a password and a service, followed by a bool. The explicit IMessengerApp
		/// indexer further down takes the same first three arguments but assigns an int.
		/// </summary>
		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CachedPassword([In] [MarshalAs(UnmanagedType.BStr)] string bstrUser, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In] [MarshalAs(UnmanagedType.Interface)] IMsgrService pService, [In] bool p3);

		[DispId(223)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestURLPost([In] [ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrAdditionalInfo);

		[DispId(225)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LaunchPhoneUI([In] [MarshalAs(UnmanagedType.Struct)] object vUser, [In] [ComAliasName("Messenger.MUSERPROPERTY")] MUSERPROPERTY ePhoneNumber);

		/// <summary>
		/// The parent window handle travels as a 32-bit int, not an IntPtr.
		/// </summary>
		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LaunchAudioTuningWizard([In] int hwndParent);

		[DispId(227)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMessengerIMWindow LaunchPagerUI([In] [MarshalAs(UnmanagedType.Struct)] object vUser);

		/// <summary>
		/// Application and Parent are marshalled as IDispatch, so callers get late-bound objects
		/// and need dynamic or reflection to call into them.
		/// </summary>
		extern object IMessengerApp.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		extern object IMessengerApp.Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Explicit implementations like this one share names with the public virtual members
		/// above, but they are invoked only when the object is used as IMessengerApp.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMessengerApp.Quit();

		extern string IMessengerApp.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMessengerApp.FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMessengerApp.Path
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMessengerApp.LaunchLogonUI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMessengerApp.LaunchOptionsUI([ComAliasName("Messenger.MOPTDLGPAGE")] [In] MOPTDLGPAGE MOPTDLGPAGE);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMessengerApp.LaunchAddContactUI([In] [MarshalAs(UnmanagedType.BStr)] string bstrEMail);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMessengerApp.LaunchFindContactUI([In] [MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrCity, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrState, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrCountry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IMessengerIMWindow IMessengerApp.LaunchIMUI([In] [MarshalAs(UnmanagedType.Struct)] object vUser);

		/// <summary>
		/// Returns the collection interface for IM windows as a wrapped interface pointer.
		/// </summary>
		extern IMessengerIMWindows IMessengerApp.IMWindows
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The bool properties use COM's default bool marshalling, VARIANT_BOOL. Their setters pass
		/// the value in only.
		/// </summary>
		extern bool IMessengerApp.ToolBar
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IMessengerApp.StatusBar
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string IMessengerApp.StatusText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The window handle is returned as an int, the same type used for Left, Top, Width and
		/// Height below.
		/// </summary>
		extern int IMessengerApp.HWND
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IMessengerApp.Left
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IMessengerApp.Top
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IMessengerApp.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IMessengerApp.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IMessengerApp.Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMessengerApp.AutoLogon();

		/// <summary>
		/// A parameterized, set-only property, which C# exposes as an indexer. It is assigned as
		/// app[user, password, service] = value through an IMessengerApp reference, with the int as
		/// the value.
		/// </summary>
		extern int IMessengerApp.this[[In] [MarshalAs(UnmanagedType.BStr)] string bstrUser, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In] [MarshalAs(UnmanagedType.Interface)] IMsgrService pService]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMessengerApp.RequestURLPost([In] [ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrAdditionalInfo);

		/// <summary>
		/// Like the other properties, its getter and setter each forward separately to the COM
		/// object.
		/// </summary>
		extern bool IMessengerApp.TaskbarIcon
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
