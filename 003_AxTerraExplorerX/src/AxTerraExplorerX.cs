/*
 * Hosts a native navigation map ActiveX control on a Windows Forms surface and passes its
 * callbacks on as .NET events. AxTENavigationMap derives from AxHost. AttachInterfaces stores the
 * native object in ocx, and from then on each property and method forwards to it; until then all
 * of them except BackColor throw InvalidActiveXStateException. CreateSink connects an
 * AxTENavigationMapEventMulticaster to the control's event interface. The native control calls the
 * multicaster, which packs the arguments into one of the small event classes and hands them to the
 * matching internal Raise method on the host, which runs the handlers attached through the public
 * events. For the popup-menu and tie-point callbacks, the fields that handlers set on the event
 * object are copied back into the native ref parameters after every handler has returned.
 */
namespace AxTerraExplorerX {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public delegate void _ITE3DWindowEvents_OnKeyboardMessageEventHandler(object sender, _ITE3DWindowEvents_OnKeyboardMessageEvent e);

    /// <summary>
    /// Carries the position from the map-position callback. x and y are copied unchanged from the
    /// native arguments, and nothing reads them back after the handlers run.
    /// </summary>
    public class _ITENavigationMapEvents5_OnMapPosChangedEvent {
        public double x;
        public double y;
        
