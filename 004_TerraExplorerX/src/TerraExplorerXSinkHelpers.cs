/*
 * Turns calls on seven event interfaces into calls on public delegate fields, with one sealed
 * helper class per interface. Each event method reads only its own field. A void method does
 * nothing when that field is null, and a bool method returns false when it is null and otherwise
 * returns the delegate's result. The fields start out null and can be assigned directly by whoever
 * holds a helper, so each event reaches a handler only when its field is set. The two
 * TerraExplorer helpers share a smaller event set, while the SGWorld helpers carry a larger one
 * that grows from one interface to the next, with parameter types that change to match each
 * interface.
 */
namespace TerraExplorerX
{
    /// <summary>
    /// Forwards each event of _ITerraExplorerEvents3 to the delegate field of the same name; a null field means
    /// the event is ignored. The provider advises one helper per handler it adds.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ITerraExplorerEvents3_SinkHelper : _ITerraExplorerEvents3
    {
        /// <summary>
        /// The OnLoadFinished handler. This is the first of fifteen public delegate fields. Because
        /// they are plain fields rather than events, any code holding the helper can assign,
        /// replace or clear them directly. A field may also hold a combined delegate built with +=,
        /// in which case every handler in the list runs on each call.
        /// </summary>
        public _ITerraExplorerEvents3_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;

        public _ITerraExplorerEvents3_OnFileClosingEventHandler m_OnFileClosingDelegate;

        public _ITerraExplorerEvents3_OnFrameEventHandler m_OnFrameDelegate;

        /// <summary>
        /// Takes vRetVal by ref, so a value the handler writes there is the value that
        /// OnTerraExplorerMessage leaves in the caller's variable.
        /// </summary>
        public _ITerraExplorerEvents3_OnTerraExplorerMessageEventHandler m_OnTerraExplorerMessageDelegate;

        /// <summary>
        /// Receives the path string and the int action code exactly as OnObjectAction gets them.
        /// </summary>
        public _ITerraExplorerEvents3_OnObjectActionEventHandler m_OnObjectActionDelegate;

        public _ITerraExplorerEvents3_OnFileSaveEventHandler m_OnFileSaveDelegate;

        /// <summary>
        /// Receives the int quality value with no conversion.
        /// </summary>
        public _ITerraExplorerEvents3_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

        public _ITerraExplorerEvents3_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;

        /// <summary>
        /// Each button handler returns bool, and the matching sink method hands that value straight
        /// back to its own caller.
        /// </summary>
        public _ITerraExplorerEvents3_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

        public _ITerraExplorerEvents3_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

        public _ITerraExplorerEvents3_OnMButtonDownEventHandler m_OnMButtonDownDelegate;

        public _ITerraExplorerEvents3_OnMButtonUpEventHandler m_OnMButtonUpDelegate;

        public _ITerraExplorerEvents3_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _ITerraExplorerEvents3_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

        /// <summary>
        /// Differs from the button handlers in taking four arguments, with delta typed as short.
        /// </summary>
        public _ITerraExplorerEvents3_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        /// <summary>
        /// The constructor sets this to 0, and no method in this class reads or writes it
        /// afterwards. Its value therefore changes only when the code that owns the helper assigns
        /// it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a helper. A new helper has every
        /// handler null, so until a field is assigned each void event returns at once and each bool
        /// event returns false.
        /// </summary>
        internal _ITerraExplorerEvents3_SinkHelper()
        {
            // This and the fifteen assignments after it repeat the defaults the runtime already
            // gives fields (0 for the int, null for each delegate), so the starting state is the
            // same with or without them.
            m_dwCookie = 0;
            m_OnLoadFinishedDelegate = null;
            m_OnFileClosingDelegate = null;
            m_OnFrameDelegate = null;
            m_OnTerraExplorerMessageDelegate = null;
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
        }

        /// <summary>
        /// With a handler set, the call is synchronous: the handler runs on the thread that called
        /// OnLoadFinished, and any exception it throws leaves this method to that caller.
        /// </summary>
        public void OnLoadFinished()
        {
            // The null-conditional call evaluates the field once into a temporary, so the test and
            // the invocation both use the same delegate instance.
            m_OnLoadFinishedDelegate?.Invoke();
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so the handler's effect is only what it does
        /// itself.
        /// </summary>
        public void OnFileClosing()
        {
            m_OnFileClosingDelegate?.Invoke();
        }

        /// <summary>
        /// Calls the frame handler and waits for it, so a slow handler holds up the return to
        /// whoever raised the frame event.
        /// </summary>
        public void OnFrame()
        {
            m_OnFrameDelegate?.Invoke();
        }

        /// <summary>
        /// With no handler set, vRetVal comes back exactly as the caller passed it. With one set,
        /// the handler may overwrite it. For example, if it assigns true, the caller reads true
        /// after this method returns.
        /// </summary>
        public void OnTerraExplorerMessage(string bstrMessage, string bstrParameters, ref object vRetVal)
        {
            if (m_OnTerraExplorerMessageDelegate != null)
            {
                // Passing vRetVal with ref hands the handler the caller's own storage location, so
                // no copy-back step is needed once the handler returns.
                m_OnTerraExplorerMessageDelegate(bstrMessage, bstrParameters, ref vRetVal);
            }
        }

        /// <summary>
        /// bstrPath and eAction pass through unchanged. eAction stays a plain int and is not mapped
        /// to any enum here.
        /// </summary>
        public void OnObjectAction(string bstrPath, int eAction)
        {
            m_OnObjectActionDelegate?.Invoke(bstrPath, eAction);
        }

        public void OnFileSave()
        {
            m_OnFileSaveDelegate?.Invoke();
        }

        /// <summary>
        /// nQuality is forwarded with no range check, so the handler receives whatever int arrives,
        /// including 0 or a negative value.
        /// </summary>
        public void OnRenderQualityChanged(int nQuality)
        {
            m_OnRenderQualityChangedDelegate?.Invoke(nQuality);
        }

        /// <summary>
        /// newMode is forwarded as the same MouseInputMode value. A C# enum can hold any value of
        /// its underlying type, so the handler may see a value that matches no named member.
        /// </summary>
        public void OnInputModeChanged(MouseInputMode newMode)
        {
            m_OnInputModeChangedDelegate?.Invoke(newMode);
        }

        /// <summary>
        /// The &amp;&amp; short-circuits. With no handler the result is false and nothing is
        /// called; otherwise the result is the handler's return value. If the field holds a
        /// combined delegate, all its handlers run but only the last one's result comes back:
        /// handlers returning true and then false give false.
        /// </summary>
        public bool OnLButtonDown(int flags, int x, int y)
        {
            return m_OnLButtonDownDelegate != null && m_OnLButtonDownDelegate(flags, x, y);
        }

        /// <summary>
        /// Follows the same false-when-null rule as OnLButtonDown, with flags, x and y forwarded
        /// unchanged.
        /// </summary>
        public bool OnLButtonUp(int flags, int x, int y)
        {
            return m_OnLButtonUpDelegate != null && m_OnLButtonUpDelegate(flags, x, y);
        }

        /// <summary>
        /// Follows the same short-circuit rule. A handler that returns true makes this method
        /// return true; anything else, including no handler, gives false.
        /// </summary>
        public bool OnMButtonDown(int flags, int x, int y)
        {
            return m_OnMButtonDownDelegate != null && m_OnMButtonDownDelegate(flags, x, y);
        }

        /// <summary>
        /// Follows the same short-circuit rule as the other button methods, forwarding flags, x and
        /// y in order.
        /// </summary>
        public bool OnMButtonUp(int flags, int x, int y)
        {
            return m_OnMButtonUpDelegate != null && m_OnMButtonUpDelegate(flags, x, y);
        }

        /// <summary>
        /// Follows the same short-circuit rule; the three int arguments are passed through without
        /// change.
        /// </summary>
        public bool OnRButtonDown(int flags, int x, int y)
        {
            return m_OnRButtonDownDelegate != null && m_OnRButtonDownDelegate(flags, x, y);
        }

        /// <summary>
        /// Follows the same false-when-null rule as the other button methods.
        /// </summary>
        public bool OnRButtonUp(int flags, int x, int y)
        {
            return m_OnRButtonUpDelegate != null && m_OnRButtonUpDelegate(flags, x, y);
        }

        /// <summary>
        /// delta stays a short all the way to the handler and is never widened to int, so a value
        /// such as -1 reaches the handler as the same short -1.
        /// </summary>
        public bool OnMouseWheel(int flags, short delta, int x, int y)
        {
            return m_OnMouseWheelDelegate != null && m_OnMouseWheelDelegate(flags, delta, x, y);
        }
    }

    /// <summary>
    /// Forwards each event of _ITerraExplorerEvents4 to the delegate field of the same name; a null field means
    /// the event is ignored. The provider advises one helper per handler it adds.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ITerraExplorerEvents4_SinkHelper : _ITerraExplorerEvents4
    {
        /// <summary>
        /// Mirrors the fifteen handler fields of _ITerraExplorerEvents3_SinkHelper, but uses the
        /// _ITerraExplorerEvents4 delegate types. C# delegate types with equal signatures are still
        /// distinct types, so a delegate instance made for one helper cannot be stored in the
        /// other's field without creating a new delegate.
        /// </summary>
        public _ITerraExplorerEvents4_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;

        public _ITerraExplorerEvents4_OnFileClosingEventHandler m_OnFileClosingDelegate;

        public _ITerraExplorerEvents4_OnFrameEventHandler m_OnFrameDelegate;

        /// <summary>
        /// Like the Events3 field, it takes vRetVal by ref, so the handler's writes to vRetVal
        /// become the caller's result.
        /// </summary>
        public _ITerraExplorerEvents4_OnTerraExplorerMessageEventHandler m_OnTerraExplorerMessageDelegate;

        public _ITerraExplorerEvents4_OnObjectActionEventHandler m_OnObjectActionDelegate;

        public _ITerraExplorerEvents4_OnFileSaveEventHandler m_OnFileSaveDelegate;

        public _ITerraExplorerEvents4_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

        public _ITerraExplorerEvents4_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;

        /// <summary>
        /// Bool-returning like the other button handlers; the return value passes straight through
        /// OnLButtonDown.
        /// </summary>
        public _ITerraExplorerEvents4_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

        public _ITerraExplorerEvents4_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

        public _ITerraExplorerEvents4_OnMButtonDownEventHandler m_OnMButtonDownDelegate;

        public _ITerraExplorerEvents4_OnMButtonUpEventHandler m_OnMButtonUpDelegate;

        public _ITerraExplorerEvents4_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _ITerraExplorerEvents4_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

        public _ITerraExplorerEvents4_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        /// <summary>
        /// The only handler this class has beyond _ITerraExplorerEvents3_SinkHelper, giving sixteen
        /// delegate fields in all.
        /// </summary>
        public _ITerraExplorerEvents4_OnInfoTreeActionEventHandler m_OnInfoTreeActionDelegate;

        /// <summary>
        /// Starts at 0 and is left untouched by every method of this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal constructor. It clears all sixteen handler fields, including
        /// m_OnInfoTreeActionDelegate, so a new helper ignores every event until a field is
        /// assigned.
        /// </summary>
        internal _ITerraExplorerEvents4_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnLoadFinishedDelegate = null;
            m_OnFileClosingDelegate = null;
            m_OnFrameDelegate = null;
            m_OnTerraExplorerMessageDelegate = null;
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
            m_OnInfoTreeActionDelegate = null;
        }

        /// <summary>
        /// Synchronous forward with no arguments; an exception thrown by the handler leaves through
        /// this method.
        /// </summary>
        public void OnLoadFinished()
        {
            m_OnLoadFinishedDelegate?.Invoke();
        }

        public void OnFileClosing()
        {
            m_OnFileClosingDelegate?.Invoke();
        }

        public void OnFrame()
        {
            // Calls the handler once per incoming call, with no batching or skipping.
            m_OnFrameDelegate?.Invoke();
        }

        /// <summary>
        /// Behaves like the Events3 version: vRetVal is untouched when no handler is set, and
        /// otherwise holds whatever the handler left in it.
        /// </summary>
        public void OnTerraExplorerMessage(string bstrMessage, string bstrParameters, ref object vRetVal)
        {
            if (m_OnTerraExplorerMessageDelegate != null)
            {
                m_OnTerraExplorerMessageDelegate(bstrMessage, bstrParameters, ref vRetVal);
            }
        }

        /// <summary>
        /// bstrPath and eAction reach the handler as given, with eAction kept as int.
        /// </summary>
        public void OnObjectAction(string bstrPath, int eAction)
        {
            m_OnObjectActionDelegate?.Invoke(bstrPath, eAction);
        }

        public void OnFileSave()
        {
            m_OnFileSaveDelegate?.Invoke();
        }

        /// <summary>
        /// nQuality is forwarded unchecked.
        /// </summary>
        public void OnRenderQualityChanged(int nQuality)
        {
            m_OnRenderQualityChangedDelegate?.Invoke(nQuality);
        }

        public void OnInputModeChanged(MouseInputMode newMode)
        {
            m_OnInputModeChangedDelegate?.Invoke(newMode);
        }

        /// <summary>
        /// Returns false when the field is null. With a combined delegate, only the last handler's
        /// bool is returned.
        /// </summary>
        public bool OnLButtonDown(int flags, int x, int y)
        {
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

        /// <summary>
        /// Passes flags, delta, x and y in the same order it received them; delta stays a short.
        /// </summary>
        public bool OnMouseWheel(int flags, short delta, int x, int y)
        {
            return m_OnMouseWheelDelegate != null && m_OnMouseWheelDelegate(flags, delta, x, y);
        }

        /// <summary>
        /// Has the same argument shape as OnObjectAction, a string and an int, but its own field.
        /// Setting one of the two handlers does not route the other event.
        /// </summary>
        public void OnInfoTreeAction(string bstrPath, int eAction)
        {
            m_OnInfoTreeActionDelegate?.Invoke(bstrPath, eAction);
        }
    }

    /// <summary>
    /// Forwards each event of _ISGWorld6Events to the delegate field of the same name; a null field means
    /// the event is ignored. The provider advises one helper per handler it adds.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISGWorld6Events_SinkHelper : _ISGWorld6Events
    {
        /// <summary>
        /// Unlike the two TerraExplorer helpers, this OnLoadFinished handler takes a bool argument.
        /// This is the first of thirty-one delegate fields in this class.
        /// </summary>
        public _ISGWorld6Events_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;

        public _ISGWorld6Events_OnFileClosingEventHandler m_OnFileClosingDelegate;

        public _ISGWorld6Events_OnFrameEventHandler m_OnFrameDelegate;

        /// <summary>
        /// Replaces the older void message event that took vRetVal by ref: this handler returns
        /// bool, and OnSGWorldMessage hands that value back as its own result.
        /// </summary>
        public _ISGWorld6Events_OnSGWorldMessageEventHandler m_OnSGWorldMessageDelegate;

        /// <summary>
        /// Takes the object id string and an IAction6 reference.
        /// </summary>
        public _ISGWorld6Events_OnObjectActionEventHandler m_OnObjectActionDelegate;

        public _ISGWorld6Events_OnFileSaveEventHandler m_OnFileSaveDelegate;

        public _ISGWorld6Events_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

        public _ISGWorld6Events_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;

        public _ISGWorld6Events_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

        /// <summary>
        /// Button handlers return bool, and their results become the return values of the matching
        /// sink methods.
        /// </summary>
        public _ISGWorld6Events_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

        public _ISGWorld6Events_OnMButtonDownEventHandler m_OnMButtonDownDelegate;

        public _ISGWorld6Events_OnMButtonUpEventHandler m_OnMButtonUpDelegate;

        public _ISGWorld6Events_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _ISGWorld6Events_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

        public _ISGWorld6Events_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        /// <summary>
        /// Has the same argument shape as the object-action handler (a string and an IAction6), but
        /// is kept in a separate field.
        /// </summary>
        public _ISGWorld6Events_OnProjectTreeActionEventHandler m_OnProjectTreeActionDelegate;

        /// <summary>
        /// Takes an int and an object, so any payload type can pass through it.
        /// </summary>
        public _ISGWorld6Events_OnSGWorldEventHandler m_OnSGWorldDelegate;

        public _ISGWorld6Events_OnDrawHUDEventHandler m_OnDrawHUDDelegate;

        /// <summary>
        /// The double-click handlers return bool, like the single button handlers.
        /// </summary>
        public _ISGWorld6Events_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

        public _ISGWorld6Events_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;

        public _ISGWorld6Events_OnMButtonDblClkEventHandler m_OnMButtonDblClkDelegate;

        public _ISGWorld6Events_OnCreateBasicKitEventHandler m_OnCreateBasicKitDelegate;

        public _ISGWorld6Events_OnLayerStreamingEventHandler m_OnLayerStreamingDelegate;

        public _ISGWorld6Events_OnDateTimeChangedEventHandler m_OnDateTimeChangedDelegate;

        public _ISGWorld6Events_OnContainerChangedEventHandler m_OnContainerChangedDelegate;

        public _ISGWorld6Events_OnCommandValueChangedEventHandler m_OnCommandValueChangedDelegate;

        public _ISGWorld6Events_OnFileClosedEventHandler m_OnFileClosedDelegate;

        public _ISGWorld6Events_OnPresentationStatusChangedEventHandler m_OnPresentationStatusChangedDelegate;

        public _ISGWorld6Events_OnPresentationFlyToReachedDestinationEventHandler m_OnPresentationFlyToReachedDestinationDelegate;

        public _ISGWorld6Events_OnBeforePresentationItemActivationEventHandler m_OnBeforePresentationItemActivationDelegate;

        public _ISGWorld6Events_OnPresentationPlayTimeAnimationEndedEventHandler m_OnPresentationPlayTimeAnimationEndedDelegate;

        /// <summary>
        /// Set to 0 in the constructor and not used by any method of this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Clears all thirty-one handler fields. This matches the runtime defaults, so a fresh
        /// helper forwards nothing until fields are assigned.
        /// </summary>
        internal _ISGWorld6Events_SinkHelper()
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
        }

        /// <summary>
        /// succeeded is forwarded as given; with no handler, the bool is dropped.
        /// </summary>
        public void OnLoadFinished(bool succeeded)
        {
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

        /// <summary>
        /// Returns false when no handler is set, and otherwise the handler's bool. With a combined
        /// delegate, the last handler's answer wins: for example, true followed by false yields
        /// false.
        /// </summary>
        public bool OnSGWorldMessage(string messageId, string sourceObjectId)
        {
            return m_OnSGWorldMessageDelegate != null && m_OnSGWorldMessageDelegate(messageId, sourceObjectId);
        }

        /// <summary>
        /// The IAction6 reference is passed on as the same reference, which lets the handler act on
        /// the object the caller supplied.
        /// </summary>
        public void OnObjectAction(string objectId, IAction6 action)
        {
            m_OnObjectActionDelegate?.Invoke(objectId, action);
        }

        public void OnFileSave()
        {
            m_OnFileSaveDelegate?.Invoke();
        }

        /// <summary>
        /// quality is forwarded without any range check.
        /// </summary>
        public void OnRenderQualityChanged(int quality)
        {
            m_OnRenderQualityChangedDelegate?.Invoke(quality);
        }

        /// <summary>
        /// The MouseInputMode value passes through unchanged, even if it matches no named member.
        /// </summary>
        public void OnInputModeChanged(MouseInputMode newMode)
        {
            m_OnInputModeChangedDelegate?.Invoke(newMode);
        }

        /// <summary>
        /// Uses the same short-circuit pattern as every bool event here: no call and false when the
        /// field is null.
        /// </summary>
        public bool OnLButtonDown(int flags, int x, int y)
        {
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

        /// <summary>
        /// delta arrives and leaves as short; flags, x and y stay ints.
        /// </summary>
        public bool OnMouseWheel(int flags, short delta, int x, int y)
        {
            return m_OnMouseWheelDelegate != null && m_OnMouseWheelDelegate(flags, delta, x, y);
        }

        /// <summary>
        /// itemId and the IAction6 reference are forwarded in order.
        /// </summary>
        public void OnProjectTreeAction(string itemId, IAction6 action)
        {
            m_OnProjectTreeActionDelegate?.Invoke(itemId, action);
        }

        /// <summary>
        /// eventParams is passed on as object with no cast, so the handler must test its runtime
        /// type before using it.
        /// </summary>
        public void OnSGWorld(int eventId, object eventParams)
        {
            m_OnSGWorldDelegate?.Invoke(eventId, eventParams);
        }

        /// <summary>
        /// Forwards with no arguments. Any drawing happens only inside the handler, synchronously
        /// with the caller.
        /// </summary>
        public void OnDrawHUD()
        {
            m_OnDrawHUDDelegate?.Invoke();
        }

        /// <summary>
        /// Returns the handler's bool, or false when the field is null.
        /// </summary>
        public bool OnLButtonDblClk(int flags, int x, int y)
        {
            return m_OnLButtonDblClkDelegate != null && m_OnLButtonDblClkDelegate(flags, x, y);
        }

        /// <summary>
        /// Follows the same false-when-null rule as the other double-click methods.
        /// </summary>
        public bool OnRButtonDblClk(int flags, int x, int y)
        {
            return m_OnRButtonDblClkDelegate != null && m_OnRButtonDblClkDelegate(flags, x, y);
        }

        /// <summary>
        /// Follows the same short-circuit rule, with flags, x and y forwarded in order.
        /// </summary>
        public bool OnMButtonDblClk(int flags, int x, int y)
        {
            return m_OnMButtonDblClkDelegate != null && m_OnMButtonDblClkDelegate(flags, x, y);
        }

        /// <summary>
        /// kitName and kitPath are forwarded in that order and are not checked for null or empty.
        /// </summary>
        public void OnCreateBasicKit(string kitName, string kitPath)
        {
            m_OnCreateBasicKitDelegate?.Invoke(kitName, kitPath);
        }

        /// <summary>
        /// Forwards layerId and the streaming flag together, so the handler always receives both.
        /// </summary>
        public void OnLayerStreaming(string layerId, bool streaming)
        {
            m_OnLayerStreamingDelegate?.Invoke(layerId, streaming);
        }

        /// <summary>
        /// dateTime arrives as object and is not converted to DateTime, so the handler decides how
        /// to read it.
        /// </summary>
        public void OnDateTimeChanged(object dateTime)
        {
            m_OnDateTimeChangedDelegate?.Invoke(dateTime);
        }

        /// <summary>
        /// Pairs a ContainerOperation value with an IContainerItem6 reference and forwards both
        /// unchanged.
        /// </summary>
        public void OnContainerChanged(ContainerOperation operation, IContainerItem6 item)
        {
            m_OnContainerChangedDelegate?.Invoke(operation, item);
        }

        /// <summary>
        /// commandId and value are forwarded as-is; value stays an object.
        /// </summary>
        public void OnCommandValueChanged(int commandId, object value)
        {
            m_OnCommandValueChangedDelegate?.Invoke(commandId, value);
        }

        /// <summary>
        /// OnFileClosed is a separate event from OnFileClosing, with its own field, so each can
        /// have a handler without the other.
        /// </summary>
        public void OnFileClosed()
        {
            m_OnFileClosedDelegate?.Invoke();
        }

        /// <summary>
        /// presentationId and the PresentationStatus value pass through together.
        /// </summary>
        public void OnPresentationStatusChanged(string presentationId, PresentationStatus status)
        {
            m_OnPresentationStatusChangedDelegate?.Invoke(presentationId, status);
        }

        /// <summary>
        /// This and the next two presentation events share the argument shape (a string and an
        /// IPresentationStep6), but each reads its own field.
        /// </summary>
        public void OnPresentationFlyToReachedDestination(string presentationId, IPresentationStep6 step)
        {
            m_OnPresentationFlyToReachedDestinationDelegate?.Invoke(presentationId, step);
        }

        /// <summary>
        /// Forwards the same string and IPresentationStep6 pair as
        /// OnPresentationFlyToReachedDestination, using a different field.
        /// </summary>
        public void OnBeforePresentationItemActivation(string presentationId, IPresentationStep6 step)
        {
            m_OnBeforePresentationItemActivationDelegate?.Invoke(presentationId, step);
        }

        /// <summary>
        /// Last event of this interface; it is forwarded like the other presentation events.
        /// </summary>
        public void OnPresentationPlayTimeAnimationEnded(string presentationId, IPresentationStep6 step)
        {
            m_OnPresentationPlayTimeAnimationEndedDelegate?.Invoke(presentationId, step);
        }
    }

    /// <summary>
    /// Forwards each event of _ISGWorld61Events to the delegate field of the same name; a null field means
    /// the event is ignored. The provider advises one helper per handler it adds.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISGWorld61Events_SinkHelper : _ISGWorld61Events
    {
        /// <summary>
        /// Handler fields match the _ISGWorld6Events helper one for one, retyped for
        /// _ISGWorld61Events, with one more field at the end for a total of thirty-two.
        /// </summary>
        public _ISGWorld61Events_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;

        public _ISGWorld61Events_OnFileClosingEventHandler m_OnFileClosingDelegate;

        public _ISGWorld61Events_OnFrameEventHandler m_OnFrameDelegate;

        public _ISGWorld61Events_OnSGWorldMessageEventHandler m_OnSGWorldMessageDelegate;

        /// <summary>
        /// Takes an IAction61 rather than an IAction6, so handlers written for the previous helper
        /// do not fit here.
        /// </summary>
        public _ISGWorld61Events_OnObjectActionEventHandler m_OnObjectActionDelegate;

        public _ISGWorld61Events_OnFileSaveEventHandler m_OnFileSaveDelegate;

        public _ISGWorld61Events_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

        public _ISGWorld61Events_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;

        public _ISGWorld61Events_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

        public _ISGWorld61Events_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

        public _ISGWorld61Events_OnMButtonDownEventHandler m_OnMButtonDownDelegate;

        public _ISGWorld61Events_OnMButtonUpEventHandler m_OnMButtonUpDelegate;

        public _ISGWorld61Events_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _ISGWorld61Events_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

        public _ISGWorld61Events_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        public _ISGWorld61Events_OnProjectTreeActionEventHandler m_OnProjectTreeActionDelegate;

        public _ISGWorld61Events_OnSGWorldEventHandler m_OnSGWorldDelegate;

        public _ISGWorld61Events_OnDrawHUDEventHandler m_OnDrawHUDDelegate;

        public _ISGWorld61Events_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

        public _ISGWorld61Events_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;

        public _ISGWorld61Events_OnMButtonDblClkEventHandler m_OnMButtonDblClkDelegate;

        public _ISGWorld61Events_OnCreateBasicKitEventHandler m_OnCreateBasicKitDelegate;

        public _ISGWorld61Events_OnLayerStreamingEventHandler m_OnLayerStreamingDelegate;

        public _ISGWorld61Events_OnDateTimeChangedEventHandler m_OnDateTimeChangedDelegate;

        public _ISGWorld61Events_OnContainerChangedEventHandler m_OnContainerChangedDelegate;

        public _ISGWorld61Events_OnCommandValueChangedEventHandler m_OnCommandValueChangedDelegate;

        public _ISGWorld61Events_OnFileClosedEventHandler m_OnFileClosedDelegate;

        public _ISGWorld61Events_OnPresentationStatusChangedEventHandler m_OnPresentationStatusChangedDelegate;

        public _ISGWorld61Events_OnPresentationFlyToReachedDestinationEventHandler m_OnPresentationFlyToReachedDestinationDelegate;

        public _ISGWorld61Events_OnBeforePresentationItemActivationEventHandler m_OnBeforePresentationItemActivationDelegate;

        public _ISGWorld61Events_OnPresentationPlayTimeAnimationEndedEventHandler m_OnPresentationPlayTimeAnimationEndedDelegate;

        /// <summary>
        /// The handler this class adds over the _ISGWorld6Events helper. It returns bool, and
        /// OnAnalysisProgress passes that value back to its caller.
        /// </summary>
        public _ISGWorld61Events_OnAnalysisProgressEventHandler m_OnAnalysisProgressDelegate;

        /// <summary>
        /// Initialized to 0; no method of this class touches it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Clears all thirty-two handler fields, including m_OnAnalysisProgressDelegate.
        /// </summary>
        internal _ISGWorld61Events_SinkHelper()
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
        }

        /// <summary>
        /// succeeded is forwarded without change.
        /// </summary>
        public void OnLoadFinished(bool succeeded)
        {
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

        /// <summary>
        /// Returns false when the field is null; otherwise returns the handler's bool, or the last
        /// handler's bool when several are combined.
        /// </summary>
        public bool OnSGWorldMessage(string messageId, string sourceObjectId)
        {
            return m_OnSGWorldMessageDelegate != null && m_OnSGWorldMessageDelegate(messageId, sourceObjectId);
        }

        /// <summary>
        /// The action arrives as IAction61 and goes to the handler as that same reference.
        /// </summary>
        public void OnObjectAction(string objectId, IAction61 action)
        {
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
            return m_OnMouseWheelDelegate != null && m_OnMouseWheelDelegate(flags, delta, x, y);
        }

        /// <summary>
        /// Forwards itemId and the IAction61 reference in order.
        /// </summary>
        public void OnProjectTreeAction(string itemId, IAction61 action)
        {
            m_OnProjectTreeActionDelegate?.Invoke(itemId, action);
        }

        /// <summary>
        /// eventParams stays an untyped object on its way to the handler.
        /// </summary>
        public void OnSGWorld(int eventId, object eventParams)
        {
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
            m_OnDateTimeChangedDelegate?.Invoke(dateTime);
        }

        /// <summary>
        /// The item is typed IContainerItem61 here, matching this interface's version of the event.
        /// </summary>
        public void OnContainerChanged(ContainerOperation operation, IContainerItem61 item)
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
            m_OnPresentationStatusChangedDelegate?.Invoke(presentationId, status);
        }

        /// <summary>
        /// The step is an IPresentationStep61, and the next two presentation events use the same
        /// type.
        /// </summary>
        public void OnPresentationFlyToReachedDestination(string presentationId, IPresentationStep61 step)
        {
            m_OnPresentationFlyToReachedDestinationDelegate?.Invoke(presentationId, step);
        }

        public void OnBeforePresentationItemActivation(string presentationId, IPresentationStep61 step)
        {
            m_OnBeforePresentationItemActivationDelegate?.Invoke(presentationId, step);
        }

        public void OnPresentationPlayTimeAnimationEnded(string presentationId, IPresentationStep61 step)
        {
            m_OnPresentationPlayTimeAnimationEndedDelegate?.Invoke(presentationId, step);
        }

        /// <summary>
        /// current and total are forwarded with no check, so the handler may receive 0 for total or
        /// a current value greater than total.
        /// </summary>
        public bool OnAnalysisProgress(int current, int total)
        {
            // With no handler the result is false; with one, the result is the handler's return.
            // For example, a handler returning current < total gives true for (3, 10) and false
            // for (10, 10).
            return m_OnAnalysisProgressDelegate != null && m_OnAnalysisProgressDelegate(current, total);
        }
    }

    /// <summary>
    /// Forwards each event of _ISGWorld65Events to the delegate field of the same name; a null field means
    /// the event is ignored. The provider advises one helper per handler it adds.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISGWorld65Events_SinkHelper : _ISGWorld65Events
    {
        /// <summary>
        /// Carries the same thirty-two handler fields as the _ISGWorld61Events helper, retyped for
        /// _ISGWorld65Events.
        /// </summary>
        public _ISGWorld65Events_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;

        public _ISGWorld65Events_OnFileClosingEventHandler m_OnFileClosingDelegate;

        public _ISGWorld65Events_OnFrameEventHandler m_OnFrameDelegate;

        public _ISGWorld65Events_OnSGWorldMessageEventHandler m_OnSGWorldMessageDelegate;

        /// <summary>
        /// The object-action handler here takes IAction65.
        /// </summary>
        public _ISGWorld65Events_OnObjectActionEventHandler m_OnObjectActionDelegate;

        public _ISGWorld65Events_OnFileSaveEventHandler m_OnFileSaveDelegate;

        public _ISGWorld65Events_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

        public _ISGWorld65Events_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;

        public _ISGWorld65Events_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

        public _ISGWorld65Events_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

        public _ISGWorld65Events_OnMButtonDownEventHandler m_OnMButtonDownDelegate;

        public _ISGWorld65Events_OnMButtonUpEventHandler m_OnMButtonUpDelegate;

        public _ISGWorld65Events_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _ISGWorld65Events_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

        public _ISGWorld65Events_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        public _ISGWorld65Events_OnProjectTreeActionEventHandler m_OnProjectTreeActionDelegate;

        public _ISGWorld65Events_OnSGWorldEventHandler m_OnSGWorldDelegate;

        public _ISGWorld65Events_OnDrawHUDEventHandler m_OnDrawHUDDelegate;

        public _ISGWorld65Events_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

        public _ISGWorld65Events_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;

        public _ISGWorld65Events_OnMButtonDblClkEventHandler m_OnMButtonDblClkDelegate;

        public _ISGWorld65Events_OnCreateBasicKitEventHandler m_OnCreateBasicKitDelegate;

        public _ISGWorld65Events_OnLayerStreamingEventHandler m_OnLayerStreamingDelegate;

        public _ISGWorld65Events_OnDateTimeChangedEventHandler m_OnDateTimeChangedDelegate;

        public _ISGWorld65Events_OnContainerChangedEventHandler m_OnContainerChangedDelegate;

        public _ISGWorld65Events_OnCommandValueChangedEventHandler m_OnCommandValueChangedDelegate;

        public _ISGWorld65Events_OnFileClosedEventHandler m_OnFileClosedDelegate;

        public _ISGWorld65Events_OnPresentationStatusChangedEventHandler m_OnPresentationStatusChangedDelegate;

        public _ISGWorld65Events_OnPresentationFlyToReachedDestinationEventHandler m_OnPresentationFlyToReachedDestinationDelegate;

        public _ISGWorld65Events_OnBeforePresentationItemActivationEventHandler m_OnBeforePresentationItemActivationDelegate;

        public _ISGWorld65Events_OnPresentationPlayTimeAnimationEndedEventHandler m_OnPresentationPlayTimeAnimationEndedDelegate;

        /// <summary>
        /// Bool-returning analysis handler, forwarded by OnAnalysisProgress.
        /// </summary>
        public _ISGWorld65Events_OnAnalysisProgressEventHandler m_OnAnalysisProgressDelegate;

        /// <summary>
        /// Set to 0 at construction and never changed by this class's methods.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Nulls all thirty-two handler fields, so a fresh helper passes nothing to any handler.
        /// </summary>
        internal _ISGWorld65Events_SinkHelper()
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
        }

        /// <summary>
        /// Forwards the bool unchanged, or drops it if no handler is set.
        /// </summary>
        public void OnLoadFinished(bool succeeded)
        {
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

        /// <summary>
        /// Returns false with no handler. Otherwise the handler's bool becomes the result
        /// unchanged.
        /// </summary>
        public bool OnSGWorldMessage(string messageId, string sourceObjectId)
        {
            return m_OnSGWorldMessageDelegate != null && m_OnSGWorldMessageDelegate(messageId, sourceObjectId);
        }

        /// <summary>
        /// Passes the IAction65 reference straight through.
        /// </summary>
        public void OnObjectAction(string objectId, IAction65 action)
        {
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
            return m_OnMouseWheelDelegate != null && m_OnMouseWheelDelegate(flags, delta, x, y);
        }

        /// <summary>
        /// Forwards the item id and IAction65 in the order received.
        /// </summary>
        public void OnProjectTreeAction(string itemId, IAction65 action)
        {
            m_OnProjectTreeActionDelegate?.Invoke(itemId, action);
        }

        public void OnSGWorld(int eventId, object eventParams)
        {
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
            m_OnDateTimeChangedDelegate?.Invoke(dateTime);
        }

        /// <summary>
        /// The container item is typed IContainerItem65 for this interface.
        /// </summary>
        public void OnContainerChanged(ContainerOperation operation, IContainerItem65 item)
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
            m_OnPresentationStatusChangedDelegate?.Invoke(presentationId, status);
        }

        /// <summary>
        /// This and the next two methods take IPresentationStep65 and forward it with the
        /// presentation id.
        /// </summary>
        public void OnPresentationFlyToReachedDestination(string presentationId, IPresentationStep65 step)
        {
            m_OnPresentationFlyToReachedDestinationDelegate?.Invoke(presentationId, step);
        }

        public void OnBeforePresentationItemActivation(string presentationId, IPresentationStep65 step)
        {
            m_OnBeforePresentationItemActivationDelegate?.Invoke(presentationId, step);
        }

        public void OnPresentationPlayTimeAnimationEnded(string presentationId, IPresentationStep65 step)
        {
            m_OnPresentationPlayTimeAnimationEndedDelegate?.Invoke(presentationId, step);
        }

        /// <summary>
        /// current and total go through unchecked. As in the _ISGWorld61Events helper, the result
        /// is false without a handler and the handler's bool otherwise.
        /// </summary>
        public bool OnAnalysisProgress(int current, int total)
        {
            return m_OnAnalysisProgressDelegate != null && m_OnAnalysisProgressDelegate(current, total);
        }
    }

