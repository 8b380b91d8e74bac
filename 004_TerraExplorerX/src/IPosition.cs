/*
 * Declares three COM interfaces for a position object: X, Y, Altitude, Yaw, Pitch, Roll,
 * AltitudeType, Distance and Cartesian as properties, plus methods that derive other positions,
 * measure distance and convert between forms. The interfaces are ComImport, so none of them has a
 * managed body. Each call goes through the runtime's COM wrapper to whatever object implements the
 * interface. The three declare the same members with the same DispIds and the same defaults. They
 * differ only in their Guid and in the interface type they take and return, so a position typed as
 * one of them cannot be passed where another is expected without a cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TerraExplorerX
{
	/// <summary>
	/// The runtime uses this Guid as the interface id when a COM object is cast to IPosition70, and
	/// the cast fails if the object does not expose it. Because ComImport interfaces are laid out
	/// in declaration order, reordering or inserting members shifts every later slot.
	/// </summary>
	[Guid("2AB19773-15F0-4FE8-9D0C-06E5B9C3CE3D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IPosition70
	{
		/// <summary>
		/// Late-bound dispatch finds members by these ids. The getter and setter share one id, and
		/// the ids rise by two from each property to the next, so changing one breaks callers that
		/// go through IDispatch.
		/// </summary>
		[DispId(1610743808)]
		double X
		{
			// With InternalCall the accessor has no managed code. The runtime forwards the call to
			// the COM object, and the getter takes the slot before the setter.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The value is marshaled in only, and nothing is copied back to the caller.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743810)]
		double Y
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743812)]
		double Altitude
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743814)]
		double Yaw
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743816)]
		double Pitch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743818)]
		double Roll
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This property takes an AltitudeTypeCode. ChangeAltitudeType further down is a separate
		/// method slot that takes the same type.
		/// </summary>
		[DispId(1610743820)]
		AltitudeTypeCode AltitudeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743822)]
		double Distance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// In COM interop a bool on an interface member marshals as a VARIANT_BOOL unless a
		/// MarshalAs says otherwise.
		/// </summary>
		[DispId(1610743824)]
		bool Cartesian
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The default values are compiled into each call site. For example, Init(1.0, 2.0) sends
		/// X=1, Y=2, zero for Altitude, Yaw, Pitch, Roll and Distance, and ATC_TERRAIN_RELATIVE as
		/// AltitudeType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In] double X = 0.0, [In] double Y = 0.0, [In] double Altitude = 0.0, [In] double Yaw = 0.0, [In] double Pitch = 0.0, [In] double Roll = 0.0, [In] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE, [In] double Distance = 0.0);

		/// <summary>
		/// The returned interface pointer is wrapped as an IPosition70, so chained calls such as
		/// p.Move(10, 0, 0).Copy() stay on this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition70 Move([In] double Distance, [In] double Yaw, [In] double Pitch);

		/// <summary>
		/// The target must be typed IPosition70. An IPosition71 reference to the same object needs
		/// an explicit cast, which runs QueryInterface with this interface's Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition70 MoveToward([In][MarshalAs(UnmanagedType.Interface)] IPosition70 Position, [In] double Distance);

		/// <summary>
		/// Percentage is passed through as a plain double. Its range is not checked on this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition70 Lerp([In][MarshalAs(UnmanagedType.Interface)] IPosition70 Position, [In] double Percentage);

		/// <summary>
		/// This returns a plain double, so no wrapper object is created.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		double DistanceTo([In][MarshalAs(UnmanagedType.Interface)] IPosition70 Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition70 AimTo([In][MarshalAs(UnmanagedType.Interface)] IPosition70 Position);

		/// <summary>
		/// Calls that omit Accuracy send ACCURACY_NORMAL, and so does ToRelative below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition70 ToAbsolute([In] AccuracyLevel Accuracy = AccuracyLevel.ACCURACY_NORMAL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition70 ToRelative([In] AccuracyLevel Accuracy = AccuracyLevel.ACCURACY_NORMAL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeAltitudeType([In] AltitudeTypeCode AltitudeType);

		/// <summary>
		/// The other position must be typed IPosition70, just as for MoveToward.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IPosition70 Position);

		/// <summary>
		/// An object parameter marked UnmanagedType.Struct is marshaled as a VARIANT, so the value
		/// passed is converted to a VARIANT before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitFrom([In][MarshalAs(UnmanagedType.Struct)] object @var);

		/// <summary>
		/// Format and the result cross as BSTRs. A call written p.ToString() with no argument binds
		/// to object.ToString instead, because C# prefers the overload that needs no default. Pass
		/// Format explicitly, even as "", to reach this member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ToString([In][MarshalAs(UnmanagedType.BStr)] string Format = "");

		/// <summary>
		/// This returns an interface pointer typed IPosition70, like the other position-returning
		/// methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition70 Copy();
	}
	/// <summary>
	/// IPosition701 has the same member order, DispIds and defaults as IPosition70 but its own
	/// Guid. Every position parameter and result is typed IPosition701.
	/// </summary>
	[Guid("97D814D9-CF6E-469B-B109-F2A47B1EDC75")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IPosition701
	{
		/// <summary>
		/// These ids match IPosition70's one for one, so a late-bound caller reaches the same
		/// members whichever interface it was handed.
		/// </summary>
		[DispId(1610743808)]
		double X
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743810)]
		double Y
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743812)]
		double Altitude
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743814)]
		double Yaw
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743816)]
		double Pitch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743818)]
		double Roll
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743820)]
		AltitudeTypeCode AltitudeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743822)]
		double Distance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743824)]
		bool Cartesian
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The defaults match IPosition70.Init: zeros, with ATC_TERRAIN_RELATIVE as AltitudeType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In] double X = 0.0, [In] double Y = 0.0, [In] double Altitude = 0.0, [In] double Yaw = 0.0, [In] double Pitch = 0.0, [In] double Roll = 0.0, [In] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE, [In] double Distance = 0.0);

		/// <summary>
		/// The result is wrapped as IPosition701, so chained calls stay on this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition701 Move([In] double Distance, [In] double Yaw, [In] double Pitch);

		/// <summary>
		/// The target must be an IPosition701 reference, and the same holds for Lerp, DistanceTo,
		/// AimTo and IsEqual below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition701 MoveToward([In][MarshalAs(UnmanagedType.Interface)] IPosition701 Position, [In] double Distance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition701 Lerp([In][MarshalAs(UnmanagedType.Interface)] IPosition701 Position, [In] double Percentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double DistanceTo([In][MarshalAs(UnmanagedType.Interface)] IPosition701 Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition701 AimTo([In][MarshalAs(UnmanagedType.Interface)] IPosition701 Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition701 ToAbsolute([In] AccuracyLevel Accuracy = AccuracyLevel.ACCURACY_NORMAL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition701 ToRelative([In] AccuracyLevel Accuracy = AccuracyLevel.ACCURACY_NORMAL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeAltitudeType([In] AltitudeTypeCode AltitudeType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IPosition701 Position);

		/// <summary>
		/// As in IPosition70, the argument crosses as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitFrom([In][MarshalAs(UnmanagedType.Struct)] object @var);

		/// <summary>
		/// As in IPosition70, pass Format explicitly, because the no-argument form binds to
		/// object.ToString.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ToString([In][MarshalAs(UnmanagedType.BStr)] string Format = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition701 Copy();
	}
	/// <summary>
	/// IPosition71 repeats the same layout under a third Guid, with every position parameter and
	/// result typed IPosition71.
	/// </summary>
	[Guid("7D8E535E-AA95-4040-8550-5E3FF8DDB151")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IPosition71
	{
		[DispId(1610743808)]
		double X
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743810)]
		double Y
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743812)]
		double Altitude
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743814)]
		double Yaw
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743816)]
		double Pitch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743818)]
		double Roll
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743820)]
		AltitudeTypeCode AltitudeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743822)]
		double Distance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743824)]
		bool Cartesian
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The defaults are the same as in the other two Init declarations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In] double X = 0.0, [In] double Y = 0.0, [In] double Altitude = 0.0, [In] double Yaw = 0.0, [In] double Pitch = 0.0, [In] double Roll = 0.0, [In] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE, [In] double Distance = 0.0);

		/// <summary>
		/// The result is wrapped as IPosition71, so chained calls stay on this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition71 Move([In] double Distance, [In] double Yaw, [In] double Pitch);

		/// <summary>
		/// Positions passed in must be typed IPosition71, so a reference held as IPosition70 needs
		/// a cast first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition71 MoveToward([In][MarshalAs(UnmanagedType.Interface)] IPosition71 Position, [In] double Distance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition71 Lerp([In][MarshalAs(UnmanagedType.Interface)] IPosition71 Position, [In] double Percentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double DistanceTo([In][MarshalAs(UnmanagedType.Interface)] IPosition71 Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition71 AimTo([In][MarshalAs(UnmanagedType.Interface)] IPosition71 Position);

		/// <summary>
		/// ToAbsolute and ToRelative both default Accuracy to ACCURACY_NORMAL when it is omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition71 ToAbsolute([In] AccuracyLevel Accuracy = AccuracyLevel.ACCURACY_NORMAL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition71 ToRelative([In] AccuracyLevel Accuracy = AccuracyLevel.ACCURACY_NORMAL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeAltitudeType([In] AltitudeTypeCode AltitudeType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IPosition71 Position);

		/// <summary>
		/// The argument crosses as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitFrom([In][MarshalAs(UnmanagedType.Struct)] object @var);

		/// <summary>
		/// Format must be given explicitly to reach this member rather than object.ToString.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ToString([In][MarshalAs(UnmanagedType.BStr)] string Format = "");

		/// <summary>
		/// This returns an IPosition71 wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPosition71 Copy();
	}
}
