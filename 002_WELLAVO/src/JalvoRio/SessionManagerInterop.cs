/*
 * Wraps a native session-manager library loaded at run time. The constructor resolves the library
 * path, loads it with LoadLibrary and gets a native object handle from the GetInterface export.
 * Each later call looks up an export by the name of its delegate type and passes that handle
 * first. Property reads, writes and clears marshal names and values as UTF-16 strings in unmanaged
 * memory that is freed after each call. Change notifications arrive through one shared native
 * callback, which finds the managed handler by property name in a table. Release returns the
 * object through ReleaseInterface and then unloads the library, guarded by a flag so this happens
 * once.
 */
namespace JalvoRio
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Runtime.InteropServices;
    public class SessionManagerInterop : IDisposable
    {
        private bool disposed;
        /// <summary>
        /// Shared by all instances and created on first use by getSGWorld; within this class it is
        /// read only for the application's executable folder.
        /// </summary>
        private static TerraExplorerX.SGWorld65 globe;
        /// <summary>
        /// Kept in a field so the delegate handed to native code stays reachable as long as this
        /// object does, and the same delegate instance is passed to both attach and detach.
        /// </summary>
        private LocalPropertyEventHandler localPropertyHandler;
        /// <summary>
        /// Handle returned by the GetInterface export, passed as the first argument to every
        /// per-object export.
        /// </summary>
        private IntPtr sessionmanagercommandsObj;
        /// <summary>
        /// Module handle from LoadLibrary; every export is resolved from it with GetProcAddress.
        /// </summary>
        private IntPtr sessionmanagercommandsDLL;
        /// <summary>
        /// Maps a property name to the one managed handler attached for it; attaching again for the
        /// same name replaces the earlier entry.
        /// </summary>
        private Hashtable hashEvents = new Hashtable();
        private static string strDLLName = "ToolsCommon.dll";
        /// <summary>
        /// Static, so a folder set by any constructor or recorded by GetDLLPath is shared by every
        /// instance; null or empty makes GetDLLPath fall back to the executable folder.
        /// </summary>
        private static string strDLLPath = null;

        [DllImport("kernel32", EntryPoint = "LoadLibrary")]
        private static extern IntPtr LoadLibrary(string dllToLoad);

        [DllImport("kernel32", EntryPoint = "FreeLibrary", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("kernel32", EntryPoint = "GetProcAddress")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        private static TerraExplorerX.SGWorld65 getSGWorld()
        {
            if (globe == null)
            {
                globe = new TerraExplorerX.SGWorld65();
            }
            return globe;
        }

        /// <summary>
        /// Native export names match the delegate type names, so for
        /// SessionManagerInterop_GetPropertyValue the export looked up is
        /// "SessionManagerInterop_GetPropertyValue".
        /// </summary>
        private static string ExportName<T>()
        {
            return typeof(T).Name;
        }

        /// <summary>
        /// Single native callback for all attached properties: converts the UTF-16 name and passes
        /// it to the handler stored for that name, ignoring names with no entry.
        /// </summary>
        private void LocalPropertyHandler(IntPtr property)
        {
            string propertyName = Marshal.PtrToStringUni(property);
            if (hashEvents.Contains(propertyName))
            {
                PropertyEventHandler handler = (PropertyEventHandler)hashEvents[propertyName];
                handler(propertyName);
            }
        }

        /// <summary>
        /// An empty name means the default ToolsCommon.dll, whose path comes from the
        /// LoadToolsCommon export of EnvLoad.dll in the executable folder. Any other name is tried
        /// in the application base folder, then in strDLLPath or the executable folder. If neither
        /// folder holds it, the bare name is returned and LoadLibrary applies the system search
        /// order.
        /// </summary>
        public static string GetDLLPath(string _DLLname = "")
        {
            if (_DLLname.Length == 0)
            {
                _DLLname = strDLLName;
            }
            if (_DLLname == "ToolsCommon.dll")
            {
                // EnvLoad.dll stays loaded only long enough to ask it for the path; the returned
                // string is copied into managed memory before the module is freed.
                IntPtr envLoadDLL = LoadLibrary(Path.Combine(getSGWorld().Application.ExecutablePath, "EnvLoad.dll"));
                TA_LoadToolsCommon loadToolsCommon = (TA_LoadToolsCommon)Marshal.GetDelegateForFunctionPointer(GetProcAddress(envLoadDLL, "LoadToolsCommon"), typeof(TA_LoadToolsCommon));
                string toolsCommonPath = Marshal.PtrToStringUni(loadToolsCommon(true));
                FreeLibrary(envLoadDLL);
                return toolsCommonPath;
            }
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _DLLname);
            if (File.Exists(fullPath))
            {
                // Records the base folder as the shared search folder for later calls.
                strDLLPath = AppDomain.CurrentDomain.BaseDirectory;
                return fullPath;
            }
            if (strDLLPath == null || strDLLPath.Length == 0)
            {
                strDLLPath = getSGWorld().Application.ExecutablePath;
            }
            fullPath = Path.Combine(strDLLPath, _DLLname);
            if (File.Exists(fullPath))
            {
                return fullPath;
            }
            // Example: "X.dll" found in neither folder comes back as just "X.dll".
            return _DLLname;
        }

        /// <summary>
        /// Passes the handle and a UTF-16 copy of the name to the export and copies the returned
        /// native string. The buffer is then handed back to the library's own FreeMemory export,
        /// not freed with Marshal.
        /// </summary>
        public string GetPropertyValue(string propertyName)
        {
            IntPtr procAddress = GetProcAddress(sessionmanagercommandsDLL, ExportName<SessionManagerInterop_GetPropertyValue>());
            IntPtr namePtr = Marshal.StringToHGlobalUni(propertyName);
            SessionManagerInterop_GetPropertyValue getPropertyValue = (SessionManagerInterop_GetPropertyValue)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(SessionManagerInterop_GetPropertyValue));
            IntPtr valuePtr = getPropertyValue(sessionmanagercommandsObj, namePtr);
            string value = Marshal.PtrToStringUni(valuePtr);
            SessionManagerInterop_FreeMemory freeMemory = (SessionManagerInterop_FreeMemory)Marshal.GetDelegateForFunctionPointer(GetProcAddress(sessionmanagercommandsDLL, ExportName<SessionManagerInterop_FreeMemory>()), typeof(SessionManagerInterop_FreeMemory));
            freeMemory(valuePtr);
            Marshal.FreeHGlobal(namePtr);
            return value.ToString();
        }

        public void SetPropertyValue(string propertyName, string propertyvalue)
        {
            IntPtr procAddress = GetProcAddress(sessionmanagercommandsDLL, ExportName<SessionManagerInterop_SetPropertyValue>());
            IntPtr namePtr = Marshal.StringToHGlobalUni(propertyName);
            IntPtr valuePtr = Marshal.StringToHGlobalUni(propertyvalue);
            SessionManagerInterop_SetPropertyValue setPropertyValue = (SessionManagerInterop_SetPropertyValue)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(SessionManagerInterop_SetPropertyValue));
            setPropertyValue(sessionmanagercommandsObj, namePtr, valuePtr);
            // Keeps this object, and therefore its handle fields, from being finalized before the
            // native call has returned.
            GC.KeepAlive(this);
            Marshal.FreeHGlobal(namePtr);
            Marshal.FreeHGlobal(valuePtr);
        }

        public void ClearPropertyValue(string propertyName)
        {
            IntPtr procAddress = GetProcAddress(sessionmanagercommandsDLL, ExportName<SessionManagerInterop_ClearPropertyValue>());
            IntPtr namePtr = Marshal.StringToHGlobalUni(propertyName);
            SessionManagerInterop_ClearPropertyValue clearPropertyValue = (SessionManagerInterop_ClearPropertyValue)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(SessionManagerInterop_ClearPropertyValue));
            clearPropertyValue(sessionmanagercommandsObj, namePtr);
            GC.KeepAlive(this);
            Marshal.FreeHGlobal(namePtr);
        }

        /// <summary>
        /// Any existing entry for the name is detached first, so each name has at most one table
        /// entry and one native registration. The entry is stored before the native attach, so it
        /// already exists when the native side can first call back.
        /// </summary>
        public void AttachPropertyEvent(string propertyName, PropertyEventHandler handler)
        {
            if (hashEvents.Contains(propertyName))
            {
                DetachPropertyEvent(propertyName, (PropertyEventHandler)hashEvents[propertyName]);
            }
            IntPtr procAddress = GetProcAddress(sessionmanagercommandsDLL, ExportName<SessionManagerInterop_AttachPropertyEvent>());
            IntPtr namePtr = Marshal.StringToHGlobalUni(propertyName);
            SessionManagerInterop_AttachPropertyEvent attachPropertyEvent = (SessionManagerInterop_AttachPropertyEvent)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(SessionManagerInterop_AttachPropertyEvent));
            // Hashtable.Add throws on a duplicate key; the detach above has already removed any
            // earlier entry.
            hashEvents.Add(propertyName, handler);
            attachPropertyEvent(sessionmanagercommandsObj, namePtr, localPropertyHandler);
            GC.KeepAlive(this);
            Marshal.FreeHGlobal(namePtr);
        }

        /// <summary>
        /// Removes whatever entry is stored for the name and then detaches the shared native
        /// callback for it; names with no entry are ignored.
        /// </summary>
        public void DetachPropertyEvent(string propertyName, PropertyEventHandler handler)
        {
            if (hashEvents.Contains(propertyName))
            {
                hashEvents.Remove(propertyName);
                IntPtr procAddress = GetProcAddress(sessionmanagercommandsDLL, ExportName<SessionManagerInterop_DetachPropertyEvent>());
                IntPtr namePtr = Marshal.StringToHGlobalUni(propertyName);
                SessionManagerInterop_DetachPropertyEvent detachPropertyEvent = (SessionManagerInterop_DetachPropertyEvent)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(SessionManagerInterop_DetachPropertyEvent));
                detachPropertyEvent(sessionmanagercommandsObj, namePtr, localPropertyHandler);
                GC.KeepAlive(this);
                Marshal.FreeHGlobal(namePtr);
            }
        }

        /// <summary>
        /// Needs the library already loaded, since the export is resolved from that module. An
        /// empty context name is sent as an empty UTF-16 string, not a null pointer.
        /// </summary>
        private IntPtr GetInterface(string contextName = "")
        {
            IntPtr procAddress = GetProcAddress(sessionmanagercommandsDLL, ExportName<SessionManagerInterop_GetInterface>());
            IntPtr contextPtr = Marshal.StringToHGlobalUni(contextName);
            SessionManagerInterop_GetInterface getInterface = (SessionManagerInterop_GetInterface)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(SessionManagerInterop_GetInterface));
            IntPtr result = getInterface(contextPtr);
            Marshal.FreeHGlobal(contextPtr);
            return result;
        }

        private void ReleaseInterface()
        {
            SessionManagerInterop_ReleaseInterface releaseInterface = (SessionManagerInterop_ReleaseInterface)Marshal.GetDelegateForFunctionPointer(GetProcAddress(sessionmanagercommandsDLL, ExportName<SessionManagerInterop_ReleaseInterface>()), typeof(SessionManagerInterop_ReleaseInterface));
            releaseInterface(sessionmanagercommandsObj);
        }

        /// <summary>
        /// The library must be loaded before GetInterface runs, because that method resolves its
        /// export from the module. Assigning strDLLPath here changes the static value that every
        /// instance's later GetDLLPath calls see.
        /// </summary>
        public SessionManagerInterop(string contextName = "", string _strDLLPath = "")
        {
            disposed = false;
            strDLLPath = _strDLLPath;
            localPropertyHandler = new LocalPropertyEventHandler(LocalPropertyHandler);
            sessionmanagercommandsDLL = LoadLibrary(GetDLLPath(""));
            sessionmanagercommandsObj = GetInterface(contextName);
        }

        /// <summary>
        /// Runs the same release path as Dispose; the disposed flag keeps the native release and
        /// FreeLibrary to a single run.
        /// </summary>
        ~SessionManagerInterop()
        {
            Dispose();
        }

        /// <summary>
        /// ReleaseInterface is called only when both the module and the object handle are non-zero.
        /// The module is freed afterward because the release export lives in it.
        /// </summary>
        private void Release()
        {
            if (!disposed)
            {
                if (sessionmanagercommandsDLL != IntPtr.Zero && sessionmanagercommandsObj != IntPtr.Zero)
                {
                    ReleaseInterface();
                }
                FreeLibrary(sessionmanagercommandsDLL);
                disposed = true;
            }
        }

        public void Dispose()
        {
            Release();
        }

        public enum CalculationSource
        {
            CALCULATIONSOURCE_DEFAULT,
            CALCULATIONSOURCE_WMM,
            CALCULATIONSOURCE_GEOTRANS
        }

        /// <summary>
        /// Numbering starts at 1, so ONFILECLOSED_CBID is 7.
        /// </summary>
        public enum CallBackId
        {
            ONFRAME_CBID = 1,
            ONLBUTTONDOWN_CBID,
            ONLBUTTONUP_CBID,
            ONLOADFINISHED_CBID,
            ONFILESAVE_CBID,
            ONFILECLOSING_CBID,
            ONFILECLOSED_CBID
        }

        /// <summary>
        /// Values 1, 2, 4 and 8 are single bits, and DATAITEMTYPE_ALL is 0xff, which covers every
        /// bit of the low byte.
        /// </summary>
        public enum DataItemType
        {
            DATAITEMTYPE_MODEL = 1,
            DATAITEMTYPE_IMAGE = 2,
            DATAITEMTYPE_ALL = 0xff,
            DATAITEMTYPE_TEMPLATE = 4,
            DATAITEMTYPE_DOCUMENT = 8
        }

        /// <summary>
        /// Apart from DROPMODETYPE_BASIC, each value is a distinct bit, so modes combine; for
        /// example DRAW_LINE | MULTIPLE_LINES is 10.
        /// </summary>
        public enum DropModeType
        {
            DROPMODETYPE_BASIC = 0,
            DROPMODETYPE_FORWARD_MOVEMENT_EVENT = 1,
            DROPMODETYPE_DRAW_LINE = 2,
            DROPMODETYPE_DISCARD_LINE_ON_FINISH = 4,
            DROPMODETYPE_MULTIPLE_LINES = 8,
            DROPMODETYPE_DRAW_LINE_AS_POLYGON = 16
        }

        /// <summary>
        /// Native-facing callback shape: it receives a raw pointer to a UTF-16 name, which
        /// LocalPropertyHandler converts.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LocalPropertyEventHandler(IntPtr propertyName);

        public enum OutputFormat
        {
            XML_OUTPUT,
            JSON_OUTPUT
        }

        /// <summary>
        /// Values run from 0 to 8, row by row from top-left to bottom-right.
        /// </summary>
        public enum OverlayScreenPosition
        {
            OVERLAY_SCREENPOSITION_TOPLEFT,
            OVERLAY_SCREENPOSITION_TOPCENTER,
            OVERLAY_SCREENPOSITION_TOPRIGHT,
            OVERLAY_SCREENPOSITION_CENTERLEFT,
            OVERLAY_SCREENPOSITION_CENTER,
            OVERLAY_SCREENPOSITION_CENTERRIGHT,
            OVERLAY_SCREENPOSITION_BOTTOMLEFT,
            OVERLAY_SCREENPOSITION_BOTTOMCENTER,
            OVERLAY_SCREENPOSITION_BOTTOMRIGHT
        }

        public enum OverlaySizeUnit
        {
            OVERLAY_SIZEUNIT_FRACTION,
            OVERLAY_SIZEUNIT_PIXELS
        }

        public enum OverlayType
        {
            OVERLAYTYPE_TEXT,
            OVERLAYTYPE_IMAGE
        }

        /// <summary>
        /// Managed handler shape stored for each property; it receives the already converted name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PropertyEventHandler(string propertyName);

        /// <summary>
        /// Each private delegate here mirrors the native export of the same name with the cdecl
        /// convention and is bound at call time through GetDelegateForFunctionPointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SessionManagerInterop_AttachPropertyEvent(IntPtr dll, IntPtr propertyName, [MarshalAs(UnmanagedType.FunctionPtr)] LocalPropertyEventHandler propertyEventHandler);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SessionManagerInterop_ClearPropertyValue(IntPtr dll, IntPtr propertyName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SessionManagerInterop_DetachPropertyEvent(IntPtr dll, IntPtr propertyName, [MarshalAs(UnmanagedType.FunctionPtr)] LocalPropertyEventHandler propertyEventHandler);

        /// <summary>
        /// Frees strings returned by the library's GetPropertyValue export.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SessionManagerInterop_FreeMemory(IntPtr value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr SessionManagerInterop_GetInterface(IntPtr contextName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr SessionManagerInterop_GetPropertyValue(IntPtr dll, IntPtr propertyName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SessionManagerInterop_ReleaseInterface(IntPtr dll);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SessionManagerInterop_SetPropertyValue(IntPtr dll, IntPtr propertyName, IntPtr propertyvalue);

        /// <summary>
        /// Looked up by the literal name "LoadToolsCommon", not through ExportName&lt;T&gt;. The bool
        /// marshals as a 4-byte Win32 BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr TA_LoadToolsCommon(bool reg);
    }
}
