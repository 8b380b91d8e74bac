/*
 * Lets the creator fire its events on an unmanaged sink known only by a raw interface pointer. The
 * constructor reads four function pointers from the sink's vtable and wraps each in a stdcall
 * delegate. Each event method then calls its delegate, passing the sink pointer as the first
 * argument. Only the raw pointer is kept, so the sink must outlive any event call.
 */
using System;
using System.Runtime.InteropServices;

namespace _3DML.Api
{
    internal class _3DMLCreatorEvents : I3DMLCreatorEvents
    {
        /// <summary>
        /// The interface pointer, passed as the hidden first argument of every vtable call.
        /// </summary>
        private IntPtr @this { get; set; }

        private _3DMLCreatorEvents.OnProgressDelegate OnProgressImpl { get; set; }

        private _3DMLCreatorEvents.OnFinishDelegate OnFinishImpl { get; set; }

        private _3DMLCreatorEvents.OnErrorDelegate OnErrorImpl { get; set; }

        private _3DMLCreatorEvents.OnErrorDelegate OnWarningImpl { get; set; }

        /// <summary>
        /// The sink's vtable must list OnError, OnFinished, OnProgress and OnWarning in that order,
        /// starting at slot three, after the IUnknown methods. A sink with a different layout calls the wrong functions.
        /// </summary>
        public _3DMLCreatorEvents(IntPtr implementor)
        {
            this.@this = implementor;

            // The first pointer-sized word of a COM object holds its vtable address, and slots 0
            // to 2 hold QueryInterface, AddRef and Release.
            long address = Marshal.ReadIntPtr(implementor).ToInt64();
            int i = 3;

            // In a 64-bit process IntPtr.Size is 8, so OnError is read at vtable offset 24,
            // OnFinished at 32, OnProgress at 40 and OnWarning at 48.
            IntPtr pOnError = Marshal.ReadIntPtr(new IntPtr(address + (IntPtr.Size * i)));
            this.OnErrorImpl = (OnErrorDelegate) Marshal.GetDelegateForFunctionPointer(pOnError, typeof (OnErrorDelegate));

            IntPtr pOnFinish = Marshal.ReadIntPtr(new IntPtr(address + (IntPtr.Size * (i + 1))));
            this.OnFinishImpl = (OnFinishDelegate) Marshal.GetDelegateForFunctionPointer(pOnFinish, typeof (OnFinishDelegate));

            IntPtr pOnProgress = Marshal.ReadIntPtr(new IntPtr(address + (IntPtr.Size * (i + 2))));
            this.OnProgressImpl = (OnProgressDelegate) Marshal.GetDelegateForFunctionPointer(pOnProgress, typeof (OnProgressDelegate));

            IntPtr pOnWarning = Marshal.ReadIntPtr(new IntPtr(address + (IntPtr.Size * (i + 3))));
            // Warnings reuse the error delegate type because both take the sink pointer and one
            // string.
            this.OnWarningImpl = (OnErrorDelegate) Marshal.GetDelegateForFunctionPointer(pOnWarning, typeof (OnErrorDelegate));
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

        public void OnWarning(string warning)
        {
            this.OnWarningImpl(this.@this, warning);
        }

        /// <summary>
        /// The string is marshaled as a BSTR, matching COM automation strings.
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
