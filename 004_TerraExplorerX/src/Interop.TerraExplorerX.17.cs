/*
 * Declares COM interop interfaces through which .NET code calls objects of an unmanaged COM
 * server: three tooltip interfaces with a single Text string, and seven tree-hotlink interfaces
 * that share one member layout. The hotlink interfaces differ only in IID, base interface and the
 * suffix of the tree-item and message types they return. None has a managed implementation:
 * [ComImport] plus InternalCall accessors make the runtime forward each call through the COM
 * object's vtable, marshaling strings as BSTRs and object values as VARIANTs. Casting a runtime
 * callable wrapper to one of these interfaces issues QueryInterface with its GUID, and declaration
 * order fixes each member's vtable slot, so reordering, adding or removing members breaks calls.
 */
namespace TerraExplorerX
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    #region Intrinsic Interfaces

    /// <summary>
    /// With no InterfaceType attribute the runtime treats this as a dual interface: the vtable
    /// starts with the IUnknown and IDispatch slots, then Text's getter and setter take the next
    /// two slots in declaration order.
    /// </summary>
    [Guid("0EF474E5-9751-432A-8C35-66CBB54544D5")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITooltip70
    {
        /// <summary>
        /// 1610743808 is 0x60020000 in hex; the getter and setter share this DispId, and IDispatch
        /// tells them apart by the property-get versus property-put invoke flag.
        /// </summary>
        [DispId(1610743808)]
        string Text
        {
            // The marshaler turns the returned BSTR into a managed string and frees it; a null
            // BSTR comes back as null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [In] makes the marshaling one-way: a BSTR is built from the managed string for the
            // call and nothing is copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Same layout and DispId as ITooltip70 but a different IID, so the cast succeeds only if the
    /// COM object answers QueryInterface for this exact GUID; otherwise it throws
    /// InvalidCastException.
    /// </summary>
    [Guid("20B95D3A-1208-4FA6-8BDB-842BC906C2EC")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITooltip701
    {
        /// <summary>
        /// The DispId matches the other two tooltip interfaces, so late-bound lookup of Text yields
        /// the same id whichever of the three the caller holds.
        /// </summary>
        [DispId(1610743808)]
        string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// A third tooltip interface with the identical single-property layout; only the GUID sets it
    /// apart.
    /// </summary>
    [Guid("1D372A3B-B710-4E64-AB6D-EE50C752742F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITooltip71
    {
        [DispId(1610743808)]
        string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// .NET does not place a base ComImport interface's members into a derived interface's vtable,
    /// so every member callable through this interface is declared here. The members before
    /// TreeItem occupy the slots in front of it, so their order must match the server's layout.
    /// </summary>
    [Guid("84CE9DD0-65AD-11D5-85C1-0001023952C1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITreeHotlink6 : ITerraExplorerObject6
    {
        /// <summary>
        /// Only a getter is declared, so ID is read-only from managed code and assigning it does
        /// not compile.
        /// </summary>
        [DispId(1610743808)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// No MarshalAs is given, so ObjectTypeCode travels with the runtime's default marshaling
        /// for that type.
        /// </summary>
        [DispId(1610743809)]
        ObjectTypeCode ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName makes the indexer compile as a ClientData property with
        /// get_ClientData/set_ClientData accessors. C# callers write hotlink[ns], while other
        /// languages see ClientData taking a Namespace argument.
        /// </summary>
        [IndexerName("ClientData")]
        [DispId(1610743810)]
        string this[[In][MarshalAs(UnmanagedType.BStr)] string Namespace]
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
        /// A bool with no MarshalAs in a COM interface method is marshaled as VARIANT_BOOL, so true
        /// crosses as -1 and false as 0.
        /// </summary>
        [DispId(1610743812)]
        bool SaveInFlyFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Param is converted to a VARIANT, so an int becomes VT_I4 and a string VT_BSTR; what a
        /// given Code accepts is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In][MarshalAs(UnmanagedType.Struct)] object Param);

        /// <summary>
        /// The returned VARIANT comes back as a boxed managed value that callers must cast or
        /// type-test; VT_EMPTY arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        /// <summary>
        /// 1610809344 is 0x60030000, so this id and Message's sit in a different high word from the
        /// 0x6002xxxx ids above. The getter wraps the returned interface pointer in a runtime
        /// callable wrapper typed ITreeItem6.
        /// </summary>
        [DispId(1610809344)]
        ITreeItem6 TreeItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Message returns the IMessageObject6 interface, matching the suffix of this interface's
        /// other types.
        /// </summary>
        [DispId(1610809345)]
        IMessageObject6 Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Member for member the same as ITreeHotlink6; the IID, the base interface and the 61-suffixed
    /// TreeItem and Message types are what change.
    /// </summary>
    [Guid("818B1EC5-F87D-4099-A526-D2068031E672")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITreeHotlink61 : ITerraExplorerObject61
    {
        [DispId(1610743808)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743809)]
        ObjectTypeCode ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [IndexerName("ClientData")]
        [DispId(1610743810)]
        string this[[In][MarshalAs(UnmanagedType.BStr)] string Namespace]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743812)]
        bool SaveInFlyFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Carries no DispId, unlike the properties around it; its vtable slot comes only from its
        /// position between SaveInFlyFile and GetParam.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In][MarshalAs(UnmanagedType.Struct)] object Param);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        /// <summary>
        /// The return type follows the 61 suffix of the base interface, so a caller holding this
        /// hotlink gets an ITreeItem61 wrapper without an extra cast.
        /// </summary>
        [DispId(1610809344)]
        ITreeItem61 TreeItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809345)]
        IMessageObject61 Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Same layout again under its own IID, deriving from ITerraExplorerObject65 and returning the
    /// 65-suffixed tree-item and message types.
    /// </summary>
    [Guid("E393896E-3CE2-4F53-9A9C-A338C5B2BBF0")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITreeHotlink65 : ITerraExplorerObject65
    {
        [DispId(1610743808)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743809)]
        ObjectTypeCode ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Each access crosses into the COM object, so reading the same key twice makes two calls
        /// rather than hitting a managed cache.
        /// </summary>
        [IndexerName("ClientData")]
        [DispId(1610743810)]
        string this[[In][MarshalAs(UnmanagedType.BStr)] string Namespace]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743812)]
        bool SaveInFlyFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In][MarshalAs(UnmanagedType.Struct)] object Param);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        [DispId(1610809344)]
        ITreeItem65 TreeItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809345)]
        IMessageObject65 Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Same layout under its own IID, with the base interface and returned types carrying the 66
    /// suffix.
    /// </summary>
    [Guid("CAFF9AF9-A601-4723-A60F-CE39B1DBB66A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITreeHotlink66 : ITerraExplorerObject66
    {
        [DispId(1610743808)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743809)]
        ObjectTypeCode ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [IndexerName("ClientData")]
        [DispId(1610743810)]
        string this[[In][MarshalAs(UnmanagedType.BStr)] string Namespace]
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
        /// 1610743812 is 0x60020004, the next id after ClientData's 0x60020002 that these
        /// interfaces use.
        /// </summary>
        [DispId(1610743812)]
        bool SaveInFlyFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In][MarshalAs(UnmanagedType.Struct)] object Param);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        [DispId(1610809344)]
        ITreeItem66 TreeItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809345)]
        IMessageObject66 Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Same layout under its own IID; base and returned types carry the 70 suffix, matching
    /// ITooltip70 in naming only.
    /// </summary>
    [Guid("A0383AEF-EFD7-41E1-98B5-F82C50CD23B5")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITreeHotlink70 : ITerraExplorerObject70
    {
        [DispId(1610743808)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743809)]
        ObjectTypeCode ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [IndexerName("ClientData")]
        [DispId(1610743810)]
        string this[[In][MarshalAs(UnmanagedType.BStr)] string Namespace]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743812)]
        bool SaveInFlyFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In][MarshalAs(UnmanagedType.Struct)] object Param);

        /// <summary>
        /// The result is typed object, so callers convert it themselves, for example with
        /// Convert.ToInt32 when an integer VARIANT is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        [DispId(1610809344)]
        ITreeItem70 TreeItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809345)]
        IMessageObject70 Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Same layout under its own IID, paired with ITerraExplorerObject701 and the 701-suffixed
    /// tree-item and message types.
    /// </summary>
    [Guid("88958284-9E1E-4C2D-88C9-ED715D959B4B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITreeHotlink701 : ITerraExplorerObject701
    {
        [DispId(1610743808)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743809)]
        ObjectTypeCode ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [IndexerName("ClientData")]
        [DispId(1610743810)]
        string this[[In][MarshalAs(UnmanagedType.BStr)] string Namespace]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743812)]
        bool SaveInFlyFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In][MarshalAs(UnmanagedType.Struct)] object Param);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        [DispId(1610809344)]
        ITreeItem701 TreeItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The COM pointer behind this property is released only when the wrapper is collected or
        /// Marshal.ReleaseComObject is called on it.
        /// </summary>
        [DispId(1610809345)]
        IMessageObject701 Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Same layout under its own IID, deriving from ITerraExplorerObject71 and returning the
    /// 71-suffixed types.
    /// </summary>
    [Guid("C22081D0-1B02-4B59-81CF-265B38C67A83")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITreeHotlink71 : ITerraExplorerObject71
    {
        [DispId(1610743808)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743809)]
        ObjectTypeCode ObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [IndexerName("ClientData")]
        [DispId(1610743810)]
        string this[[In][MarshalAs(UnmanagedType.BStr)] string Namespace]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743812)]
        bool SaveInFlyFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In][MarshalAs(UnmanagedType.Struct)] object Param);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        [DispId(1610809344)]
        ITreeItem71 TreeItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Shares DispId 0x60030001 with Message on every other hotlink interface here, so
        /// late-bound callers reach it the same way on any of them.
        /// </summary>
        [DispId(1610809345)]
        IMessageObject71 Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    #endregion
}