    /// <summary>
    /// Forwards each event of _ISGWorld70Events to the delegate field of the same name; a null field means
    /// the event is ignored. The provider advises one helper per handler it adds.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISGWorld70Events_SinkHelper : _ISGWorld70Events
    {
        /// <summary>
        /// Begins a set of thirty-six handler fields: the thirty-two of the _ISGWorld65Events
        /// helper, retyped for _ISGWorld70Events, plus four more at the end.
        /// </summary>
        public _ISGWorld70Events_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;

        public _ISGWorld70Events_OnFileClosingEventHandler m_OnFileClosingDelegate;

        public _ISGWorld70Events_OnFrameEventHandler m_OnFrameDelegate;

        public _ISGWorld70Events_OnSGWorldMessageEventHandler m_OnSGWorldMessageDelegate;

        /// <summary>
        /// The object-action handler takes IAction70.
        /// </summary>
        public _ISGWorld70Events_OnObjectActionEventHandler m_OnObjectActionDelegate;

        public _ISGWorld70Events_OnFileSaveEventHandler m_OnFileSaveDelegate;

        public _ISGWorld70Events_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

        public _ISGWorld70Events_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;

        public _ISGWorld70Events_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

        public _ISGWorld70Events_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

        public _ISGWorld70Events_OnMButtonDownEventHandler m_OnMButtonDownDelegate;

        public _ISGWorld70Events_OnMButtonUpEventHandler m_OnMButtonUpDelegate;

        public _ISGWorld70Events_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _ISGWorld70Events_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

        public _ISGWorld70Events_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        public _ISGWorld70Events_OnProjectTreeActionEventHandler m_OnProjectTreeActionDelegate;

        public _ISGWorld70Events_OnSGWorldEventHandler m_OnSGWorldDelegate;

        public _ISGWorld70Events_OnDrawHUDEventHandler m_OnDrawHUDDelegate;

        public _ISGWorld70Events_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

        public _ISGWorld70Events_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;

        public _ISGWorld70Events_OnMButtonDblClkEventHandler m_OnMButtonDblClkDelegate;

        public _ISGWorld70Events_OnCreateBasicKitEventHandler m_OnCreateBasicKitDelegate;

        public _ISGWorld70Events_OnLayerStreamingEventHandler m_OnLayerStreamingDelegate;

        public _ISGWorld70Events_OnDateTimeChangedEventHandler m_OnDateTimeChangedDelegate;

        public _ISGWorld70Events_OnContainerChangedEventHandler m_OnContainerChangedDelegate;

        public _ISGWorld70Events_OnCommandValueChangedEventHandler m_OnCommandValueChangedDelegate;

        public _ISGWorld70Events_OnFileClosedEventHandler m_OnFileClosedDelegate;

        public _ISGWorld70Events_OnPresentationStatusChangedEventHandler m_OnPresentationStatusChangedDelegate;

        public _ISGWorld70Events_OnPresentationFlyToReachedDestinationEventHandler m_OnPresentationFlyToReachedDestinationDelegate;

        public _ISGWorld70Events_OnBeforePresentationItemActivationEventHandler m_OnBeforePresentationItemActivationDelegate;

        public _ISGWorld70Events_OnPresentationPlayTimeAnimationEndedEventHandler m_OnPresentationPlayTimeAnimationEndedDelegate;

        public _ISGWorld70Events_OnAnalysisProgressEventHandler m_OnAnalysisProgressDelegate;

        /// <summary>
        /// New in this helper: takes an IGeometry and four doubles, and returns nothing.
        /// </summary>
        public _ISGWorld70Events_OnAnalysisDistancePointAddedEventHandler m_OnAnalysisDistancePointAddedDelegate;

        /// <summary>
        /// New bool-returning handler. OnLButtonClicked hands its result back just as the button
        /// handlers do.
        /// </summary>
        public _ISGWorld70Events_OnLButtonClickedEventHandler m_OnLButtonClickedDelegate;

        /// <summary>
        /// New handler that takes three strings.
        /// </summary>
        public _ISGWorld70Events_OnDataSourceFeatureIdChangedEventHandler m_OnDataSourceFeatureIdChangedDelegate;

        /// <summary>
        /// New bool-returning handler for OnKeyboard, taking three ints.
        /// </summary>
        public _ISGWorld70Events_OnKeyboardEventHandler m_OnKeyboardDelegate;

        /// <summary>
        /// The constructor sets this to 0, and no method below reads or writes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Clears all thirty-six handler fields, including the four new ones, leaving every event
        /// unrouted until assigned.
        /// </summary>
        internal _ISGWorld70Events_SinkHelper()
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
            m_OnKeyboardDelegate = null;
        }

