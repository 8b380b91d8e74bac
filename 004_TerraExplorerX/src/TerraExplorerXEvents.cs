/*
 * Declares the viewer's outgoing COM event sets for managed code, each in three parts: one
 * delegate per event, a source interface, and a managed event interface. The source interface is
 * marked InterfaceIsIDispatch, and its GUID names the set the viewer calls through IDispatch. The
 * event interface is marked ComEventInterface, so the runtime forwards subscriptions made on it to
 * the matching provider class in TerraExplorerXEventProviders.cs, whose finalizer unadvises every
 * sink still held. A caller casts a viewer object to an _Event interface and adds a handler, and
 * from then on viewer calls on that set reach the handler. Later sets repeat the events of earlier
 * ones and add new ones at the end.
 */
namespace TerraExplorerX
{
    using System.Runtime.InteropServices;

    // ---- _ITerraExplorerEvents: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ITerraExplorerEvents_OnLoadFinishedEventHandler();

    /// <summary>
    /// Each delegate in this group has the parameters and return type of one member of
    /// _ITerraExplorerEvents, so it can be handed to the matching add_ method. Like the others in
    /// the group, this one takes nothing and returns nothing.
    /// </summary>
    public delegate void _ITerraExplorerEvents_OnFileClosingEventHandler();

    /// <summary>
    /// OnFrame takes no arguments and returns nothing, so a handler hands no result back to the
    /// viewer.
    /// </summary>
    public delegate void _ITerraExplorerEvents_OnFrameEventHandler();

