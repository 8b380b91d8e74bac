/*
 * Lets the extractor fire its events on an unmanaged sink known only by a raw interface pointer.
 * The constructor reads three function pointers from the sink's vtable and wraps them as stdcall
 * delegates. Each event method forwards to its delegate, with the sink pointer as the first
 * argument. Only the raw pointer is kept, so the sink must outlive any event call.
 */
using System;
using System.Runtime.InteropServices;

namespace _3DML.Api
{
    internal class _3DMLExtractorEvents : I3DMLExtractorEvents
    {
        private _3DMLExtractorEvents.OnProgressDelegate OnProgressImpl
        {
            get;
            set;
        }

        private _3DMLExtractorEvents.OnFinishDelegate OnFinishImpl
        {
            get;
            set;
        }

        private _3DMLExtractorEvents.OnErrorDelegate OnErrorImpl
        {
            get;
            set;
        }

        /// <summary>
        /// The interface pointer, passed as the hidden first argument of each vtable call.
        /// </summary>
        private IntPtr @this
        {
            get;
            set;
        }

        /// <summary>
        /// The sink's vtable must list OnError, OnFinished, OnProgress in that order from slot
        /// three, after the IUnknown methods, each slot one pointer wide.
        /// </summary>
        public _3DMLExtractorEvents(IntPtr implementor)
        {
            this.@this = implementor;

            // assign method pointers using the Vtable
            long implAddr = Marshal.ReadIntPtr(implementor).ToInt64();
            // Slot 3 is the first slot after QueryInterface, AddRef and Release.
            var index = 3;

            // With 8-byte pointers, OnError sits at vtable offset 24, OnFinished at 32 and
            // OnProgress at 40. With 4-byte pointers the offsets are 12, 16 and 20.
            IntPtr pOnError = Marshal.ReadIntPtr(new IntPtr(implAddr + (IntPtr.Size * index)));
            this.OnErrorImpl = (OnErrorDelegate)Marshal.GetDelegateForFunctionPointer(pOnError, typeof(OnErrorDelegate));

            IntPtr pOnFinish = Marshal.ReadIntPtr(new IntPtr(implAddr + (IntPtr.Size * (index + 1))));
            this.OnFinishImpl = (OnFinishDelegate)Marshal.GetDelegateForFunctionPointer(pOnFinish, typeof(OnFinishDelegate));

            IntPtr pOnProgress = Marshal.ReadIntPtr(new IntPtr(implAddr + (IntPtr.Size * (index + 2))));
            this.OnProgressImpl = (OnProgressDelegate)Marshal.GetDelegateForFunctionPointer(pOnProgress, typeof(OnProgressDelegate));
        }

        public void OnError(string errorMessage)
        {
            this.OnErrorImpl(this.@this, errorMessage);
        }

        public void OnFinished()
        {
            this.OnFinishImpl(this.@this);
        }

        public void OnProgress(double progress)
        {
            this.OnProgressImpl(this.@this, progress);
        }

        /// <summary>
        /// The string is marshaled as a BSTR, the COM automation string type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void OnErrorDelegate(
            IntPtr @this,
            [MarshalAs(UnmanagedType.BStr)] string error);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void OnFinishDelegate(IntPtr @this);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void OnProgressDelegate(IntPtr @this, double progress);
    }
}
