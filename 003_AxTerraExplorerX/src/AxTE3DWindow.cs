namespace AxTerraExplorerX {
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// A keyboard message from the 3D window. Handlers may set processed, which goes back to the
    /// native control.
    /// </summary>
    public class _ITE3DWindowEvents_OnKeyboardMessageEvent {
        public int msg;
        public int vkey;
        public int flags;
        public object processed;

        public _ITE3DWindowEvents_OnKeyboardMessageEvent(int msg, int vkey, int flags, object processed) {
            this.msg = msg;
            this.vkey = vkey;
            this.flags = flags;
            this.processed = processed;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxTE3DWindowEventMulticaster : TerraExplorerX._ITE3DWindowEvents
    {
        private AxTE3DWindow parent;

        public AxTE3DWindowEventMulticaster(AxTE3DWindow parent)
        {
            this.parent = parent;
        }

        public virtual void OnKeyboardMessage(int msg, int vkey, int flags, ref object processed)
        {
            _ITE3DWindowEvents_OnKeyboardMessageEvent e = new _ITE3DWindowEvents_OnKeyboardMessageEvent(msg, vkey, flags, processed);
            this.parent.RaiseOnOnKeyboardMessage(parent, e);
            processed = e.processed;
        }
    }

    /// <summary>
    /// The host of the viewer's 3D window control.
    /// </summary>
    [DefaultEvent("OnKeyboardMessage")]
    [AxHost.Clsid(AxTE3DWindow.ClassId)]
    [DesignTimeVisible(true)]
    public class AxTE3DWindow : AxHost
    {
        /// <summary>
        /// The 3D window's class id stands nowhere in this code, so none is claimed here: the
        /// empty id creates no native control.
        /// </summary>
        public const string ClassId = "{00000000-0000-0000-0000-000000000000}";

        private object ocx;

        private AxTE3DWindowEventMulticaster eventMulticaster;

        private AxHost.ConnectionPointCookie cookie;

        public AxTE3DWindow() :
                base(ClassId)
        {
        }

        public event _ITE3DWindowEvents_OnKeyboardMessageEventHandler OnKeyboardMessage;

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxTE3DWindowEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TerraExplorerX._ITE3DWindowEvents));
            }
            catch (System.Exception)
            {
            }
        }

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

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// With no class id there is no native control, so the host creates no window to hold one
        /// and has none to show or hide.
        /// </summary>
        protected override void CreateHandle()
        {
        }

        protected override void SetVisibleCore(bool value)
        {
        }

        internal void RaiseOnOnKeyboardMessage(object sender, _ITE3DWindowEvents_OnKeyboardMessageEvent e)
        {
            this.OnKeyboardMessage?.Invoke(sender, e);
        }
    }
}
