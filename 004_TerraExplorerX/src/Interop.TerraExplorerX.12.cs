/*
 * Declares managed views of native COM interfaces, so that .NET code can call a component that
 * reports data-source details and drives a date-time slider. Each interface is ComImport with a
 * fixed Guid, and the runtime supplies every member through InternalCall, so the declarations have
 * no bodies and calls go straight to the native object. The seven IDataSourceInfo interfaces share
 * one member list. They differ only in Guid and in the suffixed Attributes and BBox types they
 * return, so a caller uses the one that matches the object it holds. IDateTime5 exposes only
 * SetMode through IUnknown, while IDateTime6 and IDateTime61 are dual and add time-zone, sun and
 * time-range properties.
 */
namespace TerraExplorerX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface IDataSourceInfo6
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("84CE9DF3-65AD-11D5-85C1-0001023952C1")]
    [ComImport()]
    public interface IDataSourceInfo6 {
        
        /// <summary>
        /// Read-write, so the getter and setter each take a vtable slot, and the next DispId jumps
        /// by two (1610743808 to 1610743810). Each get-only property after it moves on by one.
        /// </summary>
        [DispId(1610743808)]
        string ConnectionString {
            // The BSTR coming back is turned into a managed string by the marshaler, which then
            // frees the native copy.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // With [In], the string only travels to the native side, and nothing the callee writes
            // is copied back into the managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Marshaled as a COM interface pointer and wrapped in a runtime callable wrapper. The cast
        /// to IAttributes6 is checked with QueryInterface, so it fails if the native object does
        /// not expose that interface.
        /// </summary>
        [DispId(1610743810)]
        IAttributes6 Attributes {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, so no MarshalAs is needed
        /// here.
        /// </summary>
        [DispId(1610743811)]
        bool HasZ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the suffix-6 bounding interface that pairs with this interface's suffix,
        /// marshaled as an interface pointer like Attributes.
        /// </summary>
        [DispId(1610743812)]
        IBBox2D6 BBox {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The last vtable slot. Slots follow declaration order after the IUnknown and IDispatch
        /// methods, so a new member inserted above would shift every later call onto the wrong
        /// native function.
        /// </summary>
        [DispId(1610743813)]
        int RecordsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Dual interface IDataSourceInfo61
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("AB27B345-9FB9-41F3-8482-ABBBFA356EBE")]
    [ComImport()]
    public interface IDataSourceInfo61 {
        
        /// <summary>
        /// Same member order and DispIds as IDataSourceInfo6. Only the Guid and the Attributes and
        /// BBox return types differ, so reordering here breaks calls exactly as it would there.
        /// </summary>
        [DispId(1610743808)]
        string ConnectionString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns IAttributes61 rather than IAttributes6. The two are distinct managed types, so a
        /// value from one version cannot be assigned to the other without a QueryInterface cast.
        /// </summary>
        [DispId(1610743810)]
        IAttributes61 Attributes {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743811)]
        bool HasZ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743812)]
        IBBox2D61 BBox {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Plain 32-bit integer, so it needs no MarshalAs.
        /// </summary>
        [DispId(1610743813)]
        int RecordsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Dual interface IDataSourceInfo65
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("B26BCDC0-A89C-4528-9C60-AB6FB721BA83")]
    [ComImport()]
    public interface IDataSourceInfo65 {
        
        /// <summary>
        /// Third copy of the same layout, under its own Guid.
        /// </summary>
        [DispId(1610743808)]
        string ConnectionString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns the suffix-65 attribute interface that belongs to this version.
        /// </summary>
        [DispId(1610743810)]
        IAttributes65 Attributes {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743811)]
        bool HasZ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The suffix-65 bounding interface, marshaled as an interface pointer.
        /// </summary>
        [DispId(1610743812)]
        IBBox2D65 BBox {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743813)]
        int RecordsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Dual interface IDataSourceInfo66
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("2338D04A-F0D3-48C3-B439-6107756F23B5")]
    [ComImport()]
    public interface IDataSourceInfo66 {
        
        /// <summary>
        /// Same slot and DispId layout as the earlier IDataSourceInfo declarations.
        /// </summary>
        [DispId(1610743808)]
        string ConnectionString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743810)]
        IAttributes66 Attributes {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743811)]
        bool HasZ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Typed to the suffix-66 bounding interface, in step with the Attributes type above.
        /// </summary>
        [DispId(1610743812)]
        IBBox2D66 BBox {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743813)]
        int RecordsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Dual interface IDataSourceInfo70
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("D6B98401-5E41-4EE8-A0D5-58FF34BA52C4")]
    [ComImport()]
    public interface IDataSourceInfo70 {
        
        /// <summary>
        /// Same layout again. Its Attributes and BBox types carry the 70 suffix.
        /// </summary>
        [DispId(1610743808)]
        string ConnectionString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743810)]
        IAttributes70 Attributes {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743811)]
        bool HasZ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the suffix-70 bounding interface.
        /// </summary>
        [DispId(1610743812)]
        IBBox2D70 BBox {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743813)]
        int RecordsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Dual interface IDataSourceInfo701
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("C1A67125-D43D-4C95-BA13-8F90267CB379")]
    [ComImport()]
    public interface IDataSourceInfo701 {
        
        /// <summary>
        /// Same layout, with 701-suffixed Attributes and BBox types.
        /// </summary>
        [DispId(1610743808)]
        string ConnectionString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743810)]
        IAttributes701 Attributes {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743811)]
        bool HasZ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Typed to IBBox2D701 to match this interface's suffix.
        /// </summary>
        [DispId(1610743812)]
        IBBox2D701 BBox {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743813)]
        int RecordsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Dual interface IDataSourceInfo71
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("EC6D159A-349A-4EF6-B4C6-0D25C2675A8D")]
    [ComImport()]
    public interface IDataSourceInfo71 {
        
        /// <summary>
        /// The last IDataSourceInfo declaration, with the same layout and 71-suffixed Attributes
        /// and BBox types.
        /// </summary>
        [DispId(1610743808)]
        string ConnectionString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743810)]
        IAttributes71 Attributes {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743811)]
        bool HasZ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743812)]
        IBBox2D71 BBox {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743813)]
        int RecordsCount {
            // As in the other versions, this final get-only slot must stay last.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Interface IDateTime5
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("84CE9DA3-65AD-11D5-85C1-0001023952C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IDateTime5 {
        
        /// <summary>
        /// Declared InterfaceIsIUnknown, so calls go only through the vtable, with SetMode in the
        /// first slot after the three IUnknown methods. No DispId is needed, and late-bound
        /// IDispatch calls are not available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMode(
            [In()] SliderDisplayMode Mode);
    }

    /// <summary>
    /// Dual interface IDateTime6
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("84CE9DE0-65AD-11D5-85C1-0001023952C1")]
    [ComImport()]
    public interface IDateTime6 {
        
        /// <summary>
        /// This interface is dual, so SetMode's slot comes after the seven IUnknown and IDispatch
        /// methods. The SliderDisplayMode enum crosses as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMode(
            [In()] SliderDisplayMode Mode);
        
        /// <summary>
        /// The TimeZoneType enum is passed by value as its underlying integer. Because the property
        /// is read-write, the next DispId is two higher.
        /// </summary>
        [DispId(1610743809)]
        TimeZoneType TimeZoneMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Marshals as VARIANT_BOOL by default, like HasZ above.
        /// </summary>
        [DispId(1610743811)]
        bool DisplaySun {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals as a VARIANT, so the declaration does not fix
        /// the type. A managed DateTime sent here becomes a VT_DATE variant, and callers must check
        /// what type comes back.
        /// </summary>
        [DispId(1610743813)]
        object Current {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Also carried as a VARIANT, with the same marshaling rules as Current.
        /// </summary>
        [DispId(1610743815)]
        object FixedLocalTime {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// TimeRangeStart and TimeRangeEnd are separate VARIANT properties. Nothing in this
        /// declaration ties their types or their order together.
        /// </summary>
        [DispId(1610743817)]
        object TimeRangeStart {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Read-write like TimeRangeStart, so the next DispId, on TimeZoneKey, is two higher.
        /// </summary>
        [DispId(1610743819)]
        object TimeRangeEnd {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Read-write BSTR property. The gap of two before 1610743823 comes from its setter slot.
        /// </summary>
        [DispId(1610743821)]
        string TimeZoneKey {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Get-only, so there is no setter slot, and the next DispId is only one higher.
        /// </summary>
        [DispId(1610743823)]
        string TimeZoneDisplayName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The declaration only says a BSTR comes back. Reading or parsing the text is left to the
        /// caller.
        /// </summary>
        [DispId(1610743824)]
        string TimeZonesXML {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    /// <summary>
    /// Dual interface IDateTime61
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("6DD48FDB-49F0-4638-9C81-3304216F3F45")]
    [ComImport()]
    public interface IDateTime61 {
        
        /// <summary>
        /// Same member list, order and DispIds as IDateTime6, under a different Guid. The runtime
        /// treats the two as unrelated types, so an object held as one is reached as the other only
        /// by a cast that triggers QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMode(
            [In()] SliderDisplayMode Mode);
        
        [DispId(1610743809)]
        TimeZoneType TimeZoneMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610743811)]
        bool DisplaySun {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A VARIANT, as in IDateTime6. Whatever type the native side puts in it arrives boxed in
        /// the object.
        /// </summary>
        [DispId(1610743813)]
        object Current {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(1610743815)]
        object FixedLocalTime {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(1610743817)]
        object TimeRangeStart {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Paired with TimeRangeStart. Both are VARIANTs, with no ordering or type constraint
        /// between them here.
        /// </summary>
        [DispId(1610743819)]
        object TimeRangeEnd {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Read-write BSTR. Setting it sends the managed string as a newly allocated BSTR.
        /// </summary>
        [DispId(1610743821)]
        string TimeZoneKey {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743823)]
        string TimeZoneDisplayName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The last slot of this interface, get-only, with a DispId one above TimeZoneDisplayName.
        /// </summary>
        [DispId(1610743824)]
        string TimeZonesXML {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
