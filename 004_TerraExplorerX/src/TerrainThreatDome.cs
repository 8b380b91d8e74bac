/*
 * Declares three COM interop views of one threat-dome scene object, one for each interface
 * generation (70, 701 and 71), so managed code can call the native implementation through a
 * runtime callable wrapper. The three interfaces list the same members in the same order with the
 * same DispIds. They differ only in GUID, in base interface, and in the generation of the
 * sub-object interfaces they return. Every accessor is an InternalCall stub, so the runtime
 * forwards each call to the COM object and marshals the arguments: strings as BSTR and object
 * values as VARIANT. No state is held on the managed side.
 */
namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the IID that the runtime passes to QueryInterface when an object is cast to this
    /// interface, so it must match the native type library exactly. TypeLibType 0x1100 combines the
    /// Dispatchable and OleAutomation flags of TypeLibTypeFlags. No InterfaceType attribute is
    /// given, so the interface defaults to dual, and member order here fixes the vtable slots.
    /// </summary>
    [ComImport, Guid("5C70E346-233C-4CFF-854F-8C3566648F62"), TypeLibType((short) 0x1100)]
    public interface ITerrainThreatDome70 : ITerraExplorerObject70
    {
        /// <summary>
        /// Read-only identifier returned as a BSTR, which the marshaller turns into a managed
        /// string.
        /// </summary>
        [DispId(0x60020000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        ObjectTypeCode ObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName makes this indexer appear to COM and other languages as a parameterised
        /// ClientData property. It is keyed by a Namespace string, and get and set share DispId
        /// 0x60020002. Both the key and the value cross the boundary as BSTRs.
        /// </summary>
        [IndexerName("ClientData"), DispId(0x60020002)]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string Namespace] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020004)]
        bool SaveInFlyFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// SetParam and GetParam carry no DispId attribute, unlike every other member here, so
        /// late-bound callers cannot rely on a fixed id for them. Param is marshalled as a VARIANT,
        /// so any boxed primitive, string or COM object can be passed for a given Code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetParam([In] int Code);

        /// <summary>
        /// From TreeItem onward the DispIds move from the 0x6002 range to the 0x6003 range. Each of
        /// these getters returns an interface pointer that the runtime wraps in its own managed
        /// wrapper.
        /// </summary>
        [DispId(0x60030000)]
        ITreeItem70 TreeItem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030001)]
        IMessageObject70 Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030002)]
        IAction70 Action { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Position and Color are the only sub-object properties with a setter. Assignment hands
        /// the COM object an interface pointer rather than a copy of the values.
        /// </summary>
        [DispId(0x60030003)]
        IPosition70 Position { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030005)]
        ITerrainObject70 Terrain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030006)]
        ITooltip70 Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030007)]
        IVisibility70 Visibility { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030008)]
        ITimeSpan70 TimeSpan { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030009)]
        IColor70 Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The eight geometry values from Range to HorizontalEndAngle are get-only here, so this
        /// interface can read them but never change them. DispIds 0x60030004 and 0x6003000a are not
        /// used in the sequence. The existing numbers must stay as they are, because late-bound
        /// calls resolve by id.
        /// </summary>
        [DispId(0x6003000b)]
        double Range { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000c)]
        double AngularStep { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000d)]
        double RadialStep { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000e)]
        double Direction { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000f)]
        double HorizontalFOV { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030010)]
        double ElevationAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// HorizontalStartAngle and HorizontalEndAngle are separate getters from Direction and
        /// HorizontalFOV. Callers read whichever pair they need, and no relation between the two
        /// pairs is enforced by this declaration.
        /// </summary>
        [DispId(0x60030011)]
        double HorizontalStartAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030012)]
        double HorizontalEndAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same member layout as ITerrainThreatDome70, but with its own IID and derived from
    /// ITerraExplorerObject701. A wrapper cast to this type succeeds only if the native object
    /// answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, Guid("E31C3ADE-57F5-4E89-BA44-F48D8BEC2B13"), TypeLibType((short) 0x1100)]
    public interface ITerrainThreatDome701 : ITerraExplorerObject701
    {
        [DispId(0x60020000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        ObjectTypeCode ObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [IndexerName("ClientData"), DispId(0x60020002)]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string Namespace] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020004)]
        bool SaveInFlyFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Same VARIANT-based parameter access as in the 70 interface. Code values are passed
        /// through unchanged as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetParam([In] int Code);

        /// <summary>
        /// The sub-object getters return the 701 generation of each interface. Code holding this
        /// view therefore stays within one interface generation when it navigates to tree, message,
        /// action and other companions.
        /// </summary>
        [DispId(0x60030000)]
        ITreeItem701 TreeItem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030001)]
        IMessageObject701 Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030002)]
        IAction701 Action { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030003)]
        IPosition701 Position { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030005)]
        ITerrainObject701 Terrain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030006)]
        ITooltip701 Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030007)]
        IVisibility701 Visibility { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030008)]
        ITimeSpan701 TimeSpan { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030009)]
        IColor701 Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Range is read-only here too. The DispIds match the 70 interface one for one, so
        /// IDispatch calls by id behave the same on either view.
        /// </summary>
        [DispId(0x6003000b)]
        double Range { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000c)]
        double AngularStep { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000d)]
        double RadialStep { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000e)]
        double Direction { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000f)]
        double HorizontalFOV { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030010)]
        double ElevationAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030011)]
        double HorizontalStartAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030012)]
        double HorizontalEndAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Third generation, derived from ITerraExplorerObject71 and identified by its own IID. The
    /// member list and DispIds are identical to the earlier two, which lets a caller switch
    /// generations by changing only the cast.
    /// </summary>
    [ComImport, Guid("2F92EAAB-4394-4F9A-AB4A-6964E21985C9"), TypeLibType((short) 0x1100)]
    public interface ITerrainThreatDome71 : ITerraExplorerObject71
    {
        [DispId(0x60020000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        ObjectTypeCode ObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [IndexerName("ClientData"), DispId(0x60020002)]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string Namespace] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020004)]
        bool SaveInFlyFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
        /// <summary>
        /// The MethodImpl and MarshalAs attributes appear here in a different order than in the
        /// other two interfaces. Attribute order has no effect, so GetParam still returns its
        /// VARIANT as a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        [DispId(0x60030000)]
        ITreeItem71 TreeItem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030001)]
        IMessageObject71 Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030002)]
        IAction71 Action { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030003)]
        IPosition71 Position { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030005)]
        ITerrainObject71 Terrain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030006)]
        ITooltip71 Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030007)]
        IVisibility71 Visibility { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030008)]
        ITimeSpan71 TimeSpan { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Color accepts an IColor71 on assignment. A colour interface from another generation does
        /// not match this parameter type without its own cast.
        /// </summary>
        [DispId(0x60030009)]
        IColor71 Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x6003000b)]
        double Range { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000c)]
        double AngularStep { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000d)]
        double RadialStep { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000e)]
        double Direction { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6003000f)]
        double HorizontalFOV { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030010)]
        double ElevationAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030011)]
        double HorizontalStartAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Last member, so it occupies the final vtable slot of this interface. New members would
        /// have to go after it so that existing slot positions keep lining up with the native
        /// layout.
        /// </summary>
        [DispId(0x60030012)]
        double HorizontalEndAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
