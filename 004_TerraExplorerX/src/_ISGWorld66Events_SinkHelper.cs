/*
 * Receives callbacks from a COM event source by implementing _ISGWorld66Events and passes each one
 * to a matching .NET delegate held in a public field. Code outside this class creates the sink,
 * assigns or combines delegates into the fields and may store a value in m_dwCookie. Each
 * interface method then reads only its own field when it is called. A callback whose field is null
 * does nothing, and the callbacks that return bool answer false in that case and the delegate's
 * own result otherwise.
 */
namespace TerraExplorerX;

using System.Runtime.InteropServices;

/// <summary>
/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
/// reach this object only through the interfaces it implements, here _ISGWorld66Events. FHidden
/// marks the type as hidden in the type library.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _ISGWorld66Events_SinkHelper : _ISGWorld66Events
{
    /// <summary>
    /// There is one public delegate field per interface method, named after it. A field holds null
    /// until it is assigned, and because delegates are multicast, several handlers can be combined
    /// into one field with +=.
    /// </summary>
    public _ISGWorld66Events_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;

    public _ISGWorld66Events_OnFileClosingEventHandler m_OnFileClosingDelegate;

    public _ISGWorld66Events_OnFrameEventHandler m_OnFrameDelegate;

    /// <summary>
    /// This delegate returns bool, and that result goes back to the caller of OnSGWorldMessage.
    /// </summary>
    public _ISGWorld66Events_OnSGWorldMessageEventHandler m_OnSGWorldMessageDelegate;

    public _ISGWorld66Events_OnObjectActionEventHandler m_OnObjectActionDelegate;

    public _ISGWorld66Events_OnFileSaveEventHandler m_OnFileSaveDelegate;

    public _ISGWorld66Events_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

    public _ISGWorld66Events_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;

    public _ISGWorld66Events_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

    public _ISGWorld66Events_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

    public _ISGWorld66Events_OnMButtonDownEventHandler m_OnMButtonDownDelegate;

    public _ISGWorld66Events_OnMButtonUpEventHandler m_OnMButtonUpDelegate;

    public _ISGWorld66Events_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

    public _ISGWorld66Events_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

    public _ISGWorld66Events_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

    public _ISGWorld66Events_OnProjectTreeActionEventHandler m_OnProjectTreeActionDelegate;

    public _ISGWorld66Events_OnSGWorldEventHandler m_OnSGWorldDelegate;

    public _ISGWorld66Events_OnDrawHUDEventHandler m_OnDrawHUDDelegate;

    public _ISGWorld66Events_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

    public _ISGWorld66Events_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;

    public _ISGWorld66Events_OnMButtonDblClkEventHandler m_OnMButtonDblClkDelegate;

    public _ISGWorld66Events_OnCreateBasicKitEventHandler m_OnCreateBasicKitDelegate;

    public _ISGWorld66Events_OnLayerStreamingEventHandler m_OnLayerStreamingDelegate;

    public _ISGWorld66Events_OnDateTimeChangedEventHandler m_OnDateTimeChangedDelegate;

    public _ISGWorld66Events_OnContainerChangedEventHandler m_OnContainerChangedDelegate;

    public _ISGWorld66Events_OnCommandValueChangedEventHandler m_OnCommandValueChangedDelegate;

    public _ISGWorld66Events_OnFileClosedEventHandler m_OnFileClosedDelegate;

    public _ISGWorld66Events_OnPresentationStatusChangedEventHandler m_OnPresentationStatusChangedDelegate;

    public _ISGWorld66Events_OnPresentationFlyToReachedDestinationEventHandler m_OnPresentationFlyToReachedDestinationDelegate;

    public _ISGWorld66Events_OnBeforePresentationItemActivationEventHandler m_OnBeforePresentationItemActivationDelegate;

    public _ISGWorld66Events_OnPresentationPlayTimeAnimationEndedEventHandler m_OnPresentationPlayTimeAnimationEndedDelegate;

    public _ISGWorld66Events_OnAnalysisProgressEventHandler m_OnAnalysisProgressDelegate;

    public _ISGWorld66Events_OnAnalysisDistancePointAddedEventHandler m_OnAnalysisDistancePointAddedDelegate;

    public _ISGWorld66Events_OnLButtonClickedEventHandler m_OnLButtonClickedDelegate;

    public _ISGWorld66Events_OnDataSourceFeatureIdChangedEventHandler m_OnDataSourceFeatureIdChangedDelegate;

    /// <summary>
    /// The constructor sets it to zero, and this class never reads or writes it again, so its value
    /// is whatever outside code stores there.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Internal, so only code in this assembly can create a sink. Every field starts null and the
    /// cookie starts at zero, so a new sink handles no events: void callbacks do nothing and bool
    /// callbacks return false until a delegate is assigned.
    /// </summary>
    internal _ISGWorld66Events_SinkHelper()
    {
        m_dwCookie = 0;
        m_OnLoadFinishedDelegate = null;
        m_OnFileClosingDelegate = null;
        m_OnFrameDelegate = null;
        m_OnSGWorldMessageDelegate = null;
        m_OnObjectActionDelegate = null;
        m_OnFileSaveDelegate = null;
        m_OnRenderQualityChangedDelegate = null;
        m_OnInputModeChangedDelegate = null;
        m_OnLButtonDownDelegate = null;
        m_OnLButtonUpDelegate = null;
        m_OnMButtonDownDelegate = null;
        m_OnMButtonUpDelegate = null;
        m_OnRButtonDownDelegate = null;
        m_OnRButtonUpDelegate = null;
        m_OnMouseWheelDelegate = null;
        m_OnProjectTreeActionDelegate = null;
        m_OnSGWorldDelegate = null;
        m_OnDrawHUDDelegate = null;
        m_OnLButtonDblClkDelegate = null;
        m_OnRButtonDblClkDelegate = null;
        m_OnMButtonDblClkDelegate = null;
        m_OnCreateBasicKitDelegate = null;
        m_OnLayerStreamingDelegate = null;
        m_OnDateTimeChangedDelegate = null;
        m_OnContainerChangedDelegate = null;
        m_OnCommandValueChangedDelegate = null;
        m_OnFileClosedDelegate = null;
        m_OnPresentationStatusChangedDelegate = null;
        m_OnPresentationFlyToReachedDestinationDelegate = null;
        m_OnBeforePresentationItemActivationDelegate = null;
        m_OnPresentationPlayTimeAnimationEndedDelegate = null;
        m_OnAnalysisProgressDelegate = null;
        m_OnAnalysisDistancePointAddedDelegate = null;
        m_OnLButtonClickedDelegate = null;
        m_OnDataSourceFeatureIdChangedDelegate = null;
    }

    public void OnLoadFinished(bool succeeded)
    {
        // The null-conditional call reads the field once, and when no handler is assigned the
        // notification is dropped without error.
        m_OnLoadFinishedDelegate?.Invoke(succeeded);
    }

    public void OnFileClosing()
    {
        m_OnFileClosingDelegate?.Invoke();
    }

    public void OnFrame()
    {
        m_OnFrameDelegate?.Invoke();
    }

    public bool OnSGWorldMessage(string messageId, string sourceObjectId)
    {
        // The short-circuit && skips the call when the field is null and yields false in that
        // case. When several handlers are combined, the value returned is that of the last handler
        // invoked, as for any multicast delegate.
        return m_OnSGWorldMessageDelegate != null && m_OnSGWorldMessageDelegate(messageId, sourceObjectId);
    }

    public void OnObjectAction(string objectId, IAction66 action)
    {
        // The IAction66 reference and objectId are passed through unchanged, so the handler
        // receives the same object the caller supplied.
        m_OnObjectActionDelegate?.Invoke(objectId, action);
    }

    public void OnFileSave()
    {
        m_OnFileSaveDelegate?.Invoke();
    }

    public void OnRenderQualityChanged(int quality)
    {
        m_OnRenderQualityChangedDelegate?.Invoke(quality);
    }

    public void OnInputModeChanged(MouseInputMode newMode)
    {
        m_OnInputModeChangedDelegate?.Invoke(newMode);
    }

    public bool OnLButtonDown(int flags, int x, int y)
    {
        // Every mouse-button callback follows this pattern: flags, x and y reach the delegate
        // unchanged, and its bool goes back to the caller. With no handler, OnLButtonDown(0, 10,
        // 20) returns false.
        return m_OnLButtonDownDelegate != null && m_OnLButtonDownDelegate(flags, x, y);
    }

    public bool OnLButtonUp(int flags, int x, int y)
    {
        return m_OnLButtonUpDelegate != null && m_OnLButtonUpDelegate(flags, x, y);
    }

    public bool OnMButtonDown(int flags, int x, int y)
    {
        return m_OnMButtonDownDelegate != null && m_OnMButtonDownDelegate(flags, x, y);
    }

    public bool OnMButtonUp(int flags, int x, int y)
    {
        return m_OnMButtonUpDelegate != null && m_OnMButtonUpDelegate(flags, x, y);
    }

    public bool OnRButtonDown(int flags, int x, int y)
    {
        return m_OnRButtonDownDelegate != null && m_OnRButtonDownDelegate(flags, x, y);
    }

    public bool OnRButtonUp(int flags, int x, int y)
    {
        return m_OnRButtonUpDelegate != null && m_OnRButtonUpDelegate(flags, x, y);
    }

    public bool OnMouseWheel(int flags, short delta, int x, int y)
    {
        // delta stays a short all the way to the delegate, and x and y are not adjusted.
        return m_OnMouseWheelDelegate != null && m_OnMouseWheelDelegate(flags, delta, x, y);
    }

    public void OnProjectTreeAction(string itemId, IAction66 action)
    {
        m_OnProjectTreeActionDelegate?.Invoke(itemId, action);
    }

    public void OnSGWorld(int eventId, object eventParams)
    {
        // eventParams is an untyped object that the sink never inspects, so any reading of it
        // according to eventId is left to the handler.
        m_OnSGWorldDelegate?.Invoke(eventId, eventParams);
    }

    public void OnDrawHUD()
    {
        m_OnDrawHUDDelegate?.Invoke();
    }

    public bool OnLButtonDblClk(int flags, int x, int y)
    {
        return m_OnLButtonDblClkDelegate != null && m_OnLButtonDblClkDelegate(flags, x, y);
    }

    public bool OnRButtonDblClk(int flags, int x, int y)
    {
        return m_OnRButtonDblClkDelegate != null && m_OnRButtonDblClkDelegate(flags, x, y);
    }

    public bool OnMButtonDblClk(int flags, int x, int y)
    {
        return m_OnMButtonDblClkDelegate != null && m_OnMButtonDblClkDelegate(flags, x, y);
    }

    public void OnCreateBasicKit(string kitName, string kitPath)
    {
        m_OnCreateBasicKitDelegate?.Invoke(kitName, kitPath);
    }

    public void OnLayerStreaming(string layerId, bool streaming)
    {
        m_OnLayerStreamingDelegate?.Invoke(layerId, streaming);
    }

    public void OnDateTimeChanged(object dateTime)
    {
        // dateTime is forwarded as the object it arrives as; no conversion to DateTime happens
        // here.
        m_OnDateTimeChangedDelegate?.Invoke(dateTime);
    }

    public void OnContainerChanged(ContainerOperation operation, IContainerItem66 item)
    {
        m_OnContainerChangedDelegate?.Invoke(operation, item);
    }

    public void OnCommandValueChanged(int commandId, object value)
    {
        m_OnCommandValueChangedDelegate?.Invoke(commandId, value);
    }

    public void OnFileClosed()
    {
        m_OnFileClosedDelegate?.Invoke();
    }

    public void OnPresentationStatusChanged(string presentationId, PresentationStatus status)
    {
        // Each presentation callback forwards the presentation id together with its status or step
        // and keeps nothing in the sink.
        m_OnPresentationStatusChangedDelegate?.Invoke(presentationId, status);
    }

    public void OnPresentationFlyToReachedDestination(string presentationId, IPresentationStep66 step)
    {
        m_OnPresentationFlyToReachedDestinationDelegate?.Invoke(presentationId, step);
    }

    public void OnBeforePresentationItemActivation(string presentationId, IPresentationStep66 step)
    {
        m_OnBeforePresentationItemActivationDelegate?.Invoke(presentationId, step);
    }

    public void OnPresentationPlayTimeAnimationEnded(string presentationId, IPresentationStep66 step)
    {
        m_OnPresentationPlayTimeAnimationEndedDelegate?.Invoke(presentationId, step);
    }

    public bool OnAnalysisProgress(int current, int total)
    {
        // The current and total counts are forwarded unchanged, and the handler's answer is
        // returned. With no handler, OnAnalysisProgress(3, 10) returns false.
        return m_OnAnalysisProgressDelegate != null && m_OnAnalysisProgressDelegate(current, total);
    }

    public void OnAnalysisDistancePointAdded(IGeometry geometry, double distance, double totalDistance, double elevation, double slope)
    {
        // The geometry and the four doubles reach the handler in the order they arrive, with no
        // check or rounding.
        m_OnAnalysisDistancePointAddedDelegate?.Invoke(geometry, distance, totalDistance, elevation, slope);
    }

    public bool OnLButtonClicked(int flags, int x, int y)
    {
        // OnLButtonClicked follows the same rule as the button down and up callbacks and returns
        // false when unassigned.
        return m_OnLButtonClickedDelegate != null && m_OnLButtonClickedDelegate(flags, x, y);
    }

    public void OnDataSourceFeatureIdChanged(string dataSourceId, string oldFeatureId, string newFeatureId)
    {
        // Both the old and the new feature id are forwarded, so the handler can map one to the
        // other; the sink keeps no record of the change.
        m_OnDataSourceFeatureIdChangedDelegate?.Invoke(dataSourceId, oldFeatureId, newFeatureId);
    }
}
