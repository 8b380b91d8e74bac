/*
 * Declares six COM interface contracts through which managed code drives a native
 * coordinate-system object. Through them it can set or read the object's well-known-text
 * definition, read text descriptions and a double factor, and run yes/no tests. It can also
 * initialise the object from group, system, datum and unit strings, from a numeric code, or to
 * plain latitude and longitude. No member has a managed body: each call goes through the runtime
 * callable wrapper to the native object, which holds all the state. A wrapper is usable through
 * whichever of these IIDs its object answers QueryInterface for.
 */
namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes a cast of a COM wrapper to this type call QueryInterface for
    /// that IID; an object that doesn't support it makes the cast throw InvalidCastException. With
    /// no InterfaceType attribute the interface is treated as dual. Early-bound calls therefore use
    /// vtable slots taken from member declaration order after the IDispatch methods, and inserting,
    /// removing or reordering members misroutes every later call.
    /// </summary>
    [ComImport, Guid("7F426098-80B0-4423-86C2-E2E76273F109"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface ICoordinateSystem61
    {
        /// <summary>
        /// Getter and setter share one DispId, as IDispatch property get and put do; invoke flags
        /// tell them apart. The string crosses as a BSTR: the marshaler allocates it for the setter
        /// and converts, then frees, the one the getter returns.
        /// </summary>
        [DispId(0x60020000)]
        string WellKnownText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(0x60020002)]
        string WktDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020003)]
        string PrettyWkt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// R8 fixes the value as an 8-byte IEEE double on both sides.
        /// </summary>
        [DispId(0x60020004)]
        double FactorToMeter { [return: MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Without PreserveSig the native method returns an HRESULT and the double comes back
        /// through a hidden out parameter, so a failing HRESULT surfaces as a COMException rather
        /// than as a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetFactorToMeterEx([In, MarshalAs(UnmanagedType.R8)] double Y);
        /// <summary>
        /// The argument is marshaled as an interface pointer for this interface's own IID, so only
        /// an object that also exposes ICoordinateSystem61 can be passed for comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSame([In, MarshalAs(UnmanagedType.Interface)] ICoordinateSystem61 pCoordinateSystem);
        /// <summary>
        /// A bool result without MarshalAs on a COM interface method is marshaled as VARIANT_BOOL:
        /// native -1 reads as true and 0 as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPlanar();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsWktValid();
        /// <summary>
        /// All four strings go in only, as BSTRs the marshaler allocates and frees around the call;
        /// nothing flows back through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromBMG([In, MarshalAs(UnmanagedType.BStr)] string Group, [In, MarshalAs(UnmanagedType.BStr)] string Sys, [In, MarshalAs(UnmanagedType.BStr)] string Datum, [In, MarshalAs(UnmanagedType.BStr)] string Unit);
        /// <summary>
        /// I4 passes a 32-bit signed int, so the code must fit in int's range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromEPSG([In, MarshalAs(UnmanagedType.I4)] int EPSG);
        /// <summary>
        /// Takes no input; any effect lands in the native object's state and shows afterwards
        /// through WellKnownText and the query members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitLatLong();
    }
}

namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Same members and marshaling as ICoordinateSystem61 but a separate IID. The two types are
    /// unrelated in .NET, so a reference of one type can't be passed where the other is expected.
    /// </summary>
    [Guid("1F450E66-07AD-4605-9621-733145D2EC66"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ICoordinateSystem65
    {
        /// <summary>
        /// Here the setter is declared before the getter. The compiler emits accessors in
        /// declaration order, and that order fixes their vtable slots, so swapping them would send
        /// a set call into the get slot.
        /// </summary>
        [DispId(0x60020000)]
        string WellKnownText { [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020002)]
        string WktDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020003)]
        string PrettyWkt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Read-only: only a get slot exists, so assigning this property doesn't compile.
        /// </summary>
        [DispId(0x60020004)]
        double FactorToMeter { [return: MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetFactorToMeterEx([In, MarshalAs(UnmanagedType.R8)] double Y);
        /// <summary>
        /// Accepts only ICoordinateSystem65, so the pointer handed over is for this interface's
        /// IID, not for any of the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSame([In, MarshalAs(UnmanagedType.Interface)] ICoordinateSystem65 pCoordinateSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPlanar();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsWktValid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromBMG([In, MarshalAs(UnmanagedType.BStr)] string Group, [In, MarshalAs(UnmanagedType.BStr)] string Sys, [In, MarshalAs(UnmanagedType.BStr)] string Datum, [In, MarshalAs(UnmanagedType.BStr)] string Unit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromEPSG([In, MarshalAs(UnmanagedType.I4)] int EPSG);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitLatLong();
    }
}

namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Own IID, with the same slot layout as ICoordinateSystem65, setter slot before getter.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), ComImport, Guid("BA4BD798-E5B5-47CB-9DCF-BC319B25D433")]
    public interface ICoordinateSystem66
    {
        /// <summary>
        /// The order of attributes inside one bracket, [MarshalAs, In] versus [In, MarshalAs], has
        /// no effect on marshaling; only accessor and member order place slots.
        /// </summary>
        [DispId(0x60020000)]
        string WellKnownText { [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020002)]
        string WktDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020003)]
        string PrettyWkt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020004)]
        double FactorToMeter { [return: MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetFactorToMeterEx([In, MarshalAs(UnmanagedType.R8)] double Y);
        /// <summary>
        /// Compares only against objects reachable as ICoordinateSystem66; the result comes back as
        /// VARIANT_BOOL behind an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSame([In, MarshalAs(UnmanagedType.Interface)] ICoordinateSystem66 pCoordinateSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPlanar();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsWktValid();
        /// <summary>
        /// The four names are all input-only BSTRs; an HRESULT failure from the native side arrives
        /// as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromBMG([MarshalAs(UnmanagedType.BStr), In] string Group, [MarshalAs(UnmanagedType.BStr), In] string Sys, [In, MarshalAs(UnmanagedType.BStr)] string Datum, [In, MarshalAs(UnmanagedType.BStr)] string Unit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromEPSG([MarshalAs(UnmanagedType.I4), In] int EPSG);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitLatLong();
    }
}

namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Own IID; its layout matches ICoordinateSystem66, including the setter-first property.
    /// </summary>
    [ComImport, Guid("7E0E7DAF-484B-4233-B9E7-AEEA3D28D220"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface ICoordinateSystem70
    {
        [DispId(0x60020000)]
        string WellKnownText { [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020002)]
        string WktDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020003)]
        string PrettyWkt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020004)]
        double FactorToMeter { [return: MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Returns through a hidden out parameter like FactorToMeter, but takes one 8-byte double
        /// argument in as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetFactorToMeterEx([In, MarshalAs(UnmanagedType.R8)] double Y);
        /// <summary>
        /// Typed to ICoordinateSystem70, so a pointer for that IID is what crosses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSame([In, MarshalAs(UnmanagedType.Interface)] ICoordinateSystem70 pCoordinateSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPlanar();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsWktValid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromBMG([MarshalAs(UnmanagedType.BStr), In] string Group, [MarshalAs(UnmanagedType.BStr), In] string Sys, [MarshalAs(UnmanagedType.BStr), In] string Datum, [In, MarshalAs(UnmanagedType.BStr)] string Unit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromEPSG([MarshalAs(UnmanagedType.I4), In] int EPSG);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitLatLong();
    }
}

namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The getter precedes the setter here, the same slot order as ICoordinateSystem61 rather than
    /// the interfaces declared just before it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("2248C51E-4EBF-4F87-B5E8-DDF631E752FB")]
    public interface ICoordinateSystem701
    {
        /// <summary>
        /// Reordering these two accessors would swap their vtable slots and break early-bound
        /// property access.
        /// </summary>
        [DispId(0x60020000)]
        string WellKnownText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(0x60020002)]
        string WktDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020003)]
        string PrettyWkt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020004)]
        double FactorToMeter { [return: MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetFactorToMeterEx([In, MarshalAs(UnmanagedType.R8)] double Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSame([In, MarshalAs(UnmanagedType.Interface)] ICoordinateSystem701 pCoordinateSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPlanar();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsWktValid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromBMG([MarshalAs(UnmanagedType.BStr), In] string Group, [MarshalAs(UnmanagedType.BStr), In] string Sys, [MarshalAs(UnmanagedType.BStr), In] string Datum, [In, MarshalAs(UnmanagedType.BStr)] string Unit);
        /// <summary>
        /// A failing HRESULT from the native call surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromEPSG([In, MarshalAs(UnmanagedType.I4)] int EPSG);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitLatLong();
    }
}

namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Own IID with the setter-first property. Two extra tests sit after IsWktValid, which moves
    /// InitFromBMG, InitFromEPSG and InitLatLong two slots further down the vtable than in the
    /// other interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("7E501C5E-C3CA-44CC-B0AA-2A5B23FBAC6A"), ComImport]
    public interface ICoordinateSystem71
    {
        /// <summary>
        /// Same DispId for get and put, and the same BSTR ownership as in the other interfaces.
        /// </summary>
        [DispId(0x60020000)]
        string WellKnownText { [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020002)]
        string WktDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020003)]
        string PrettyWkt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020004)]
        double FactorToMeter { [return: MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetFactorToMeterEx([In, MarshalAs(UnmanagedType.R8)] double Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSame([In, MarshalAs(UnmanagedType.Interface)] ICoordinateSystem71 pCoordinateSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPlanar();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsWktValid();
        /// <summary>
        /// Result arrives as VARIANT_BOOL behind an HRESULT, with -1 for true and 0 for false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsCompound();
        /// <summary>
        /// Sits right after IsCompound; each of the two inserted tests takes one slot, and both
        /// must stay ahead of the initialisers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsGeocentric();
        /// <summary>
        /// Because of the two tests before it, this member is two slots later here than InitFromBMG
        /// is in the other interfaces; moving either test changes which native method this call
        /// reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromBMG([In, MarshalAs(UnmanagedType.BStr)] string Group, [In, MarshalAs(UnmanagedType.BStr)] string Sys, [In, MarshalAs(UnmanagedType.BStr)] string Datum, [MarshalAs(UnmanagedType.BStr), In] string Unit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitFromEPSG([In, MarshalAs(UnmanagedType.I4)] int EPSG);
        /// <summary>
        /// The last declared member, so it takes the interface's final vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitLatLong();
    }
}
