/*
 * Bridges COM connection-point events from the TerraExplorerX objects to .NET delegates. Each
 * event provider holds a weak reference to the source's IConnectionPointContainer and, on the
 * first handler added, looks up one connection point by interface ID. Every add_ call creates a
 * fresh sink helper, registers it with Advise, stores the returned cookie and the delegate on it,
 * and keeps it in a list; the sink's methods forward incoming events to that delegate. A remove_
 * call finds the matching helper and Unadvises it by cookie, and once the last helper goes it
 * releases the connection point so the next add starts again from Init. All add and remove calls
 * on one provider lock the provider object itself.
 */
namespace TerraExplorerX {

/// <summary>
/// Sink object handed to the connection point; OnKeyboardMessage passes its four arguments,
/// including the ref Processed value, straight to the stored delegate. ClassInterfaceType.None
/// exposes no class interface to COM, so the source reaches it only through the event interface it
/// implements.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class _ITE3DWindowEvents_SinkHelper : _ITE3DWindowEvents
{
/// <summary>
/// Set by the provider only after Advise succeeds; while it is null, incoming keyboard messages are
/// dropped and Processed returns unchanged.
/// </summary>
public _ITE3DWindowEvents_OnKeyboardMessageEventHandler m_OnKeyboardMessageDelegate;

/// <summary>
/// Cookie issued by IConnectionPoint.Advise for this sink; the remove method hands it back to
/// Unadvise, so it must stay exactly as the connection point issued it.
/// </summary>
public int m_dwCookie;

/// <summary>
/// Processed is passed by ref, so whatever the handler writes to it flows back to the COM caller.
/// </summary>
public void OnKeyboardMessage(int msg, int vkey, int flags, ref object Processed)
{
if ((m_OnKeyboardMessageDelegate != null))
{
m_OnKeyboardMessageDelegate(msg, vkey, flags, ref Processed);
return;
}
}

/// <summary>
/// Internal, so sinks are created only inside this assembly; each starts unregistered, with no
/// delegate.
/// </summary>
internal _ITE3DWindowEvents_SinkHelper()
{
m_dwCookie = 0;
m_OnKeyboardMessageDelegate = null;
}
}

internal sealed partial class _ITE3DWindowEvents_EventProvider : _ITE3DWindowEvents_Event, System.IDisposable
{
/// <summary>
/// Weak so the provider does not keep the COM object alive; with trackResurrection false, Target
/// becomes null once the container is collected, so Init has to run while it is still reachable.
/// </summary>
private System.WeakReference m_wkConnectionPointContainer;

/// <summary>
/// Holds one sink helper per add call, in the order added; null before Init and again after the
/// last handler is removed.
/// </summary>
private System.Collections.ArrayList m_aEventSinkHelpers;

/// <summary>
/// Null means not connected; each add method tests it to decide whether Init must run first.
/// </summary>
private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

/// <summary>
/// Resolves the connection point for this event interface and starts an empty helper list; it runs
/// under the provider's lock and only while m_ConnectionPoint is null.
/// </summary>
private void Init()
{
System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
// Interface ID of the outgoing event interface, passed by ref because FindConnectionPoint takes it
// that way.
System.Guid tempGuid = new System.Guid(new byte[] { 61, 157, 206, 132, 173, 101, 213, 17, 133, 193, 0, 1, 2, 57, 82, 193 });
// The weak target is read once here; the container must still be alive, since a collected one
// yields null and the following call cannot proceed.
System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
tempConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
// Creating the list here rather than in the constructor ties its lifetime to the connection, so
// remove can clear both together.
m_aEventSinkHelpers = new System.Collections.ArrayList();
}

/// <summary>
/// Each call subscribes a new sink, so adding the same delegate twice gives two Advise
/// registrations and the handler runs twice per event.
/// </summary>
public void add_OnKeyboardMessage(_ITE3DWindowEvents_OnKeyboardMessageEventHandler handler)
{
try
{
// Locking this serializes every add and remove on the provider, keeping the list, the connection
// point and their null states consistent with each other.
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITE3DWindowEvents_SinkHelper tempSinkHelper = new _ITE3DWindowEvents_SinkHelper();
int tempCookie = 0;
// Advise comes before the delegate is stored, so an event arriving in that gap reaches a sink
// whose delegate is still null and is ignored. If Advise throws, the helper is never listed and
// the finally still releases the lock.
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnKeyboardMessageDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Removes one subscription: the first helper whose keyboard delegate equals handler. A handler
/// that was never added, or a null handler, matches nothing and the call changes nothing.
/// </summary>
public void remove_OnKeyboardMessage(_ITE3DWindowEvents_OnKeyboardMessageEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
// Null before the first add and after the last remove, so a remove at those times does nothing.
if ((m_aEventSinkHelpers != null))
{
// The count is taken once before the loop; the loop breaks right after RemoveAt, so the shifted
// indices are never read.
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITE3DWindowEvents_SinkHelper tempSinkHelper = ((_ITE3DWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
// Delegate.Equals compares target and method, so a separately built delegate for the same method
// and instance still matches.
if (((tempSinkHelper.m_OnKeyboardMessageDelegate != null) 
&& tempSinkHelper.m_OnKeyboardMessageDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
// Unadvise uses the cookie saved at add time to detach exactly this sink from the source.
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
// tempHelperNum is the count before removal: with 3 helpers it is 3, two remain and the connection
// stays; with 1 helper none remain and execution falls through to the release.
if ((tempHelperNum > 1))
{
break;
}
// Releasing and nulling both fields returns the provider to its unconnected state, so the next add
// calls Init and looks the connection point up again.
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Stores only a weak reference; the cast throws InvalidCastException if container lacks
/// IConnectionPointContainer, and no connection point is looked up until the first add.
/// </summary>
public _ITE3DWindowEvents_EventProvider(object container)
{
m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
}

/// <summary>
/// Invokes the non-public instance Finalize that reflection finds on the runtime type, then
/// suppresses finalization so the runtime does not run it a second time.
/// </summary>
public void Dispose()
{
GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
System.GC.SuppressFinalize(this);
}
}

/// <summary>
/// Sink for the extended window event interface; it carries only the Advise cookie.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class _ITE3DWindowExEvents_SinkHelper : _ITE3DWindowExEvents
{
public int m_dwCookie;

internal _ITE3DWindowExEvents_SinkHelper()
{
m_dwCookie = 0;
}
}

internal sealed partial class _ITE3DWindowExEvents_EventProvider : _ITE3DWindowExEvents_Event, System.IDisposable
{
private System.WeakReference m_wkConnectionPointContainer;

private System.Collections.ArrayList m_aEventSinkHelpers;

private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

/// <summary>
/// Same lookup as the keyboard provider's Init, against this provider's own event interface ID.
/// </summary>
private void Init()
{
System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
// These bytes differ from the other providers' IDs, so each provider binds to its own connection
// point.
System.Guid tempGuid = new System.Guid(new byte[] { 18, 158, 206, 132, 173, 101, 213, 17, 133, 193, 0, 1, 2, 57, 82, 193 });
System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
tempConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
m_aEventSinkHelpers = new System.Collections.ArrayList();
}

/// <summary>
/// Only stores the weak reference; connecting waits until Init runs.
/// </summary>
public _ITE3DWindowExEvents_EventProvider(object container)
{
m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
}

/// <summary>
/// Same reflective Finalize call followed by SuppressFinalize as in the other providers.
/// </summary>
public void Dispose()
{
GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
System.GC.SuppressFinalize(this);
}
}

/// <summary>
/// Sink for the five navigation-map events. One instance serves one subscription: the provider sets
/// exactly one of the five delegate fields, so calls to the other four methods find a null delegate
/// and return without effect.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class _ITENavigationMapEvents5_SinkHelper : _ITENavigationMapEvents5
{
public _ITENavigationMapEvents5_OnMapPosChangedEventHandler m_OnMapPosChangedDelegate;

public _ITENavigationMapEvents5_OnPopupMenuEventHandler m_OnPopupMenuDelegate;

public _ITENavigationMapEvents5_OnCommandEventHandler m_OnCommandDelegate;

public _ITENavigationMapEvents5_OnTiePointModeEventHandler m_OnTiePointModeDelegate;

public _ITENavigationMapEvents5_OnMapLevelChangedEventHandler m_OnMapLevelChangedDelegate;

/// <summary>
/// Cookie from Advise, used by whichever remove method matches this sink's delegate.
/// </summary>
public int m_dwCookie;

public void OnMapPosChanged(double lon, double lat)
{
if ((m_OnMapPosChangedDelegate != null))
{
m_OnMapPosChangedDelegate(lon, lat);
return;
}
}

/// <summary>
/// The COM side passes commands by ref while the delegate declares it out, so a handler must assign
/// it and that value goes back to the caller; with no delegate, commands returns as it arrived.
/// </summary>
public void OnPopupMenu(int menuFirstID, int menuLastID, double longitude, double latitude, ref string commands)
{
if ((m_OnPopupMenuDelegate != null))
{
m_OnPopupMenuDelegate(menuFirstID, menuLastID, longitude, latitude, out commands);
return;
}
}

public void OnCommand(string itemName)
{
if ((m_OnCommandDelegate != null))
{
m_OnCommandDelegate(itemName);
return;
}
}

/// <summary>
/// mode follows the same rule as commands in OnPopupMenu: the handler's out value is returned, or
/// the incoming value is left untouched when no delegate is set.
/// </summary>
public void OnTiePointMode(int x, ref int mode)
{
if ((m_OnTiePointModeDelegate != null))
{
m_OnTiePointModeDelegate(x, out mode);
return;
}
}

public void OnMapLevelChanged(int level)
{
if ((m_OnMapLevelChangedDelegate != null))
{
m_OnMapLevelChangedDelegate(level);
return;
}
}

/// <summary>
/// All five delegate fields start null; the provider assigns only one of them after Advise.
/// </summary>
internal _ITENavigationMapEvents5_SinkHelper()
{
m_dwCookie = 0;
m_OnMapPosChangedDelegate = null;
m_OnPopupMenuDelegate = null;
m_OnCommandDelegate = null;
m_OnTiePointModeDelegate = null;
m_OnMapLevelChangedDelegate = null;
}
}

internal sealed partial class _ITENavigationMapEvents5_EventProvider : _ITENavigationMapEvents5_Event, System.IDisposable
{
private System.WeakReference m_wkConnectionPointContainer;

private System.Collections.ArrayList m_aEventSinkHelpers;

private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

/// <summary>
/// Connects to the navigation-map connection point identified by the ID below and starts the shared
/// helper list.
/// </summary>
private void Init()
{
System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
System.Guid tempGuid = new System.Guid(new byte[] { 160, 157, 206, 132, 173, 101, 213, 17, 133, 193, 0, 1, 2, 57, 82, 193 });
System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
tempConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
m_aEventSinkHelpers = new System.Collections.ArrayList();
}

/// <summary>
/// Same sequence as the keyboard provider: a new sink per call, Advise, then cookie and delegate
/// stored before the helper is listed.
/// </summary>
public void add_OnMapPosChanged(_ITENavigationMapEvents5_OnMapPosChangedEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = new _ITENavigationMapEvents5_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnMapPosChangedDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// All five event kinds share one helper list and one connection point, so this matches only
/// helpers whose map-position delegate is set; a delegate added through another event is never
/// removed here.
/// </summary>
public void remove_OnMapPosChanged(_ITENavigationMapEvents5_OnMapPosChangedEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents5_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnMapPosChangedDelegate != null) 
&& tempSinkHelper.m_OnMapPosChangedDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
// The count includes helpers for other events: one OnMapPosChanged helper plus one OnCommand
// helper gives 2, so the connection stays open for the command handler.
if ((tempHelperNum > 1))
{
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Subscribes a popup-menu handler on its own sink, sharing the connection point with the other
/// four event kinds.
/// </summary>
public void add_OnPopupMenu(_ITENavigationMapEvents5_OnPopupMenuEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = new _ITENavigationMapEvents5_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnPopupMenuDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Matches on the popup-menu delegate field only; the connection is released only when the removed
/// helper was the last of any kind.
/// </summary>
public void remove_OnPopupMenu(_ITENavigationMapEvents5_OnPopupMenuEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents5_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnPopupMenuDelegate != null) 
&& tempSinkHelper.m_OnPopupMenuDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
if ((tempHelperNum > 1))
{
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// The command handler gets its own sink and cookie, so it can be removed independently of handlers
/// for other events.
/// </summary>
public void add_OnCommand(_ITENavigationMapEvents5_OnCommandEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = new _ITENavigationMapEvents5_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnCommandDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Same removal rule as the other events, keyed on the command delegate field.
/// </summary>
public void remove_OnCommand(_ITENavigationMapEvents5_OnCommandEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents5_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnCommandDelegate != null) 
&& tempSinkHelper.m_OnCommandDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
if ((tempHelperNum > 1))
{
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Tie-point handlers must set the out mode value, which the sink returns to the COM caller.
/// </summary>
public void add_OnTiePointMode(_ITENavigationMapEvents5_OnTiePointModeEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = new _ITENavigationMapEvents5_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnTiePointModeDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Removes the first tie-point subscription equal to handler and releases the connection once no
/// helpers of any kind remain.
/// </summary>
public void remove_OnTiePointMode(_ITENavigationMapEvents5_OnTiePointModeEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents5_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnTiePointModeDelegate != null) 
&& tempSinkHelper.m_OnTiePointModeDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
if ((tempHelperNum > 1))
{
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Adds a map-level handler; this event appears only in the five-event interface.
/// </summary>
public void add_OnMapLevelChanged(_ITENavigationMapEvents5_OnMapLevelChangedEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = new _ITENavigationMapEvents5_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnMapLevelChangedDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Keyed on the map-level delegate field, with the same count-before-removal rule for releasing the
/// connection.
/// </summary>
public void remove_OnMapLevelChanged(_ITENavigationMapEvents5_OnMapLevelChangedEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents5_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents5_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnMapLevelChangedDelegate != null) 
&& tempSinkHelper.m_OnMapLevelChangedDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
if ((tempHelperNum > 1))
{
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// The container must implement IConnectionPointContainer or the cast throws here.
/// </summary>
public _ITENavigationMapEvents5_EventProvider(object container)
{
m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
}

/// <summary>
/// Same reflective Finalize call followed by SuppressFinalize as the other providers.
/// </summary>
public void Dispose()
{
GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
System.GC.SuppressFinalize(this);
}
}

/// <summary>
/// Sink for the four-event navigation-map interface, which lacks OnMapLevelChanged; as with the
/// five-event sink, only one delegate is set per instance.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class _ITENavigationMapEvents_SinkHelper : _ITENavigationMapEvents
{
public _ITENavigationMapEvents_OnMapPosChangedEventHandler m_OnMapPosChangedDelegate;

public _ITENavigationMapEvents_OnPopupMenuEventHandler m_OnPopupMenuDelegate;

public _ITENavigationMapEvents_OnCommandEventHandler m_OnCommandDelegate;

public _ITENavigationMapEvents_OnTiePointModeEventHandler m_OnTiePointModeDelegate;

public int m_dwCookie;

public void OnMapPosChanged(double lon, double lat)
{
if ((m_OnMapPosChangedDelegate != null))
{
m_OnMapPosChangedDelegate(lon, lat);
return;
}
}

public void OnPopupMenu(int menuFirstID, int menuLastID, double longitude, double latitude, ref string commands)
{
if ((m_OnPopupMenuDelegate != null))
{
m_OnPopupMenuDelegate(menuFirstID, menuLastID, longitude, latitude, out commands);
return;
}
}

public void OnCommand(string itemName)
{
if ((m_OnCommandDelegate != null))
{
m_OnCommandDelegate(itemName);
return;
}
}

public void OnTiePointMode(int x, ref int mode)
{
// The out parameter to the delegate means the handler's mode value is what the COM caller
// receives.
if ((m_OnTiePointModeDelegate != null))
{
m_OnTiePointModeDelegate(x, out mode);
return;
}
}

internal _ITENavigationMapEvents_SinkHelper()
{
m_dwCookie = 0;
m_OnMapPosChangedDelegate = null;
m_OnPopupMenuDelegate = null;
m_OnCommandDelegate = null;
m_OnTiePointModeDelegate = null;
}
}

internal sealed partial class _ITENavigationMapEvents_EventProvider : _ITENavigationMapEvents_Event, System.IDisposable
{
private System.WeakReference m_wkConnectionPointContainer;

private System.Collections.ArrayList m_aEventSinkHelpers;

private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

/// <summary>
/// Resolves the connection point for the four-event interface, whose ID is distinct from the
/// five-event one, so both providers can be attached to the same source side by side.
/// </summary>
private void Init()
{
System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
System.Guid tempGuid = new System.Guid(new byte[] { 142, 140, 127, 158, 81, 143, 59, 66, 184, 37, 147, 119, 108, 0, 190, 136 });
System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
tempConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
m_aEventSinkHelpers = new System.Collections.ArrayList();
}

/// <summary>
/// New sink per call; Advise precedes storing the delegate, so events in that window are ignored.
/// </summary>
public void add_OnMapPosChanged(_ITENavigationMapEvents_OnMapPosChangedEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents_SinkHelper tempSinkHelper = new _ITENavigationMapEvents_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnMapPosChangedDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Removes at most one map-position subscription per call; duplicates need one remove each.
/// </summary>
public void remove_OnMapPosChanged(_ITENavigationMapEvents_OnMapPosChangedEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnMapPosChangedDelegate != null) 
&& tempSinkHelper.m_OnMapPosChangedDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
if ((tempHelperNum > 1))
{
break;
}
// Clearing both fields lets a later add reconnect through Init.
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Popup-menu subscription on a fresh sink within the shared list.
/// </summary>
public void add_OnPopupMenu(_ITENavigationMapEvents_OnPopupMenuEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents_SinkHelper tempSinkHelper = new _ITENavigationMapEvents_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnPopupMenuDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Matches only the popup-menu delegate field; other event kinds are left registered.
/// </summary>
public void remove_OnPopupMenu(_ITENavigationMapEvents_OnPopupMenuEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnPopupMenuDelegate != null) 
&& tempSinkHelper.m_OnPopupMenuDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
if ((tempHelperNum > 1))
{
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Command subscription on a fresh sink within the shared list.
/// </summary>
public void add_OnCommand(_ITENavigationMapEvents_OnCommandEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents_SinkHelper tempSinkHelper = new _ITENavigationMapEvents_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnCommandDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Keyed on the command delegate field, with the count taken before removal deciding whether to
/// release.
/// </summary>
public void remove_OnCommand(_ITENavigationMapEvents_OnCommandEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnCommandDelegate != null) 
&& tempSinkHelper.m_OnCommandDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
if ((tempHelperNum > 1))
{
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Tie-point subscription on a fresh sink within the shared list.
/// </summary>
public void add_OnTiePointMode(_ITENavigationMapEvents_OnTiePointModeEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_ConnectionPoint == null))
{
this.Init();
}
_ITENavigationMapEvents_SinkHelper tempSinkHelper = new _ITENavigationMapEvents_SinkHelper();
int tempCookie = 0;
m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
tempSinkHelper.m_dwCookie = tempCookie;
tempSinkHelper.m_OnTiePointModeDelegate = handler;
m_aEventSinkHelpers.Add(tempSinkHelper);
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Keyed on the tie-point delegate field; once this last helper goes, the connection point is
/// released and the list reset to null.
/// </summary>
public void remove_OnTiePointMode(_ITENavigationMapEvents_OnTiePointModeEventHandler handler)
{
try
{
System.Threading.Monitor.Enter(this);
if ((m_aEventSinkHelpers != null))
{
int tempHelperNum = m_aEventSinkHelpers.Count;
for (int i = 0; (i < tempHelperNum); i++)
{
_ITENavigationMapEvents_SinkHelper tempSinkHelper = ((_ITENavigationMapEvents_SinkHelper)(m_aEventSinkHelpers[i]));
if (((tempSinkHelper.m_OnTiePointModeDelegate != null) 
&& tempSinkHelper.m_OnTiePointModeDelegate.Equals(handler)))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
if ((tempHelperNum > 1))
{
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
break;
}
}
}
}
finally
{
System.Threading.Monitor.Exit(this);
}
}

/// <summary>
/// Stores only the weak container reference; no connection exists until the first add.
/// </summary>
public _ITENavigationMapEvents_EventProvider(object container)
{
m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
}

/// <summary>
/// Same reflective Finalize call followed by SuppressFinalize as the other providers.
/// </summary>
public void Dispose()
{
GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
System.GC.SuppressFinalize(this);
}
}
}
