/*
 * Lets managed code raise upload events on a native COM object given only as a raw interface
 * pointer. The constructor reads three function pointers from that object's vtable and wraps each
 * in a stdcall delegate. OnError, OnFinished and OnProgress then call these delegates with the
 * pointer itself as the first argument. SetEventsNull turns every later call into a no-op.
 */
using System;
using System.Runtime.InteropServices;

namespace RENNOTIA.UploadServiceAPI
{
    public class UploadComEvents : IUploadComEvents
    {
        #region Delegates
        /// <summary>
        /// The signature matches a native method taking the interface pointer, an id and a BSTR; it
        /// returns nothing, so no HRESULT reaches managed code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void OnErrorDelegate(IntPtr @this,
           int id,
           [MarshalAs(UnmanagedType.BStr)] string error);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void OnFinishDelegate(IntPtr @this,
           int id,
           [MarshalAs(UnmanagedType.BStr)] string catalogId);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void OnProgressDelegate(IntPtr @this,
           int id,
           Double progress);
        #endregion Delegates
        #region Constructor
        /// <summary>
        /// No reference count is taken on implementor, so the native object must stay alive for as
        /// long as this instance may raise events.
        /// </summary>
        public UploadComEvents(IntPtr implementor)
        {
           this.@this = implementor;
           // The first pointer-sized word of a COM object is the address of its vtable; it is
           // converted to Int64 so that offset arithmetic works on both 32- and 64-bit processes.
           var vtbl = Marshal.ReadIntPtr(implementor).ToInt64();
           // Slots 0-2 hold the IUnknown methods; slot 3 is taken to be OnError, with OnFinish
           // and OnProgress following in that order. The native interface must declare exactly
           // this layout directly after IUnknown.
           int startInx = 3;
           // Slot n sits at vtbl + IntPtr.Size * n; on 64-bit that is +24 for OnError, +32 for
           // OnFinish and +40 for OnProgress.
           IntPtr OnErrorPtr = Marshal.ReadIntPtr(new
              IntPtr(vtbl + IntPtr.Size * (startInx + 0)));
           OnErrorImpl = (OnErrorDelegate)Marshal.GetDelegateForFunctionPointer(OnErrorPtr,typeof(OnErrorDelegate));

           IntPtr OnFinishPtr = Marshal.ReadIntPtr(new
              IntPtr(vtbl + IntPtr.Size * (startInx + 1)));
           OnFinishImpl = (OnFinishDelegate)Marshal.GetDelegateForFunctionPointer(OnFinishPtr,typeof(OnFinishDelegate));

           IntPtr OnProgressPtr = Marshal.ReadIntPtr(new
              IntPtr(vtbl + IntPtr.Size * (startInx + 2)));
           OnProgressImpl = (OnProgressDelegate)Marshal.GetDelegateForFunctionPointer(OnProgressPtr,typeof(OnProgressDelegate));
        }
        #endregion Constructor
        #region Implementations
        /// <summary>
        /// After this call, OnError, OnFinished and OnProgress return without calling into native
        /// code.
        /// </summary>
        public void SetEventsNull()
        {
            OnProgressImpl = null;
            OnErrorImpl = null;
            OnFinishImpl = null;
        }

        public void OnError(int id, string errorMessage)
        {
            if (OnErrorImpl != null)
               OnErrorImpl(this.@this, id, errorMessage);
        }

        public void OnFinished(int id, string catalogId)
        {
            if (OnFinishImpl != null)
                OnFinishImpl(this.@this, id, catalogId);
        }

        public void OnProgress(int id, double progress)
        {
            if (OnProgressImpl != null)
                OnProgressImpl(this.@this, id, progress);
        }
        #endregion Implementations
        #region Private Properties
        /// <summary>
        /// Raw interface pointer passed back as the first argument of every native call.
        /// </summary>
        private IntPtr @this { get; set; }

        private OnProgressDelegate OnProgressImpl { get; set; }

        private OnFinishDelegate OnFinishImpl { get; set; }

        private OnErrorDelegate OnErrorImpl { get; set; }
        #endregion
    }
}