        public _ITENavigationMapEvents5_OnMapPosChangedEvent(double x, double y) {
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Event data for the popup-menu callback. The constructor sets the four coordinates.
    /// bstrContextMenu starts as null and is the only field whose value goes back to the native
    /// caller, because the multicaster copies it into the ref parameter after raising the event.
    /// </summary>
    public class _ITENavigationMapEvents5_OnPopupMenuEvent {
        public int mapX;
        public int mapY;
        public double terrainX;
        public double terrainY;
        public string bstrContextMenu;
        
        public _ITENavigationMapEvents5_OnPopupMenuEvent(int mapX, int mapY, double terrainX, double terrainY) {
            this.mapX = mapX;
            this.mapY = mapY;
            this.terrainX = terrainX;
            this.terrainY = terrainY;
        }
    }
    
    /// <summary>
    /// Holds the command string exactly as the native callback supplied it. Nothing is returned to
    /// the caller for this event.
    /// </summary>
    public class _ITENavigationMapEvents5_OnCommandEvent {
        public string command;
        
        public _ITENavigationMapEvents5_OnCommandEvent(string command) {
            this.command = command;
        }
    }
    
    /// <summary>
    /// tiePointMode is set from the native callback. pbCancel is left at its default of 0 and is
    /// copied back to the native caller after the handlers run, so a handler that does not touch it
    /// causes 0 to be returned.
    /// </summary>
    public class _ITENavigationMapEvents5_OnTiePointModeEvent {
        public int tiePointMode;
        public int pbCancel;
        
        public _ITENavigationMapEvents5_OnTiePointModeEvent(int tiePointMode) {
            this.tiePointMode = tiePointMode;
        }
    }
    
    /// <summary>
    /// Carries the new level reported by the native control. It is a one-way notification, and no
    /// field is copied back.
    /// </summary>
    public class _ITENavigationMapEvents5_OnMapLevelChangedEvent {
        public int newLevel;
        
        public _ITENavigationMapEvents5_OnMapLevelChangedEvent(int newLevel) {
            this.newLevel = newLevel;
        }
    }
    
    /// <summary>
    /// Each delegate pairs with one event class above. The sender argument is always the
    /// AxTENavigationMap host, because the multicaster passes its parent and not itself.
    /// </summary>
    public delegate void _ITENavigationMapEvents5_OnMapPosChangedEventHandler(object sender, _ITENavigationMapEvents5_OnMapPosChangedEvent e);
    
    public delegate void _ITENavigationMapEvents5_OnPopupMenuEventHandler(object sender, _ITENavigationMapEvents5_OnPopupMenuEvent e);
    
    public delegate void _ITENavigationMapEvents5_OnCommandEventHandler(object sender, _ITENavigationMapEvents5_OnCommandEvent e);
    
    public delegate void _ITENavigationMapEvents5_OnTiePointModeEventHandler(object sender, _ITENavigationMapEvents5_OnTiePointModeEvent e);
    
    public delegate void _ITENavigationMapEvents5_OnMapLevelChangedEventHandler(object sender, _ITENavigationMapEvents5_OnMapLevelChangedEvent e);
    
    /// <summary>
    /// Implements the native event interface so the control can call into managed code.
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM sees only the
    /// interfaces the class implements. Each callback creates a new event object, so separate
    /// notifications never share state.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTENavigationMapEventMulticaster : TerraExplorerX._ITENavigationMapEvents5
    {
        
        /// <summary>
        /// The host whose internal Raise methods receive each callback. It is set once in the
        /// constructor and also passed as sender, so handlers see the hosting control.
        /// </summary>
        private AxTENavigationMap parent;
        
        public AxTENavigationMapEventMulticaster(AxTENavigationMap parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Forwards the two coordinates without changing them. Handlers cannot send any value back
        /// through this callback.
        /// </summary>
        public virtual void OnMapPosChanged(double x, double y)
        {
            _ITENavigationMapEvents5_OnMapPosChangedEvent e = new _ITENavigationMapEvents5_OnMapPosChangedEvent(x, y);
            this.parent.RaiseOnOnMapPosChanged(parent, e);
        }
        
        public virtual void OnPopupMenu(int mapX, int mapY, double terrainX, double terrainY, ref string bstrContextMenu)
        {
            _ITENavigationMapEvents5_OnPopupMenuEvent e = new _ITENavigationMapEvents5_OnPopupMenuEvent(mapX, mapY, terrainX, terrainY);
            this.parent.RaiseOnOnPopupMenu(parent, e);
            // The value is written back only after every handler has run, so the native caller
            // receives whatever the handlers left in the event object. With several handlers the
            // last assignment wins. With none it stays null.
            bstrContextMenu = e.bstrContextMenu;
        }
        
        /// <summary>
        /// Wraps the command string and raises OnCommand on the host. The native caller receives
        /// nothing back.
        /// </summary>
        public virtual void OnCommand(string command)
        {
            _ITENavigationMapEvents5_OnCommandEvent e = new _ITENavigationMapEvents5_OnCommandEvent(command);
            this.parent.RaiseOnOnCommand(parent, e);
        }
        
        /// <summary>
        /// The ref parameter is not read on entry; the event object always starts with pbCancel at
        /// 0. After the handlers return, their value is written back. For example, a handler that
        /// sets e.pbCancel = 1 makes the native caller receive 1. With no handlers the Raise method
        /// does nothing and 0 is returned.
        /// </summary>
        public virtual void OnTiePointMode(int tiePointMode, ref int pbCancel)
        {
            _ITENavigationMapEvents5_OnTiePointModeEvent e = new _ITENavigationMapEvents5_OnTiePointModeEvent(tiePointMode);
            this.parent.RaiseOnOnTiePointMode(parent, e);
            pbCancel = e.pbCancel;
        }
        
        /// <summary>
        /// Passes the new level through to the host's OnMapLevelChanged handlers. Nothing is
        /// returned to the native side.
        /// </summary>
        public virtual void OnMapLevelChanged(int newLevel)
        {
            _ITENavigationMapEvents5_OnMapLevelChangedEvent e = new _ITENavigationMapEvents5_OnMapLevelChangedEvent(newLevel);
            this.parent.RaiseOnOnMapLevelChanged(parent, e);
        }
    }
    
    /// <summary>
    /// The Clsid attribute and the string passed to the base constructor name the same COM class;
    /// AxHost uses it to create the native object. DefaultEvent makes OnMapPosChanged the event the
    /// designer wires up by default.
    /// </summary>
    [DefaultEvent("OnMapPosChanged")]
    [AxHost.Clsid("{3a4f9194-65a8-11d5-85c1-0001023952c1}")]
    [DesignTimeVisible(true)]
    public class AxTENavigationMap : AxHost
    {
        
        /// <summary>
        /// Typed interface to the native control. It stays null until AttachInterfaces succeeds,
        /// and every forwarding member checks it before calling through.
        /// </summary>
        private TerraExplorerX.ITENavigationMap ocx;

        /// <summary>
        /// Holds the callback object for as long as the host exists, so the object the native side
        /// calls into stays reachable while connected.
        /// </summary>
        private AxTENavigationMapEventMulticaster eventMulticaster;
		
		/// <summary>
		/// Connection handle created in CreateSink and used by DetachSink to disconnect. It stays
		/// unset if creating the connection threw.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
        
        public AxTENavigationMap() : 
                base("3a4f9194-65a8-11d5-85c1-0001023952c1")
        {
        }

        /// <summary>
        /// Negative DispIds such as -501 are the standard OLE Automation stock-property
        /// identifiers. The other negative ones below (-503, -504, -515, -519, -521, -522) are used
        /// the same way.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(-501)]
        public override Color BackColor
        {
            get
            {
                // The native value is read only when the control exists and AxHost's PropsValid
                // reports that its properties can be read. In any other state the getter falls
                // back to the base WinForms color rather than throwing, unlike every other
                // property here.
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base color is set first so the WinForms side keeps the value even when no
                // native control is attached yet. The value is forwarded only when ocx exists.
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Converted between System.Drawing.Color and an OLE color through AxHost's helpers.
        /// ComAliasName records that the native type is an unsigned 32-bit value.
        /// </summary>
        [DispId(-503)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color BorderColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    // Each guard throws before touching the native interface. The exception names
                    // the property and whether a get or a set was attempted, so the caller can
                    // tell which access failed.
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BorderColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-504)]
        public virtual int BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, and the value is passed back from the native control as a
        /// long.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-515)]
        public virtual long Window
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Window", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Window;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-519)]
        public virtual bool BorderVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderVisible = value;
            }
        }
        
        [DispId(-521)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MousePointer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MousePointer;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MousePointer = value;
            }
        }
        
        /// <summary>
        /// The native side works with stdole.IPictureDisp. AxHost's GetPictureFromIPicture and
        /// GetIPictureFromPicture convert it to and from a System.Drawing.Image in each direction.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(-522)]
        public virtual System.Drawing.Image MouseIcon
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Image)(GetPictureFromIPicture(((stdole.IPictureDisp)(this.ocx.MouseIcon)))));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseIcon = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// Read-only count, taken directly from the native control on each access and never cached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual int MapCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MapCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MapCount;
            }
        }
        
        /// <summary>
        /// Read and written straight through to the native control. The wrapper applies no range
        /// check, so any bounds are enforced only on the native side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual int MapIndex
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MapIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MapIndex;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MapIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MapIndex = value;
            }
        }
        
        /// <summary>
        /// Stored as an int rather than a bool and passed through unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual int ShowMapSelector
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMapSelector", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowMapSelector;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMapSelector", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowMapSelector = value;
            }
        }
        
        /// <summary>
        /// Also an int passed through unchanged. The wrapper does not interpret or limit the value.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowPlane
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowPlane", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowPlane;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowPlane", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowPlane = value;
            }
        }

        /// <summary>
        /// The five backing fields hold multicast delegates, and null means no handler is attached.
        /// They change only through the compare-exchange loops in the event accessors and are read
        /// by the internal Raise methods.
        /// </summary>
        private _ITENavigationMapEvents5_OnMapPosChangedEventHandler mapPosChangedHandler;
        
        private _ITENavigationMapEvents5_OnPopupMenuEventHandler popupMenuHandler;

        private _ITENavigationMapEvents5_OnCommandEventHandler commandHandler;

        private _ITENavigationMapEvents5_OnTiePointModeEventHandler tiePointModeHandler;

        private _ITENavigationMapEvents5_OnMapLevelChangedEventHandler mapLevelChangedHandler;
        
        /// <summary>
        /// Custom accessors replace a field-like event so that adding and removing handlers is
        /// lock-free. Each accessor reads the field, builds a new delegate, and installs it only if
        /// no other thread changed the field in between.
        /// </summary>
        public event _ITENavigationMapEvents5_OnMapPosChangedEventHandler OnMapPosChanged
        {
            add
{
                // Snapshot of the current delegate. It is refreshed by each failed
                // compare-exchange so that the next pass combines onto the latest value.
                _ITENavigationMapEvents5_OnMapPosChangedEventHandler _ITENavigationMapEvents5_OnMapPosChangedEventHandler1 = this.mapPosChangedHandler;
_ITENavigationMapEvents5_OnMapPosChangedEventHandler _ITENavigationMapEvents5_OnMapPosChangedEventHandler2;
do {
_ITENavigationMapEvents5_OnMapPosChangedEventHandler2 =
 (_ITENavigationMapEvents5_OnMapPosChangedEventHandler)(_ITENavigationMapEvents5_OnMapPosChangedEventHandler1);
// Delegates are immutable, so Combine returns a new list and leaves the snapshot unchanged.
// Combining onto a null snapshot simply yields value.
_ITENavigationMapEvents5_OnMapPosChangedEventHandler _ITENavigationMapEvents5_OnMapPosChangedEventHandler3 = (_ITENavigationMapEvents5_OnMapPosChangedEventHandler)System.Delegate.Combine(_ITENavigationMapEvents5_OnMapPosChangedEventHandler2, value);
// CompareExchange writes the new delegate only if the field still equals the snapshot, and it
// returns whatever the field held. For example, thread A snapshots H1 while thread B installs
// H1+H2. A's exchange sees H1+H2, which is not H1, so it stores nothing, loops with H1+H2, and
// appends its handler to that. Neither addition is lost.
_ITENavigationMapEvents5_OnMapPosChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnMapPosChangedEventHandler>(ref this.mapPosChangedHandler, _ITENavigationMapEvents5_OnMapPosChangedEventHandler3, _ITENavigationMapEvents5_OnMapPosChangedEventHandler2);
} while ((_ITENavigationMapEvents5_OnMapPosChangedEventHandler1 != _ITENavigationMapEvents5_OnMapPosChangedEventHandler2));
            }

            remove
            {
_ITENavigationMapEvents5_OnMapPosChangedEventHandler _ITENavigationMapEvents5_OnMapPosChangedEventHandler1 = this.mapPosChangedHandler;
_ITENavigationMapEvents5_OnMapPosChangedEventHandler _ITENavigationMapEvents5_OnMapPosChangedEventHandler2;
do {
_ITENavigationMapEvents5_OnMapPosChangedEventHandler2 =
 (_ITENavigationMapEvents5_OnMapPosChangedEventHandler)(_ITENavigationMapEvents5_OnMapPosChangedEventHandler1);
// Remove drops the last occurrence of value's invocation list. If value was never attached, the
// result equals the snapshot, the exchange succeeds on the first pass, and the field is unchanged.
// Removing the only handler leaves null.
_ITENavigationMapEvents5_OnMapPosChangedEventHandler _ITENavigationMapEvents5_OnMapPosChangedEventHandler3 = (_ITENavigationMapEvents5_OnMapPosChangedEventHandler)System.Delegate.Remove(_ITENavigationMapEvents5_OnMapPosChangedEventHandler2, value);
_ITENavigationMapEvents5_OnMapPosChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnMapPosChangedEventHandler>(ref this.mapPosChangedHandler, _ITENavigationMapEvents5_OnMapPosChangedEventHandler3, _ITENavigationMapEvents5_OnMapPosChangedEventHandler2);
} while ((_ITENavigationMapEvents5_OnMapPosChangedEventHandler1 != _ITENavigationMapEvents5_OnMapPosChangedEventHandler2));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as OnMapPosChanged, applied to popupMenuHandler.
        /// Handlers set e.bstrContextMenu to pass text back to the native caller.
        /// </summary>
        public event _ITENavigationMapEvents5_OnPopupMenuEventHandler OnPopupMenu
        {
            add
{
                _ITENavigationMapEvents5_OnPopupMenuEventHandler _ITENavigationMapEvents5_OnPopupMenuEventHandler1 = this.popupMenuHandler;
_ITENavigationMapEvents5_OnPopupMenuEventHandler _ITENavigationMapEvents5_OnPopupMenuEventHandler2;
do {
_ITENavigationMapEvents5_OnPopupMenuEventHandler2 =
 (_ITENavigationMapEvents5_OnPopupMenuEventHandler)(_ITENavigationMapEvents5_OnPopupMenuEventHandler1);
_ITENavigationMapEvents5_OnPopupMenuEventHandler _ITENavigationMapEvents5_OnPopupMenuEventHandler3 = (_ITENavigationMapEvents5_OnPopupMenuEventHandler)System.Delegate.Combine(_ITENavigationMapEvents5_OnPopupMenuEventHandler2, value);
_ITENavigationMapEvents5_OnPopupMenuEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnPopupMenuEventHandler>(ref this.popupMenuHandler, _ITENavigationMapEvents5_OnPopupMenuEventHandler3, _ITENavigationMapEvents5_OnPopupMenuEventHandler2);
} while ((_ITENavigationMapEvents5_OnPopupMenuEventHandler1 != _ITENavigationMapEvents5_OnPopupMenuEventHandler2));
            }

            remove
            {
_ITENavigationMapEvents5_OnPopupMenuEventHandler _ITENavigationMapEvents5_OnPopupMenuEventHandler1 = this.popupMenuHandler;
_ITENavigationMapEvents5_OnPopupMenuEventHandler _ITENavigationMapEvents5_OnPopupMenuEventHandler2;
do {
_ITENavigationMapEvents5_OnPopupMenuEventHandler2 =
 (_ITENavigationMapEvents5_OnPopupMenuEventHandler)(_ITENavigationMapEvents5_OnPopupMenuEventHandler1);
_ITENavigationMapEvents5_OnPopupMenuEventHandler _ITENavigationMapEvents5_OnPopupMenuEventHandler3 = (_ITENavigationMapEvents5_OnPopupMenuEventHandler)System.Delegate.Remove(_ITENavigationMapEvents5_OnPopupMenuEventHandler2, value);
_ITENavigationMapEvents5_OnPopupMenuEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnPopupMenuEventHandler>(ref this.popupMenuHandler, _ITENavigationMapEvents5_OnPopupMenuEventHandler3, _ITENavigationMapEvents5_OnPopupMenuEventHandler2);
} while ((_ITENavigationMapEvents5_OnPopupMenuEventHandler1 != _ITENavigationMapEvents5_OnPopupMenuEventHandler2));
            }
        }
        
        /// <summary>
        /// Same compare-exchange pattern, here on commandHandler.
        /// </summary>
        public event _ITENavigationMapEvents5_OnCommandEventHandler OnCommand
        {
            add
{
                _ITENavigationMapEvents5_OnCommandEventHandler _ITENavigationMapEvents5_OnCommandEventHandler1 = this.commandHandler;
_ITENavigationMapEvents5_OnCommandEventHandler _ITENavigationMapEvents5_OnCommandEventHandler2;
do {
_ITENavigationMapEvents5_OnCommandEventHandler2 =
 (_ITENavigationMapEvents5_OnCommandEventHandler)(_ITENavigationMapEvents5_OnCommandEventHandler1);
_ITENavigationMapEvents5_OnCommandEventHandler _ITENavigationMapEvents5_OnCommandEventHandler3 = (_ITENavigationMapEvents5_OnCommandEventHandler)System.Delegate.Combine(_ITENavigationMapEvents5_OnCommandEventHandler2, value);
_ITENavigationMapEvents5_OnCommandEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnCommandEventHandler>(ref this.commandHandler, _ITENavigationMapEvents5_OnCommandEventHandler3, _ITENavigationMapEvents5_OnCommandEventHandler2);
} while ((_ITENavigationMapEvents5_OnCommandEventHandler1 != _ITENavigationMapEvents5_OnCommandEventHandler2));
            }

            remove
            {
_ITENavigationMapEvents5_OnCommandEventHandler _ITENavigationMapEvents5_OnCommandEventHandler1 = this.commandHandler;
_ITENavigationMapEvents5_OnCommandEventHandler _ITENavigationMapEvents5_OnCommandEventHandler2;
do {
_ITENavigationMapEvents5_OnCommandEventHandler2 =
 (_ITENavigationMapEvents5_OnCommandEventHandler)(_ITENavigationMapEvents5_OnCommandEventHandler1);
_ITENavigationMapEvents5_OnCommandEventHandler _ITENavigationMapEvents5_OnCommandEventHandler3 = (_ITENavigationMapEvents5_OnCommandEventHandler)System.Delegate.Remove(_ITENavigationMapEvents5_OnCommandEventHandler2, value);
_ITENavigationMapEvents5_OnCommandEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnCommandEventHandler>(ref this.commandHandler, _ITENavigationMapEvents5_OnCommandEventHandler3, _ITENavigationMapEvents5_OnCommandEventHandler2);
} while ((_ITENavigationMapEvents5_OnCommandEventHandler1 != _ITENavigationMapEvents5_OnCommandEventHandler2));
            }
        }
        
        /// <summary>
        /// Same compare-exchange pattern on tiePointModeHandler. Handlers may set e.pbCancel, which
        /// the multicaster returns to the native caller.
        /// </summary>
        public event _ITENavigationMapEvents5_OnTiePointModeEventHandler OnTiePointMode
        {
            add
{
                _ITENavigationMapEvents5_OnTiePointModeEventHandler _ITENavigationMapEvents5_OnTiePointModeEventHandler1 = this.tiePointModeHandler;
_ITENavigationMapEvents5_OnTiePointModeEventHandler _ITENavigationMapEvents5_OnTiePointModeEventHandler2;
do {
_ITENavigationMapEvents5_OnTiePointModeEventHandler2 =
 (_ITENavigationMapEvents5_OnTiePointModeEventHandler)(_ITENavigationMapEvents5_OnTiePointModeEventHandler1);
_ITENavigationMapEvents5_OnTiePointModeEventHandler _ITENavigationMapEvents5_OnTiePointModeEventHandler3 = (_ITENavigationMapEvents5_OnTiePointModeEventHandler)System.Delegate.Combine(_ITENavigationMapEvents5_OnTiePointModeEventHandler2, value);
_ITENavigationMapEvents5_OnTiePointModeEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnTiePointModeEventHandler>(ref this.tiePointModeHandler, _ITENavigationMapEvents5_OnTiePointModeEventHandler3, _ITENavigationMapEvents5_OnTiePointModeEventHandler2);
} while ((_ITENavigationMapEvents5_OnTiePointModeEventHandler1 != _ITENavigationMapEvents5_OnTiePointModeEventHandler2));
            }

            remove
            {
_ITENavigationMapEvents5_OnTiePointModeEventHandler _ITENavigationMapEvents5_OnTiePointModeEventHandler1 = this.tiePointModeHandler;
_ITENavigationMapEvents5_OnTiePointModeEventHandler _ITENavigationMapEvents5_OnTiePointModeEventHandler2;
do {
_ITENavigationMapEvents5_OnTiePointModeEventHandler2 =
 (_ITENavigationMapEvents5_OnTiePointModeEventHandler)(_ITENavigationMapEvents5_OnTiePointModeEventHandler1);
_ITENavigationMapEvents5_OnTiePointModeEventHandler _ITENavigationMapEvents5_OnTiePointModeEventHandler3 = (_ITENavigationMapEvents5_OnTiePointModeEventHandler)System.Delegate.Remove(_ITENavigationMapEvents5_OnTiePointModeEventHandler2, value);
_ITENavigationMapEvents5_OnTiePointModeEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnTiePointModeEventHandler>(ref this.tiePointModeHandler, _ITENavigationMapEvents5_OnTiePointModeEventHandler3, _ITENavigationMapEvents5_OnTiePointModeEventHandler2);
} while ((_ITENavigationMapEvents5_OnTiePointModeEventHandler1 != _ITENavigationMapEvents5_OnTiePointModeEventHandler2));
            }
        }
        
        /// <summary>
        /// Same compare-exchange pattern on mapLevelChangedHandler.
        /// </summary>
        public event _ITENavigationMapEvents5_OnMapLevelChangedEventHandler OnMapLevelChanged
        {
            add
{
                _ITENavigationMapEvents5_OnMapLevelChangedEventHandler _ITENavigationMapEvents5_OnMapLevelChangedEventHandler1 = this.mapLevelChangedHandler;
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler _ITENavigationMapEvents5_OnMapLevelChangedEventHandler2;
do {
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler2 =
 (_ITENavigationMapEvents5_OnMapLevelChangedEventHandler)(_ITENavigationMapEvents5_OnMapLevelChangedEventHandler1);
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler _ITENavigationMapEvents5_OnMapLevelChangedEventHandler3 = (_ITENavigationMapEvents5_OnMapLevelChangedEventHandler)System.Delegate.Combine(_ITENavigationMapEvents5_OnMapLevelChangedEventHandler2, value);
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnMapLevelChangedEventHandler>(ref this.mapLevelChangedHandler, _ITENavigationMapEvents5_OnMapLevelChangedEventHandler3, _ITENavigationMapEvents5_OnMapLevelChangedEventHandler2);
} while ((_ITENavigationMapEvents5_OnMapLevelChangedEventHandler1 != _ITENavigationMapEvents5_OnMapLevelChangedEventHandler2));
            }

            remove
            {
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler _ITENavigationMapEvents5_OnMapLevelChangedEventHandler1 = this.mapLevelChangedHandler;
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler _ITENavigationMapEvents5_OnMapLevelChangedEventHandler2;
do {
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler2 =
 (_ITENavigationMapEvents5_OnMapLevelChangedEventHandler)(_ITENavigationMapEvents5_OnMapLevelChangedEventHandler1);
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler _ITENavigationMapEvents5_OnMapLevelChangedEventHandler3 = (_ITENavigationMapEvents5_OnMapLevelChangedEventHandler)System.Delegate.Remove(_ITENavigationMapEvents5_OnMapLevelChangedEventHandler2, value);
_ITENavigationMapEvents5_OnMapLevelChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<_ITENavigationMapEvents5_OnMapLevelChangedEventHandler>(ref this.mapLevelChangedHandler, _ITENavigationMapEvents5_OnMapLevelChangedEventHandler3, _ITENavigationMapEvents5_OnMapLevelChangedEventHandler2);
} while ((_ITENavigationMapEvents5_OnMapLevelChangedEventHandler1 != _ITENavigationMapEvents5_OnMapLevelChangedEventHandler2));
            }
        }
        
        /// <summary>
        /// Passes the XML string to the native control unchanged. Any parsing or validation happens
        /// on the native side.
        /// </summary>
        public virtual void LoadXML(string bstrXML)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadXML(bstrXML);
        }
        
        /// <summary>
        /// The native call fills the out parameter directly. The wrapper does not inspect or
        /// post-process the returned XML.
        /// </summary>
        public virtual void GetXML(out string bstrXML)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetXML(out bstrXML);
        }
        
        public virtual void ShowProperties(int bShow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowProperties", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowProperties(bShow);
        }
        
        /// <summary>
        /// Forwards with no arguments. The wrapper keeps no cached content, so nothing on the
        /// managed side needs resetting.
        /// </summary>
        public virtual void ResetContent()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ResetContent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ResetContent();
        }
        
        /// <summary>
        /// Short overload: it passes 0 in the yaw position and 53 in the fieldOfView position of
        /// the same native call that the four-argument overload uses.
        /// </summary>
        public virtual void CenterMap(double x, double y)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CenterMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CenterMap(x, y, 0, 53);
        }
        
        public virtual void CenterMap(double x, double y, double yaw, double fieldOfView)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CenterMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CenterMap(x, y, yaw, fieldOfView);
        }
        
        /// <summary>
        /// Index and coordinates go through unchanged. This and SetMapTiePoint feed the same native
        /// tie-point calls by index, one with terrain coordinates and one with map coordinates.
        /// </summary>
        public virtual void SetTerrainTiePoint(int tiePointIndex, double terrainX, double terrainY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetTerrainTiePoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetTerrainTiePoint(tiePointIndex, terrainX, terrainY);
        }
        
        public virtual void SetMapTiePoint(int tiePointIndex, double mapX, double mapY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetMapTiePoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMapTiePoint(tiePointIndex, mapX, mapY);
        }
        
        /// <summary>
        /// Forwards to the native control. Any resulting callback arrives through OnTiePointMode on
        /// the multicaster.
        /// </summary>
        public virtual void CancelTiePointMode()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CancelTiePointMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CancelTiePointMode();
        }

        /// <summary>
        /// AxHost calls this to hook up events. The cookie advises on this.ocx for the
        /// _ITENavigationMapEvents5 interface, so it relies on AttachInterfaces having already
        /// stored the native object. Any exception is caught; the multicaster may then exist while
        /// cookie stays unset, and no native callbacks reach the handlers.
        /// </summary>
        protected override void CreateSink()
        {
            try 
            {
                this.eventMulticaster = new AxTENavigationMapEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TerraExplorerX._ITENavigationMapEvents5));
            }
            catch (System.Exception)
            {
            }
        }
        
		/// <summary>
		/// Disconnects the event connection made in CreateSink. The catch lets it finish quietly
		/// even when the cookie was never created.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// AxHost calls this once the native object exists. GetOcx returns it, and the cast fixes
		/// the typed interface that every member uses. If the cast throws, the exception is caught
		/// and ocx stays null, so later member calls raise InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((TerraExplorerX.ITENavigationMap)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called only by the multicaster. When no handlers are attached it does nothing. Otherwise
        /// the handlers run synchronously, in the order they were added, on the thread that
        /// delivered the native callback.
        /// </summary>
        internal void RaiseOnOnMapPosChanged(object sender, _ITENavigationMapEvents5_OnMapPosChangedEvent e)
        {
            if ((this.mapPosChangedHandler != null))
            {
                 this.mapPosChangedHandler(sender, e);
            }
        }
        
        /// <summary>
        /// The multicaster reads e.bstrContextMenu only after this returns, so every handler has
        /// finished before the value reaches the native caller.
        /// </summary>
        internal void RaiseOnOnPopupMenu(object sender, _ITENavigationMapEvents5_OnPopupMenuEvent e)
        {
            if ((this.popupMenuHandler != null))
            {
                 this.popupMenuHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnCommand(object sender, _ITENavigationMapEvents5_OnCommandEvent e)
        {
            if ((this.commandHandler != null))
            {
                 this.commandHandler(sender, e);
            }
        }
        
        /// <summary>
        /// As with the popup menu, the multicaster copies e.pbCancel back only after this call
        /// returns, so the value set by the last handler to write it wins.
        /// </summary>
        internal void RaiseOnOnTiePointMode(object sender, _ITENavigationMapEvents5_OnTiePointModeEvent e)
        {
            if ((this.tiePointModeHandler != null))
            {
                 this.tiePointModeHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnMapLevelChanged(object sender, _ITENavigationMapEvents5_OnMapLevelChangedEvent e)
        {
            if ((this.mapLevelChangedHandler != null))
            {
                 this.mapLevelChangedHandler(sender, e);
            }
        }
    }
}