    /// <summary>
    /// InterfaceIsIDispatch means the viewer reaches a sink only through IDispatch::Invoke, never
    /// by vtable slot. The GUID is the interface id of this event set, so a sink advised for
    /// another set never receives these calls even where member names match. No member carries a
    /// DispId, so the runtime assigns the dispatch ids, and reordering or inserting members can
    /// change them.
    /// </summary>
    [ComImport, Guid("84CE9D17-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ITerraExplorerEvents
    {
        /// <summary>
        /// These three members reappear with the same names and shapes at the head of
        /// _ITerraExplorerEvents2, _ITerraExplorerEvents3 and _ITerraExplorerEvents4.
        /// </summary>
        void OnLoadFinished();
        void OnFileClosing();
        void OnFrame();
    }

    /// <summary>
    /// ComVisible(false) keeps this interface out of COM, so it exists only for managed callers.
    /// ComEventInterface names the source interface and the provider class. The runtime sends each
    /// add_ and remove_ call made on a viewer object cast to this interface to an instance of that
    /// provider.
    /// </summary>
    [ComEventInterface(typeof(_ITerraExplorerEvents), typeof(_ITerraExplorerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITerraExplorerEvents_Event
    {
        /// <summary>
        /// Each add_ takes a delegate of the matching type and each remove_ takes one back. The
        /// pairs line up one for one with the source members, so a handler added here runs only for
        /// OnLoadFinished.
        /// </summary>
        void add_OnLoadFinished(_ITerraExplorerEvents_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ITerraExplorerEvents_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ITerraExplorerEvents_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ITerraExplorerEvents_OnFileClosingEventHandler handler);
        void add_OnFrame(_ITerraExplorerEvents_OnFrameEventHandler handler);
        /// <summary>
        /// A handler still subscribed when the provider is finalized is unadvised there; calling
        /// remove_ is how to stop the calls earlier.
        /// </summary>
        void remove_OnFrame(_ITerraExplorerEvents_OnFrameEventHandler handler);
    }

    // ---- _ITerraExplorerEvents2: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ITerraExplorerEvents2_OnLoadFinishedEventHandler();

    /// <summary>
    /// The second set's delegates start with the same three argument-less shapes as the first
    /// set's. They are still distinct types, so a delegate built for _ITerraExplorerEvents cannot
    /// be passed where one of these is expected without creating a new delegate.
    /// </summary>
    public delegate void _ITerraExplorerEvents2_OnFileClosingEventHandler();

    public delegate void _ITerraExplorerEvents2_OnFrameEventHandler();

    /// <summary>
    /// vRetVal is a VARIANT passed by reference, so the value a handler stores in it before
    /// returning is the one that goes back. If several handlers are combined into one delegate,
    /// each sees what the previous one left in it. bstrMessage and bstrParameters arrive as plain
    /// strings.
    /// </summary>
    public delegate void _ITerraExplorerEvents2_OnTerraExplorerMessageEventHandler(string bstrMessage, string bstrParameters, ref object vRetVal);

    /// <summary>
    /// eAction arrives as a plain int rather than an enum, so a handler compares it with raw
    /// numbers. bstrPath is a string.
    /// </summary>
    public delegate void _ITerraExplorerEvents2_OnObjectActionEventHandler(string bstrPath, int eAction);

    /// <summary>
    /// OnFileSave carries no arguments, like OnFileClosing.
    /// </summary>
    public delegate void _ITerraExplorerEvents2_OnFileSaveEventHandler();

    /// <summary>
    /// nQuality is an int passed by value, and nothing flows back from this handler.
    /// </summary>
    public delegate void _ITerraExplorerEvents2_OnRenderQualityChangedEventHandler(int nQuality);

    /// <summary>
    /// Repeats the first set's three events and adds four. Because its GUID differs, a sink on this
    /// set is a subscription separate from one on _ITerraExplorerEvents.
    /// </summary>
    [ComImport, Guid("84CE9D35-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ITerraExplorerEvents2
    {
        void OnLoadFinished();
        void OnFileClosing();
        void OnFrame();
        /// <summary>
        /// The only member of this set with a by-reference parameter; the other six return nothing
        /// and take their arguments by value.
        /// </summary>
        void OnTerraExplorerMessage(string bstrMessage, string bstrParameters, ref object vRetVal);
        void OnObjectAction(string bstrPath, int eAction);
        void OnFileSave();
        void OnRenderQualityChanged(int nQuality);
    }

    /// <summary>
    /// The same pattern as _ITerraExplorerEvents_Event, tied to _ITerraExplorerEvents2 and to
    /// _ITerraExplorerEvents2_EventProvider. Removing a handler here does not touch one added
    /// through the first set's interface, even for an event of the same name.
    /// </summary>
    [ComEventInterface(typeof(_ITerraExplorerEvents2), typeof(_ITerraExplorerEvents2_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITerraExplorerEvents2_Event
    {
        void add_OnLoadFinished(_ITerraExplorerEvents2_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ITerraExplorerEvents2_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ITerraExplorerEvents2_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ITerraExplorerEvents2_OnFileClosingEventHandler handler);
        void add_OnFrame(_ITerraExplorerEvents2_OnFrameEventHandler handler);
        void remove_OnFrame(_ITerraExplorerEvents2_OnFrameEventHandler handler);
        /// <summary>
        /// OnTerraExplorerMessage handlers are the only ones in this set that can send a value
        /// back, through the ref vRetVal of their delegate.
        /// </summary>
        void add_OnTerraExplorerMessage(_ITerraExplorerEvents2_OnTerraExplorerMessageEventHandler handler);
        void remove_OnTerraExplorerMessage(_ITerraExplorerEvents2_OnTerraExplorerMessageEventHandler handler);
        void add_OnObjectAction(_ITerraExplorerEvents2_OnObjectActionEventHandler handler);
        void remove_OnObjectAction(_ITerraExplorerEvents2_OnObjectActionEventHandler handler);
        void add_OnFileSave(_ITerraExplorerEvents2_OnFileSaveEventHandler handler);
        void remove_OnFileSave(_ITerraExplorerEvents2_OnFileSaveEventHandler handler);
        void add_OnRenderQualityChanged(_ITerraExplorerEvents2_OnRenderQualityChangedEventHandler handler);
        /// <summary>
        /// The last pair covers OnRenderQualityChanged, giving seven pairs in all, one for each
        /// member of _ITerraExplorerEvents2.
        /// </summary>
        void remove_OnRenderQualityChanged(_ITerraExplorerEvents2_OnRenderQualityChangedEventHandler handler);
    }

    // ---- _ITerraExplorerEvents3: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ITerraExplorerEvents3_OnLoadFinishedEventHandler();

    /// <summary>
    /// Set 3 keeps the seven delegate shapes of set 2 under its own type names and then adds an
    /// input-mode delegate and seven mouse delegates.
    /// </summary>
    public delegate void _ITerraExplorerEvents3_OnFileClosingEventHandler();

    public delegate void _ITerraExplorerEvents3_OnFrameEventHandler();

    public delegate void _ITerraExplorerEvents3_OnTerraExplorerMessageEventHandler(string bstrMessage, string bstrParameters, ref object vRetVal);

    public delegate void _ITerraExplorerEvents3_OnObjectActionEventHandler(string bstrPath, int eAction);

    public delegate void _ITerraExplorerEvents3_OnFileSaveEventHandler();

    public delegate void _ITerraExplorerEvents3_OnRenderQualityChangedEventHandler(int nQuality);

    /// <summary>
    /// newMode is typed as MouseInputMode. This is the first event in the TerraExplorer sets whose
    /// argument is not a plain string or number.
    /// </summary>
    public delegate void _ITerraExplorerEvents3_OnInputModeChangedEventHandler(MouseInputMode newMode);

    /// <summary>
    /// The mouse-button delegates return bool, matching their source members, which hand a bool
    /// back to the viewer. flags, x and y are ints passed by value. If several handlers are
    /// combined into one delegate, invoking it yields only the last handler's bool.
    /// </summary>
    public delegate bool _ITerraExplorerEvents3_OnLButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents3_OnLButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents3_OnMButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents3_OnMButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents3_OnRButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents3_OnRButtonUpEventHandler(int flags, int x, int y);

    /// <summary>
    /// OnMouseWheel takes delta as a 16-bit short, so it holds values from -32768 to 32767. delta
    /// sits between flags and the coordinates, so its argument order differs from the three-int
    /// button events.
    /// </summary>
    public delegate bool _ITerraExplorerEvents3_OnMouseWheelEventHandler(int flags, short delta, int x, int y);

    /// <summary>
    /// The third set keeps all seven members of _ITerraExplorerEvents2 in the same order and adds
    /// OnInputModeChanged and seven mouse members, each of which returns bool.
    /// </summary>
    [ComImport, Guid("84CE9D3B-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ITerraExplorerEvents3
    {
        void OnLoadFinished();
        void OnFileClosing();
        void OnFrame();
        void OnTerraExplorerMessage(string bstrMessage, string bstrParameters, ref object vRetVal);
        void OnObjectAction(string bstrPath, int eAction);
        void OnFileSave();
        void OnRenderQualityChanged(int nQuality);
        void OnInputModeChanged(MouseInputMode newMode);
        /// <summary>
        /// Unlike the members above it, OnLButtonDown and the six mouse members after it return a
        /// value, so the viewer gets a result from each of these calls.
        /// </summary>
        bool OnLButtonDown(int flags, int x, int y);
        bool OnLButtonUp(int flags, int x, int y);
        bool OnMButtonDown(int flags, int x, int y);
        bool OnMButtonUp(int flags, int x, int y);
        bool OnRButtonDown(int flags, int x, int y);
        bool OnRButtonUp(int flags, int x, int y);
        /// <summary>
        /// OnMouseWheel is the last of fifteen members. A managed sink implementing this interface
        /// must provide all of them, including the seven that return bool.
        /// </summary>
        bool OnMouseWheel(int flags, short delta, int x, int y);
    }

    /// <summary>
    /// The provider here is _ITerraExplorerEvents3_EventProvider. Its finalizer unadvises only the
    /// sinks of this set, so subscriptions on _ITerraExplorerEvents2_Event are unaffected.
    /// </summary>
    [ComEventInterface(typeof(_ITerraExplorerEvents3), typeof(_ITerraExplorerEvents3_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITerraExplorerEvents3_Event
    {
        void add_OnLoadFinished(_ITerraExplorerEvents3_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ITerraExplorerEvents3_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ITerraExplorerEvents3_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ITerraExplorerEvents3_OnFileClosingEventHandler handler);
        void add_OnFrame(_ITerraExplorerEvents3_OnFrameEventHandler handler);
        void remove_OnFrame(_ITerraExplorerEvents3_OnFrameEventHandler handler);
        void add_OnTerraExplorerMessage(_ITerraExplorerEvents3_OnTerraExplorerMessageEventHandler handler);
        void remove_OnTerraExplorerMessage(_ITerraExplorerEvents3_OnTerraExplorerMessageEventHandler handler);
        void add_OnObjectAction(_ITerraExplorerEvents3_OnObjectActionEventHandler handler);
        void remove_OnObjectAction(_ITerraExplorerEvents3_OnObjectActionEventHandler handler);
        void add_OnFileSave(_ITerraExplorerEvents3_OnFileSaveEventHandler handler);
        void remove_OnFileSave(_ITerraExplorerEvents3_OnFileSaveEventHandler handler);
        void add_OnRenderQualityChanged(_ITerraExplorerEvents3_OnRenderQualityChangedEventHandler handler);
        void remove_OnRenderQualityChanged(_ITerraExplorerEvents3_OnRenderQualityChangedEventHandler handler);
        void add_OnInputModeChanged(_ITerraExplorerEvents3_OnInputModeChangedEventHandler handler);
        void remove_OnInputModeChanged(_ITerraExplorerEvents3_OnInputModeChangedEventHandler handler);
        /// <summary>
        /// From add_OnLButtonDown on, each add_ takes a delegate that returns bool, matching its
        /// source member.
        /// </summary>
        void add_OnLButtonDown(_ITerraExplorerEvents3_OnLButtonDownEventHandler handler);
        void remove_OnLButtonDown(_ITerraExplorerEvents3_OnLButtonDownEventHandler handler);
        void add_OnLButtonUp(_ITerraExplorerEvents3_OnLButtonUpEventHandler handler);
        void remove_OnLButtonUp(_ITerraExplorerEvents3_OnLButtonUpEventHandler handler);
        void add_OnMButtonDown(_ITerraExplorerEvents3_OnMButtonDownEventHandler handler);
        void remove_OnMButtonDown(_ITerraExplorerEvents3_OnMButtonDownEventHandler handler);
        void add_OnMButtonUp(_ITerraExplorerEvents3_OnMButtonUpEventHandler handler);
        void remove_OnMButtonUp(_ITerraExplorerEvents3_OnMButtonUpEventHandler handler);
        void add_OnRButtonDown(_ITerraExplorerEvents3_OnRButtonDownEventHandler handler);
        void remove_OnRButtonDown(_ITerraExplorerEvents3_OnRButtonDownEventHandler handler);
        void add_OnRButtonUp(_ITerraExplorerEvents3_OnRButtonUpEventHandler handler);
        void remove_OnRButtonUp(_ITerraExplorerEvents3_OnRButtonUpEventHandler handler);
        void add_OnMouseWheel(_ITerraExplorerEvents3_OnMouseWheelEventHandler handler);
        /// <summary>
        /// This closes fifteen add_ and remove_ pairs, one per member of _ITerraExplorerEvents3.
        /// </summary>
        void remove_OnMouseWheel(_ITerraExplorerEvents3_OnMouseWheelEventHandler handler);
    }

    // ---- _ITerraExplorerEvents4: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ITerraExplorerEvents4_OnLoadFinishedEventHandler();

    /// <summary>
    /// The set-4 delegates repeat the fifteen set-3 shapes under their own type names and end with
    /// one new delegate, for OnInfoTreeAction.
    /// </summary>
    public delegate void _ITerraExplorerEvents4_OnFileClosingEventHandler();

    public delegate void _ITerraExplorerEvents4_OnFrameEventHandler();

    /// <summary>
    /// As in sets 2 and 3, vRetVal is by reference, so a value a handler writes into it leaves the
    /// handler.
    /// </summary>
    public delegate void _ITerraExplorerEvents4_OnTerraExplorerMessageEventHandler(string bstrMessage, string bstrParameters, ref object vRetVal);

    public delegate void _ITerraExplorerEvents4_OnObjectActionEventHandler(string bstrPath, int eAction);

    public delegate void _ITerraExplorerEvents4_OnFileSaveEventHandler();

    public delegate void _ITerraExplorerEvents4_OnRenderQualityChangedEventHandler(int nQuality);

    public delegate void _ITerraExplorerEvents4_OnInputModeChangedEventHandler(MouseInputMode newMode);

    public delegate bool _ITerraExplorerEvents4_OnLButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents4_OnLButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents4_OnMButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents4_OnMButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents4_OnRButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents4_OnRButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ITerraExplorerEvents4_OnMouseWheelEventHandler(int flags, short delta, int x, int y);

    /// <summary>
    /// OnInfoTreeAction has the same shape as OnObjectAction, a string path and an int action. It
    /// is the one event this set adds to set 3.
    /// </summary>
    public delegate void _ITerraExplorerEvents4_OnInfoTreeActionEventHandler(string bstrPath, int eAction);

    /// <summary>
    /// The fourth set is _ITerraExplorerEvents3 plus OnInfoTreeAction as a sixteenth member, and
    /// its own GUID keeps it a separate subscription.
    /// </summary>
    [ComImport, Guid("84CE9D60-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ITerraExplorerEvents4
    {
        void OnLoadFinished();
        void OnFileClosing();
        void OnFrame();
        void OnTerraExplorerMessage(string bstrMessage, string bstrParameters, ref object vRetVal);
        void OnObjectAction(string bstrPath, int eAction);
        void OnFileSave();
        void OnRenderQualityChanged(int nQuality);
        void OnInputModeChanged(MouseInputMode newMode);
        bool OnLButtonDown(int flags, int x, int y);
        bool OnLButtonUp(int flags, int x, int y);
        bool OnMButtonDown(int flags, int x, int y);
        bool OnMButtonUp(int flags, int x, int y);
        bool OnRButtonDown(int flags, int x, int y);
        bool OnRButtonUp(int flags, int x, int y);
        bool OnMouseWheel(int flags, short delta, int x, int y);
        /// <summary>
        /// Appended after OnMouseWheel, so the fifteen members before it keep the order they had in
        /// _ITerraExplorerEvents3.
        /// </summary>
        void OnInfoTreeAction(string bstrPath, int eAction);
    }

    /// <summary>
    /// Unlike the three interfaces before it, this one declares C# events rather than add_ and
    /// remove_ methods. The compiler turns each event into add_ and remove_ accessors with the same
    /// names, so callers subscribe with += and -= instead of calling methods by name.
    /// </summary>
    [ComEventInterface(typeof(_ITerraExplorerEvents4), typeof(_ITerraExplorerEvents4_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITerraExplorerEvents4_Event
    {
        /// <summary>
        /// Sixteen events, one per member of _ITerraExplorerEvents4, in the same order, each typed
        /// with the set-4 delegate of the same name.
        /// </summary>
        event _ITerraExplorerEvents4_OnLoadFinishedEventHandler OnLoadFinished;
        event _ITerraExplorerEvents4_OnFileClosingEventHandler OnFileClosing;
        event _ITerraExplorerEvents4_OnFrameEventHandler OnFrame;
        event _ITerraExplorerEvents4_OnTerraExplorerMessageEventHandler OnTerraExplorerMessage;
        event _ITerraExplorerEvents4_OnObjectActionEventHandler OnObjectAction;
        event _ITerraExplorerEvents4_OnFileSaveEventHandler OnFileSave;
        event _ITerraExplorerEvents4_OnRenderQualityChangedEventHandler OnRenderQualityChanged;
        event _ITerraExplorerEvents4_OnInputModeChangedEventHandler OnInputModeChanged;
        event _ITerraExplorerEvents4_OnLButtonDownEventHandler OnLButtonDown;
        event _ITerraExplorerEvents4_OnLButtonUpEventHandler OnLButtonUp;
        event _ITerraExplorerEvents4_OnMButtonDownEventHandler OnMButtonDown;
        event _ITerraExplorerEvents4_OnMButtonUpEventHandler OnMButtonUp;
        event _ITerraExplorerEvents4_OnRButtonDownEventHandler OnRButtonDown;
        event _ITerraExplorerEvents4_OnRButtonUpEventHandler OnRButtonUp;
        event _ITerraExplorerEvents4_OnMouseWheelEventHandler OnMouseWheel;
        /// <summary>
        /// OnInfoTreeAction is the only event here with no counterpart in
        /// _ITerraExplorerEvents3_Event.
        /// </summary>
        event _ITerraExplorerEvents4_OnInfoTreeActionEventHandler OnInfoTreeAction;
    }

    // ---- _ITE3DWindowEvents: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ITE3DWindowEvents_OnKeyboardMessageEventHandler(int msg, int vkey, int flags, ref object Processed);

    /// <summary>
    /// AxTE3DWindowEventMulticaster in AxTE3DWindow.cs implements this interface and is handed to
    /// AxHost.ConnectionPointCookie. The window control's keyboard calls therefore reach the
    /// multicaster directly rather than through the provider named below.
    /// </summary>
    [ComImport, Guid("84CE9D3D-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ITE3DWindowEvents
    {
        /// <summary>
        /// Processed is a VARIANT passed by reference. The multicaster wraps it in a
        /// _ITE3DWindowEvents_OnKeyboardMessageEvent, raises OnKeyboardMessage, and then copies
        /// e.processed back, so the value left in e.processed after every handler has run is what
        /// the control sees.
        /// </summary>
        void OnKeyboardMessage(int msg, int vkey, int flags, ref object Processed);
    }

    /// <summary>
    /// Managed code holding the native window object can subscribe here instead of through
    /// AxTE3DWindow. The delegate has the same four parameters as the source member, with Processed
    /// by reference.
    /// </summary>
    [ComEventInterface(typeof(_ITE3DWindowEvents), typeof(_ITE3DWindowEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITE3DWindowEvents_Event
    {
        /// <summary>
        /// A handler added here gets msg, vkey and flags by value; only Processed can carry a value
        /// back.
        /// </summary>
        void add_OnKeyboardMessage(_ITE3DWindowEvents_OnKeyboardMessageEventHandler handler);
        void remove_OnKeyboardMessage(_ITE3DWindowEvents_OnKeyboardMessageEventHandler handler);
    }

    // ---- _ITE3DWindowExEvents: the source interface the viewer calls, its delegates, and the managed event interface ----

    [ComImport, Guid("84CE9E12-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ITE3DWindowExEvents
    {
    }

    /// <summary>
    /// The source interface above declares no members, so this event interface has nothing to
    /// subscribe to. Casting to it gives a caller no add_ methods at all.
    /// </summary>
    [ComEventInterface(typeof(_ITE3DWindowExEvents), typeof(_ITE3DWindowExEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITE3DWindowExEvents_Event
    {
    }

    // ---- _ITENavigationMapEvents: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ITENavigationMapEvents_OnMapPosChangedEventHandler(double lon, double lat);

    /// <summary>
    /// The delegate declares commands as out, so every handler must assign it before returning,
    /// while the source member takes it by ref. menuFirstID and menuLastID arrive as ints, and
    /// longitude and latitude as doubles.
    /// </summary>
    public delegate void _ITENavigationMapEvents_OnPopupMenuEventHandler(int menuFirstID, int menuLastID, double longitude, double latitude, out string commands);

    /// <summary>
    /// itemName is the only argument, and nothing returns.
    /// </summary>
    public delegate void _ITENavigationMapEvents_OnCommandEventHandler(string itemName);

    /// <summary>
    /// mode is out here and ref in the source member, so, as with commands, a handler must assign
    /// it on every path. If handlers are combined into one delegate, the last assignment is the one
    /// left.
    /// </summary>
    public delegate void _ITENavigationMapEvents_OnTiePointModeEventHandler(int x, out int mode);

    /// <summary>
    /// The navigation map's first event set has four members. Two of them, OnPopupMenu and
    /// OnTiePointMode, take a by-reference parameter that can carry a value back.
    /// </summary>
    [ComImport, Guid("9E7F8C8E-8F51-423B-B825-93776C00BE88"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ITENavigationMapEvents
    {
        void OnMapPosChanged(double lon, double lat);
        /// <summary>
        /// commands is a BSTR passed by reference, so a string stored into it before returning goes
        /// back to the caller.
        /// </summary>
        void OnPopupMenu(int menuFirstID, int menuLastID, double longitude, double latitude, ref string commands);
        void OnCommand(string itemName);
        /// <summary>
        /// mode is passed by reference, so the int a handler leaves in it is returned to the caller
        /// along with control.
        /// </summary>
        void OnTiePointMode(int x, ref int mode);
    }

    /// <summary>
    /// Routes the four add_ and remove_ pairs to _ITENavigationMapEvents_EventProvider; the handler
    /// types are the out-parameter delegates declared above.
    /// </summary>
    [ComEventInterface(typeof(_ITENavigationMapEvents), typeof(_ITENavigationMapEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITENavigationMapEvents_Event
    {
        void add_OnMapPosChanged(_ITENavigationMapEvents_OnMapPosChangedEventHandler handler);
        void remove_OnMapPosChanged(_ITENavigationMapEvents_OnMapPosChangedEventHandler handler);
        void add_OnPopupMenu(_ITENavigationMapEvents_OnPopupMenuEventHandler handler);
        void remove_OnPopupMenu(_ITENavigationMapEvents_OnPopupMenuEventHandler handler);
        void add_OnCommand(_ITENavigationMapEvents_OnCommandEventHandler handler);
        void remove_OnCommand(_ITENavigationMapEvents_OnCommandEventHandler handler);
        void add_OnTiePointMode(_ITENavigationMapEvents_OnTiePointModeEventHandler handler);
        void remove_OnTiePointMode(_ITENavigationMapEvents_OnTiePointModeEventHandler handler);
    }

    // ---- _ITENavigationMapEvents5: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ITENavigationMapEvents5_OnMapPosChangedEventHandler(double lon, double lat);

    /// <summary>
    /// Set 5 of the map events repeats the four delegate shapes of the first map set under new type
    /// names, with the same out parameters.
    /// </summary>
    public delegate void _ITENavigationMapEvents5_OnPopupMenuEventHandler(int menuFirstID, int menuLastID, double longitude, double latitude, out string commands);

    public delegate void _ITENavigationMapEvents5_OnCommandEventHandler(string itemName);

    public delegate void _ITENavigationMapEvents5_OnTiePointModeEventHandler(int x, out int mode);

    /// <summary>
    /// OnMapLevelChanged, with one int, is the event this set adds to _ITENavigationMapEvents.
    /// </summary>
    public delegate void _ITENavigationMapEvents5_OnMapLevelChangedEventHandler(int level);

    /// <summary>
    /// Shares its first four members and their shapes with _ITENavigationMapEvents but has its own
    /// GUID, so sinks for the two sets are advised and unadvised independently.
    /// </summary>
    [ComImport, Guid("84CE9DA0-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ITENavigationMapEvents5
    {
        void OnMapPosChanged(double lon, double lat);
        /// <summary>
        /// As in the first map set, commands and mode are by reference here while their delegates
        /// use out.
        /// </summary>
        void OnPopupMenu(int menuFirstID, int menuLastID, double longitude, double latitude, ref string commands);
        void OnCommand(string itemName);
        void OnTiePointMode(int x, ref int mode);
        void OnMapLevelChanged(int level);
    }

    /// <summary>
    /// Five pairs, the last for OnMapLevelChanged. Removing a handler here has no effect on one
    /// added through _ITENavigationMapEvents_Event.
    /// </summary>
    [ComEventInterface(typeof(_ITENavigationMapEvents5), typeof(_ITENavigationMapEvents5_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITENavigationMapEvents5_Event
    {
        void add_OnMapPosChanged(_ITENavigationMapEvents5_OnMapPosChangedEventHandler handler);
        void remove_OnMapPosChanged(_ITENavigationMapEvents5_OnMapPosChangedEventHandler handler);
        void add_OnPopupMenu(_ITENavigationMapEvents5_OnPopupMenuEventHandler handler);
        void remove_OnPopupMenu(_ITENavigationMapEvents5_OnPopupMenuEventHandler handler);
        void add_OnCommand(_ITENavigationMapEvents5_OnCommandEventHandler handler);
        void remove_OnCommand(_ITENavigationMapEvents5_OnCommandEventHandler handler);
        void add_OnTiePointMode(_ITENavigationMapEvents5_OnTiePointModeEventHandler handler);
        void remove_OnTiePointMode(_ITENavigationMapEvents5_OnTiePointModeEventHandler handler);
        /// <summary>
        /// OnMapLevelChanged handlers get the level by value and return nothing.
        /// </summary>
        void add_OnMapLevelChanged(_ITENavigationMapEvents5_OnMapLevelChangedEventHandler handler);
        void remove_OnMapLevelChanged(_ITENavigationMapEvents5_OnMapLevelChangedEventHandler handler);
    }

    // ---- _ISGWorld6Events: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ISGWorld6Events_OnLoadFinishedEventHandler(bool succeeded);

    /// <summary>
    /// The _ISGWorld6Events family opens with an OnLoadFinished that takes a bool, where the
    /// _ITerraExplorerEvents sets pass nothing. OnFileClosing here still takes no arguments.
    /// </summary>
    public delegate void _ISGWorld6Events_OnFileClosingEventHandler();

    public delegate void _ISGWorld6Events_OnFrameEventHandler();

    /// <summary>
    /// OnSGWorldMessage takes two string ids and returns bool, where the older
    /// OnTerraExplorerMessage returned nothing and used a ref VARIANT for its answer.
    /// </summary>
    public delegate bool _ISGWorld6Events_OnSGWorldMessageEventHandler(string messageId, string sourceObjectId);

    /// <summary>
    /// The action arrives as an IAction6 interface pointer rather than an int, so the handler reads
    /// it through that interface. Each later set swaps in its own numbered IAction type, so
    /// handlers written for one set do not fit another.
    /// </summary>
    public delegate void _ISGWorld6Events_OnObjectActionEventHandler(string objectId, IAction6 action);

    public delegate void _ISGWorld6Events_OnFileSaveEventHandler();

    public delegate void _ISGWorld6Events_OnRenderQualityChangedEventHandler(int quality);

    public delegate void _ISGWorld6Events_OnInputModeChangedEventHandler(MouseInputMode newMode);

    /// <summary>
    /// The button delegates keep the bool return and the flags, x, y ints of the
    /// _ITerraExplorerEvents3 mouse events.
    /// </summary>
    public delegate bool _ISGWorld6Events_OnLButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld6Events_OnLButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld6Events_OnMButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld6Events_OnMButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld6Events_OnRButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld6Events_OnRButtonUpEventHandler(int flags, int x, int y);

    /// <summary>
    /// The wheel delegate keeps delta as a short between flags and the coordinates, as in the
    /// TerraExplorer sets.
    /// </summary>
    public delegate bool _ISGWorld6Events_OnMouseWheelEventHandler(int flags, short delta, int x, int y);

    /// <summary>
    /// OnProjectTreeAction takes an item id and the same IAction6 type as OnObjectAction.
    /// </summary>
    public delegate void _ISGWorld6Events_OnProjectTreeActionEventHandler(string itemId, IAction6 action);

    /// <summary>
    /// eventParams is an object marshalled from a VARIANT, and its runtime type is not fixed by
    /// this declaration. A handler has to check the type before casting, and an empty VARIANT
    /// arrives as null.
    /// </summary>
    public delegate void _ISGWorld6Events_OnSGWorldEventHandler(int eventId, object eventParams);

    public delegate void _ISGWorld6Events_OnDrawHUDEventHandler();

    /// <summary>
    /// The double-click delegates follow the button shape: three ints in, bool out.
    /// </summary>
    public delegate bool _ISGWorld6Events_OnLButtonDblClkEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld6Events_OnRButtonDblClkEventHandler(int flags, int x, int y);

    /// <summary>
    /// The middle-button double-click delegate completes the three; all share one signature, so a
    /// single method can serve any of them.
    /// </summary>
    public delegate bool _ISGWorld6Events_OnMButtonDblClkEventHandler(int flags, int x, int y);

    public delegate void _ISGWorld6Events_OnCreateBasicKitEventHandler(string kitName, string kitPath);

    /// <summary>
    /// layerId is a string and streaming a bool, both by value.
    /// </summary>
    public delegate void _ISGWorld6Events_OnLayerStreamingEventHandler(string layerId, bool streaming);

    /// <summary>
    /// dateTime is typed object, so the VARIANT the viewer sends arrives boxed. A handler should
    /// check its type before converting it and allow for null.
    /// </summary>
    public delegate void _ISGWorld6Events_OnDateTimeChangedEventHandler(object dateTime);

    /// <summary>
    /// operation is a ContainerOperation and item an IContainerItem6 pointer. Like the action type,
    /// the container item type changes with each set number.
    /// </summary>
    public delegate void _ISGWorld6Events_OnContainerChangedEventHandler(ContainerOperation operation, IContainerItem6 item);

    /// <summary>
    /// value is a boxed VARIANT like eventParams and dateTime, so the same null and type checks
    /// apply.
    /// </summary>
    public delegate void _ISGWorld6Events_OnCommandValueChangedEventHandler(int commandId, object value);

    /// <summary>
    /// OnFileClosed is a separate event from OnFileClosing; both take no arguments.
    /// </summary>
    public delegate void _ISGWorld6Events_OnFileClosedEventHandler();

    /// <summary>
    /// The presentation delegates start with a presentation id string. Status arrives as a
    /// PresentationStatus, and the other three pass an IPresentationStep6 pointer.
    /// </summary>
    public delegate void _ISGWorld6Events_OnPresentationStatusChangedEventHandler(string presentationId, PresentationStatus status);

    public delegate void _ISGWorld6Events_OnPresentationFlyToReachedDestinationEventHandler(string presentationId, IPresentationStep6 step);

    public delegate void _ISGWorld6Events_OnBeforePresentationItemActivationEventHandler(string presentationId, IPresentationStep6 step);

    /// <summary>
    /// The last of thirty-one delegates in this set; the source interface below has one member for
    /// each.
    /// </summary>
    public delegate void _ISGWorld6Events_OnPresentationPlayTimeAnimationEndedEventHandler(string presentationId, IPresentationStep6 step);

    /// <summary>
    /// The first SGWorld event set, with thirty-one members. It keeps the mouse events of
    /// _ITerraExplorerEvents3 but replaces the message and action events with id-based ones, and
    /// adds tree, HUD, double-click, kit, streaming, container, command and presentation events.
    /// </summary>
    [ComImport, Guid("3AE04F26-8801-4143-9467-06E628E60912"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISGWorld6Events
    {
        void OnLoadFinished(bool succeeded);
        void OnFileClosing();
        void OnFrame();
        /// <summary>
        /// OnSGWorldMessage returns bool to the viewer; it is one of eleven members of this set
        /// that do so, the others being the mouse and double-click members.
        /// </summary>
        bool OnSGWorldMessage(string messageId, string sourceObjectId);
        void OnObjectAction(string objectId, IAction6 action);
        void OnFileSave();
        void OnRenderQualityChanged(int quality);
        void OnInputModeChanged(MouseInputMode newMode);
        bool OnLButtonDown(int flags, int x, int y);
        bool OnLButtonUp(int flags, int x, int y);
        bool OnMButtonDown(int flags, int x, int y);
        bool OnMButtonUp(int flags, int x, int y);
        bool OnRButtonDown(int flags, int x, int y);
        bool OnRButtonUp(int flags, int x, int y);
        bool OnMouseWheel(int flags, short delta, int x, int y);
        void OnProjectTreeAction(string itemId, IAction6 action);
        /// <summary>
        /// OnSGWorld passes its parameters as a single VARIANT after an int id, which is why its
        /// delegate takes an object.
        /// </summary>
        void OnSGWorld(int eventId, object eventParams);
        void OnDrawHUD();
        /// <summary>
        /// The double-click members sit after OnDrawHUD rather than beside the button members.
        /// Every later set keeps them in this position.
        /// </summary>
        bool OnLButtonDblClk(int flags, int x, int y);
        bool OnRButtonDblClk(int flags, int x, int y);
        bool OnMButtonDblClk(int flags, int x, int y);
        void OnCreateBasicKit(string kitName, string kitPath);
        void OnLayerStreaming(string layerId, bool streaming);
        void OnDateTimeChanged(object dateTime);
        /// <summary>
        /// One of the three members here whose argument type is a set-numbered interface, along
        /// with OnObjectAction and OnProjectTreeAction; the presentation-step members add three
        /// more.
        /// </summary>
        void OnContainerChanged(ContainerOperation operation, IContainerItem6 item);
        void OnCommandValueChanged(int commandId, object value);
        void OnFileClosed();
        void OnPresentationStatusChanged(string presentationId, PresentationStatus status);
        void OnPresentationFlyToReachedDestination(string presentationId, IPresentationStep6 step);
        void OnBeforePresentationItemActivation(string presentationId, IPresentationStep6 step);
        /// <summary>
        /// OnPresentationPlayTimeAnimationEnded closes the set. Later sets append after it and
        /// leave these thirty-one in place.
        /// </summary>
        void OnPresentationPlayTimeAnimationEnded(string presentationId, IPresentationStep6 step);
    }

    /// <summary>
    /// The provider for this set is _ISGWorld6Events_EventProvider, one of the providers in
    /// TerraExplorerXEventProviders.cs that unadvise their sinks on finalization.
    /// </summary>
    [ComEventInterface(typeof(_ISGWorld6Events), typeof(_ISGWorld6Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISGWorld6Events_Event
    {
        /// <summary>
        /// add_OnLoadFinished takes the bool-argument delegate of this set, while the same name on
        /// _ITerraExplorerEvents_Event takes a delegate with no arguments.
        /// </summary>
        void add_OnLoadFinished(_ISGWorld6Events_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ISGWorld6Events_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ISGWorld6Events_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ISGWorld6Events_OnFileClosingEventHandler handler);
        void add_OnFrame(_ISGWorld6Events_OnFrameEventHandler handler);
        void remove_OnFrame(_ISGWorld6Events_OnFrameEventHandler handler);
        void add_OnSGWorldMessage(_ISGWorld6Events_OnSGWorldMessageEventHandler handler);
        void remove_OnSGWorldMessage(_ISGWorld6Events_OnSGWorldMessageEventHandler handler);
        void add_OnObjectAction(_ISGWorld6Events_OnObjectActionEventHandler handler);
        void remove_OnObjectAction(_ISGWorld6Events_OnObjectActionEventHandler handler);
        void add_OnFileSave(_ISGWorld6Events_OnFileSaveEventHandler handler);
        void remove_OnFileSave(_ISGWorld6Events_OnFileSaveEventHandler handler);
        void add_OnRenderQualityChanged(_ISGWorld6Events_OnRenderQualityChangedEventHandler handler);
        void remove_OnRenderQualityChanged(_ISGWorld6Events_OnRenderQualityChangedEventHandler handler);
        void add_OnInputModeChanged(_ISGWorld6Events_OnInputModeChangedEventHandler handler);
        void remove_OnInputModeChanged(_ISGWorld6Events_OnInputModeChangedEventHandler handler);
        void add_OnLButtonDown(_ISGWorld6Events_OnLButtonDownEventHandler handler);
        void remove_OnLButtonDown(_ISGWorld6Events_OnLButtonDownEventHandler handler);
        void add_OnLButtonUp(_ISGWorld6Events_OnLButtonUpEventHandler handler);
        void remove_OnLButtonUp(_ISGWorld6Events_OnLButtonUpEventHandler handler);
        void add_OnMButtonDown(_ISGWorld6Events_OnMButtonDownEventHandler handler);
        void remove_OnMButtonDown(_ISGWorld6Events_OnMButtonDownEventHandler handler);
        void add_OnMButtonUp(_ISGWorld6Events_OnMButtonUpEventHandler handler);
        void remove_OnMButtonUp(_ISGWorld6Events_OnMButtonUpEventHandler handler);
        void add_OnRButtonDown(_ISGWorld6Events_OnRButtonDownEventHandler handler);
        void remove_OnRButtonDown(_ISGWorld6Events_OnRButtonDownEventHandler handler);
        void add_OnRButtonUp(_ISGWorld6Events_OnRButtonUpEventHandler handler);
        void remove_OnRButtonUp(_ISGWorld6Events_OnRButtonUpEventHandler handler);
        void add_OnMouseWheel(_ISGWorld6Events_OnMouseWheelEventHandler handler);
        void remove_OnMouseWheel(_ISGWorld6Events_OnMouseWheelEventHandler handler);
        void add_OnProjectTreeAction(_ISGWorld6Events_OnProjectTreeActionEventHandler handler);
        void remove_OnProjectTreeAction(_ISGWorld6Events_OnProjectTreeActionEventHandler handler);
        /// <summary>
        /// add_OnSGWorld subscribes to the event whose parameters come as an object. There is one
        /// pair per source member, thirty-one in all.
        /// </summary>
        void add_OnSGWorld(_ISGWorld6Events_OnSGWorldEventHandler handler);
        void remove_OnSGWorld(_ISGWorld6Events_OnSGWorldEventHandler handler);
        void add_OnDrawHUD(_ISGWorld6Events_OnDrawHUDEventHandler handler);
        void remove_OnDrawHUD(_ISGWorld6Events_OnDrawHUDEventHandler handler);
        void add_OnLButtonDblClk(_ISGWorld6Events_OnLButtonDblClkEventHandler handler);
        void remove_OnLButtonDblClk(_ISGWorld6Events_OnLButtonDblClkEventHandler handler);
        void add_OnRButtonDblClk(_ISGWorld6Events_OnRButtonDblClkEventHandler handler);
        void remove_OnRButtonDblClk(_ISGWorld6Events_OnRButtonDblClkEventHandler handler);
        void add_OnMButtonDblClk(_ISGWorld6Events_OnMButtonDblClkEventHandler handler);
        void remove_OnMButtonDblClk(_ISGWorld6Events_OnMButtonDblClkEventHandler handler);
        void add_OnCreateBasicKit(_ISGWorld6Events_OnCreateBasicKitEventHandler handler);
        void remove_OnCreateBasicKit(_ISGWorld6Events_OnCreateBasicKitEventHandler handler);
        void add_OnLayerStreaming(_ISGWorld6Events_OnLayerStreamingEventHandler handler);
        void remove_OnLayerStreaming(_ISGWorld6Events_OnLayerStreamingEventHandler handler);
        /// <summary>
        /// A handler for OnDateTimeChanged receives the date as an object, so converting it is left
        /// to the handler.
        /// </summary>
        void add_OnDateTimeChanged(_ISGWorld6Events_OnDateTimeChangedEventHandler handler);
        void remove_OnDateTimeChanged(_ISGWorld6Events_OnDateTimeChangedEventHandler handler);
        void add_OnContainerChanged(_ISGWorld6Events_OnContainerChangedEventHandler handler);
        void remove_OnContainerChanged(_ISGWorld6Events_OnContainerChangedEventHandler handler);
        void add_OnCommandValueChanged(_ISGWorld6Events_OnCommandValueChangedEventHandler handler);
        void remove_OnCommandValueChanged(_ISGWorld6Events_OnCommandValueChangedEventHandler handler);
        void add_OnFileClosed(_ISGWorld6Events_OnFileClosedEventHandler handler);
        void remove_OnFileClosed(_ISGWorld6Events_OnFileClosedEventHandler handler);
        void add_OnPresentationStatusChanged(_ISGWorld6Events_OnPresentationStatusChangedEventHandler handler);
        void remove_OnPresentationStatusChanged(_ISGWorld6Events_OnPresentationStatusChangedEventHandler handler);
        void add_OnPresentationFlyToReachedDestination(_ISGWorld6Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void remove_OnPresentationFlyToReachedDestination(_ISGWorld6Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void add_OnBeforePresentationItemActivation(_ISGWorld6Events_OnBeforePresentationItemActivationEventHandler handler);
        void remove_OnBeforePresentationItemActivation(_ISGWorld6Events_OnBeforePresentationItemActivationEventHandler handler);
        void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld6Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        /// <summary>
        /// The last of the thirty-one pairs; nothing follows it in this set.
        /// </summary>
        void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld6Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
    }

    // ---- _ISGWorld61Events: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ISGWorld61Events_OnLoadFinishedEventHandler(bool succeeded);

    /// <summary>
    /// The _ISGWorld61Events delegates repeat the _ISGWorld6Events ones name for name. They differ
    /// only in the 61 interface types for actions, container items and presentation steps, plus one
    /// new delegate at the end.
    /// </summary>
    public delegate void _ISGWorld61Events_OnFileClosingEventHandler();

    public delegate void _ISGWorld61Events_OnFrameEventHandler();

    public delegate bool _ISGWorld61Events_OnSGWorldMessageEventHandler(string messageId, string sourceObjectId);

    /// <summary>
    /// action is an IAction61 here, so a handler declared with an IAction6 parameter does not match
    /// this delegate.
    /// </summary>
    public delegate void _ISGWorld61Events_OnObjectActionEventHandler(string objectId, IAction61 action);

    public delegate void _ISGWorld61Events_OnFileSaveEventHandler();

    public delegate void _ISGWorld61Events_OnRenderQualityChangedEventHandler(int quality);

    public delegate void _ISGWorld61Events_OnInputModeChangedEventHandler(MouseInputMode newMode);

    public delegate bool _ISGWorld61Events_OnLButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld61Events_OnLButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld61Events_OnMButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld61Events_OnMButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld61Events_OnRButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld61Events_OnRButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld61Events_OnMouseWheelEventHandler(int flags, short delta, int x, int y);

    public delegate void _ISGWorld61Events_OnProjectTreeActionEventHandler(string itemId, IAction61 action);

    public delegate void _ISGWorld61Events_OnSGWorldEventHandler(int eventId, object eventParams);

    public delegate void _ISGWorld61Events_OnDrawHUDEventHandler();

    public delegate bool _ISGWorld61Events_OnLButtonDblClkEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld61Events_OnRButtonDblClkEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld61Events_OnMButtonDblClkEventHandler(int flags, int x, int y);

    public delegate void _ISGWorld61Events_OnCreateBasicKitEventHandler(string kitName, string kitPath);

    public delegate void _ISGWorld61Events_OnLayerStreamingEventHandler(string layerId, bool streaming);

    public delegate void _ISGWorld61Events_OnDateTimeChangedEventHandler(object dateTime);

    public delegate void _ISGWorld61Events_OnContainerChangedEventHandler(ContainerOperation operation, IContainerItem61 item);

    public delegate void _ISGWorld61Events_OnCommandValueChangedEventHandler(int commandId, object value);

    public delegate void _ISGWorld61Events_OnFileClosedEventHandler();

    public delegate void _ISGWorld61Events_OnPresentationStatusChangedEventHandler(string presentationId, PresentationStatus status);

    public delegate void _ISGWorld61Events_OnPresentationFlyToReachedDestinationEventHandler(string presentationId, IPresentationStep61 step);

    public delegate void _ISGWorld61Events_OnBeforePresentationItemActivationEventHandler(string presentationId, IPresentationStep61 step);

    public delegate void _ISGWorld61Events_OnPresentationPlayTimeAnimationEndedEventHandler(string presentationId, IPresentationStep61 step);

    /// <summary>
    /// OnAnalysisProgress is new in this set, with current and total as ints and a bool returned to
    /// the viewer.
    /// </summary>
    public delegate bool _ISGWorld61Events_OnAnalysisProgressEventHandler(int current, int total);

    /// <summary>
    /// Thirty-two members: the thirty-one of _ISGWorld6Events in the same order with the 61
    /// interface types, then OnAnalysisProgress.
    /// </summary>
    [ComImport, Guid("84CE9E11-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISGWorld61Events
    {
        void OnLoadFinished(bool succeeded);
        void OnFileClosing();
        void OnFrame();
        bool OnSGWorldMessage(string messageId, string sourceObjectId);
        void OnObjectAction(string objectId, IAction61 action);
        void OnFileSave();
        void OnRenderQualityChanged(int quality);
        void OnInputModeChanged(MouseInputMode newMode);
        bool OnLButtonDown(int flags, int x, int y);
        bool OnLButtonUp(int flags, int x, int y);
        bool OnMButtonDown(int flags, int x, int y);
        bool OnMButtonUp(int flags, int x, int y);
        bool OnRButtonDown(int flags, int x, int y);
        bool OnRButtonUp(int flags, int x, int y);
        bool OnMouseWheel(int flags, short delta, int x, int y);
        void OnProjectTreeAction(string itemId, IAction61 action);
        void OnSGWorld(int eventId, object eventParams);
        void OnDrawHUD();
        bool OnLButtonDblClk(int flags, int x, int y);
        bool OnRButtonDblClk(int flags, int x, int y);
        bool OnMButtonDblClk(int flags, int x, int y);
        void OnCreateBasicKit(string kitName, string kitPath);
        void OnLayerStreaming(string layerId, bool streaming);
        void OnDateTimeChanged(object dateTime);
        void OnContainerChanged(ContainerOperation operation, IContainerItem61 item);
        void OnCommandValueChanged(int commandId, object value);
        void OnFileClosed();
        void OnPresentationStatusChanged(string presentationId, PresentationStatus status);
        void OnPresentationFlyToReachedDestination(string presentationId, IPresentationStep61 step);
        void OnBeforePresentationItemActivation(string presentationId, IPresentationStep61 step);
        void OnPresentationPlayTimeAnimationEnded(string presentationId, IPresentationStep61 step);
        /// <summary>
        /// Appended last, so every member before it keeps the position it had in _ISGWorld6Events.
        /// </summary>
        bool OnAnalysisProgress(int current, int total);
    }

    /// <summary>
    /// The provider is _ISGWorld61Events_EventProvider, so subscriptions here and on
    /// _ISGWorld6Events_Event are advised separately.
    /// </summary>
    [ComEventInterface(typeof(_ISGWorld61Events), typeof(_ISGWorld61Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISGWorld61Events_Event
    {
        void add_OnLoadFinished(_ISGWorld61Events_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ISGWorld61Events_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ISGWorld61Events_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ISGWorld61Events_OnFileClosingEventHandler handler);
        void add_OnFrame(_ISGWorld61Events_OnFrameEventHandler handler);
        void remove_OnFrame(_ISGWorld61Events_OnFrameEventHandler handler);
        void add_OnSGWorldMessage(_ISGWorld61Events_OnSGWorldMessageEventHandler handler);
        void remove_OnSGWorldMessage(_ISGWorld61Events_OnSGWorldMessageEventHandler handler);
        void add_OnObjectAction(_ISGWorld61Events_OnObjectActionEventHandler handler);
        void remove_OnObjectAction(_ISGWorld61Events_OnObjectActionEventHandler handler);
        void add_OnFileSave(_ISGWorld61Events_OnFileSaveEventHandler handler);
        void remove_OnFileSave(_ISGWorld61Events_OnFileSaveEventHandler handler);
        void add_OnRenderQualityChanged(_ISGWorld61Events_OnRenderQualityChangedEventHandler handler);
        void remove_OnRenderQualityChanged(_ISGWorld61Events_OnRenderQualityChangedEventHandler handler);
        void add_OnInputModeChanged(_ISGWorld61Events_OnInputModeChangedEventHandler handler);
        void remove_OnInputModeChanged(_ISGWorld61Events_OnInputModeChangedEventHandler handler);
        void add_OnLButtonDown(_ISGWorld61Events_OnLButtonDownEventHandler handler);
        void remove_OnLButtonDown(_ISGWorld61Events_OnLButtonDownEventHandler handler);
        void add_OnLButtonUp(_ISGWorld61Events_OnLButtonUpEventHandler handler);
        void remove_OnLButtonUp(_ISGWorld61Events_OnLButtonUpEventHandler handler);
        void add_OnMButtonDown(_ISGWorld61Events_OnMButtonDownEventHandler handler);
        void remove_OnMButtonDown(_ISGWorld61Events_OnMButtonDownEventHandler handler);
        void add_OnMButtonUp(_ISGWorld61Events_OnMButtonUpEventHandler handler);
        void remove_OnMButtonUp(_ISGWorld61Events_OnMButtonUpEventHandler handler);
        void add_OnRButtonDown(_ISGWorld61Events_OnRButtonDownEventHandler handler);
        void remove_OnRButtonDown(_ISGWorld61Events_OnRButtonDownEventHandler handler);
        void add_OnRButtonUp(_ISGWorld61Events_OnRButtonUpEventHandler handler);
        void remove_OnRButtonUp(_ISGWorld61Events_OnRButtonUpEventHandler handler);
        void add_OnMouseWheel(_ISGWorld61Events_OnMouseWheelEventHandler handler);
        void remove_OnMouseWheel(_ISGWorld61Events_OnMouseWheelEventHandler handler);
        void add_OnProjectTreeAction(_ISGWorld61Events_OnProjectTreeActionEventHandler handler);
        void remove_OnProjectTreeAction(_ISGWorld61Events_OnProjectTreeActionEventHandler handler);
        void add_OnSGWorld(_ISGWorld61Events_OnSGWorldEventHandler handler);
        void remove_OnSGWorld(_ISGWorld61Events_OnSGWorldEventHandler handler);
        void add_OnDrawHUD(_ISGWorld61Events_OnDrawHUDEventHandler handler);
        void remove_OnDrawHUD(_ISGWorld61Events_OnDrawHUDEventHandler handler);
        void add_OnLButtonDblClk(_ISGWorld61Events_OnLButtonDblClkEventHandler handler);
        void remove_OnLButtonDblClk(_ISGWorld61Events_OnLButtonDblClkEventHandler handler);
        void add_OnRButtonDblClk(_ISGWorld61Events_OnRButtonDblClkEventHandler handler);
        void remove_OnRButtonDblClk(_ISGWorld61Events_OnRButtonDblClkEventHandler handler);
        void add_OnMButtonDblClk(_ISGWorld61Events_OnMButtonDblClkEventHandler handler);
        void remove_OnMButtonDblClk(_ISGWorld61Events_OnMButtonDblClkEventHandler handler);
        void add_OnCreateBasicKit(_ISGWorld61Events_OnCreateBasicKitEventHandler handler);
        void remove_OnCreateBasicKit(_ISGWorld61Events_OnCreateBasicKitEventHandler handler);
        void add_OnLayerStreaming(_ISGWorld61Events_OnLayerStreamingEventHandler handler);
        void remove_OnLayerStreaming(_ISGWorld61Events_OnLayerStreamingEventHandler handler);
        void add_OnDateTimeChanged(_ISGWorld61Events_OnDateTimeChangedEventHandler handler);
        void remove_OnDateTimeChanged(_ISGWorld61Events_OnDateTimeChangedEventHandler handler);
        void add_OnContainerChanged(_ISGWorld61Events_OnContainerChangedEventHandler handler);
        void remove_OnContainerChanged(_ISGWorld61Events_OnContainerChangedEventHandler handler);
        void add_OnCommandValueChanged(_ISGWorld61Events_OnCommandValueChangedEventHandler handler);
        void remove_OnCommandValueChanged(_ISGWorld61Events_OnCommandValueChangedEventHandler handler);
        void add_OnFileClosed(_ISGWorld61Events_OnFileClosedEventHandler handler);
        void remove_OnFileClosed(_ISGWorld61Events_OnFileClosedEventHandler handler);
        void add_OnPresentationStatusChanged(_ISGWorld61Events_OnPresentationStatusChangedEventHandler handler);
        void remove_OnPresentationStatusChanged(_ISGWorld61Events_OnPresentationStatusChangedEventHandler handler);
        void add_OnPresentationFlyToReachedDestination(_ISGWorld61Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void remove_OnPresentationFlyToReachedDestination(_ISGWorld61Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void add_OnBeforePresentationItemActivation(_ISGWorld61Events_OnBeforePresentationItemActivationEventHandler handler);
        void remove_OnBeforePresentationItemActivation(_ISGWorld61Events_OnBeforePresentationItemActivationEventHandler handler);
        void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld61Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld61Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        /// <summary>
        /// The pair this interface adds over _ISGWorld6Events_Event.
        /// </summary>
        void add_OnAnalysisProgress(_ISGWorld61Events_OnAnalysisProgressEventHandler handler);
        void remove_OnAnalysisProgress(_ISGWorld61Events_OnAnalysisProgressEventHandler handler);
    }

    // ---- _ISGWorld65Events: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ISGWorld65Events_OnLoadFinishedEventHandler(bool succeeded);

    /// <summary>
    /// _ISGWorld65Events has the same thirty-two events as _ISGWorld61Events; only the action,
    /// container item and presentation step types change to their 65 forms.
    /// </summary>
    public delegate void _ISGWorld65Events_OnFileClosingEventHandler();

    public delegate void _ISGWorld65Events_OnFrameEventHandler();

    public delegate bool _ISGWorld65Events_OnSGWorldMessageEventHandler(string messageId, string sourceObjectId);

    public delegate void _ISGWorld65Events_OnObjectActionEventHandler(string objectId, IAction65 action);

    public delegate void _ISGWorld65Events_OnFileSaveEventHandler();

    public delegate void _ISGWorld65Events_OnRenderQualityChangedEventHandler(int quality);

    public delegate void _ISGWorld65Events_OnInputModeChangedEventHandler(MouseInputMode newMode);

    public delegate bool _ISGWorld65Events_OnLButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld65Events_OnLButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld65Events_OnMButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld65Events_OnMButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld65Events_OnRButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld65Events_OnRButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld65Events_OnMouseWheelEventHandler(int flags, short delta, int x, int y);

    public delegate void _ISGWorld65Events_OnProjectTreeActionEventHandler(string itemId, IAction65 action);

    public delegate void _ISGWorld65Events_OnSGWorldEventHandler(int eventId, object eventParams);

    public delegate void _ISGWorld65Events_OnDrawHUDEventHandler();

    public delegate bool _ISGWorld65Events_OnLButtonDblClkEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld65Events_OnRButtonDblClkEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld65Events_OnMButtonDblClkEventHandler(int flags, int x, int y);

    public delegate void _ISGWorld65Events_OnCreateBasicKitEventHandler(string kitName, string kitPath);

    public delegate void _ISGWorld65Events_OnLayerStreamingEventHandler(string layerId, bool streaming);

    public delegate void _ISGWorld65Events_OnDateTimeChangedEventHandler(object dateTime);

    public delegate void _ISGWorld65Events_OnContainerChangedEventHandler(ContainerOperation operation, IContainerItem65 item);

    public delegate void _ISGWorld65Events_OnCommandValueChangedEventHandler(int commandId, object value);

    public delegate void _ISGWorld65Events_OnFileClosedEventHandler();

    public delegate void _ISGWorld65Events_OnPresentationStatusChangedEventHandler(string presentationId, PresentationStatus status);

    public delegate void _ISGWorld65Events_OnPresentationFlyToReachedDestinationEventHandler(string presentationId, IPresentationStep65 step);

    public delegate void _ISGWorld65Events_OnBeforePresentationItemActivationEventHandler(string presentationId, IPresentationStep65 step);

    public delegate void _ISGWorld65Events_OnPresentationPlayTimeAnimationEndedEventHandler(string presentationId, IPresentationStep65 step);

    /// <summary>
    /// OnAnalysisProgress keeps the shape it had in set 61: two ints in, bool out.
    /// </summary>
    public delegate bool _ISGWorld65Events_OnAnalysisProgressEventHandler(int current, int total);

    /// <summary>
    /// Its member list matches _ISGWorld61Events one for one; the GUID and the 65 interface types
    /// are what set it apart.
    /// </summary>
    [ComImport, Guid("84CE9E15-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISGWorld65Events
    {
        void OnLoadFinished(bool succeeded);
        void OnFileClosing();
        void OnFrame();
        bool OnSGWorldMessage(string messageId, string sourceObjectId);
        void OnObjectAction(string objectId, IAction65 action);
        void OnFileSave();
        void OnRenderQualityChanged(int quality);
        void OnInputModeChanged(MouseInputMode newMode);
        bool OnLButtonDown(int flags, int x, int y);
        bool OnLButtonUp(int flags, int x, int y);
        bool OnMButtonDown(int flags, int x, int y);
        bool OnMButtonUp(int flags, int x, int y);
        bool OnRButtonDown(int flags, int x, int y);
        bool OnRButtonUp(int flags, int x, int y);
        bool OnMouseWheel(int flags, short delta, int x, int y);
        void OnProjectTreeAction(string itemId, IAction65 action);
        void OnSGWorld(int eventId, object eventParams);
        void OnDrawHUD();
        bool OnLButtonDblClk(int flags, int x, int y);
        bool OnRButtonDblClk(int flags, int x, int y);
        bool OnMButtonDblClk(int flags, int x, int y);
        void OnCreateBasicKit(string kitName, string kitPath);
        void OnLayerStreaming(string layerId, bool streaming);
        void OnDateTimeChanged(object dateTime);
        void OnContainerChanged(ContainerOperation operation, IContainerItem65 item);
        void OnCommandValueChanged(int commandId, object value);
        void OnFileClosed();
        void OnPresentationStatusChanged(string presentationId, PresentationStatus status);
        void OnPresentationFlyToReachedDestination(string presentationId, IPresentationStep65 step);
        void OnBeforePresentationItemActivation(string presentationId, IPresentationStep65 step);
        void OnPresentationPlayTimeAnimationEnded(string presentationId, IPresentationStep65 step);
        /// <summary>
        /// Still the last member here, as in set 61.
        /// </summary>
        bool OnAnalysisProgress(int current, int total);
    }

    /// <summary>
    /// Wires set 65 to _ISGWorld65Events_EventProvider with the same thirty-two add_ and remove_
    /// pairs as set 61.
    /// </summary>
    [ComEventInterface(typeof(_ISGWorld65Events), typeof(_ISGWorld65Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISGWorld65Events_Event
    {
        void add_OnLoadFinished(_ISGWorld65Events_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ISGWorld65Events_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ISGWorld65Events_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ISGWorld65Events_OnFileClosingEventHandler handler);
        void add_OnFrame(_ISGWorld65Events_OnFrameEventHandler handler);
        void remove_OnFrame(_ISGWorld65Events_OnFrameEventHandler handler);
        void add_OnSGWorldMessage(_ISGWorld65Events_OnSGWorldMessageEventHandler handler);
        void remove_OnSGWorldMessage(_ISGWorld65Events_OnSGWorldMessageEventHandler handler);
        void add_OnObjectAction(_ISGWorld65Events_OnObjectActionEventHandler handler);
        void remove_OnObjectAction(_ISGWorld65Events_OnObjectActionEventHandler handler);
        void add_OnFileSave(_ISGWorld65Events_OnFileSaveEventHandler handler);
        void remove_OnFileSave(_ISGWorld65Events_OnFileSaveEventHandler handler);
        void add_OnRenderQualityChanged(_ISGWorld65Events_OnRenderQualityChangedEventHandler handler);
        void remove_OnRenderQualityChanged(_ISGWorld65Events_OnRenderQualityChangedEventHandler handler);
        void add_OnInputModeChanged(_ISGWorld65Events_OnInputModeChangedEventHandler handler);
        void remove_OnInputModeChanged(_ISGWorld65Events_OnInputModeChangedEventHandler handler);
        void add_OnLButtonDown(_ISGWorld65Events_OnLButtonDownEventHandler handler);
        void remove_OnLButtonDown(_ISGWorld65Events_OnLButtonDownEventHandler handler);
        void add_OnLButtonUp(_ISGWorld65Events_OnLButtonUpEventHandler handler);
        void remove_OnLButtonUp(_ISGWorld65Events_OnLButtonUpEventHandler handler);
        void add_OnMButtonDown(_ISGWorld65Events_OnMButtonDownEventHandler handler);
        void remove_OnMButtonDown(_ISGWorld65Events_OnMButtonDownEventHandler handler);
        void add_OnMButtonUp(_ISGWorld65Events_OnMButtonUpEventHandler handler);
        void remove_OnMButtonUp(_ISGWorld65Events_OnMButtonUpEventHandler handler);
        void add_OnRButtonDown(_ISGWorld65Events_OnRButtonDownEventHandler handler);
        void remove_OnRButtonDown(_ISGWorld65Events_OnRButtonDownEventHandler handler);
        void add_OnRButtonUp(_ISGWorld65Events_OnRButtonUpEventHandler handler);
        void remove_OnRButtonUp(_ISGWorld65Events_OnRButtonUpEventHandler handler);
        void add_OnMouseWheel(_ISGWorld65Events_OnMouseWheelEventHandler handler);
        void remove_OnMouseWheel(_ISGWorld65Events_OnMouseWheelEventHandler handler);
        void add_OnProjectTreeAction(_ISGWorld65Events_OnProjectTreeActionEventHandler handler);
        void remove_OnProjectTreeAction(_ISGWorld65Events_OnProjectTreeActionEventHandler handler);
        void add_OnSGWorld(_ISGWorld65Events_OnSGWorldEventHandler handler);
        void remove_OnSGWorld(_ISGWorld65Events_OnSGWorldEventHandler handler);
        void add_OnDrawHUD(_ISGWorld65Events_OnDrawHUDEventHandler handler);
        void remove_OnDrawHUD(_ISGWorld65Events_OnDrawHUDEventHandler handler);
        void add_OnLButtonDblClk(_ISGWorld65Events_OnLButtonDblClkEventHandler handler);
        void remove_OnLButtonDblClk(_ISGWorld65Events_OnLButtonDblClkEventHandler handler);
        void add_OnRButtonDblClk(_ISGWorld65Events_OnRButtonDblClkEventHandler handler);
        void remove_OnRButtonDblClk(_ISGWorld65Events_OnRButtonDblClkEventHandler handler);
        void add_OnMButtonDblClk(_ISGWorld65Events_OnMButtonDblClkEventHandler handler);
        void remove_OnMButtonDblClk(_ISGWorld65Events_OnMButtonDblClkEventHandler handler);
        void add_OnCreateBasicKit(_ISGWorld65Events_OnCreateBasicKitEventHandler handler);
        void remove_OnCreateBasicKit(_ISGWorld65Events_OnCreateBasicKitEventHandler handler);
        void add_OnLayerStreaming(_ISGWorld65Events_OnLayerStreamingEventHandler handler);
        void remove_OnLayerStreaming(_ISGWorld65Events_OnLayerStreamingEventHandler handler);
        void add_OnDateTimeChanged(_ISGWorld65Events_OnDateTimeChangedEventHandler handler);
        void remove_OnDateTimeChanged(_ISGWorld65Events_OnDateTimeChangedEventHandler handler);
        void add_OnContainerChanged(_ISGWorld65Events_OnContainerChangedEventHandler handler);
        void remove_OnContainerChanged(_ISGWorld65Events_OnContainerChangedEventHandler handler);
        void add_OnCommandValueChanged(_ISGWorld65Events_OnCommandValueChangedEventHandler handler);
        void remove_OnCommandValueChanged(_ISGWorld65Events_OnCommandValueChangedEventHandler handler);
        void add_OnFileClosed(_ISGWorld65Events_OnFileClosedEventHandler handler);
        void remove_OnFileClosed(_ISGWorld65Events_OnFileClosedEventHandler handler);
        void add_OnPresentationStatusChanged(_ISGWorld65Events_OnPresentationStatusChangedEventHandler handler);
        void remove_OnPresentationStatusChanged(_ISGWorld65Events_OnPresentationStatusChangedEventHandler handler);
        void add_OnPresentationFlyToReachedDestination(_ISGWorld65Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void remove_OnPresentationFlyToReachedDestination(_ISGWorld65Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void add_OnBeforePresentationItemActivation(_ISGWorld65Events_OnBeforePresentationItemActivationEventHandler handler);
        void remove_OnBeforePresentationItemActivation(_ISGWorld65Events_OnBeforePresentationItemActivationEventHandler handler);
        void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld65Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld65Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void add_OnAnalysisProgress(_ISGWorld65Events_OnAnalysisProgressEventHandler handler);
        void remove_OnAnalysisProgress(_ISGWorld65Events_OnAnalysisProgressEventHandler handler);
    }

    // ---- _ISGWorld66Events: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ISGWorld66Events_OnLoadFinishedEventHandler(bool succeeded);

    /// <summary>
    /// Set 66 keeps the thirty-two events of set 65 with 66 types and adds three: a distance point
    /// from analysis, a left-button click, and a feature id change in a data source.
    /// </summary>
    public delegate void _ISGWorld66Events_OnFileClosingEventHandler();

    public delegate void _ISGWorld66Events_OnFrameEventHandler();

    public delegate bool _ISGWorld66Events_OnSGWorldMessageEventHandler(string messageId, string sourceObjectId);

    public delegate void _ISGWorld66Events_OnObjectActionEventHandler(string objectId, IAction66 action);

    public delegate void _ISGWorld66Events_OnFileSaveEventHandler();

    public delegate void _ISGWorld66Events_OnRenderQualityChangedEventHandler(int quality);

    public delegate void _ISGWorld66Events_OnInputModeChangedEventHandler(MouseInputMode newMode);

    public delegate bool _ISGWorld66Events_OnLButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld66Events_OnLButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld66Events_OnMButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld66Events_OnMButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld66Events_OnRButtonDownEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld66Events_OnRButtonUpEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld66Events_OnMouseWheelEventHandler(int flags, short delta, int x, int y);

    public delegate void _ISGWorld66Events_OnProjectTreeActionEventHandler(string itemId, IAction66 action);

    public delegate void _ISGWorld66Events_OnSGWorldEventHandler(int eventId, object eventParams);

    public delegate void _ISGWorld66Events_OnDrawHUDEventHandler();

    public delegate bool _ISGWorld66Events_OnLButtonDblClkEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld66Events_OnRButtonDblClkEventHandler(int flags, int x, int y);

    public delegate bool _ISGWorld66Events_OnMButtonDblClkEventHandler(int flags, int x, int y);

    public delegate void _ISGWorld66Events_OnCreateBasicKitEventHandler(string kitName, string kitPath);

    public delegate void _ISGWorld66Events_OnLayerStreamingEventHandler(string layerId, bool streaming);

    public delegate void _ISGWorld66Events_OnDateTimeChangedEventHandler(object dateTime);

    public delegate void _ISGWorld66Events_OnContainerChangedEventHandler(ContainerOperation operation, IContainerItem66 item);

    public delegate void _ISGWorld66Events_OnCommandValueChangedEventHandler(int commandId, object value);

    public delegate void _ISGWorld66Events_OnFileClosedEventHandler();

    public delegate void _ISGWorld66Events_OnPresentationStatusChangedEventHandler(string presentationId, PresentationStatus status);

    public delegate void _ISGWorld66Events_OnPresentationFlyToReachedDestinationEventHandler(string presentationId, IPresentationStep66 step);

    public delegate void _ISGWorld66Events_OnBeforePresentationItemActivationEventHandler(string presentationId, IPresentationStep66 step);

    public delegate void _ISGWorld66Events_OnPresentationPlayTimeAnimationEndedEventHandler(string presentationId, IPresentationStep66 step);

    public delegate bool _ISGWorld66Events_OnAnalysisProgressEventHandler(int current, int total);

    /// <summary>
    /// geometry is an IGeometry pointer, followed by four doubles in the order distance,
    /// totalDistance, elevation, slope. Because all four share one type, a handler that mixes them
    /// up still compiles.
    /// </summary>
    public delegate void _ISGWorld66Events_OnAnalysisDistancePointAddedEventHandler(IGeometry geometry, double distance, double totalDistance, double elevation, double slope);

    /// <summary>
    /// OnLButtonClicked has the three-int, bool-returning shape of the button events but sits apart
    /// from them, near the end of the set.
    /// </summary>
    public delegate bool _ISGWorld66Events_OnLButtonClickedEventHandler(int flags, int x, int y);

    /// <summary>
    /// Three strings: a data source id followed by the old and the new feature id.
    /// </summary>
    public delegate void _ISGWorld66Events_OnDataSourceFeatureIdChangedEventHandler(string dataSourceId, string oldFeatureId, string newFeatureId);

    /// <summary>
    /// Thirty-five members: set 65's thirty-two in order with 66 types, then the three additions.
    /// </summary>
    [ComImport, Guid("84CE9E1B-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISGWorld66Events
    {
        void OnLoadFinished(bool succeeded);
        void OnFileClosing();
        void OnFrame();
        bool OnSGWorldMessage(string messageId, string sourceObjectId);
        void OnObjectAction(string objectId, IAction66 action);
        void OnFileSave();
        void OnRenderQualityChanged(int quality);
        void OnInputModeChanged(MouseInputMode newMode);
        bool OnLButtonDown(int flags, int x, int y);
        bool OnLButtonUp(int flags, int x, int y);
        bool OnMButtonDown(int flags, int x, int y);
        bool OnMButtonUp(int flags, int x, int y);
        bool OnRButtonDown(int flags, int x, int y);
        bool OnRButtonUp(int flags, int x, int y);
        bool OnMouseWheel(int flags, short delta, int x, int y);
        void OnProjectTreeAction(string itemId, IAction66 action);
        void OnSGWorld(int eventId, object eventParams);
        void OnDrawHUD();
        bool OnLButtonDblClk(int flags, int x, int y);
        bool OnRButtonDblClk(int flags, int x, int y);
        bool OnMButtonDblClk(int flags, int x, int y);
        void OnCreateBasicKit(string kitName, string kitPath);
        void OnLayerStreaming(string layerId, bool streaming);
        void OnDateTimeChanged(object dateTime);
        void OnContainerChanged(ContainerOperation operation, IContainerItem66 item);
        void OnCommandValueChanged(int commandId, object value);
        void OnFileClosed();
        void OnPresentationStatusChanged(string presentationId, PresentationStatus status);
        void OnPresentationFlyToReachedDestination(string presentationId, IPresentationStep66 step);
        void OnBeforePresentationItemActivation(string presentationId, IPresentationStep66 step);
        void OnPresentationPlayTimeAnimationEnded(string presentationId, IPresentationStep66 step);
        bool OnAnalysisProgress(int current, int total);
        /// <summary>
        /// From here down are the three members set 66 adds. The doubles of
        /// OnAnalysisDistancePointAdded are passed by value, so nothing flows back through them.
        /// </summary>
        void OnAnalysisDistancePointAdded(IGeometry geometry, double distance, double totalDistance, double elevation, double slope);
        /// <summary>
        /// Returns bool like the other button members, so the viewer gets a result from this call.
        /// </summary>
        bool OnLButtonClicked(int flags, int x, int y);
        void OnDataSourceFeatureIdChanged(string dataSourceId, string oldFeatureId, string newFeatureId);
    }

    /// <summary>
    /// Thirty-five pairs, routed to _ISGWorld66Events_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_ISGWorld66Events), typeof(_ISGWorld66Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISGWorld66Events_Event
    {
        void add_OnLoadFinished(_ISGWorld66Events_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ISGWorld66Events_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ISGWorld66Events_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ISGWorld66Events_OnFileClosingEventHandler handler);
        void add_OnFrame(_ISGWorld66Events_OnFrameEventHandler handler);
        void remove_OnFrame(_ISGWorld66Events_OnFrameEventHandler handler);
        void add_OnSGWorldMessage(_ISGWorld66Events_OnSGWorldMessageEventHandler handler);
        void remove_OnSGWorldMessage(_ISGWorld66Events_OnSGWorldMessageEventHandler handler);
        void add_OnObjectAction(_ISGWorld66Events_OnObjectActionEventHandler handler);
        void remove_OnObjectAction(_ISGWorld66Events_OnObjectActionEventHandler handler);
        void add_OnFileSave(_ISGWorld66Events_OnFileSaveEventHandler handler);
        void remove_OnFileSave(_ISGWorld66Events_OnFileSaveEventHandler handler);
        void add_OnRenderQualityChanged(_ISGWorld66Events_OnRenderQualityChangedEventHandler handler);
        void remove_OnRenderQualityChanged(_ISGWorld66Events_OnRenderQualityChangedEventHandler handler);
        void add_OnInputModeChanged(_ISGWorld66Events_OnInputModeChangedEventHandler handler);
        void remove_OnInputModeChanged(_ISGWorld66Events_OnInputModeChangedEventHandler handler);
        void add_OnLButtonDown(_ISGWorld66Events_OnLButtonDownEventHandler handler);
        void remove_OnLButtonDown(_ISGWorld66Events_OnLButtonDownEventHandler handler);
        void add_OnLButtonUp(_ISGWorld66Events_OnLButtonUpEventHandler handler);
        void remove_OnLButtonUp(_ISGWorld66Events_OnLButtonUpEventHandler handler);
        void add_OnMButtonDown(_ISGWorld66Events_OnMButtonDownEventHandler handler);
        void remove_OnMButtonDown(_ISGWorld66Events_OnMButtonDownEventHandler handler);
        void add_OnMButtonUp(_ISGWorld66Events_OnMButtonUpEventHandler handler);
        void remove_OnMButtonUp(_ISGWorld66Events_OnMButtonUpEventHandler handler);
        void add_OnRButtonDown(_ISGWorld66Events_OnRButtonDownEventHandler handler);
        void remove_OnRButtonDown(_ISGWorld66Events_OnRButtonDownEventHandler handler);
        void add_OnRButtonUp(_ISGWorld66Events_OnRButtonUpEventHandler handler);
        void remove_OnRButtonUp(_ISGWorld66Events_OnRButtonUpEventHandler handler);
        void add_OnMouseWheel(_ISGWorld66Events_OnMouseWheelEventHandler handler);
        void remove_OnMouseWheel(_ISGWorld66Events_OnMouseWheelEventHandler handler);
        void add_OnProjectTreeAction(_ISGWorld66Events_OnProjectTreeActionEventHandler handler);
        void remove_OnProjectTreeAction(_ISGWorld66Events_OnProjectTreeActionEventHandler handler);
        void add_OnSGWorld(_ISGWorld66Events_OnSGWorldEventHandler handler);
        void remove_OnSGWorld(_ISGWorld66Events_OnSGWorldEventHandler handler);
        void add_OnDrawHUD(_ISGWorld66Events_OnDrawHUDEventHandler handler);
        void remove_OnDrawHUD(_ISGWorld66Events_OnDrawHUDEventHandler handler);
        void add_OnLButtonDblClk(_ISGWorld66Events_OnLButtonDblClkEventHandler handler);
        void remove_OnLButtonDblClk(_ISGWorld66Events_OnLButtonDblClkEventHandler handler);
        void add_OnRButtonDblClk(_ISGWorld66Events_OnRButtonDblClkEventHandler handler);
        void remove_OnRButtonDblClk(_ISGWorld66Events_OnRButtonDblClkEventHandler handler);
        void add_OnMButtonDblClk(_ISGWorld66Events_OnMButtonDblClkEventHandler handler);
        void remove_OnMButtonDblClk(_ISGWorld66Events_OnMButtonDblClkEventHandler handler);
        void add_OnCreateBasicKit(_ISGWorld66Events_OnCreateBasicKitEventHandler handler);
        void remove_OnCreateBasicKit(_ISGWorld66Events_OnCreateBasicKitEventHandler handler);
        void add_OnLayerStreaming(_ISGWorld66Events_OnLayerStreamingEventHandler handler);
        void remove_OnLayerStreaming(_ISGWorld66Events_OnLayerStreamingEventHandler handler);
        void add_OnDateTimeChanged(_ISGWorld66Events_OnDateTimeChangedEventHandler handler);
        void remove_OnDateTimeChanged(_ISGWorld66Events_OnDateTimeChangedEventHandler handler);
        void add_OnContainerChanged(_ISGWorld66Events_OnContainerChangedEventHandler handler);
        void remove_OnContainerChanged(_ISGWorld66Events_OnContainerChangedEventHandler handler);
        void add_OnCommandValueChanged(_ISGWorld66Events_OnCommandValueChangedEventHandler handler);
        void remove_OnCommandValueChanged(_ISGWorld66Events_OnCommandValueChangedEventHandler handler);
        void add_OnFileClosed(_ISGWorld66Events_OnFileClosedEventHandler handler);
        void remove_OnFileClosed(_ISGWorld66Events_OnFileClosedEventHandler handler);
        void add_OnPresentationStatusChanged(_ISGWorld66Events_OnPresentationStatusChangedEventHandler handler);
        void remove_OnPresentationStatusChanged(_ISGWorld66Events_OnPresentationStatusChangedEventHandler handler);
        void add_OnPresentationFlyToReachedDestination(_ISGWorld66Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void remove_OnPresentationFlyToReachedDestination(_ISGWorld66Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void add_OnBeforePresentationItemActivation(_ISGWorld66Events_OnBeforePresentationItemActivationEventHandler handler);
        void remove_OnBeforePresentationItemActivation(_ISGWorld66Events_OnBeforePresentationItemActivationEventHandler handler);
        void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld66Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld66Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void add_OnAnalysisProgress(_ISGWorld66Events_OnAnalysisProgressEventHandler handler);
        void remove_OnAnalysisProgress(_ISGWorld66Events_OnAnalysisProgressEventHandler handler);
        /// <summary>
        /// The three pairs added in this set follow OnAnalysisProgress, in the same order as their
        /// source members.
        /// </summary>
        void add_OnAnalysisDistancePointAdded(_ISGWorld66Events_OnAnalysisDistancePointAddedEventHandler handler);
        void remove_OnAnalysisDistancePointAdded(_ISGWorld66Events_OnAnalysisDistancePointAddedEventHandler handler);
        void add_OnLButtonClicked(_ISGWorld66Events_OnLButtonClickedEventHandler handler);
        void remove_OnLButtonClicked(_ISGWorld66Events_OnLButtonClickedEventHandler handler);
        void add_OnDataSourceFeatureIdChanged(_ISGWorld66Events_OnDataSourceFeatureIdChangedEventHandler handler);
        void remove_OnDataSourceFeatureIdChanged(_ISGWorld66Events_OnDataSourceFeatureIdChangedEventHandler handler);
    }

    // ---- _ISGWorld70Events: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ISGWorld70Events_OnLoadFinishedEventHandler(bool a);

    /// <summary>
    /// From set 70 on, delegate and source parameters are named a, b, c and so on. The types and
    /// their order match the same events in set 66.
    /// </summary>
    public delegate void _ISGWorld70Events_OnFileClosingEventHandler();

    public delegate void _ISGWorld70Events_OnFrameEventHandler();

    public delegate bool _ISGWorld70Events_OnSGWorldMessageEventHandler(string a, string b);

    public delegate void _ISGWorld70Events_OnObjectActionEventHandler(string a, IAction70 b);

    public delegate void _ISGWorld70Events_OnFileSaveEventHandler();

    public delegate void _ISGWorld70Events_OnRenderQualityChangedEventHandler(int a);

    public delegate void _ISGWorld70Events_OnInputModeChangedEventHandler(MouseInputMode a);

    public delegate bool _ISGWorld70Events_OnLButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld70Events_OnLButtonUpEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld70Events_OnMButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld70Events_OnMButtonUpEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld70Events_OnRButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld70Events_OnRButtonUpEventHandler(int a, int b, int c);

    /// <summary>
    /// The only delegate here with a short parameter, b, which sits between int a and ints c and d.
    /// </summary>
    public delegate bool _ISGWorld70Events_OnMouseWheelEventHandler(int a, short b, int c, int d);

    public delegate void _ISGWorld70Events_OnProjectTreeActionEventHandler(string a, IAction70 b);

    public delegate void _ISGWorld70Events_OnSGWorldEventHandler(int a, object b);

    public delegate void _ISGWorld70Events_OnDrawHUDEventHandler();

    public delegate bool _ISGWorld70Events_OnLButtonDblClkEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld70Events_OnRButtonDblClkEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld70Events_OnMButtonDblClkEventHandler(int a, int b, int c);

    public delegate void _ISGWorld70Events_OnCreateBasicKitEventHandler(string a, string b);

    public delegate void _ISGWorld70Events_OnLayerStreamingEventHandler(string a, bool b);

    public delegate void _ISGWorld70Events_OnDateTimeChangedEventHandler(object a);

    public delegate void _ISGWorld70Events_OnContainerChangedEventHandler(ContainerOperation a, IContainerItem70 b);

    public delegate void _ISGWorld70Events_OnCommandValueChangedEventHandler(int a, object b);

    public delegate void _ISGWorld70Events_OnFileClosedEventHandler();

    public delegate void _ISGWorld70Events_OnPresentationStatusChangedEventHandler(string a, PresentationStatus b);

    public delegate void _ISGWorld70Events_OnPresentationFlyToReachedDestinationEventHandler(string a, IPresentationStep70 b);

    public delegate void _ISGWorld70Events_OnBeforePresentationItemActivationEventHandler(string a, IPresentationStep70 b);

    public delegate void _ISGWorld70Events_OnPresentationPlayTimeAnimationEndedEventHandler(string a, IPresentationStep70 b);

    public delegate bool _ISGWorld70Events_OnAnalysisProgressEventHandler(int a, int b);

    /// <summary>
    /// Four doubles follow the IGeometry a, and with single-letter names their order b, c, d, e is
    /// the only thing that tells them apart.
    /// </summary>
    public delegate void _ISGWorld70Events_OnAnalysisDistancePointAddedEventHandler(IGeometry a, double b, double c, double d, double e);

    public delegate bool _ISGWorld70Events_OnLButtonClickedEventHandler(int a, int b, int c);

    public delegate void _ISGWorld70Events_OnDataSourceFeatureIdChangedEventHandler(string a, string b, string c);

    /// <summary>
    /// OnKeyboard is the event set 70 adds: three ints in, bool out.
    /// </summary>
    public delegate bool _ISGWorld70Events_OnKeyboardEventHandler(int a, int b, int c);

    /// <summary>
    /// Thirty-six members: set 66's thirty-five with the 70 interface types, then OnKeyboard.
    /// </summary>
    [ComImport, Guid("84CE9E1E-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISGWorld70Events
    {
        void OnLoadFinished(bool a);
        void OnFileClosing();
        void OnFrame();
        bool OnSGWorldMessage(string a, string b);
        void OnObjectAction(string a, IAction70 b);
        void OnFileSave();
        void OnRenderQualityChanged(int a);
        void OnInputModeChanged(MouseInputMode a);
        bool OnLButtonDown(int a, int b, int c);
        bool OnLButtonUp(int a, int b, int c);
        bool OnMButtonDown(int a, int b, int c);
        bool OnMButtonUp(int a, int b, int c);
        bool OnRButtonDown(int a, int b, int c);
        bool OnRButtonUp(int a, int b, int c);
        bool OnMouseWheel(int a, short b, int c, int d);
        void OnProjectTreeAction(string a, IAction70 b);
        void OnSGWorld(int a, object b);
        void OnDrawHUD();
        bool OnLButtonDblClk(int a, int b, int c);
        bool OnRButtonDblClk(int a, int b, int c);
        bool OnMButtonDblClk(int a, int b, int c);
        void OnCreateBasicKit(string a, string b);
        void OnLayerStreaming(string a, bool b);
        void OnDateTimeChanged(object a);
        void OnContainerChanged(ContainerOperation a, IContainerItem70 b);
        void OnCommandValueChanged(int a, object b);
        void OnFileClosed();
        void OnPresentationStatusChanged(string a, PresentationStatus b);
        void OnPresentationFlyToReachedDestination(string a, IPresentationStep70 b);
        void OnBeforePresentationItemActivation(string a, IPresentationStep70 b);
        void OnPresentationPlayTimeAnimationEnded(string a, IPresentationStep70 b);
        bool OnAnalysisProgress(int a, int b);
        void OnAnalysisDistancePointAdded(IGeometry a, double b, double c, double d, double e);
        bool OnLButtonClicked(int a, int b, int c);
        void OnDataSourceFeatureIdChanged(string a, string b, string c);
        /// <summary>
        /// OnKeyboard is the last member and the one not found in _ISGWorld66Events.
        /// </summary>
        bool OnKeyboard(int a, int b, int c);
    }

    /// <summary>
    /// Like _ITerraExplorerEvents4_Event, this interface declares C# events, so callers use += and
    /// -=. The compiled add_ and remove_ accessors carry the same names that the other sets declare
    /// as methods.
    /// </summary>
    [ComEventInterface(typeof(_ISGWorld70Events), typeof(_ISGWorld70Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISGWorld70Events_Event
    {
        /// <summary>
        /// Thirty-six events, one per source member, each typed with the set-70 delegate of the
        /// same name.
        /// </summary>
        event _ISGWorld70Events_OnLoadFinishedEventHandler OnLoadFinished;
        event _ISGWorld70Events_OnFileClosingEventHandler OnFileClosing;
        event _ISGWorld70Events_OnFrameEventHandler OnFrame;
        event _ISGWorld70Events_OnSGWorldMessageEventHandler OnSGWorldMessage;
        event _ISGWorld70Events_OnObjectActionEventHandler OnObjectAction;
        event _ISGWorld70Events_OnFileSaveEventHandler OnFileSave;
        event _ISGWorld70Events_OnRenderQualityChangedEventHandler OnRenderQualityChanged;
        event _ISGWorld70Events_OnInputModeChangedEventHandler OnInputModeChanged;
        event _ISGWorld70Events_OnLButtonDownEventHandler OnLButtonDown;
        event _ISGWorld70Events_OnLButtonUpEventHandler OnLButtonUp;
        event _ISGWorld70Events_OnMButtonDownEventHandler OnMButtonDown;
        event _ISGWorld70Events_OnMButtonUpEventHandler OnMButtonUp;
        event _ISGWorld70Events_OnRButtonDownEventHandler OnRButtonDown;
        event _ISGWorld70Events_OnRButtonUpEventHandler OnRButtonUp;
        event _ISGWorld70Events_OnMouseWheelEventHandler OnMouseWheel;
        event _ISGWorld70Events_OnProjectTreeActionEventHandler OnProjectTreeAction;
        event _ISGWorld70Events_OnSGWorldEventHandler OnSGWorld;
        event _ISGWorld70Events_OnDrawHUDEventHandler OnDrawHUD;
        event _ISGWorld70Events_OnLButtonDblClkEventHandler OnLButtonDblClk;
        event _ISGWorld70Events_OnRButtonDblClkEventHandler OnRButtonDblClk;
        event _ISGWorld70Events_OnMButtonDblClkEventHandler OnMButtonDblClk;
        event _ISGWorld70Events_OnCreateBasicKitEventHandler OnCreateBasicKit;
        event _ISGWorld70Events_OnLayerStreamingEventHandler OnLayerStreaming;
        event _ISGWorld70Events_OnDateTimeChangedEventHandler OnDateTimeChanged;
        event _ISGWorld70Events_OnContainerChangedEventHandler OnContainerChanged;
        event _ISGWorld70Events_OnCommandValueChangedEventHandler OnCommandValueChanged;
        event _ISGWorld70Events_OnFileClosedEventHandler OnFileClosed;
        event _ISGWorld70Events_OnPresentationStatusChangedEventHandler OnPresentationStatusChanged;
        event _ISGWorld70Events_OnPresentationFlyToReachedDestinationEventHandler OnPresentationFlyToReachedDestination;
        event _ISGWorld70Events_OnBeforePresentationItemActivationEventHandler OnBeforePresentationItemActivation;
        event _ISGWorld70Events_OnPresentationPlayTimeAnimationEndedEventHandler OnPresentationPlayTimeAnimationEnded;
        event _ISGWorld70Events_OnAnalysisProgressEventHandler OnAnalysisProgress;
        event _ISGWorld70Events_OnAnalysisDistancePointAddedEventHandler OnAnalysisDistancePointAdded;
        event _ISGWorld70Events_OnLButtonClickedEventHandler OnLButtonClicked;
        event _ISGWorld70Events_OnDataSourceFeatureIdChangedEventHandler OnDataSourceFeatureIdChanged;
        /// <summary>
        /// OnKeyboard is the only event here with no counterpart in _ISGWorld66Events_Event.
        /// </summary>
        event _ISGWorld70Events_OnKeyboardEventHandler OnKeyboard;
    }

    // ---- _ISGWorld701Events: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ISGWorld701Events_OnLoadFinishedEventHandler(bool a);

    /// <summary>
    /// Set 701 has the same thirty-six events and parameter shapes as set 70; only the interface
    /// types carry the 701 suffix.
    /// </summary>
    public delegate void _ISGWorld701Events_OnFileClosingEventHandler();

    public delegate void _ISGWorld701Events_OnFrameEventHandler();

    public delegate bool _ISGWorld701Events_OnSGWorldMessageEventHandler(string a, string b);

    public delegate void _ISGWorld701Events_OnObjectActionEventHandler(string a, IAction701 b);

    public delegate void _ISGWorld701Events_OnFileSaveEventHandler();

    public delegate void _ISGWorld701Events_OnRenderQualityChangedEventHandler(int a);

    public delegate void _ISGWorld701Events_OnInputModeChangedEventHandler(MouseInputMode a);

    public delegate bool _ISGWorld701Events_OnLButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld701Events_OnLButtonUpEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld701Events_OnMButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld701Events_OnMButtonUpEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld701Events_OnRButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld701Events_OnRButtonUpEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld701Events_OnMouseWheelEventHandler(int a, short b, int c, int d);

    public delegate void _ISGWorld701Events_OnProjectTreeActionEventHandler(string a, IAction701 b);

    public delegate void _ISGWorld701Events_OnSGWorldEventHandler(int a, object b);

    public delegate void _ISGWorld701Events_OnDrawHUDEventHandler();

    public delegate bool _ISGWorld701Events_OnLButtonDblClkEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld701Events_OnRButtonDblClkEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld701Events_OnMButtonDblClkEventHandler(int a, int b, int c);

    public delegate void _ISGWorld701Events_OnCreateBasicKitEventHandler(string a, string b);

    public delegate void _ISGWorld701Events_OnLayerStreamingEventHandler(string a, bool b);

    public delegate void _ISGWorld701Events_OnDateTimeChangedEventHandler(object a);

    public delegate void _ISGWorld701Events_OnContainerChangedEventHandler(ContainerOperation a, IContainerItem701 b);

    public delegate void _ISGWorld701Events_OnCommandValueChangedEventHandler(int a, object b);

    public delegate void _ISGWorld701Events_OnFileClosedEventHandler();

    public delegate void _ISGWorld701Events_OnPresentationStatusChangedEventHandler(string a, PresentationStatus b);

    public delegate void _ISGWorld701Events_OnPresentationFlyToReachedDestinationEventHandler(string a, IPresentationStep701 b);

    public delegate void _ISGWorld701Events_OnBeforePresentationItemActivationEventHandler(string a, IPresentationStep701 b);

    public delegate void _ISGWorld701Events_OnPresentationPlayTimeAnimationEndedEventHandler(string a, IPresentationStep701 b);

    public delegate bool _ISGWorld701Events_OnAnalysisProgressEventHandler(int a, int b);

    public delegate void _ISGWorld701Events_OnAnalysisDistancePointAddedEventHandler(IGeometry a, double b, double c, double d, double e);

    public delegate bool _ISGWorld701Events_OnLButtonClickedEventHandler(int a, int b, int c);

    public delegate void _ISGWorld701Events_OnDataSourceFeatureIdChangedEventHandler(string a, string b, string c);

    /// <summary>
    /// OnKeyboard keeps the three-int, bool-returning shape it had in set 70.
    /// </summary>
    public delegate bool _ISGWorld701Events_OnKeyboardEventHandler(int a, int b, int c);

    /// <summary>
    /// The same member list as _ISGWorld70Events in the same order; the GUID and the 701 types are
    /// the only differences.
    /// </summary>
    [ComImport, Guid("84CE9E22-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISGWorld701Events
    {
        void OnLoadFinished(bool a);
        void OnFileClosing();
        void OnFrame();
        bool OnSGWorldMessage(string a, string b);
        void OnObjectAction(string a, IAction701 b);
        void OnFileSave();
        void OnRenderQualityChanged(int a);
        void OnInputModeChanged(MouseInputMode a);
        bool OnLButtonDown(int a, int b, int c);
        bool OnLButtonUp(int a, int b, int c);
        bool OnMButtonDown(int a, int b, int c);
        bool OnMButtonUp(int a, int b, int c);
        bool OnRButtonDown(int a, int b, int c);
        bool OnRButtonUp(int a, int b, int c);
        bool OnMouseWheel(int a, short b, int c, int d);
        void OnProjectTreeAction(string a, IAction701 b);
        void OnSGWorld(int a, object b);
        void OnDrawHUD();
        bool OnLButtonDblClk(int a, int b, int c);
        bool OnRButtonDblClk(int a, int b, int c);
        bool OnMButtonDblClk(int a, int b, int c);
        void OnCreateBasicKit(string a, string b);
        void OnLayerStreaming(string a, bool b);
        void OnDateTimeChanged(object a);
        void OnContainerChanged(ContainerOperation a, IContainerItem701 b);
        void OnCommandValueChanged(int a, object b);
        void OnFileClosed();
        void OnPresentationStatusChanged(string a, PresentationStatus b);
        void OnPresentationFlyToReachedDestination(string a, IPresentationStep701 b);
        void OnBeforePresentationItemActivation(string a, IPresentationStep701 b);
        void OnPresentationPlayTimeAnimationEnded(string a, IPresentationStep701 b);
        bool OnAnalysisProgress(int a, int b);
        void OnAnalysisDistancePointAdded(IGeometry a, double b, double c, double d, double e);
        bool OnLButtonClicked(int a, int b, int c);
        void OnDataSourceFeatureIdChanged(string a, string b, string c);
        bool OnKeyboard(int a, int b, int c);
    }

    /// <summary>
    /// Unlike set 70, this interface uses explicit add_ and remove_ methods rather than events, so
    /// C# callers call these methods by name instead of using +=.
    /// </summary>
    [ComEventInterface(typeof(_ISGWorld701Events), typeof(_ISGWorld701Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISGWorld701Events_Event
    {
        void add_OnLoadFinished(_ISGWorld701Events_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ISGWorld701Events_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ISGWorld701Events_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ISGWorld701Events_OnFileClosingEventHandler handler);
        void add_OnFrame(_ISGWorld701Events_OnFrameEventHandler handler);
        void remove_OnFrame(_ISGWorld701Events_OnFrameEventHandler handler);
        void add_OnSGWorldMessage(_ISGWorld701Events_OnSGWorldMessageEventHandler handler);
        void remove_OnSGWorldMessage(_ISGWorld701Events_OnSGWorldMessageEventHandler handler);
        void add_OnObjectAction(_ISGWorld701Events_OnObjectActionEventHandler handler);
        void remove_OnObjectAction(_ISGWorld701Events_OnObjectActionEventHandler handler);
        void add_OnFileSave(_ISGWorld701Events_OnFileSaveEventHandler handler);
        void remove_OnFileSave(_ISGWorld701Events_OnFileSaveEventHandler handler);
        void add_OnRenderQualityChanged(_ISGWorld701Events_OnRenderQualityChangedEventHandler handler);
        void remove_OnRenderQualityChanged(_ISGWorld701Events_OnRenderQualityChangedEventHandler handler);
        void add_OnInputModeChanged(_ISGWorld701Events_OnInputModeChangedEventHandler handler);
        void remove_OnInputModeChanged(_ISGWorld701Events_OnInputModeChangedEventHandler handler);
        void add_OnLButtonDown(_ISGWorld701Events_OnLButtonDownEventHandler handler);
        void remove_OnLButtonDown(_ISGWorld701Events_OnLButtonDownEventHandler handler);
        void add_OnLButtonUp(_ISGWorld701Events_OnLButtonUpEventHandler handler);
        void remove_OnLButtonUp(_ISGWorld701Events_OnLButtonUpEventHandler handler);
        void add_OnMButtonDown(_ISGWorld701Events_OnMButtonDownEventHandler handler);
        void remove_OnMButtonDown(_ISGWorld701Events_OnMButtonDownEventHandler handler);
        void add_OnMButtonUp(_ISGWorld701Events_OnMButtonUpEventHandler handler);
        void remove_OnMButtonUp(_ISGWorld701Events_OnMButtonUpEventHandler handler);
        void add_OnRButtonDown(_ISGWorld701Events_OnRButtonDownEventHandler handler);
        void remove_OnRButtonDown(_ISGWorld701Events_OnRButtonDownEventHandler handler);
        void add_OnRButtonUp(_ISGWorld701Events_OnRButtonUpEventHandler handler);
        void remove_OnRButtonUp(_ISGWorld701Events_OnRButtonUpEventHandler handler);
        void add_OnMouseWheel(_ISGWorld701Events_OnMouseWheelEventHandler handler);
        void remove_OnMouseWheel(_ISGWorld701Events_OnMouseWheelEventHandler handler);
        void add_OnProjectTreeAction(_ISGWorld701Events_OnProjectTreeActionEventHandler handler);
        void remove_OnProjectTreeAction(_ISGWorld701Events_OnProjectTreeActionEventHandler handler);
        void add_OnSGWorld(_ISGWorld701Events_OnSGWorldEventHandler handler);
        void remove_OnSGWorld(_ISGWorld701Events_OnSGWorldEventHandler handler);
        void add_OnDrawHUD(_ISGWorld701Events_OnDrawHUDEventHandler handler);
        void remove_OnDrawHUD(_ISGWorld701Events_OnDrawHUDEventHandler handler);
        void add_OnLButtonDblClk(_ISGWorld701Events_OnLButtonDblClkEventHandler handler);
        void remove_OnLButtonDblClk(_ISGWorld701Events_OnLButtonDblClkEventHandler handler);
        void add_OnRButtonDblClk(_ISGWorld701Events_OnRButtonDblClkEventHandler handler);
        void remove_OnRButtonDblClk(_ISGWorld701Events_OnRButtonDblClkEventHandler handler);
        void add_OnMButtonDblClk(_ISGWorld701Events_OnMButtonDblClkEventHandler handler);
        void remove_OnMButtonDblClk(_ISGWorld701Events_OnMButtonDblClkEventHandler handler);
        void add_OnCreateBasicKit(_ISGWorld701Events_OnCreateBasicKitEventHandler handler);
        void remove_OnCreateBasicKit(_ISGWorld701Events_OnCreateBasicKitEventHandler handler);
        void add_OnLayerStreaming(_ISGWorld701Events_OnLayerStreamingEventHandler handler);
        void remove_OnLayerStreaming(_ISGWorld701Events_OnLayerStreamingEventHandler handler);
        void add_OnDateTimeChanged(_ISGWorld701Events_OnDateTimeChangedEventHandler handler);
        void remove_OnDateTimeChanged(_ISGWorld701Events_OnDateTimeChangedEventHandler handler);
        void add_OnContainerChanged(_ISGWorld701Events_OnContainerChangedEventHandler handler);
        void remove_OnContainerChanged(_ISGWorld701Events_OnContainerChangedEventHandler handler);
        void add_OnCommandValueChanged(_ISGWorld701Events_OnCommandValueChangedEventHandler handler);
        void remove_OnCommandValueChanged(_ISGWorld701Events_OnCommandValueChangedEventHandler handler);
        void add_OnFileClosed(_ISGWorld701Events_OnFileClosedEventHandler handler);
        void remove_OnFileClosed(_ISGWorld701Events_OnFileClosedEventHandler handler);
        void add_OnPresentationStatusChanged(_ISGWorld701Events_OnPresentationStatusChangedEventHandler handler);
        void remove_OnPresentationStatusChanged(_ISGWorld701Events_OnPresentationStatusChangedEventHandler handler);
        void add_OnPresentationFlyToReachedDestination(_ISGWorld701Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void remove_OnPresentationFlyToReachedDestination(_ISGWorld701Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void add_OnBeforePresentationItemActivation(_ISGWorld701Events_OnBeforePresentationItemActivationEventHandler handler);
        void remove_OnBeforePresentationItemActivation(_ISGWorld701Events_OnBeforePresentationItemActivationEventHandler handler);
        void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld701Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld701Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void add_OnAnalysisProgress(_ISGWorld701Events_OnAnalysisProgressEventHandler handler);
        void remove_OnAnalysisProgress(_ISGWorld701Events_OnAnalysisProgressEventHandler handler);
        void add_OnAnalysisDistancePointAdded(_ISGWorld701Events_OnAnalysisDistancePointAddedEventHandler handler);
        void remove_OnAnalysisDistancePointAdded(_ISGWorld701Events_OnAnalysisDistancePointAddedEventHandler handler);
        void add_OnLButtonClicked(_ISGWorld701Events_OnLButtonClickedEventHandler handler);
        void remove_OnLButtonClicked(_ISGWorld701Events_OnLButtonClickedEventHandler handler);
        void add_OnDataSourceFeatureIdChanged(_ISGWorld701Events_OnDataSourceFeatureIdChangedEventHandler handler);
        void remove_OnDataSourceFeatureIdChanged(_ISGWorld701Events_OnDataSourceFeatureIdChangedEventHandler handler);
        /// <summary>
        /// The OnKeyboard pair closes the thirty-six pairs of this interface.
        /// </summary>
        void add_OnKeyboard(_ISGWorld701Events_OnKeyboardEventHandler handler);
        void remove_OnKeyboard(_ISGWorld701Events_OnKeyboardEventHandler handler);
    }

    // ---- _ISGWorld71Events: the source interface the viewer calls, its delegates, and the managed event interface ----

    public delegate void _ISGWorld71Events_OnLoadFinishedEventHandler(bool a);

    /// <summary>
    /// Set 71 repeats set 701's thirty-six events with the 71 types and adds five: import progress,
    /// a failed network link load, two measurement results, and the end of a measurement drawing.
    /// </summary>
    public delegate void _ISGWorld71Events_OnFileClosingEventHandler();

    public delegate void _ISGWorld71Events_OnFrameEventHandler();

    public delegate bool _ISGWorld71Events_OnSGWorldMessageEventHandler(string a, string b);

    public delegate void _ISGWorld71Events_OnObjectActionEventHandler(string a, IAction71 b);

    public delegate void _ISGWorld71Events_OnFileSaveEventHandler();

    public delegate void _ISGWorld71Events_OnRenderQualityChangedEventHandler(int a);

    public delegate void _ISGWorld71Events_OnInputModeChangedEventHandler(MouseInputMode a);

    public delegate bool _ISGWorld71Events_OnLButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld71Events_OnLButtonUpEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld71Events_OnMButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld71Events_OnMButtonUpEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld71Events_OnRButtonDownEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld71Events_OnRButtonUpEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld71Events_OnMouseWheelEventHandler(int a, short b, int c, int d);

    public delegate void _ISGWorld71Events_OnProjectTreeActionEventHandler(string a, IAction71 b);

    public delegate void _ISGWorld71Events_OnSGWorldEventHandler(int a, object b);

    public delegate void _ISGWorld71Events_OnDrawHUDEventHandler();

    public delegate bool _ISGWorld71Events_OnLButtonDblClkEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld71Events_OnRButtonDblClkEventHandler(int a, int b, int c);

    public delegate bool _ISGWorld71Events_OnMButtonDblClkEventHandler(int a, int b, int c);

    public delegate void _ISGWorld71Events_OnCreateBasicKitEventHandler(string a, string b);

    public delegate void _ISGWorld71Events_OnLayerStreamingEventHandler(string a, bool b);

    public delegate void _ISGWorld71Events_OnDateTimeChangedEventHandler(object a);

    public delegate void _ISGWorld71Events_OnContainerChangedEventHandler(ContainerOperation a, IContainerItem71 b);

    public delegate void _ISGWorld71Events_OnCommandValueChangedEventHandler(int a, object b);

    public delegate void _ISGWorld71Events_OnFileClosedEventHandler();

    public delegate void _ISGWorld71Events_OnPresentationStatusChangedEventHandler(string a, PresentationStatus b);

    public delegate void _ISGWorld71Events_OnPresentationFlyToReachedDestinationEventHandler(string a, IPresentationStep71 b);

    public delegate void _ISGWorld71Events_OnBeforePresentationItemActivationEventHandler(string a, IPresentationStep71 b);

    public delegate void _ISGWorld71Events_OnPresentationPlayTimeAnimationEndedEventHandler(string a, IPresentationStep71 b);

    public delegate bool _ISGWorld71Events_OnAnalysisProgressEventHandler(int a, int b);

    public delegate void _ISGWorld71Events_OnAnalysisDistancePointAddedEventHandler(IGeometry a, double b, double c, double d, double e);

    public delegate bool _ISGWorld71Events_OnLButtonClickedEventHandler(int a, int b, int c);

    public delegate void _ISGWorld71Events_OnDataSourceFeatureIdChangedEventHandler(string a, string b, string c);

    public delegate bool _ISGWorld71Events_OnKeyboardEventHandler(int a, int b, int c);

    /// <summary>
    /// Two strings, a and b, for OnNetworkLinkLoadFailed; nothing returns to the viewer.
    /// </summary>
    public delegate void _ISGWorld71Events_OnNetworkLinkLoadFailedEventHandler(string a, string b);

    /// <summary>
    /// The distance and area measurement results each arrive as one string.
    /// </summary>
    public delegate void _ISGWorld71Events_OnMeasurementDistanceResultEventHandler(string a);

    public delegate void _ISGWorld71Events_OnMeasurementAreaResultEventHandler(string a);

    /// <summary>
    /// The finished measurement comes as an IGeometry, the same interface type that
    /// ISpatialOperator.Union in TerraExplorerX71.cs takes and returns.
    /// </summary>
    public delegate void _ISGWorld71Events_OnEndDrawMeasurementEventHandler(IGeometry a);

    /// <summary>
    /// Forty-one members: set 701's thirty-six with the 71 types, then five more ending in
    /// OnEndDrawMeasurement.
    /// </summary>
    [ComImport, Guid("84CE9E24-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISGWorld71Events
    {
        void OnLoadFinished(bool a);
        void OnFileClosing();
        void OnFrame();
        bool OnSGWorldMessage(string a, string b);
        void OnObjectAction(string a, IAction71 b);
        void OnFileSave();
        void OnRenderQualityChanged(int a);
        void OnInputModeChanged(MouseInputMode a);
        bool OnLButtonDown(int a, int b, int c);
        bool OnLButtonUp(int a, int b, int c);
        bool OnMButtonDown(int a, int b, int c);
        bool OnMButtonUp(int a, int b, int c);
        bool OnRButtonDown(int a, int b, int c);
        bool OnRButtonUp(int a, int b, int c);
        bool OnMouseWheel(int a, short b, int c, int d);
        void OnProjectTreeAction(string a, IAction71 b);
        void OnSGWorld(int a, object b);
        void OnDrawHUD();
        bool OnLButtonDblClk(int a, int b, int c);
        bool OnRButtonDblClk(int a, int b, int c);
        bool OnMButtonDblClk(int a, int b, int c);
        void OnCreateBasicKit(string a, string b);
        void OnLayerStreaming(string a, bool b);
        void OnDateTimeChanged(object a);
        void OnContainerChanged(ContainerOperation a, IContainerItem71 b);
        void OnCommandValueChanged(int a, object b);
        void OnFileClosed();
        void OnPresentationStatusChanged(string a, PresentationStatus b);
        void OnPresentationFlyToReachedDestination(string a, IPresentationStep71 b);
        void OnBeforePresentationItemActivation(string a, IPresentationStep71 b);
        void OnPresentationPlayTimeAnimationEnded(string a, IPresentationStep71 b);
        bool OnAnalysisProgress(int a, int b);
        void OnAnalysisDistancePointAdded(IGeometry a, double b, double c, double d, double e);
        bool OnLButtonClicked(int a, int b, int c);
        void OnDataSourceFeatureIdChanged(string a, string b, string c);
        bool OnKeyboard(int a, int b, int c);
        /// <summary>
        /// OnImportFeatureLayerProgress returns bool. Its delegate is declared in
        /// TerraExplorerX71.cs, with [In] ints named CurrPos and Range, rather than among the
        /// delegates above.
        /// </summary>
        bool OnImportFeatureLayerProgress(int a, int b);
        void OnNetworkLinkLoadFailed(string a, string b);
        void OnMeasurementDistanceResult(string a);
        void OnMeasurementAreaResult(string a);
        /// <summary>
        /// The last member; an IGeometry pointer is its only argument.
        /// </summary>
        void OnEndDrawMeasurement(IGeometry a);
    }

    /// <summary>
    /// Routes forty-one add_ and remove_ pairs to _ISGWorld71Events_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_ISGWorld71Events), typeof(_ISGWorld71Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISGWorld71Events_Event
    {
        void add_OnLoadFinished(_ISGWorld71Events_OnLoadFinishedEventHandler handler);
        void remove_OnLoadFinished(_ISGWorld71Events_OnLoadFinishedEventHandler handler);
        void add_OnFileClosing(_ISGWorld71Events_OnFileClosingEventHandler handler);
        void remove_OnFileClosing(_ISGWorld71Events_OnFileClosingEventHandler handler);
        void add_OnFrame(_ISGWorld71Events_OnFrameEventHandler handler);
        void remove_OnFrame(_ISGWorld71Events_OnFrameEventHandler handler);
        void add_OnSGWorldMessage(_ISGWorld71Events_OnSGWorldMessageEventHandler handler);
        void remove_OnSGWorldMessage(_ISGWorld71Events_OnSGWorldMessageEventHandler handler);
        void add_OnObjectAction(_ISGWorld71Events_OnObjectActionEventHandler handler);
        void remove_OnObjectAction(_ISGWorld71Events_OnObjectActionEventHandler handler);
        void add_OnFileSave(_ISGWorld71Events_OnFileSaveEventHandler handler);
        void remove_OnFileSave(_ISGWorld71Events_OnFileSaveEventHandler handler);
        void add_OnRenderQualityChanged(_ISGWorld71Events_OnRenderQualityChangedEventHandler handler);
        void remove_OnRenderQualityChanged(_ISGWorld71Events_OnRenderQualityChangedEventHandler handler);
        void add_OnInputModeChanged(_ISGWorld71Events_OnInputModeChangedEventHandler handler);
        void remove_OnInputModeChanged(_ISGWorld71Events_OnInputModeChangedEventHandler handler);
        void add_OnLButtonDown(_ISGWorld71Events_OnLButtonDownEventHandler handler);
        void remove_OnLButtonDown(_ISGWorld71Events_OnLButtonDownEventHandler handler);
        void add_OnLButtonUp(_ISGWorld71Events_OnLButtonUpEventHandler handler);
        void remove_OnLButtonUp(_ISGWorld71Events_OnLButtonUpEventHandler handler);
        void add_OnMButtonDown(_ISGWorld71Events_OnMButtonDownEventHandler handler);
        void remove_OnMButtonDown(_ISGWorld71Events_OnMButtonDownEventHandler handler);
        void add_OnMButtonUp(_ISGWorld71Events_OnMButtonUpEventHandler handler);
        void remove_OnMButtonUp(_ISGWorld71Events_OnMButtonUpEventHandler handler);
        void add_OnRButtonDown(_ISGWorld71Events_OnRButtonDownEventHandler handler);
        void remove_OnRButtonDown(_ISGWorld71Events_OnRButtonDownEventHandler handler);
        void add_OnRButtonUp(_ISGWorld71Events_OnRButtonUpEventHandler handler);
        void remove_OnRButtonUp(_ISGWorld71Events_OnRButtonUpEventHandler handler);
        void add_OnMouseWheel(_ISGWorld71Events_OnMouseWheelEventHandler handler);
        void remove_OnMouseWheel(_ISGWorld71Events_OnMouseWheelEventHandler handler);
        void add_OnProjectTreeAction(_ISGWorld71Events_OnProjectTreeActionEventHandler handler);
        void remove_OnProjectTreeAction(_ISGWorld71Events_OnProjectTreeActionEventHandler handler);
        void add_OnSGWorld(_ISGWorld71Events_OnSGWorldEventHandler handler);
        void remove_OnSGWorld(_ISGWorld71Events_OnSGWorldEventHandler handler);
        void add_OnDrawHUD(_ISGWorld71Events_OnDrawHUDEventHandler handler);
        void remove_OnDrawHUD(_ISGWorld71Events_OnDrawHUDEventHandler handler);
        void add_OnLButtonDblClk(_ISGWorld71Events_OnLButtonDblClkEventHandler handler);
        void remove_OnLButtonDblClk(_ISGWorld71Events_OnLButtonDblClkEventHandler handler);
        void add_OnRButtonDblClk(_ISGWorld71Events_OnRButtonDblClkEventHandler handler);
        void remove_OnRButtonDblClk(_ISGWorld71Events_OnRButtonDblClkEventHandler handler);
        void add_OnMButtonDblClk(_ISGWorld71Events_OnMButtonDblClkEventHandler handler);
        void remove_OnMButtonDblClk(_ISGWorld71Events_OnMButtonDblClkEventHandler handler);
        void add_OnCreateBasicKit(_ISGWorld71Events_OnCreateBasicKitEventHandler handler);
        void remove_OnCreateBasicKit(_ISGWorld71Events_OnCreateBasicKitEventHandler handler);
        void add_OnLayerStreaming(_ISGWorld71Events_OnLayerStreamingEventHandler handler);
        void remove_OnLayerStreaming(_ISGWorld71Events_OnLayerStreamingEventHandler handler);
        void add_OnDateTimeChanged(_ISGWorld71Events_OnDateTimeChangedEventHandler handler);
        void remove_OnDateTimeChanged(_ISGWorld71Events_OnDateTimeChangedEventHandler handler);
        void add_OnContainerChanged(_ISGWorld71Events_OnContainerChangedEventHandler handler);
        void remove_OnContainerChanged(_ISGWorld71Events_OnContainerChangedEventHandler handler);
        void add_OnCommandValueChanged(_ISGWorld71Events_OnCommandValueChangedEventHandler handler);
        void remove_OnCommandValueChanged(_ISGWorld71Events_OnCommandValueChangedEventHandler handler);
        void add_OnFileClosed(_ISGWorld71Events_OnFileClosedEventHandler handler);
        void remove_OnFileClosed(_ISGWorld71Events_OnFileClosedEventHandler handler);
        void add_OnPresentationStatusChanged(_ISGWorld71Events_OnPresentationStatusChangedEventHandler handler);
        void remove_OnPresentationStatusChanged(_ISGWorld71Events_OnPresentationStatusChangedEventHandler handler);
        void add_OnPresentationFlyToReachedDestination(_ISGWorld71Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void remove_OnPresentationFlyToReachedDestination(_ISGWorld71Events_OnPresentationFlyToReachedDestinationEventHandler handler);
        void add_OnBeforePresentationItemActivation(_ISGWorld71Events_OnBeforePresentationItemActivationEventHandler handler);
        void remove_OnBeforePresentationItemActivation(_ISGWorld71Events_OnBeforePresentationItemActivationEventHandler handler);
        void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld71Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld71Events_OnPresentationPlayTimeAnimationEndedEventHandler handler);
        void add_OnAnalysisProgress(_ISGWorld71Events_OnAnalysisProgressEventHandler handler);
        void remove_OnAnalysisProgress(_ISGWorld71Events_OnAnalysisProgressEventHandler handler);
        void add_OnAnalysisDistancePointAdded(_ISGWorld71Events_OnAnalysisDistancePointAddedEventHandler handler);
        void remove_OnAnalysisDistancePointAdded(_ISGWorld71Events_OnAnalysisDistancePointAddedEventHandler handler);
        void add_OnLButtonClicked(_ISGWorld71Events_OnLButtonClickedEventHandler handler);
        void remove_OnLButtonClicked(_ISGWorld71Events_OnLButtonClickedEventHandler handler);
        void add_OnDataSourceFeatureIdChanged(_ISGWorld71Events_OnDataSourceFeatureIdChangedEventHandler handler);
        void remove_OnDataSourceFeatureIdChanged(_ISGWorld71Events_OnDataSourceFeatureIdChangedEventHandler handler);
        void add_OnKeyboard(_ISGWorld71Events_OnKeyboardEventHandler handler);
        void remove_OnKeyboard(_ISGWorld71Events_OnKeyboardEventHandler handler);
        /// <summary>
        /// The only pair in this file whose delegate type is declared in TerraExplorerX71.cs. Its
        /// signature, two ints returning bool, matches the source member.
        /// </summary>
        void add_OnImportFeatureLayerProgress(_ISGWorld71Events_OnImportFeatureLayerProgressEventHandler handler);
        void remove_OnImportFeatureLayerProgress(_ISGWorld71Events_OnImportFeatureLayerProgressEventHandler handler);
        void add_OnNetworkLinkLoadFailed(_ISGWorld71Events_OnNetworkLinkLoadFailedEventHandler handler);
        void remove_OnNetworkLinkLoadFailed(_ISGWorld71Events_OnNetworkLinkLoadFailedEventHandler handler);
        void add_OnMeasurementDistanceResult(_ISGWorld71Events_OnMeasurementDistanceResultEventHandler handler);
        void remove_OnMeasurementDistanceResult(_ISGWorld71Events_OnMeasurementDistanceResultEventHandler handler);
        void add_OnMeasurementAreaResult(_ISGWorld71Events_OnMeasurementAreaResultEventHandler handler);
        void remove_OnMeasurementAreaResult(_ISGWorld71Events_OnMeasurementAreaResultEventHandler handler);
        void add_OnEndDrawMeasurement(_ISGWorld71Events_OnEndDrawMeasurementEventHandler handler);
        /// <summary>
        /// The last pair. The finalizer of _ISGWorld71Events_EventProvider unadvises every sink
        /// left in its list, including any for this event.
        /// </summary>
        void remove_OnEndDrawMeasurement(_ISGWorld71Events_OnEndDrawMeasurementEventHandler handler);
    }
}
