/*
 * Declares COM interop types for a messenger client's automation object model so that managed code
 * can hold and call into it. Most interfaces and all enums here have no members, so they serve
 * only as types for the parameters and return values of IMessengerApp. IMessengerApp is a dual
 * interface whose declared member order fixes the vtable slot each call uses. MessengerApp carries
 * a coclass GUID and is typed as a plain IUnknown interface.
 */
using System.Runtime.InteropServices;

namespace Messenger
{
	// Types that the interop declarations use and that were missing from them, each with only the
	// members this code implements. Their IIDs were not among the declarations: each is a new one,
	// so a real messenger client answers none of them.

	[ComImport, Guid("E11EDD56-C6D1-4A33-893C-C2AA41632249"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMsgrUsers
	{
	}

	/// <summary>
	/// Having no members, this interface lets code hold, pass and compare references of this type,
	/// but nothing can be called through it.
	/// </summary>
	[ComImport, Guid("827C90A1-C51E-4495-A49E-BADC2BE793A7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMsgrIMSession
	{
	}

	[ComImport, Guid("BCD225A0-89CD-4285-B653-AC79724D30D6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMsgrIMSessions
	{
	}

	[ComImport, Guid("AFF94148-DF08-47B4-A65A-F284FE635B6F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMessengerIMWindow
	{
	}

	[ComImport, Guid("D7D7BEEB-A51C-4E70-8AE2-4EE1769F4F0C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMessengerIMWindows
	{
	}

	[ComImport, Guid("6FF0829D-BD38-4D5E-9E0F-EAB361ED07EC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMessengerApp3
	{
	}

	/// <summary>
	/// Stands for the coclass MessengerAppClass and shares its GUID.
	/// </summary>
	[ComImport, Guid("FB7199AB-79BF-11D2-8D94-0000F875C541"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface MessengerApp
	{
	}

	/// <summary>
	/// The members that MessengerAppClass implements explicitly, in its order.
	/// </summary>
	[ComImport, Guid("2711505A-FADF-409F-A319-7A153573FE5C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMessengerApp
	{
		/// <summary>
		/// On a dual interface each member takes the next vtable slot in declaration order, so
		/// inserting, removing or reordering any member here moves every later call onto a
		/// different slot.
		/// </summary>
		object Application
		{
			// IDispatch marshalling hands the returned dispatch pointer back as a plain object, so
			// callers must cast it or use late binding.
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		object Parent
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		void Quit();

		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string FullName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string Path
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		void LaunchLogonUI();

		/// <summary>
		/// The ComAliasName keeps the type-library name of the parameter type, while the value is
		/// passed as the managed enum.
		/// </summary>
		void LaunchOptionsUI([ComAliasName("Messenger.MOPTDLGPAGE")] [In] MOPTDLGPAGE MOPTDLGPAGE);

		void LaunchAddContactUI([In] [MarshalAs(UnmanagedType.BStr)] string bstrEMail);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, which is how the
		/// three optional arguments travel.
		/// </summary>
		void LaunchFindContactUI([In] [MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrCity, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrState, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrCountry);

		[return: MarshalAs(UnmanagedType.Interface)]
		IMessengerIMWindow LaunchIMUI([In] [MarshalAs(UnmanagedType.Struct)] object vUser);

		IMessengerIMWindows IMWindows
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Under COM interop a bool without MarshalAs is marshalled as a VARIANT_BOOL, and the same
		/// applies to the other bool properties below.
		/// </summary>
		bool ToolBar
		{
			get;
			[param: In]
			set;
		}

		bool StatusBar
		{
			get;
			[param: In]
			set;
		}

		string StatusText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The window handle is read back as a 32-bit int and has no setter.
		/// </summary>
		int HWND
		{
			get;
		}

		int Left
		{
			get;
			[param: In]
			set;
		}

		int Top
		{
			get;
			[param: In]
			set;
		}

		int Width
		{
			get;
			[param: In]
			set;
		}

		int Height
		{
			get;
			[param: In]
			set;
		}

		bool Visible
		{
			get;
			[param: In]
			set;
		}

		void AutoLogon();

		/// <summary>
		/// This indexer has only a setter, so it is written as app[user, password, service] =
		/// value. Like any other member, it takes the vtable slot after AutoLogon.
		/// </summary>
		int this[[In] [MarshalAs(UnmanagedType.BStr)] string bstrUser, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In] [MarshalAs(UnmanagedType.Interface)] IMsgrService pService]
		{
			[param: In]
			set;
		}

		void RequestURLPost([In] [ComAliasName("Messenger.MURLTYPE")] MURLTYPE muType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vbstrAdditionalInfo);

		bool TaskbarIcon
		{
			get;
			[param: In]
			set;
		}
	}

	/// <summary>
	/// With no named members, the only value that exists by default is 0. Other ints can still be
	/// cast to this enum and passed through.
	/// </summary>
	public enum MFOLDER
	{
	}

	public enum MUSERPROPERTY
	{
	}

	public enum MSVCSTATUS
	{
	}

	public enum MLOCALOPTION
	{
	}

	public enum MOPTDLGPAGE
	{
	}
}
