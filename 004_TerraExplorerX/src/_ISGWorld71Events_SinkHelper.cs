/*
 * Turns calls on the _ISGWorld71Events interface into calls on plain .NET delegates, with one
 * public delegate field for each interface method. Each interface method reads its matching field.
 * If the field holds a delegate, the method passes its arguments on unchanged and, for the bool
 * methods, hands back that delegate's result. If the field is null, a void method does nothing and
 * a bool method returns false. All fields start null and stay that way until other code assigns
 * them, so what a call does depends only on what is stored in its field at that moment.
 */
namespace TerraExplorerX {
    using System.Runtime.InteropServices;
    
    
    /// _ISGWorld71Events_SinkHelper
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISGWorld71Events_SinkHelper : _ISGWorld71Events {
        
        /// Int32
        public int m_dwCookie;
        
        /// <summary>
        /// Public and writable from anywhere; OnLoadFinished reads it on every call, so storing or
        /// clearing a delegate here takes effect from the next call on.
        /// </summary>
        public _ISGWorld71Events_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;
        
        /// <summary>
        /// Passes the single bool argument through as is; nothing wraps the call, so an exception
        /// thrown by the delegate leaves this method and goes to whoever called it.
        /// </summary>
        public void OnLoadFinished(bool a) {
            if ((m_OnLoadFinishedDelegate != null)) {
                m_OnLoadFinishedDelegate(a);
            }
            else {
            }
        }
        
        /// <summary>
        /// Backs OnFileClosing; a null value here makes that call a no-op.
        /// </summary>
        public _ISGWorld71Events_OnFileClosingEventHandler m_OnFileClosingDelegate;
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the call is only a signal to the stored
        /// delegate, if there is one.
        /// </summary>
        public void OnFileClosing() {
            if ((m_OnFileClosingDelegate != null)) {
                m_OnFileClosingDelegate();
            }
            else {
            }
        }
        
        /// <summary>
        /// Backs OnFrame; like every other field here it is null until assigned.
        /// </summary>
        public _ISGWorld71Events_OnFrameEventHandler m_OnFrameDelegate;
        
        public void OnFrame() {
            if ((m_OnFrameDelegate != null)) {
                m_OnFrameDelegate();
            }
            else {
            }
        }
        
        /// <summary>
        /// Backs OnSGWorldMessage, the first method here whose result depends on the delegate.
        /// </summary>
        public _ISGWorld71Events_OnSGWorldMessageEventHandler m_OnSGWorldMessageDelegate;
        
        /// <summary>
        /// Returns whatever the delegate returns, so the caller gets false both when a delegate
        /// answers false and when none is stored, and the result alone can't tell these two cases
        /// apart.
        /// </summary>
        public bool OnSGWorldMessage(string a, string b) {
            if ((m_OnSGWorldMessageDelegate != null)) {
                // If several handlers were combined into this delegate, each runs in turn and only
                // the last one's return value comes back; for example, handlers returning true
                // then false give false.
                return m_OnSGWorldMessageDelegate(a, b);
            }
            else {
                // Result reported when no delegate is stored.
                return false;
            }
        }
        
        public _ISGWorld71Events_OnObjectActionEventHandler m_OnObjectActionDelegate;
        
        /// <summary>
        /// Forwards the string and the IAction71 reference in the same order, with no null check on
        /// either argument.
        /// </summary>
        public void OnObjectAction(string a, IAction71 b) {
            if ((m_OnObjectActionDelegate != null)) {
                m_OnObjectActionDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnFileSaveEventHandler m_OnFileSaveDelegate;
        
        /// <summary>
        /// Same shape as OnFileClosing: a signal with no data, dropped when the field is null.
        /// </summary>
        public void OnFileSave() {
            if ((m_OnFileSaveDelegate != null)) {
                m_OnFileSaveDelegate();
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;
        
        /// <summary>
        /// The int goes to the delegate unchanged, without any range check.
        /// </summary>
        public void OnRenderQualityChanged(int a) {
            if ((m_OnRenderQualityChangedDelegate != null)) {
                m_OnRenderQualityChangedDelegate(a);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnInputModeChangedEventHandler m_OnInputModeChangedDelegate;
        
        /// <summary>
        /// Forwards the MouseInputMode value as received, even if it matches no named member of the
        /// enum.
        /// </summary>
        public void OnInputModeChanged(MouseInputMode a) {
            if ((m_OnInputModeChangedDelegate != null)) {
                m_OnInputModeChangedDelegate(a);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
        
        /// <summary>
        /// The three ints go to the delegate in order a, b, c. The bool result follows the same
        /// rules as OnSGWorldMessage: the delegate's value, or false when none is set.
        /// </summary>
        public bool OnLButtonDown(int a, int b, int c) {
            if ((m_OnLButtonDownDelegate != null)) {
                return m_OnLButtonDownDelegate(a, b, c);
            }
            else {
                // No handler means the caller is told false.
                return false;
            }
        }
        
        public _ISGWorld71Events_OnLButtonUpEventHandler m_OnLButtonUpDelegate;
        
        /// <summary>
        /// Same forwarding rule as OnLButtonDown, with its own separate field, so setting one of
        /// the two does not affect the other.
        /// </summary>
        public bool OnLButtonUp(int a, int b, int c) {
            if ((m_OnLButtonUpDelegate != null)) {
                return m_OnLButtonUpDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnMButtonDownEventHandler m_OnMButtonDownDelegate;
        
        /// <summary>
        /// Same three-int forwarding and false fallback as the other button methods.
        /// </summary>
        public bool OnMButtonDown(int a, int b, int c) {
            if ((m_OnMButtonDownDelegate != null)) {
                return m_OnMButtonDownDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnMButtonUpEventHandler m_OnMButtonUpDelegate;
        
        /// <summary>
        /// Each button method reads only its own field, so one of them can be handled while the
        /// rest keep returning false.
        /// </summary>
        public bool OnMButtonUp(int a, int b, int c) {
            if ((m_OnMButtonUpDelegate != null)) {
                return m_OnMButtonUpDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnRButtonDownEventHandler m_OnRButtonDownDelegate;
        
        /// <summary>
        /// Forwards a, b and c unchanged and returns the delegate's bool, or false.
        /// </summary>
        public bool OnRButtonDown(int a, int b, int c) {
            if ((m_OnRButtonDownDelegate != null)) {
                return m_OnRButtonDownDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnRButtonUpEventHandler m_OnRButtonUpDelegate;
        
        /// <summary>
        /// Same pattern; the return value comes straight from the delegate when one is stored.
        /// </summary>
        public bool OnRButtonUp(int a, int b, int c) {
            if ((m_OnRButtonUpDelegate != null)) {
                return m_OnRButtonUpDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        
        /// <summary>
        /// Unlike the button methods this one takes four arguments, with a short in second place;
        /// all four are passed through in order.
        /// </summary>
        public bool OnMouseWheel(int a, short b, int c, int d) {
            if ((m_OnMouseWheelDelegate != null)) {
                return m_OnMouseWheelDelegate(a, b, c, d);
            }
            else {
                // With no wheel handler stored, false is returned.
                return false;
            }
        }
        
        public _ISGWorld71Events_OnProjectTreeActionEventHandler m_OnProjectTreeActionDelegate;
        
        /// <summary>
        /// Same argument shape as OnObjectAction, but backed by a different field, so each of the
        /// two can be set independently.
        /// </summary>
        public void OnProjectTreeAction(string a, IAction71 b) {
            if ((m_OnProjectTreeActionDelegate != null)) {
                m_OnProjectTreeActionDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnSGWorldEventHandler m_OnSGWorldDelegate;
        
        /// <summary>
        /// The System.Object argument is passed on as is; no type test or conversion is done here.
        /// </summary>
        public void OnSGWorld(int a, System.Object b) {
            if ((m_OnSGWorldDelegate != null)) {
                m_OnSGWorldDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnDrawHUDEventHandler m_OnDrawHUDDelegate;
        
        /// <summary>
        /// A no-data signal like OnFrame; it does nothing while the field is null.
        /// </summary>
        public void OnDrawHUD() {
            if ((m_OnDrawHUDDelegate != null)) {
                m_OnDrawHUDDelegate();
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;
        
        /// <summary>
        /// Double-click forwarding uses the same three-int, bool-returning pattern as the single
        /// button events.
        /// </summary>
        public bool OnLButtonDblClk(int a, int b, int c) {
            if ((m_OnLButtonDblClkDelegate != null)) {
                return m_OnLButtonDblClkDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;
        
        /// <summary>
        /// Forwards to its own field and returns false when that field is empty.
        /// </summary>
        public bool OnRButtonDblClk(int a, int b, int c) {
            if ((m_OnRButtonDblClkDelegate != null)) {
                return m_OnRButtonDblClkDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnMButtonDblClkEventHandler m_OnMButtonDblClkDelegate;
        
        /// <summary>
        /// Same as the other double-click methods.
        /// </summary>
        public bool OnMButtonDblClk(int a, int b, int c) {
            if ((m_OnMButtonDblClkDelegate != null)) {
                return m_OnMButtonDblClkDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnCreateBasicKitEventHandler m_OnCreateBasicKitDelegate;
        
        /// <summary>
        /// Both strings go to the delegate in the order a, b.
        /// </summary>
        public void OnCreateBasicKit(string a, string b) {
            if ((m_OnCreateBasicKitDelegate != null)) {
                m_OnCreateBasicKitDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnLayerStreamingEventHandler m_OnLayerStreamingDelegate;
        
        /// <summary>
        /// Forwards the string and the bool without any change.
        /// </summary>
        public void OnLayerStreaming(string a, bool b) {
            if ((m_OnLayerStreamingDelegate != null)) {
                m_OnLayerStreamingDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnDateTimeChangedEventHandler m_OnDateTimeChangedDelegate;
        
        /// <summary>
        /// The argument arrives typed only as System.Object and is handed on without any
        /// conversion.
        /// </summary>
        public void OnDateTimeChanged(System.Object a) {
            if ((m_OnDateTimeChangedDelegate != null)) {
                m_OnDateTimeChangedDelegate(a);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnContainerChangedEventHandler m_OnContainerChangedDelegate;
        
        /// <summary>
        /// Forwards the ContainerOperation value and the IContainerItem71 reference; neither is
        /// checked.
        /// </summary>
        public void OnContainerChanged(ContainerOperation a, IContainerItem71 b) {
            if ((m_OnContainerChangedDelegate != null)) {
                m_OnContainerChangedDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnCommandValueChangedEventHandler m_OnCommandValueChangedDelegate;
        
        /// <summary>
        /// Same shape as OnSGWorld: an int plus an untyped object, both passed through.
        /// </summary>
        public void OnCommandValueChanged(int a, System.Object b) {
            if ((m_OnCommandValueChangedDelegate != null)) {
                m_OnCommandValueChangedDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnFileClosedEventHandler m_OnFileClosedDelegate;
        
        /// <summary>
        /// A no-data signal; a null field makes it a no-op.
        /// </summary>
        public void OnFileClosed() {
            if ((m_OnFileClosedDelegate != null)) {
                m_OnFileClosedDelegate();
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnPresentationStatusChangedEventHandler m_OnPresentationStatusChangedDelegate;
        
        /// <summary>
        /// Passes the string and the PresentationStatus value on in order.
        /// </summary>
        public void OnPresentationStatusChanged(string a, PresentationStatus b) {
            if ((m_OnPresentationStatusChangedDelegate != null)) {
                m_OnPresentationStatusChangedDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnPresentationFlyToReachedDestinationEventHandler m_OnPresentationFlyToReachedDestinationDelegate;
        
        /// <summary>
        /// The IPresentationStep71 reference is forwarded as received, including null.
        /// </summary>
        public void OnPresentationFlyToReachedDestination(string a, IPresentationStep71 b) {
            if ((m_OnPresentationFlyToReachedDestinationDelegate != null)) {
                m_OnPresentationFlyToReachedDestinationDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnBeforePresentationItemActivationEventHandler m_OnBeforePresentationItemActivationDelegate;
        
        /// <summary>
        /// Same argument shape as OnPresentationFlyToReachedDestination, but a separate field and
        /// delegate.
        /// </summary>
        public void OnBeforePresentationItemActivation(string a, IPresentationStep71 b) {
            if ((m_OnBeforePresentationItemActivationDelegate != null)) {
                m_OnBeforePresentationItemActivationDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnPresentationPlayTimeAnimationEndedEventHandler m_OnPresentationPlayTimeAnimationEndedDelegate;
        
        /// <summary>
        /// Third method with the string plus IPresentationStep71 shape, again backed by its own
        /// field.
        /// </summary>
        public void OnPresentationPlayTimeAnimationEnded(string a, IPresentationStep71 b) {
            if ((m_OnPresentationPlayTimeAnimationEndedDelegate != null)) {
                m_OnPresentationPlayTimeAnimationEndedDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnAnalysisProgressEventHandler m_OnAnalysisProgressDelegate;
        
        /// <summary>
        /// Returns the delegate's bool for the two int arguments, or false when no delegate is
        /// stored.
        /// </summary>
        public bool OnAnalysisProgress(int a, int b) {
            if ((m_OnAnalysisProgressDelegate != null)) {
                return m_OnAnalysisProgressDelegate(a, b);
            }
            else {
                // Without a handler the caller always receives false here.
                return false;
            }
        }
        
        public _ISGWorld71Events_OnAnalysisDistancePointAddedEventHandler m_OnAnalysisDistancePointAddedDelegate;
        
        /// <summary>
        /// Passes the IGeometry reference and the four doubles, in order, to the delegate.
        /// </summary>
        public void OnAnalysisDistancePointAdded(IGeometry a, double b, double c, double d, double e) {
            if ((m_OnAnalysisDistancePointAddedDelegate != null)) {
                m_OnAnalysisDistancePointAddedDelegate(a, b, c, d, e);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnLButtonClickedEventHandler m_OnLButtonClickedDelegate;
        
        /// <summary>
        /// Same three-int forwarding and false fallback as OnLButtonDown, but backed by a separate
        /// field.
        /// </summary>
        public bool OnLButtonClicked(int a, int b, int c) {
            if ((m_OnLButtonClickedDelegate != null)) {
                return m_OnLButtonClickedDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnDataSourceFeatureIdChangedEventHandler m_OnDataSourceFeatureIdChangedDelegate;
        
        /// <summary>
        /// The three strings are passed on in order a, b, c.
        /// </summary>
        public void OnDataSourceFeatureIdChanged(string a, string b, string c) {
            if ((m_OnDataSourceFeatureIdChangedDelegate != null)) {
                m_OnDataSourceFeatureIdChangedDelegate(a, b, c);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnKeyboardEventHandler m_OnKeyboardDelegate;
        
        /// <summary>
        /// Returns the delegate's result for the three ints; false if the field is null.
        /// </summary>
        public bool OnKeyboard(int a, int b, int c) {
            if ((m_OnKeyboardDelegate != null)) {
                return m_OnKeyboardDelegate(a, b, c);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnImportFeatureLayerProgressEventHandler m_OnImportFeatureLayerProgressDelegate;
        
        /// <summary>
        /// Same shape as OnAnalysisProgress: two ints in and a bool out, false when unset.
        /// </summary>
        public bool OnImportFeatureLayerProgress(int a, int b) {
            if ((m_OnImportFeatureLayerProgressDelegate != null)) {
                return m_OnImportFeatureLayerProgressDelegate(a, b);
            }
            else {
                return false;
            }
        }
        
        public _ISGWorld71Events_OnNetworkLinkLoadFailedEventHandler m_OnNetworkLinkLoadFailedDelegate;
        
        /// <summary>
        /// Forwards both strings unchanged; nothing is returned to the caller.
        /// </summary>
        public void OnNetworkLinkLoadFailed(string a, string b) {
            if ((m_OnNetworkLinkLoadFailedDelegate != null)) {
                m_OnNetworkLinkLoadFailedDelegate(a, b);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnMeasurementDistanceResultEventHandler m_OnMeasurementDistanceResultDelegate;
        
        /// <summary>
        /// Passes the single string on; a null field means the call has no effect.
        /// </summary>
        public void OnMeasurementDistanceResult(string a) {
            if ((m_OnMeasurementDistanceResultDelegate != null)) {
                m_OnMeasurementDistanceResultDelegate(a);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnMeasurementAreaResultEventHandler m_OnMeasurementAreaResultDelegate;
        
        /// <summary>
        /// Same as OnMeasurementDistanceResult, but backed by its own field.
        /// </summary>
        public void OnMeasurementAreaResult(string a) {
            if ((m_OnMeasurementAreaResultDelegate != null)) {
                m_OnMeasurementAreaResultDelegate(a);
            }
            else {
            }
        }
        
        public _ISGWorld71Events_OnEndDrawMeasurementEventHandler m_OnEndDrawMeasurementDelegate;
        
        /// <summary>
        /// Forwards the IGeometry reference without any check.
        /// </summary>
        public void OnEndDrawMeasurement(IGeometry a) {
            if ((m_OnEndDrawMeasurementDelegate != null)) {
                m_OnEndDrawMeasurementDelegate(a);
            }
            else {
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create a helper. A new instance forwards
        /// nothing until its fields are assigned, and these explicit nulls match the values the
        /// fields would have by default.
        /// </summary>
        internal _ISGWorld71Events_SinkHelper() {
            // The cookie starts at 0, and apart from this line nothing in the class reads or
            // writes it.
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
            m_OnImportFeatureLayerProgressDelegate = null;
            m_OnNetworkLinkLoadFailedDelegate = null;
            m_OnMeasurementDistanceResultDelegate = null;
            m_OnMeasurementAreaResultDelegate = null;
            m_OnEndDrawMeasurementDelegate = null;
        }
    }
}