        /// <summary>
        /// a is forwarded unchanged to the load handler.
        /// </summary>
        public void OnLoadFinished(bool a)
        {
            m_OnLoadFinishedDelegate?.Invoke(a);
        }

        public void OnFileClosing()
        {
            m_OnFileClosingDelegate?.Invoke();
        }

        public void OnFrame()
        {
            m_OnFrameDelegate?.Invoke();
        }

        /// <summary>
        /// Returns false with no handler; otherwise returns the handler's bool for a and b, which
        /// are passed in that order.
        /// </summary>
        public bool OnSGWorldMessage(string a, string b)
        {
            return m_OnSGWorldMessageDelegate != null && m_OnSGWorldMessageDelegate(a, b);
        }

        /// <summary>
        /// a and the IAction70 reference b are forwarded in order.
        /// </summary>
        public void OnObjectAction(string a, IAction70 b)
        {
            m_OnObjectActionDelegate?.Invoke(a, b);
        }

        public void OnFileSave()
        {
            m_OnFileSaveDelegate?.Invoke();
        }

        public void OnRenderQualityChanged(int a)
        {
            m_OnRenderQualityChangedDelegate?.Invoke(a);
        }

        public void OnInputModeChanged(MouseInputMode a)
        {
            m_OnInputModeChangedDelegate?.Invoke(a);
        }

