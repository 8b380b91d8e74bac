/*
 * Declares COM interop interfaces that the .NET runtime binds to an external COM component by
 * interface GUID, so no managed code here holds state or runs logic of its own. The three window
 * interfaces convert between screen pixels and world positions, show and remove popups, switch the
 * mouse input mode, toggle on-screen controls and drive a message bar. Pixel-to-world calls return
 * a point-info object whose Position, ObjectID and Type are then read through further COM calls.
 * Each window interface is tied to its own matching point-info, position, popup and screen types.
 * IWks moves geometry in and out of the text and binary forms its method names carry.
 */
namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The Guid is the interface ID the runtime asks the COM object for when a reference is cast to
    /// this type, so it must match the registered interface exactly or the cast fails. Because
    /// there is no InterfaceType attribute, the interface is treated as dual, and early-bound calls
    /// use vtable slots in declaration order. Reordering, inserting or removing members therefore
    /// shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [Guid("08F00D5C-B523-41BA-94D6-1181A870CA59")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IWindow70
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body and
        /// forwards the call to the COM object. The returned BSTR is turned into a managed string
        /// and freed by the marshaler. Default values such as toFile = false and Width = 0 are
        /// compiled into each C# call site that omits them, so changing a default here only affects
        /// callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetSnapShot([In] bool toFile = false, [In] int Width = 0, [In] int Height = 0, [In, MarshalAs(UnmanagedType.BStr)] string Format = "", [In] int TerrainQuality = 0);
        /// <summary>
        /// Returns the point-info object for the given pixel, typed as IWorldPointInfo70, so its
        /// Position is an IPosition70. TypeFilterFlags defaults to WorldPointType.WPT_DEFAULT when
        /// omitted. PixelX and PixelY carry no In attribute, but as by-value ints they marshal the
        /// same way as the other inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IWorldPointInfo70 PixelToWorld(int PixelX, int PixelY, [In] WorldPointType TypeFilterFlags = WorldPointType.WPT_DEFAULT);
        /// <summary>
        /// Same result type and filter default as PixelToWorld, but it takes no pixel arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IWorldPointInfo70 CenterPixelToWorld([In] WorldPointType TypeFilterFlags = WorldPointType.WPT_DEFAULT);
        /// <summary>
        /// Runs the opposite direction to PixelToWorld: it takes an IPosition70 marshaled as a COM
        /// interface pointer and returns screen-point info. When Mode is omitted, it is
        /// PixelFromWorldMode.PFW_IGNORE_Z_BUFFER. The position passed in must be a COM object that
        /// implements IPosition70; a managed object of another position family will not satisfy the
        /// parameter type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IScreenPointInfo70 PixelFromWorld([In, MarshalAs(UnmanagedType.Interface)] IPosition70 Position, [In] PixelFromWorldMode Mode = PixelFromWorldMode.PFW_IGNORE_Z_BUFFER);
        /// <summary>
        /// Returns an IMouseInfo70 interface pointer wrapped in a runtime-callable wrapper. Its
        /// members are reached only through further COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMouseInfo70 GetMouseInfo();
        /// <summary>
        /// ShowPopup and RemovePopup take the popup object itself as an interface pointer.
        /// RemovePopupByCaption and GetPopupByCaption instead look a popup up by its caption
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPopup([In, MarshalAs(UnmanagedType.Interface)] IPopupMessage70 popup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePopup([In, MarshalAs(UnmanagedType.Interface)] IPopupMessage70 popup);
        /// <summary>
        /// The caption travels as a BSTR. What happens when no popup has that caption is decided by
        /// the COM object, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePopupByCaption([In, MarshalAs(UnmanagedType.BStr)] string PopupCaption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IPopupMessage70 GetPopupByCaption([In, MarshalAs(UnmanagedType.BStr)] string PopupCaption);
        /// <summary>
        /// UnmanagedType.Struct on an object return means the value arrives as a VARIANT and is
        /// converted to whatever managed type the VARIANT holds. Callers must inspect or cast the
        /// result rather than rely on a fixed element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object GetPopups();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MouseInputMode GetInputMode();
        /// <summary>
        /// GetInputMode and SetInputMode read and write the same MouseInputMode through the COM
        /// object. Omitted trailing arguments are filled in at the call site with "" for cursorURL
        /// and false for AllowDrag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetInputMode([In] MouseInputMode InputMode, [In, MarshalAs(UnmanagedType.BStr)] string cursorURL = "", [In] bool AllowDrag = false);
        /// <summary>
        /// ShowControls takes a plain int and GetControls returns one. Any bit meanings are defined
        /// by the COM side, not by a managed enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowControls([In] int controlFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetControls();
        /// <summary>
        /// The getter and the setter share this single DispId, which late-bound callers use.
        /// Early-bound callers still go through the vtable position of each accessor. The value
        /// 1610743822 is 0x6002000E in hex.
        /// </summary>
        [DispId(1610743822)]
        bool DisablePresentationControl { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Only a getter is declared, so the property is read-only from .NET. DispId 1610743824 is
        /// 0x60020010.
        /// </summary>
        [DispId(1610743824)]
        IScreenRect70 Rect { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// When Alignment is omitted it is MBT_CENTER, and when Timeout is omitted it is 0x1388,
        /// which is 5000. HideMessageBarText takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowMessageBarText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] MessageBarTextAlignment Alignment = MessageBarTextAlignment.MBT_CENTER, [In] int Timeout = 0x1388);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HideMessageBarText();
    }

    /// <summary>
    /// Has the same members in the same order as IWindow70, but a different GUID. Every point-info,
    /// screen-point, mouse, popup, rect and position type in its signatures uses the 701 family, so
    /// objects from the 70 family cannot be passed here unless the COM object also implements the
    /// 701 interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("CF2ECC7C-3842-4198-942C-EFB58FAF18B2"), ComImport]
    public interface IWindow701
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetSnapShot([In] bool toFile = false, [In] int Width = 0, [In] int Height = 0, [In, MarshalAs(UnmanagedType.BStr)] string Format = "", [In] int TerrainQuality = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IWorldPointInfo701 PixelToWorld(int PixelX, int PixelY, [In] WorldPointType TypeFilterFlags = WorldPointType.WPT_DEFAULT);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IWorldPointInfo701 CenterPixelToWorld([In] WorldPointType TypeFilterFlags = WorldPointType.WPT_DEFAULT);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IScreenPointInfo701 PixelFromWorld([In, MarshalAs(UnmanagedType.Interface)] IPosition701 Position, [In] PixelFromWorldMode Mode = PixelFromWorldMode.PFW_IGNORE_Z_BUFFER);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMouseInfo701 GetMouseInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPopup([In, MarshalAs(UnmanagedType.Interface)] IPopupMessage701 popup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePopup([In, MarshalAs(UnmanagedType.Interface)] IPopupMessage701 popup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePopupByCaption([In, MarshalAs(UnmanagedType.BStr)] string PopupCaption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IPopupMessage701 GetPopupByCaption([In, MarshalAs(UnmanagedType.BStr)] string PopupCaption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object GetPopups();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MouseInputMode GetInputMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetInputMode([In] MouseInputMode InputMode, [In, MarshalAs(UnmanagedType.BStr)] string cursorURL = "", [In] bool AllowDrag = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowControls([In] int controlFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetControls();
        [DispId(1610743822)]
        bool DisablePresentationControl { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        [DispId(1610743824)]
        IScreenRect701 Rect { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowMessageBarText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] MessageBarTextAlignment Alignment = MessageBarTextAlignment.MBT_CENTER, [In] int Timeout = 0x1388);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HideMessageBarText();
    }

    /// <summary>
    /// Same member list and defaults as the two window interfaces above, bound to its own GUID and
    /// using the 71 family of point-info, popup and position types. Because the vtable layout is
    /// taken from declaration order, any change to one of these three interfaces must be mirrored
    /// only if the native interface behind that GUID changed too.
    /// </summary>
    [Guid("A76332FE-616F-4498-AB22-D766FF2F7D6B"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IWindow71
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetSnapShot([In] bool toFile = false, [In] int Width = 0, [In] int Height = 0, [In, MarshalAs(UnmanagedType.BStr)] string Format = "", [In] int TerrainQuality = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IWorldPointInfo71 PixelToWorld(int PixelX, int PixelY, [In] WorldPointType TypeFilterFlags = WorldPointType.WPT_DEFAULT);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IWorldPointInfo71 CenterPixelToWorld([In] WorldPointType TypeFilterFlags = WorldPointType.WPT_DEFAULT);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IScreenPointInfo71 PixelFromWorld([In, MarshalAs(UnmanagedType.Interface)] IPosition71 Position, [In] PixelFromWorldMode Mode = PixelFromWorldMode.PFW_IGNORE_Z_BUFFER);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMouseInfo71 GetMouseInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPopup([In, MarshalAs(UnmanagedType.Interface)] IPopupMessage71 popup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePopup([In, MarshalAs(UnmanagedType.Interface)] IPopupMessage71 popup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePopupByCaption([In, MarshalAs(UnmanagedType.BStr)] string PopupCaption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IPopupMessage71 GetPopupByCaption([In, MarshalAs(UnmanagedType.BStr)] string PopupCaption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object GetPopups();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MouseInputMode GetInputMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetInputMode([In] MouseInputMode InputMode, [In, MarshalAs(UnmanagedType.BStr)] string cursorURL = "", [In] bool AllowDrag = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowControls([In] int controlFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetControls();
        [DispId(1610743822)]
        bool DisablePresentationControl { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        [DispId(1610743824)]
        IScreenRect71 Rect { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowMessageBarText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] MessageBarTextAlignment Alignment = MessageBarTextAlignment.MBT_CENTER, [In] int Timeout = 0x1388);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HideMessageBarText();
    }

    /// <summary>
    /// Binds by its own GUID to a COM interface with four methods, two exporting geometry and two
    /// importing it. The method names show the text and binary forms they carry.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("84CE9E00-65AD-11D5-85C1-0001023952C1"), ComImport]
    public interface IWks
    {
        /// <summary>
        /// Returns the text form as a BSTR that the marshaler converts to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string ExportToWKT();
        /// <summary>
        /// Returns the binary form inside a VARIANT, so the managed result is an object whose
        /// concrete type depends on what the COM side places in it. b3Dimension is passed through
        /// as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object ExportToWKB([In] bool b3Dimension);
        /// <summary>
        /// The string parameter has no In attribute, but a by-value BSTR string is marshaled in one
        /// direction only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImportFromWKT([MarshalAs(UnmanagedType.BStr)] string wkt);
        /// <summary>
        /// The buffer is marshaled as a VARIANT, so the caller supplies an object the runtime can
        /// convert to one, such as a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImportFromWKB([MarshalAs(UnmanagedType.Struct)] object buffer);
    }

    /// <summary>
    /// This is the first of five point-info interfaces that share the same three read-only
    /// properties and the same DispIds, differing only in GUID and in which position interface
    /// Position returns. The DispIds 0x60020000 to 0x60020002 are identical across all five, so
    /// late-bound code reads them the same way whichever family it holds.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("84CE9DAC-65AD-11D5-85C1-0001023952C1"), ComImport]
    public interface IWorldPointInfo6
    {
        /// <summary>
        /// Returns the position as an interface pointer in the IPosition6 family, matching this
        /// point-info type.
        /// </summary>
        [DispId(0x60020000)]
        IPosition6 Position { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only string marshaled from a BSTR.
        /// </summary>
        [DispId(0x60020001)]
        string ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The value is returned as a WorldPointType. The window interfaces accept the same enum in
        /// PixelToWorld's TypeFilterFlags.
        /// </summary>
        [DispId(0x60020002)]
        WorldPointType Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Same shape as IWorldPointInfo6, but Position returns IPosition61 and the GUID differs.
    /// </summary>
    [Guid("08A31960-73B4-4ADE-ABE1-87BFF8054E00"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IWorldPointInfo61
    {
        [DispId(0x60020000)]
        IPosition61 Position { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        string ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020002)]
        WorldPointType Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Same shape again, with Position typed as IPosition65.
    /// </summary>
    [Guid("88335A81-C65B-474B-BE9F-E0BBE43F32A5"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IWorldPointInfo65
    {
        [DispId(0x60020000)]
        IPosition65 Position { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        string ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020002)]
        WorldPointType Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Same shape, with Position typed as IPosition66.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("966592F6-FE3D-4311-97FA-4555CB23BFC0"), ComImport]
    public interface IWorldPointInfo66
    {
        [DispId(0x60020000)]
        IPosition66 Position { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        string ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020002)]
        WorldPointType Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// This is the type IWindow70's PixelToWorld and CenterPixelToWorld return, so its Position is
    /// an IPosition70. That same type can be fed back into IWindow70.PixelFromWorld.
    /// </summary>
    [Guid("1D0B9336-A7C1-4159-87EA-66C57AA121E8"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IWorldPointInfo70
    {
        [DispId(0x60020000)]
        IPosition70 Position { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        string ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020002)]
        WorldPointType Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// This is the type IWindow701's pixel-to-world methods return. Its IPosition701 Position can
    /// be passed to IWindow701.PixelFromWorld, keeping a round trip within the 701 family.
    /// </summary>
    [Guid("104FC052-CA94-41BA-99A2-DCE7019336B4"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IWorldPointInfo701
    {
        [DispId(0x60020000)]
        IPosition701 Position { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        string ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020002)]
        WorldPointType Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
