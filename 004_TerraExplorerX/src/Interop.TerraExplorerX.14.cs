/*
 * Declares fourteen read-only COM automation interfaces. Seven share the same nine license-query
 * properties and seven share the same four mouse-state properties, each under its own interface
 * Guid. No managed code implements any getter. A caller casts a COM object to one of these
 * interfaces, which makes the runtime issue QueryInterface for that Guid, and then each property
 * read becomes a call across the COM boundary. No value is cached on the managed side. Member
 * order and DispIds must match the unmanaged type library, because slot layout follows declaration
 * order.
 */
namespace TerraExplorerX
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ComImport tells the runtime that no managed class implements this interface. A cast of a COM
	/// object to it queries the object for the Guid below, and the cast throws InvalidCastException
	/// if the object does not answer for that Guid. FDispatchable marks the interface as derived
	/// from IDispatch. With no InterfaceType attribute, the interface defaults to dual, so
	/// early-bound calls use vtable slots and late-bound calls use the DispIds.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("84CE9DAA-65AD-11D5-85C1-0001023952C1")]
	public interface IModuleLicenseInfo6 
	{
		
		/// <summary>
		/// DispIds run consecutively, from 1610743808 for Module to 1610743816 for Version.
		/// Late-bound callers invoke by these numbers, so changing one breaks IDispatch calls while
		/// vtable calls, which ignore DispIds, keep working.
		/// </summary>
		[DispId(1610743808)]
		string Module
		{
			
			// The BSTR returned by the COM getter is copied into a managed string and then freed
			// by the marshaler. A null BSTR arrives as null, so callers should check before using
			// the string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// With no MarshalAs attribute, a bool on a COM interface marshals as VARIANT_BOOL rather
		/// than a four-byte Win32 BOOL.
		/// </summary>
		[DispId(1610743809)]
		bool Exist
		{
			
			// Only a getter is declared, so this value cannot be written through this interface.
			// Adding a setter would need a matching slot in the unmanaged layout.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		bool Valid
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// ErrCode and ErrCodeEx are plain 32-bit integers with no marshaling attribute, so their
		/// values pass through unchanged.
		/// </summary>
		[DispId(1610743811)]
		int ErrCode
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743812)]
		int ErrCodeEx
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743813)]
		string ErrString
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743814)]
		string PurchaseType
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// UnmanagedType.Struct on an object return means the COM getter hands back a VARIANT,
		/// which the marshaler converts according to its type. For example, a VT_DATE arrives as a
		/// boxed DateTime and a VT_EMPTY arrives as null. Callers must test the runtime type before
		/// casting.
		/// </summary>
		[DispId(1610743815)]
		object ExpirationDate
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		/// <summary>
		/// Version holds the last slot. Because slot order follows declaration order, any member
		/// that sits before it in the unmanaged interface must also sit before it here.
		/// </summary>
		[DispId(1610743816)]
		string Version
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// This interface has the same nine members, DispIds and marshaling as IModuleLicenseInfo6, but
	/// its separate Guid makes it a distinct type. Holding an object as IModuleLicenseInfo6 does
	/// not make it castable to this interface, since that cast runs its own QueryInterface.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("C88D881D-7A1B-413C-BBDF-FA61D2799FB7")]
	public interface IModuleLicenseInfo61 
	{
		
		[DispId(1610743808)]
		string Module
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743809)]
		bool Exist
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		bool Valid
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		int ErrCode
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743812)]
		int ErrCodeEx
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743813)]
		string ErrString
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743814)]
		string PurchaseType
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743815)]
		object ExpirationDate
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		[DispId(1610743816)]
		string Version
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// This is another copy of the nine-property layout under its own Guid. .NET treats these
	/// interfaces as unrelated, with no shared base, so code written against one cannot accept an
	/// instance of another.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("B16AFC46-6280-4A92-9B79-D85F581AEE72")]
	public interface IModuleLicenseInfo65 
	{
		
		[DispId(1610743808)]
		string Module
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743809)]
		bool Exist
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		bool Valid
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		int ErrCode
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743812)]
		int ErrCodeEx
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743813)]
		string ErrString
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743814)]
		string PurchaseType
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743815)]
		object ExpirationDate
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		[DispId(1610743816)]
		string Version
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// Its layout is identical to the preceding license-info interfaces. Any edit to a member here
	/// affects only calls made through this Guid.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("C47E25A6-797A-4F49-AE96-124056EFB6D6")]
	public interface IModuleLicenseInfo66 
	{
		
		[DispId(1610743808)]
		string Module
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743809)]
		bool Exist
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		bool Valid
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		int ErrCode
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743812)]
		int ErrCodeEx
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743813)]
		string ErrString
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743814)]
		string PurchaseType
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743815)]
		object ExpirationDate
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		[DispId(1610743816)]
		string Version
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// The members and DispIds repeat those above. Only the Guid decides which COM objects can be
	/// cast to this interface.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("F77FBB58-9ED6-4600-9751-78DEB3CB364E")]
	public interface IModuleLicenseInfo70 
	{
		
		[DispId(1610743808)]
		string Module
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743809)]
		bool Exist
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		bool Valid
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		int ErrCode
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743812)]
		int ErrCodeEx
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743813)]
		string ErrString
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743814)]
		string PurchaseType
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743815)]
		object ExpirationDate
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		[DispId(1610743816)]
		string Version
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// The same nine-property layout under its own Guid. The runtime matches it to a COM object by
	/// Guid alone, not by its member list.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("BED999B7-D7E5-4597-BE75-969843D84621")]
	public interface IModuleLicenseInfo701 
	{
		
		[DispId(1610743808)]
		string Module
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743809)]
		bool Exist
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		bool Valid
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		int ErrCode
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743812)]
		int ErrCodeEx
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743813)]
		string ErrString
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743814)]
		string PurchaseType
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743815)]
		object ExpirationDate
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		[DispId(1610743816)]
		string Version
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// This is the last of the license-info interfaces. Its member order and DispIds follow the
	/// same slot rules as IModuleLicenseInfo6.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("06B61DCD-CB6B-4930-9BD7-AD76066BE4FB")]
	public interface IModuleLicenseInfo71 
	{
		
		[DispId(1610743808)]
		string Module
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743809)]
		bool Exist
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		bool Valid
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		int ErrCode
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743812)]
		int ErrCodeEx
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743813)]
		string ErrString
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743814)]
		string PurchaseType
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610743815)]
		object ExpirationDate
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		[DispId(1610743816)]
		string Version
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// Four read-only integer properties under their own Guid, following the same ComImport and
	/// dual-layout rules as the license-info interfaces. The six mouse-info interfaces below repeat
	/// this member set unchanged.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("84CE9DEC-65AD-11D5-85C1-0001023952C1")]
	public interface IMouseInfo6 
	{
		
		/// <summary>
		/// X and Y are signed 32-bit integers returned as they come. Nothing here states their
		/// coordinate space, so that must come from whatever supplies the object.
		/// </summary>
		[DispId(1610743808)]
		int X
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743809)]
		int Y
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// delta is signed, so negative values pass through unchanged.
		/// </summary>
		[DispId(1610743810)]
		int delta
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Flags is unsigned, so a value with the top bit set, such as 0x80000000, reads as
		/// 2147483648 rather than a negative number. Test individual bits with masks instead of
		/// comparing against zero.
		/// </summary>
		[DispId(1610743811)]
		uint Flags
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	/// <summary>
	/// The Guid differs from IMouseInfo6 despite identical members. A COM object may answer
	/// QueryInterface for one of them and not the other.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("E189F130-FC90-430F-B8E8-93B03D300BFD")]
	public interface IMouseInfo61 
	{
		
		[DispId(1610743808)]
		int X
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743809)]
		int Y
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		int delta
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		uint Flags
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	/// <summary>
	/// The same four-property layout under its own Guid, with DispIds 1610743808 through 1610743811
	/// in declaration order.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("2B18B0B2-A660-476E-99E5-EC8971A7F200")]
	public interface IMouseInfo65 
	{
		
		[DispId(1610743808)]
		int X
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743809)]
		int Y
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		int delta
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		uint Flags
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	/// <summary>
	/// Its layout is identical to the other mouse-info interfaces. A cast succeeds only if the
	/// object answers for this Guid.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("7F553714-34AB-4625-A06F-D0A46338920E")]
	public interface IMouseInfo66 
	{
		
		[DispId(1610743808)]
		int X
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743809)]
		int Y
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		int delta
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		uint Flags
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	/// <summary>
	/// The members repeat IMouseInfo6. Reordering them here would shift vtable slots and misroute
	/// early-bound calls.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("AEE369D1-E2EF-4145-A905-C97A113716E7")]
	public interface IMouseInfo70 
	{
		
		[DispId(1610743808)]
		int X
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743809)]
		int Y
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		int delta
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		uint Flags
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	/// <summary>
	/// Another unrelated .NET type with the same four getters. Casting between mouse-info
	/// interfaces always goes through QueryInterface.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("C67EA5DD-028E-4E86-89C8-4C64F68B88D6")]
	public interface IMouseInfo701 
	{
		
		[DispId(1610743808)]
		int X
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743809)]
		int Y
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		int delta
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		uint Flags
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	/// <summary>
	/// This is the last mouse-info interface. Its layout and marshaling match the six before it.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[Guid("86AE91AC-24BD-404E-AF6B-236312F31DD1")]
	public interface IMouseInfo71 
	{
		
		[DispId(1610743808)]
		int X
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743809)]
		int Y
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743810)]
		int delta
		{
			
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743811)]
		uint Flags
		{
			
			// As in the other mouse-info interfaces, Flags holds the last slot, with DispId
			// 1610743811, one above delta's.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