        /// <summary>
        /// a, b and c are forwarded in order. The result is false when the field is null, and
        /// otherwise the bool from the last handler in the delegate list.
        /// </summary>
        public bool OnLButtonDown(int a, int b, int c)
        {
            return m_OnLButtonDownDelegate != null && m_OnLButtonDownDelegate(a, b, c);
        }

        public bool OnLButtonUp(int a, int b, int c)
        {
            return m_OnLButtonUpDelegate != null && m_OnLButtonUpDelegate(a, b, c);
        }

        public bool OnMButtonDown(int a, int b, int c)
        {
            return m_OnMButtonDownDelegate != null && m_OnMButtonDownDelegate(a, b, c);
        }

        public bool OnMButtonUp(int a, int b, int c)
        {
            return m_OnMButtonUpDelegate != null && m_OnMButtonUpDelegate(a, b, c);
        }

        public bool OnRButtonDown(int a, int b, int c)
        {
            return m_OnRButtonDownDelegate != null && m_OnRButtonDownDelegate(a, b, c);
        }

        public bool OnRButtonUp(int a, int b, int c)
        {
            return m_OnRButtonUpDelegate != null && m_OnRButtonUpDelegate(a, b, c);
        }

        /// <summary>
        /// Takes a, b, c and d, with b as a short that is passed on without widening.
        /// </summary>
        public bool OnMouseWheel(int a, short b, int c, int d)
        {
            return m_OnMouseWheelDelegate != null && m_OnMouseWheelDelegate(a, b, c, d);
        }

