/*
 * Declares managed views of COM interfaces, so .NET code can call navigation and network-link
 * objects that an unmanaged COM server implements. No member has a body. ComImport together with
 * InternalCall means the runtime forwards each call through COM interop to the server's object,
 * and it marshals arguments as the attributes describe. Because no InterfaceType attribute is
 * given, each interface is dual: early-bound calls use vtable slots in declaration order, and
 * late-bound callers use the DispIds. Warning 1591, disabled here, is the compiler's missing XML
 * documentation warning, which every one of these bare public declarations would otherwise raise.
 */
#pragma warning disable 1591

namespace TerraExplorerX {
    
    
    /// <summary>
    /// The type-library flags mark the interface as automation-compatible and dispatchable. The
    /// Guid is the interface ID the runtime asks for with QueryInterface when a COM object is cast
    /// to this type, so a wrong value makes that cast throw InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))))]
    [System.Runtime.InteropServices.GuidAttribute("04237539-55D5-4895-B29E-E134C8863D0D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface INavigate701 {
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. The
        /// AltitudeType default is compiled into each C# call site that omits the argument, so
        /// changing it here only affects callers that are recompiled.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPosition701 GetPosition([System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE);
        
        /// <summary>
        /// The argument is marshalled as a COM interface pointer, so it has to be an IPosition701;
        /// an IPosition71 from the sibling interface will not fit this parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPosition701 Position);
        
        /// <summary>
        /// The target is typed as object and marshalled as a VARIANT, so the compiler checks
        /// nothing and the server decides which kinds of target it accepts. Pattern falls back to
        /// AC_FLYTO when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FlyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object target, [System.Runtime.InteropServices.InAttribute()] ActionCode Pattern = ActionCode.AC_FLYTO);
        
        /// <summary>
        /// The VARIANT marshalling means a managed array passed here reaches the server as a
        /// SAFEARRAY inside the VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FlyThrough([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object arrTargets);
        
        /// <summary>
        /// JumpTo uses the same VARIANT marshalling of its target as FlyTo but takes no pattern
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void JumpTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object target);
        
        /// <summary>
        /// Flags is a plain int with default 0, so any combination of values the server understands
        /// is passed through unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomTo([System.Runtime.InteropServices.InAttribute()] double distanceFromPOI, [System.Runtime.InteropServices.InAttribute()] int Flags = 0);
        
        /// <summary>
        /// ZoomIn and ZoomOut both default delta to 0, which is compiled into the call site, so
        /// omitting the argument sends 0 to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomIn([System.Runtime.InteropServices.InAttribute()] double delta = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomOut([System.Runtime.InteropServices.InAttribute()] double delta = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// VariantBool marshalling converts between a .NET bool and VARIANT_BOOL, which is -1 for
        /// true and 0 for false, in both the getter and the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool UndergroundMode {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// FieldOfView and Speed are doubles, which cross the COM boundary unchanged, so they need
        /// no MarshalAs attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        double FieldOfView {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        double Speed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The enum value is passed as its underlying integer, so a value outside the declared
        /// members still reaches the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGPSMode([System.Runtime.InteropServices.InAttribute()] GPSOperationMode GPSMode);
        
        /// <summary>
        /// Like SetPosition, this takes only the IPosition701 flavour of position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGPSPosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPosition701 Position);
        
        /// <summary>
        /// The double result comes straight back from the server. Because these signatures are not
        /// PreserveSig, a failing HRESULT from this or any other member is thrown as a COMException
        /// instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double DetectCollisionToTarget([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPosition701 target);
    }
    
    /// <summary>
    /// INavigate71 mirrors INavigate701 member for member and differs only in its GUID and in using
    /// IPosition71. The two are separate COM interfaces, so an object that exposes only one of them
    /// cannot be cast to the other.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))))]
    [System.Runtime.InteropServices.GuidAttribute("40A8DF81-39FD-4E8E-9A6F-94390083CEE6")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface INavigate71 {
        
        /// <summary>
        /// This returns an IPosition71, so results from here can be fed back into SetPosition,
        /// SetGPSPosition and DetectCollisionToTarget of this interface only.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPosition71 GetPosition([System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPosition71 Position);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FlyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object target, [System.Runtime.InteropServices.InAttribute()] ActionCode Pattern = ActionCode.AC_FLYTO);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FlyThrough([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object arrTargets);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void JumpTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object target);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomTo([System.Runtime.InteropServices.InAttribute()] double distanceFromPOI, [System.Runtime.InteropServices.InAttribute()] int Flags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomIn([System.Runtime.InteropServices.InAttribute()] double delta = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomOut([System.Runtime.InteropServices.InAttribute()] double delta = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// These DispIds repeat those of INavigate701. That is fine because DispIds are resolved
        /// per interface, but each one must still match what the server reports for this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool UndergroundMode {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        double FieldOfView {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        double Speed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGPSMode([System.Runtime.InteropServices.InAttribute()] GPSOperationMode GPSMode);
        
        /// <summary>
        /// As in INavigate701, the GPS position and the collision target below are interface
        /// pointers of the same position type that GetPosition returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGPSPosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPosition71 Position);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double DetectCollisionToTarget([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPosition71 target);
    }
    
    /// <summary>
    /// COM interop gives a derived interface no vtable slots for its base interface's members. This
    /// declaration alone therefore fixes the layout: the members through GetParam take the first
    /// slots and TreeItem onward follow, so no member may be reordered, removed or inserted. The
    /// DispIds also switch to a different range at TreeItem.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))))]
    [System.Runtime.InteropServices.GuidAttribute("ECFBC64E-E56F-4824-BE51-32EBFCD5B5CF")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface INetworkLink71 : ITerraExplorerObject71 {
        
        /// <summary>
        /// ID is read-only and comes back as a BSTR, which is converted to a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string ID {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ObjectType is read-only and reports the object's kind as an ObjectTypeCode value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        ObjectTypeCode ObjectType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName exposes this C# indexer, written link["ns"], under the property name
        /// ClientData for other languages and for reflection. Both the namespace key and the stored
        /// value are marshalled as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("ClientData")]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        string this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Namespace] {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// SaveInFlyFile uses the same VARIANT_BOOL conversion as UndergroundMode, in both
        /// directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        bool SaveInFlyFile {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// SetParam and GetParam take a numeric code and carry the value as a VARIANT. No codes are
        /// defined here, so the caller supplies them and the server interprets them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParam([System.Runtime.InteropServices.InAttribute()] int Code, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param);
        
        /// <summary>
        /// The VARIANT result is converted into a managed object, such as a boxed number, a string
        /// or an array, so the caller has to cast it to the expected type.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetParam([System.Runtime.InteropServices.InAttribute()] int Code);

        /// <summary>
        /// TreeItem is read-only and returns an interface pointer wrapped for managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        ITreeItem71 TreeItem {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Refresh takes no arguments; what it reloads and when it completes is up to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Path is read and written as a BSTR; any check of its contents happens on the server
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        string Path {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// AutoRefreshInterval and RefreshAfterStopInterval are plain ints passed unchanged, and
        /// the server defines their units and range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        int AutoRefreshInterval {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        int RefreshAfterStopInterval {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
