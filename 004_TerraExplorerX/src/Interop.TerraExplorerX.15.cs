/*
 * Declares managed views of a COM component's automation interfaces, so that .NET callers can link
 * the camera positions of several 3D windows and drive navigation. The navigation calls read and
 * set positions, fly, jump, zoom and stop, and two of the interfaces add GPS input and a collision
 * query. None of the members has a managed body. A call on an object cast to one of these types
 * goes through the runtime's COM interop, which asks the native object for the interface's GUID
 * and then calls the matching native slot. No state is kept on the managed side; the position
 * objects that GetPosition returns and that SetPosition, SetGPSPosition and
 * DetectCollisionToTarget accept use the position interface paired with each navigate interface.
 */
namespace TerraExplorerX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime uses this GUID as the interface ID when a COM object is cast to this type, and
    /// the cast throws InvalidCastException if the object does not implement it. No InterfaceType
    /// attribute is given, so the interface is treated as dual and early-bound calls go by vtable
    /// position. The declaration order below must therefore match the native interface, or calls
    /// reach the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("A5BC9340-27D3-482C-9530-0768147C19E2")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IMultiple3DWindows70 {
        
        /// <summary>
        /// target is marshaled as a VARIANT, so its managed value is converted to whatever variant
        /// type it maps to. The five offsets default to 0 and LinkFlags defaults to LP_NONE. C#
        /// copies these defaults into each call site at compile time, so changing them here does
        /// not change callers that are already built.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LinkPosition([In, MarshalAs(UnmanagedType.Struct)] object target, [In] double OffsetX = 0, [In] double OffsetY = 0, [In] double OffsetAltitude = 0, [In] double OffsetYaw = 0, [In] double OffsetPitch = 0, [In] LinkPositionFlags LinkFlags = LinkPositionFlags.LP_NONE);
        
        /// <summary>
        /// Like every void member here, it has no PreserveSig. A failing HRESULT from the native
        /// call is therefore raised as a managed exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnlinkPosition();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAsLeader();
        
        /// <summary>
        /// The bool result crosses the COM boundary as a VARIANT_BOOL, which is the default
        /// marshaling for bool in COM interface methods, and is converted to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsLeader();
    }
    
    /// <summary>
    /// Declares the same four members and signatures as IMultiple3DWindows70 under a different
    /// GUID, so it is a separate COM interface. A cast to it succeeds only if the object answers
    /// QueryInterface for this GUID, whether or not it supports the other one.
    /// </summary>
    [ComImport()]
    [Guid("E8F929F1-CA63-49AE-8249-C6CDB26BCE0A")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IMultiple3DWindows701 {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LinkPosition([In, MarshalAs(UnmanagedType.Struct)] object target, [In] double OffsetX = 0, [In] double OffsetY = 0, [In] double OffsetAltitude = 0, [In] double OffsetYaw = 0, [In] double OffsetPitch = 0, [In] LinkPositionFlags LinkFlags = LinkPositionFlags.LP_NONE);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnlinkPosition();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAsLeader();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsLeader();
    }
    
    /// <summary>
    /// Has the same member list again under a third GUID, so all the identity rules of the two
    /// interfaces above apply here independently.
    /// </summary>
    [ComImport()]
    [Guid("BA0EB41F-7426-4FBC-AFF9-87BC65B645B3")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IMultiple3DWindows71 {
        
        /// <summary>
        /// The same parameter order and defaults as the other LinkPosition declarations keep calls
        /// written against one of these interfaces source-compatible with the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LinkPosition([In, MarshalAs(UnmanagedType.Struct)] object target, [In] double OffsetX = 0, [In] double OffsetY = 0, [In] double OffsetAltitude = 0, [In] double OffsetYaw = 0, [In] double OffsetPitch = 0, [In] LinkPositionFlags LinkFlags = LinkPositionFlags.LP_NONE);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnlinkPosition();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAsLeader();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsLeader();
    }
    
    /// <summary>
    /// The position interface in GetPosition and SetPosition is IPosition6. Each sibling navigate
    /// interface below swaps in its own position type, so the compiler only lets a position of the
    /// matching type reach SetPosition.
    /// </summary>
    [ComImport()]
    [Guid("84CE9DA7-65AD-11D5-85C1-0001023952C1")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface INavigate6 {
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. AltitudeType
        /// defaults to ATC_TERRAIN_RELATIVE when omitted, and that default is compiled into each
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPosition6 GetPosition([In] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE);
        
        /// <summary>
        /// Position is passed as an interface pointer. The managed object must therefore be a
        /// COM-backed or COM-visible implementation of IPosition6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPosition([In, MarshalAs(UnmanagedType.Interface)] IPosition6 Position);
        
        /// <summary>
        /// target is marshaled as a VARIANT. Pattern defaults to AC_FLYTO when the caller leaves it
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyTo([In, MarshalAs(UnmanagedType.Struct)] object target, [In] ActionCode Pattern = ActionCode.AC_FLYTO);
        
        /// <summary>
        /// arrTargets is also a VARIANT, so a managed array passed here is marshaled as a VARIANT
        /// holding a SAFEARRAY of its elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyThrough([In, MarshalAs(UnmanagedType.Struct)] object arrTargets);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JumpTo([In, MarshalAs(UnmanagedType.Struct)] object target);
        
        /// <summary>
        /// Flags is a plain int defaulting to 0, not an enum, so the compiler does not check which
        /// values are meaningful.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomTo([In] double distanceFromPOI, [In] int Flags = 0);
        
        /// <summary>
        /// delta defaults to 0 when omitted. A call with no argument still passes 0.0 explicitly to
        /// the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomIn([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomOut([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        /// <summary>
        /// The getter and setter of this property share this dispatch ID, as COM property get and
        /// put do. The value is used only for IDispatch-based calls; early-bound calls still go by
        /// vtable slot. The three properties use IDs two apart, and the same IDs recur in every
        /// navigate interface here.
        /// </summary>
        [DispId(1610743817)]
        bool UndergroundMode {
            // The getter is declared before the setter and so takes the earlier vtable slot.
            // Swapping them would make reads call the native setter.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// This double property follows the same get-then-set slot order and shared dispatch ID as
        /// UndergroundMode.
        /// </summary>
        [DispId(1610743819)]
        double FieldOfView {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743821)]
        double Speed {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
    
    /// <summary>
    /// Declares the same members as INavigate6 with IPosition61 as the position type and its own
    /// GUID. A position obtained from INavigate6 does not type-check here.
    /// </summary>
    [ComImport()]
    [Guid("0AD49657-5A6F-4101-8CEB-F51BBC4BE81F")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface INavigate61 {
        
        /// <summary>
        /// This returns IPosition61, the position type that SetPosition on this same interface
        /// accepts, so a read value can be fed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPosition61 GetPosition([In] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPosition([In, MarshalAs(UnmanagedType.Interface)] IPosition61 Position);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyTo([In, MarshalAs(UnmanagedType.Struct)] object target, [In] ActionCode Pattern = ActionCode.AC_FLYTO);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyThrough([In, MarshalAs(UnmanagedType.Struct)] object arrTargets);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JumpTo([In, MarshalAs(UnmanagedType.Struct)] object target);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomTo([In] double distanceFromPOI, [In] int Flags = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomIn([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomOut([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        [DispId(1610743817)]
        bool UndergroundMode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743819)]
        double FieldOfView {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743821)]
        double Speed {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
    
    /// <summary>
    /// Declares the same members again with IPosition65 as the position type, under a separate
    /// GUID.
    /// </summary>
    [ComImport()]
    [Guid("F5D1618D-835E-4543-9E37-7C7B9F7D2D2B")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface INavigate65 {
        
        /// <summary>
        /// AltitudeType defaults as in the interfaces above. The result type is IPosition65,
        /// matching this interface's SetPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPosition65 GetPosition([In] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPosition([In, MarshalAs(UnmanagedType.Interface)] IPosition65 Position);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyTo([In, MarshalAs(UnmanagedType.Struct)] object target, [In] ActionCode Pattern = ActionCode.AC_FLYTO);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyThrough([In, MarshalAs(UnmanagedType.Struct)] object arrTargets);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JumpTo([In, MarshalAs(UnmanagedType.Struct)] object target);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomTo([In] double distanceFromPOI, [In] int Flags = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomIn([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomOut([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        [DispId(1610743817)]
        bool UndergroundMode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743819)]
        double FieldOfView {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743821)]
        double Speed {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
    
    /// <summary>
    /// Keeps the INavigate6 member layout with IPosition66 and appends three members after Speed.
    /// Because they are declared last they take the vtable slots after the property accessors, so
    /// inserting members above them would shift their slots.
    /// </summary>
    [ComImport()]
    [Guid("243F2327-BFE7-45D0-B34C-1929E77E083C")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface INavigate66 {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPosition66 GetPosition([In] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPosition([In, MarshalAs(UnmanagedType.Interface)] IPosition66 Position);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyTo([In, MarshalAs(UnmanagedType.Struct)] object target, [In] ActionCode Pattern = ActionCode.AC_FLYTO);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyThrough([In, MarshalAs(UnmanagedType.Struct)] object arrTargets);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JumpTo([In, MarshalAs(UnmanagedType.Struct)] object target);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomTo([In] double distanceFromPOI, [In] int Flags = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomIn([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomOut([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        [DispId(1610743817)]
        bool UndergroundMode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743819)]
        double FieldOfView {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743821)]
        double Speed {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// GPSMode is an enum passed by value, which the interop layer sends as its underlying
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGPSMode([In] GPSOperationMode GPSMode);
        
        /// <summary>
        /// This takes the same position type that GetPosition on this interface returns. A position
        /// read from this interface can be passed in directly, but one from another navigate
        /// interface will not compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGPSPosition([In, MarshalAs(UnmanagedType.Interface)] IPosition66 Position);
        
        /// <summary>
        /// target is passed as an interface pointer of this interface's position type. The double
        /// result comes back as the method's return value because the native HRESULT is converted
        /// to an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double DetectCollisionToTarget([In, MarshalAs(UnmanagedType.Interface)] IPosition66 target);
    }
    
    /// <summary>
    /// Declares the same member list as INavigate66, including the three trailing members, with
    /// IPosition70 as the position type throughout and its own GUID.
    /// </summary>
    [ComImport()]
    [Guid("B2A4D4EA-5DAA-499F-BE6F-A2AFF4CBB2AC")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface INavigate70 {
        
        /// <summary>
        /// This returns IPosition70, which SetPosition, SetGPSPosition and DetectCollisionToTarget
        /// on this interface all accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPosition70 GetPosition([In] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPosition([In, MarshalAs(UnmanagedType.Interface)] IPosition70 Position);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyTo([In, MarshalAs(UnmanagedType.Struct)] object target, [In] ActionCode Pattern = ActionCode.AC_FLYTO);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FlyThrough([In, MarshalAs(UnmanagedType.Struct)] object arrTargets);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JumpTo([In, MarshalAs(UnmanagedType.Struct)] object target);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomTo([In] double distanceFromPOI, [In] int Flags = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomIn([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomOut([In] double delta = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        [DispId(1610743817)]
        bool UndergroundMode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743819)]
        double FieldOfView {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [DispId(1610743821)]
        double Speed {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// This keeps the same slot position relative to the other members as in INavigate66, since
        /// it again follows the Speed accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGPSMode([In] GPSOperationMode GPSMode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGPSPosition([In, MarshalAs(UnmanagedType.Interface)] IPosition70 Position);
        
        /// <summary>
        /// As in INavigate66, this must stay the last declaration so that its vtable slot keeps its
        /// position after SetGPSPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double DetectCollisionToTarget([In, MarshalAs(UnmanagedType.Interface)] IPosition70 target);
    }
}