        public void OnProjectTreeAction(string a, IAction70 b)
        {
            m_OnProjectTreeActionDelegate?.Invoke(a, b);
        }

        /// <summary>
        /// b reaches the handler as an untyped object.
        /// </summary>
        public void OnSGWorld(int a, object b)
        {
            m_OnSGWorldDelegate?.Invoke(a, b);
        }

        public void OnDrawHUD()
        {
            m_OnDrawHUDDelegate?.Invoke();
        }

        public bool OnLButtonDblClk(int a, int b, int c)
        {
            return m_OnLButtonDblClkDelegate != null && m_OnLButtonDblClkDelegate(a, b, c);
        }

        public bool OnRButtonDblClk(int a, int b, int c)
        {
            return m_OnRButtonDblClkDelegate != null && m_OnRButtonDblClkDelegate(a, b, c);
        }

        public bool OnMButtonDblClk(int a, int b, int c)
        {
            return m_OnMButtonDblClkDelegate != null && m_OnMButtonDblClkDelegate(a, b, c);
        }

        public void OnCreateBasicKit(string a, string b)
        {
            m_OnCreateBasicKitDelegate?.Invoke(a, b);
        }

        public void OnLayerStreaming(string a, bool b)
        {
            m_OnLayerStreamingDelegate?.Invoke(a, b);
        }

        public void OnDateTimeChanged(object a)
        {
            m_OnDateTimeChangedDelegate?.Invoke(a);
        }

        /// <summary>
        /// The container item b is typed IContainerItem70 here.
        /// </summary>
        public void OnContainerChanged(ContainerOperation a, IContainerItem70 b)
        {
            m_OnContainerChangedDelegate?.Invoke(a, b);
        }

        public void OnCommandValueChanged(int a, object b)
        {
            m_OnCommandValueChangedDelegate?.Invoke(a, b);
        }

        public void OnFileClosed()
        {
            m_OnFileClosedDelegate?.Invoke();
        }

        public void OnPresentationStatusChanged(string a, PresentationStatus b)
        {
            m_OnPresentationStatusChangedDelegate?.Invoke(a, b);
        }

        /// <summary>
        /// The IPresentationStep70 argument is forwarded with a, and the next two presentation
        /// methods share this shape.
        /// </summary>
        public void OnPresentationFlyToReachedDestination(string a, IPresentationStep70 b)
        {
            m_OnPresentationFlyToReachedDestinationDelegate?.Invoke(a, b);
        }

        public void OnBeforePresentationItemActivation(string a, IPresentationStep70 b)
        {
            m_OnBeforePresentationItemActivationDelegate?.Invoke(a, b);
        }

        public void OnPresentationPlayTimeAnimationEnded(string a, IPresentationStep70 b)
        {
            m_OnPresentationPlayTimeAnimationEndedDelegate?.Invoke(a, b);
        }

        /// <summary>
        /// a and b are forwarded unchecked. The result is false without a handler, and otherwise
        /// the handler's bool.
        /// </summary>
        public bool OnAnalysisProgress(int a, int b)
        {
            return m_OnAnalysisProgressDelegate != null && m_OnAnalysisProgressDelegate(a, b);
        }

        /// <summary>
        /// Passes the IGeometry reference a and the doubles b, c, d and e in the same order. No
        /// value is checked, so NaN or infinity would reach the handler unchanged.
        /// </summary>
        public void OnAnalysisDistancePointAdded(IGeometry a, double b, double c, double d, double e)
        {
            m_OnAnalysisDistancePointAddedDelegate?.Invoke(a, b, c, d, e);
        }

        /// <summary>
        /// Uses the same short-circuit pattern as the other bool events: false and no call when the
        /// field is null.
        /// </summary>
        public bool OnLButtonClicked(int a, int b, int c)
        {
            return m_OnLButtonClickedDelegate != null && m_OnLButtonClickedDelegate(a, b, c);
        }

        /// <summary>
        /// Forwards the three strings a, b and c in order, without null checks.
        /// </summary>
        public void OnDataSourceFeatureIdChanged(string a, string b, string c)
        {
            m_OnDataSourceFeatureIdChangedDelegate?.Invoke(a, b, c);
        }

        /// <summary>
        /// Returns false when no handler is set. Otherwise it returns the handler's bool, which
        /// comes from the last handler when several are combined.
        /// </summary>
        public bool OnKeyboard(int a, int b, int c)
        {
            return m_OnKeyboardDelegate != null && m_OnKeyboardDelegate(a, b, c);
        }
    }

    /// <summary>
    /// Forwards each event of _ISGWorld701Events to the delegate field of the same name; a null field means
    /// the event is ignored. The provider advises one helper per handler it adds.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISGWorld701Events_SinkHelper : _ISGWorld701Events
    {
        /// <summary>
        /// Same thirty-six handler fields as the _ISGWorld70Events helper, typed for
        /// _ISGWorld701Events.
        /// </summary>
        public _ISGWorld701Events_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;

        public _ISGWorld701Events_OnFileClosingEventHandler m_OnFileClosingDelegate;

        public _ISGWorld701Events_OnFrameEventHandler m_OnFrameDelegate;

        public _ISGWorld701Events_OnSGWorldMessageEventHandler m_OnSGWorldMessageDelegate;

        /// <summary>
        /// The object-action handler takes IAction701.
        /// </summary>
        public _ISGWorld701Events_OnObjectActionEventHandler m_OnObjectActionDelegate;

        public _ISGWorld701Events_OnFileSaveEventHandler m_OnFileSaveDelegate;

        public _ISGWorld701Events_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

        public _ISGWorld701Events_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;

        public _ISGWorld701Events_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

        public _ISGWorld701Events_OnLButtonUpEventHandler m_OnLButtonUpDelegate;

        public _ISGWorld701Events_OnMButtonDownEventHandler m_OnMButtonDownDelegate;

        public _ISGWorld701Events_OnMButtonUpEventHandler m_OnMButtonUpDelegate;

        public _ISGWorld701Events_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _ISGWorld701Events_OnRButtonUpEventHandler m_OnRButtonUpDelegate;

        public _ISGWorld701Events_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        public _ISGWorld701Events_OnProjectTreeActionEventHandler m_OnProjectTreeActionDelegate;

        public _ISGWorld701Events_OnSGWorldEventHandler m_OnSGWorldDelegate;

        public _ISGWorld701Events_OnDrawHUDEventHandler m_OnDrawHUDDelegate;

        public _ISGWorld701Events_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

        public _ISGWorld701Events_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;

        public _ISGWorld701Events_OnMButtonDblClkEventHandler m_OnMButtonDblClkDelegate;

        public _ISGWorld701Events_OnCreateBasicKitEventHandler m_OnCreateBasicKitDelegate;

        public _ISGWorld701Events_OnLayerStreamingEventHandler m_OnLayerStreamingDelegate;

        public _ISGWorld701Events_OnDateTimeChangedEventHandler m_OnDateTimeChangedDelegate;

        public _ISGWorld701Events_OnContainerChangedEventHandler m_OnContainerChangedDelegate;

        public _ISGWorld701Events_OnCommandValueChangedEventHandler m_OnCommandValueChangedDelegate;

        public _ISGWorld701Events_OnFileClosedEventHandler m_OnFileClosedDelegate;

        public _ISGWorld701Events_OnPresentationStatusChangedEventHandler m_OnPresentationStatusChangedDelegate;

        public _ISGWorld701Events_OnPresentationFlyToReachedDestinationEventHandler m_OnPresentationFlyToReachedDestinationDelegate;

        public _ISGWorld701Events_OnBeforePresentationItemActivationEventHandler m_OnBeforePresentationItemActivationDelegate;

        public _ISGWorld701Events_OnPresentationPlayTimeAnimationEndedEventHandler m_OnPresentationPlayTimeAnimationEndedDelegate;

        public _ISGWorld701Events_OnAnalysisProgressEventHandler m_OnAnalysisProgressDelegate;

        /// <summary>
        /// Like its _ISGWorld70Events counterpart, it takes an IGeometry and four doubles.
        /// </summary>
        public _ISGWorld701Events_OnAnalysisDistancePointAddedEventHandler m_OnAnalysisDistancePointAddedDelegate;

        public _ISGWorld701Events_OnLButtonClickedEventHandler m_OnLButtonClickedDelegate;

        public _ISGWorld701Events_OnDataSourceFeatureIdChangedEventHandler m_OnDataSourceFeatureIdChangedDelegate;

        public _ISGWorld701Events_OnKeyboardEventHandler m_OnKeyboardDelegate;

        /// <summary>
        /// Starts at 0 and is not changed by any method of this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Clears all thirty-six handler fields, so each event in this class is ignored until its
        /// field is set.
        /// </summary>
        internal _ISGWorld701Events_SinkHelper()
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
            m_OnKeyboardDelegate = null;
        }

        /// <summary>
        /// Forwards a unchanged.
        /// </summary>
        public void OnLoadFinished(bool a)
        {
            m_OnLoadFinishedDelegate?.Invoke(a);
        }

        public void OnFileClosing()
        {
            m_OnFileClosingDelegate?.Invoke();
        }

        public void OnFrame()
        {
            m_OnFrameDelegate?.Invoke();
        }

        /// <summary>
        /// Returns false when no handler is set, and otherwise the handler's result for a and b.
        /// </summary>
        public bool OnSGWorldMessage(string a, string b)
        {
            return m_OnSGWorldMessageDelegate != null && m_OnSGWorldMessageDelegate(a, b);
        }

        /// <summary>
        /// Passes a and the IAction701 reference b through.
        /// </summary>
        public void OnObjectAction(string a, IAction701 b)
        {
            m_OnObjectActionDelegate?.Invoke(a, b);
        }

        public void OnFileSave()
        {
            m_OnFileSaveDelegate?.Invoke();
        }

        public void OnRenderQualityChanged(int a)
        {
            m_OnRenderQualityChangedDelegate?.Invoke(a);
        }

        public void OnInputModeChanged(MouseInputMode a)
        {
            m_OnInputModeChangedDelegate?.Invoke(a);
        }

        public bool OnLButtonDown(int a, int b, int c)
        {
            return m_OnLButtonDownDelegate != null && m_OnLButtonDownDelegate(a, b, c);
        }

        public bool OnLButtonUp(int a, int b, int c)
        {
            return m_OnLButtonUpDelegate != null && m_OnLButtonUpDelegate(a, b, c);
        }

        public bool OnMButtonDown(int a, int b, int c)
        {
            return m_OnMButtonDownDelegate != null && m_OnMButtonDownDelegate(a, b, c);
        }

        public bool OnMButtonUp(int a, int b, int c)
        {
            return m_OnMButtonUpDelegate != null && m_OnMButtonUpDelegate(a, b, c);
        }

        public bool OnRButtonDown(int a, int b, int c)
        {
            return m_OnRButtonDownDelegate != null && m_OnRButtonDownDelegate(a, b, c);
        }

        public bool OnRButtonUp(int a, int b, int c)
        {
            return m_OnRButtonUpDelegate != null && m_OnRButtonUpDelegate(a, b, c);
        }

        /// <summary>
        /// b stays a short, and a, c and d stay ints, on the way to the handler.
        /// </summary>
        public bool OnMouseWheel(int a, short b, int c, int d)
        {
            return m_OnMouseWheelDelegate != null && m_OnMouseWheelDelegate(a, b, c, d);
        }

        public void OnProjectTreeAction(string a, IAction701 b)
        {
            m_OnProjectTreeActionDelegate?.Invoke(a, b);
        }

        public void OnSGWorld(int a, object b)
        {
            m_OnSGWorldDelegate?.Invoke(a, b);
        }

        public void OnDrawHUD()
        {
            m_OnDrawHUDDelegate?.Invoke();
        }

        public bool OnLButtonDblClk(int a, int b, int c)
        {
            return m_OnLButtonDblClkDelegate != null && m_OnLButtonDblClkDelegate(a, b, c);
        }

        public bool OnRButtonDblClk(int a, int b, int c)
        {
            return m_OnRButtonDblClkDelegate != null && m_OnRButtonDblClkDelegate(a, b, c);
        }

        public bool OnMButtonDblClk(int a, int b, int c)
        {
            return m_OnMButtonDblClkDelegate != null && m_OnMButtonDblClkDelegate(a, b, c);
        }

        public void OnCreateBasicKit(string a, string b)
        {
            m_OnCreateBasicKitDelegate?.Invoke(a, b);
        }

        public void OnLayerStreaming(string a, bool b)
        {
            m_OnLayerStreamingDelegate?.Invoke(a, b);
        }

        public void OnDateTimeChanged(object a)
        {
            m_OnDateTimeChangedDelegate?.Invoke(a);
        }

        /// <summary>
        /// The container item b is typed IContainerItem701.
        /// </summary>
        public void OnContainerChanged(ContainerOperation a, IContainerItem701 b)
        {
            m_OnContainerChangedDelegate?.Invoke(a, b);
        }

        public void OnCommandValueChanged(int a, object b)
        {
            m_OnCommandValueChangedDelegate?.Invoke(a, b);
        }

        public void OnFileClosed()
        {
            m_OnFileClosedDelegate?.Invoke();
        }

        public void OnPresentationStatusChanged(string a, PresentationStatus b)
        {
            m_OnPresentationStatusChangedDelegate?.Invoke(a, b);
        }

        /// <summary>
        /// The step b is an IPresentationStep701. The activation and play-time events that follow
        /// use the same type.
        /// </summary>
        public void OnPresentationFlyToReachedDestination(string a, IPresentationStep701 b)
        {
            m_OnPresentationFlyToReachedDestinationDelegate?.Invoke(a, b);
        }

        public void OnBeforePresentationItemActivation(string a, IPresentationStep701 b)
        {
            m_OnBeforePresentationItemActivationDelegate?.Invoke(a, b);
        }

        public void OnPresentationPlayTimeAnimationEnded(string a, IPresentationStep701 b)
        {
            m_OnPresentationPlayTimeAnimationEndedDelegate?.Invoke(a, b);
        }

        /// <summary>
        /// Forwards a and b with no check. The result is false without a handler, and otherwise the
        /// handler's bool.
        /// </summary>
        public bool OnAnalysisProgress(int a, int b)
        {
            return m_OnAnalysisProgressDelegate != null && m_OnAnalysisProgressDelegate(a, b);
        }

        /// <summary>
        /// Passes the IGeometry and the four doubles in order, with no conversion or validation.
        /// </summary>
        public void OnAnalysisDistancePointAdded(IGeometry a, double b, double c, double d, double e)
        {
            m_OnAnalysisDistancePointAddedDelegate?.Invoke(a, b, c, d, e);
        }

        /// <summary>
        /// Follows the same rule as the other bool events: the handler's bool, or false when the
        /// field is null.
        /// </summary>
        public bool OnLButtonClicked(int a, int b, int c)
        {
            return m_OnLButtonClickedDelegate != null && m_OnLButtonClickedDelegate(a, b, c);
        }

        /// <summary>
        /// Passes the three strings a, b and c through in order.
        /// </summary>
        public void OnDataSourceFeatureIdChanged(string a, string b, string c)
        {
            m_OnDataSourceFeatureIdChangedDelegate?.Invoke(a, b, c);
        }

        /// <summary>
        /// The last event of the last helper. With a combined delegate, every handler runs on a, b
        /// and c.
        /// </summary>
        public bool OnKeyboard(int a, int b, int c)
        {
            // The && skips the call when the field is null and returns false. Otherwise it returns
            // the last handler's bool: handlers returning false and then true give true.
            return m_OnKeyboardDelegate != null && m_OnKeyboardDelegate(a, b, c);
        }
    }
}
