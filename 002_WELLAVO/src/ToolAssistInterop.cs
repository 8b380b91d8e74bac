using System;
using System.IO;
using System.Runtime.InteropServices;
using TerraExplorerX;

/// <summary>
/// Wraps the native ToolsCommon library: each call looks up an export by name, passes strings as
/// Unicode buffers in the global heap, and gives returned strings back to the library to free.
/// </summary>
public class ToolAssistInterop
{
    //SLDatRoot Data Location Defines,
    //Must match the values defined in SLDataRoot.h
    /// <summary>
    /// Values that represent SLDataLocations
    /// </summary>
    public enum SLDataLocations
    {
        /// <summary>
        /// User Writeable sldata folder under user settings profile
        /// </summary>
        PRIVATE_USER_TERRAEXPLORER_DATA = 1,
        /// <summary>
        /// 'Public' writable sldata folder. Only on windows 
        /// May require administrator privileges
        /// </summary>
        MACHINE_SHARED_TERRAEXPLORER_DATA = 2,

        /// <summary>
        /// Installation-provided directory or directories.
        /// These would be under the application install folder 
        /// for TerraExplorer, or provided through the installers directory override
        ///  Requires admin rights to write since this is the same folder where the TerraExplorer application is installed.
        /// </summary>
        APPLICATION_INSTALLATION_TERRAEXPLORER_DATA = 3,
        /// <summary>
        /// Where TE saves sldata overrides to.  Similar to PRIVATE_USER_TERRAEXPLORER_DATA.
        /// Not guarenteed to be initialized until first accessed.
        /// </summary>
        TERRAEXPLORER_SAVE_DATA_LOCATION = 4,
        /// <summary>
        /// A sldata override provided at runtime that is not saved across restarts of TerraExplorer
        /// </summary>
        AVAILABLE_TERRAEXPLORER_DATA = 5,
        /// <summary>
        /// The folder where TerraExplorer was installed.
        /// 
        /// </summary>
        APPLICATION_INSTALLATION_TERRAEXPLORER = 6,

        /// <summary>
        /// Temporary working directory in user settings profile
        /// </summary>
        TERRAEXPLORER_CACHE = 7,

        /// <summary>
        /// AVAILABLE_TERRAEXPLORER_DATA || SAVE_DATA_LOCATION
        /// </summary>
        SAVE_AVAILABLE_TERRAEXPLORER_DATA = 8
    };
    
    // This enumeration should stay in-sync with the enumeration defined in AppServices.h (in ToolsCommon)
    public enum OverlayType
    {
        OVERLAYTYPE_TEXT  = 0,   //!< creates a text overlay tool icon.
        OVERLAYTYPE_IMAGE = 1   //!< creates a image overlay tool icon. 
    };

    // This enumeration should stay in-sync with the enumeration defined in AppServices.h (in ToolsCommon)
    public enum OverlayScreenPosition
    {
        OVERLAY_SCREENPOSITION_TOPLEFT      = 0,   //!< allocates the overlay near the top-left corner of the viewport.
        OVERLAY_SCREENPOSITION_TOPCENTER    = 1,   //!< allocates the overlay near the top-center of the viewport.
        OVERLAY_SCREENPOSITION_TOPRIGHT     = 2,   //!< allocates the overlay near the top-right of the viewport.
        OVERLAY_SCREENPOSITION_CENTERLEFT   = 3,   //!< allocates the overlay near the center-left of the viewport.
        OVERLAY_SCREENPOSITION_CENTER       = 4,   //!< allocates the overlay near the center of the viewport.
        OVERLAY_SCREENPOSITION_CENTERRIGHT  = 5,   //!< allocates the overlay near the center-right of the viewport.
        OVERLAY_SCREENPOSITION_BOTTOMLEFT   = 6,   //!< allocates the overlay near the bottom-left of the viewport.
        OVERLAY_SCREENPOSITION_BOTTOMCENTER = 7,   //!< allocates the overlay near the bottom-center of the viewport.
        OVERLAY_SCREENPOSITION_BOTTOMRIGHT  = 8    //!< allocates the overlay near the bottom-right of the viewport.
    };

    // This enumeration should stay in-sync with the enumeration defined in AppServices.h (in ToolsCommon)
    public enum OverlaySizeUnit
    {
        OVERLAY_SIZEUNIT_FRACTION           = 0,   //!< percentage-based coordinates.
        OVERLAY_SIZEUNIT_PIXELS             = 1    //!< pixel-based coordinates.
    };


    /// <summary>
    /// Shared by all instances and created on first use in getSGWorld.
    /// </summary>
    static private TerraExplorerX.SGWorld65 globe;


    public delegate void PathEventHandler(string path);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate IntPtr TA_LoadToolsCommon(bool reg);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate IntPtr TA_GetInterface();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TA_ReleaseInterface(IntPtr obj);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate IntPtr TA_GetDataFolder(IntPtr path, int iDataLocation);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate IntPtr TA_GetDataFile(IntPtr inFilePath, int iDataLocation);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TA_FreeMemory(IntPtr buf);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool TA_SupportsTE(int vMajor, int vMinor, int vBuild);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate IntPtr TA_FindExtensionDLL(IntPtr toolName, IntPtr inFileName);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void ToolAssist_LogMessage(IntPtr obj, IntPtr message, int errorLevel);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int TA_SetToolName(IntPtr dll, IntPtr toolName);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate IntPtr TA_CreateScreenOverlay(IntPtr dll, IntPtr imageName, IntPtr treeItemName, int iScreenPosition, double horizontalSize, int iHorizontalUnit, double verticalSize, int iVerticalUnit, IntPtr groupId);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate IntPtr TA_GetConfiguredValue(IntPtr dll, IntPtr keyPath);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int TA_SetConfiguredValue(IntPtr dll, IntPtr keyPath, IntPtr value);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int TA_SaveConfiguration(IntPtr dll);


    /// <summary>
    /// Returns the type name, so a delegate whose name matches the export, like
    /// ToolAssist_LogMessage, can be used to look that export up.
    /// </summary>
    private static string ExportName<T>()
    {
        return typeof(T).Name;
    }

    private static TerraExplorerX.SGWorld65 getSGWorld()
    {
        if (globe == null)
        {
            globe = new TerraExplorerX.SGWorld65();
        }
        return globe;
    }

    /// <summary>
    /// The path is stored in a static field, so building a second instance changes where every
    /// later GetDLLPath call searches.
    /// </summary>
    public ToolAssistInterop(string _strDLLPath = "")
    {
        strDLLPath = _strDLLPath;
        toolAssistDLL = LoadLibrary(GetDLLPath());

        // The library must be loaded before the interface is requested, because
        // ToolAssist_GetInterface is looked up in toolAssistDLL.
        toolAssistObj = ToolAssist_GetInterface();
    }

    /// <summary>
    /// The finalizer releases the native interface and frees the library, so every member call must
    /// happen while this instance is still reachable.
    /// </summary>
    ~ToolAssistInterop()
    {
        Release();
    }

    // Embedded callback class for LoopOverAllData
    class LoopOverAllDataHelper
    {
        /// <summary>
        /// The native call can return a different name from the one passed in, for example when the
        /// input had a file extension or matched an alternate name.
        /// </summary>
        public string allNames; // MAY BE DIFFERENT FROM PASSED IN NAME IF AS PASSED HAS FILE EXTENSIONS OR MATCHES ALTERNATES

        private PathEventHandler pathCallback;

        public LoopOverAllDataHelper(string inFilePath, string regex, PathEventHandler _pathCallback, bool isDirectory)
        {
            pathCallback = _pathCallback;

            // The library is loaded for this one call and freed in FreeLibraryAndReleaseBuffer
            // once the returned string has been copied.
            IntPtr DLLPtr = LoadLibrary(GetDLLPath("ToolsCommon.dll"));

            // Call our imported function
            IntPtr loopOverAllData = GetProcAddress(DLLPtr, "ToolAssist_LoopOverAllData");
            IntPtr returnString;
            // Convert to PtrObj (in all library styles)
            IntPtr inFilePathPtr = Marshal.StringToHGlobalUni(inFilePath);
            IntPtr regexPtr = Marshal.StringToHGlobalUni(regex);

            {
                TA_LoopOverAllData fTA_LoopOverAllData = (TA_LoopOverAllData)Marshal.GetDelegateForFunctionPointer(loopOverAllData, typeof(TA_LoopOverAllData));
                // The callback is only invoked during this call, so the helper object keeps the
                // delegate alive for as long as the native code can use it.
                returnString = fTA_LoopOverAllData(inFilePathPtr, regexPtr, LocalPathHandler, isDirectory);
            }

            // Free
            Marshal.FreeHGlobal(inFilePathPtr);
            Marshal.FreeHGlobal(regexPtr);

            // Convert & Free the check out
            allNames = Marshal.PtrToStringUni(returnString);
            FreeLibraryAndReleaseBuffer(DLLPtr, returnString);
        }


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LocalPathEventHandler(IntPtr propertyName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr TA_LoopOverAllData(IntPtr inFilePath, IntPtr regex, [MarshalAs(UnmanagedType.FunctionPtr)]LocalPathEventHandler pathEventHandler, [MarshalAs(UnmanagedType.I1)]bool isDirectory);

        /// <summary>
        /// Converts each native path to a string and forwards it; if no handler was given, paths
        /// are ignored.
        /// </summary>
        private void LocalPathHandler(IntPtr path)
        {
            if (pathCallback != null)
            {
                string p = Marshal.PtrToStringUni(path);
                pathCallback(p);
            }
        }
    }
    #region System.DLLImports
    [DllImport("kernel32.dll")]
    static extern IntPtr LoadLibrary(string dllToLoad);

    [DllImport("kernel32.dll")]
    static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

    [DllImport("kernel32", SetLastError = true)]
    static extern bool FreeLibrary(IntPtr hModule);
    #endregion

    private IntPtr ToolAssist_GetInterface()
    {
        IntPtr funcaddr = GetProcAddress(toolAssistDLL, "ToolAssist_GetInterface");
        TA_GetInterface fGetInterface = (TA_GetInterface)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(TA_GetInterface));
        return fGetInterface();
    }


    #region Static member functions

    /// <summary>
    /// Buffers returned by the library are freed through its own ToolAssist_FreeMemory, because
    /// they come from its allocator, not the marshaller's.
    /// </summary>
    private static void ReleaseBuffer(IntPtr dllPtr, IntPtr buf)
    {
        IntPtr freeBuf = GetProcAddress(dllPtr, "ToolAssist_FreeMemory");
        TA_FreeMemory fFreeMemory = (TA_FreeMemory)Marshal.GetDelegateForFunctionPointer(freeBuf, typeof(TA_FreeMemory));
        fFreeMemory(buf);
    }

    /// <summary>
    /// The buffer is freed before the library is unloaded, because the free routine lives inside
    /// that library.
    /// </summary>
    private static void FreeLibraryAndReleaseBuffer(IntPtr dllPtr, IntPtr buf)
    {
        ReleaseBuffer(dllPtr, buf);

        FreeLibrary(dllPtr);
    }

    public static string LoopOverAllData(string inFilePath, string regex, PathEventHandler pathCallback, bool isDirectory)
    {
        // Create and Perform the Processing.
        LoopOverAllDataHelper helper = new LoopOverAllDataHelper(inFilePath, regex, pathCallback, isDirectory);

        return helper.allNames;
    }

    /// <summary>
    /// Get the datafolder (physical full path) from given folder in sldata.  Does not need TerraExplorer running.
    /// </summary>
    /// <param name="inFilePath">
    /// The relative folder path under sldata
    /// </param>
    /// <param name="dataLocationType">
    /// Location specifier
    /// If SLDataLocations.AVAILABLE_TERRAEXPLORER_DATA, it will find just the readonly x64/data path from the installation
    /// For x86 applications, you need http://www.microsoft.com/en-us/download/details.aspx?id=26999 package installed 
    /// in order to locate the installation from a https process.
    /// Such is the nature of the OS sandbox.
    /// appInstallPath will open TE proper and 
    /// saveDataLocation will return where TE is right now configured to save potential changed or new data.
    /// </param>
    /// <returns>
    /// Data folder path, or empty string on error/not found.
    /// </returns>
    public static string GetDataFolder(string inFilePath, SLDataLocations dataLocationType = SLDataLocations.AVAILABLE_TERRAEXPLORER_DATA)
    {
        int loc = (int)dataLocationType;

        // Load
        IntPtr DLLPtr = LoadLibrary(GetDLLPath("ToolsCommon.dll"));

        // Call our imported function
        IntPtr getDataFolder = GetProcAddress(DLLPtr, "ToolAssist_GetDataFolder");
        IntPtr inFilePathPtr;
        IntPtr returnString;

        // Convert to PtrObj (in all library styles)
        inFilePathPtr = Marshal.StringToHGlobalUni(inFilePath);

        TA_GetDataFolder fTA_GetDataFolder = (TA_GetDataFolder)Marshal.GetDelegateForFunctionPointer(getDataFolder, typeof(TA_GetDataFolder));
        returnString = fTA_GetDataFolder(inFilePathPtr, loc);

        // Free
        Marshal.FreeHGlobal(inFilePathPtr);

        // Convert & Free the check out
        string folderPath = Marshal.PtrToStringUni(returnString);
        FreeLibraryAndReleaseBuffer(DLLPtr, returnString);

        return folderPath;
    }

    /// <summary>
    /// Get the data file from sldata.  Does not need TerraExplorer running, so giving an absolute path in will yield the same file back out.
    /// </summary>
    /// <param name="inFilePath">
    /// The relative folder path under sldata
    /// This can actually be a physical folder path as well (or any path relative to that.)
    /// </param>
    /// <param name="dataLocationType">
    /// Location specifier
    /// </param>
    /// <returns>
    /// Data file path, or empty string on error/not found.
    /// </returns>
    public static string GetDataFile(string inFilePath, SLDataLocations dataLocationType = SLDataLocations.AVAILABLE_TERRAEXPLORER_DATA)
    {
        int loc = (int)dataLocationType;

        // Load
        IntPtr DLLPtr = LoadLibrary(GetDLLPath());

        // Call our imported function
        IntPtr getDataFile = GetProcAddress(DLLPtr, "ToolAssist_GetDataFile");
        IntPtr inFilePathPtr;
        IntPtr returnString;

        // Convert to PtrObj (in all library styles)
        inFilePathPtr = Marshal.StringToHGlobalUni(inFilePath);

        TA_GetDataFile fTA_GetDataFile = (TA_GetDataFile)Marshal.GetDelegateForFunctionPointer(getDataFile, typeof(TA_GetDataFile));
        returnString = fTA_GetDataFile(inFilePathPtr, loc);

        // Free
        Marshal.FreeHGlobal(inFilePathPtr);

        // Convert & Free the check out
        string filePath = Marshal.PtrToStringUni(returnString);
        FreeLibraryAndReleaseBuffer(DLLPtr, returnString);

        return filePath;
    }

    /// <summary>
    /// Check to see if the current TE's version is supported by this interface.  For future use.
    /// </summary>
    /// <param name="vMajor"></param>
    /// <param name="vMinor"></param>
    /// <param name="vBuild"></param>
    /// <returns></returns>
    public static bool SupportsTE(int vMajor, int vMinor, int vBuild)
    {
        // Load
        IntPtr DLLPtr = LoadLibrary(GetDLLPath("TerraExplorerUtils.dll"));
        // This export is looked up in TerraExplorerUtils.dll, not ToolsCommon.dll.
        IntPtr supportsTE = GetProcAddress(DLLPtr, "SupportsTE");

        TA_SupportsTE fTA_SupportsTE = (TA_SupportsTE)Marshal.GetDelegateForFunctionPointer(supportsTE, typeof(TA_SupportsTE));
        bool result = fTA_SupportsTE(vMajor, vMinor, vBuild);

        FreeLibrary(DLLPtr);

        return result;
    }
    #endregion

    #region Tool member functions
    // Create Screen Overlay
    public string CreateScreenOverlay(string imageName, string treeItemName, OverlayScreenPosition screenPosition, double horizontalSize, OverlaySizeUnit horizontalUnit, double verticalSize, OverlaySizeUnit verticalUnit, string groupId)
    {
        IntPtr funcaddr = GetProcAddress(toolAssistDLL, "ToolAssist_CreateScreenOverlay");
        IntPtr imageNamePtr = Marshal.StringToHGlobalUni(imageName);
        IntPtr treeItemNamePtr = Marshal.StringToHGlobalUni(treeItemName);
        IntPtr groupIdPtr = Marshal.StringToHGlobalUni(groupId);
        int computedScreenPosition = (int)screenPosition;
        int computedHorizontalUnit = (int)horizontalUnit;
        int computedVerticalUnit = (int)verticalUnit;

        TA_CreateScreenOverlay fCreateScreenOverlay = (TA_CreateScreenOverlay)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(TA_CreateScreenOverlay));
        IntPtr tmpStr = fCreateScreenOverlay(toolAssistObj, imageNamePtr, treeItemNamePtr, computedScreenPosition, horizontalSize, computedHorizontalUnit, verticalSize, computedVerticalUnit, groupIdPtr);

        // The returned overlay ID is copied before its buffer is released; the input strings are
        // freed only after the native call returns.
        string idStr = Marshal.PtrToStringUni(tmpStr);
        ReleaseBuffer(toolAssistDLL, tmpStr);
        GC.KeepAlive(this);

        Marshal.FreeHGlobal(imageNamePtr);
        Marshal.FreeHGlobal(treeItemNamePtr);
        Marshal.FreeHGlobal(groupIdPtr);

        return(idStr);
    }

    private void Release()
    {
        // Releases the interface before unloading, since the release routine is in the same
        // library.
        if (toolAssistDLL != IntPtr.Zero && toolAssistObj != IntPtr.Zero)
        {
            IntPtr funcaddr = GetProcAddress(toolAssistDLL, "ToolAssist_ReleaseInterface");
            TA_ReleaseInterface fReleaseInterface = (TA_ReleaseInterface)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(TA_ReleaseInterface));
            fReleaseInterface(toolAssistObj);
        }

        FreeLibrary(toolAssistDLL);
    }

    /// <summary>
    /// Sets the name the tool uses internally, which will identify the tool when
    /// logging messages.  Use only [A-Z], [a-z], _, or - characters only, as this
    /// name is embedded in the logging system.  Default name may be defined by the API always.
    /// </summary>
    /// <param name="toolName">User-visible-appearing identifying name</param>
    public void SetToolName(string toolName)
    {
        IntPtr funcaddr = GetProcAddress(toolAssistDLL, "ToolAssist_SetToolName");
        IntPtr toolNamePtr = Marshal.StringToHGlobalUni(toolName);

        TA_SetToolName fTA_SetToolName = (TA_SetToolName)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(TA_SetToolName));
        fTA_SetToolName(toolAssistObj, toolNamePtr);
        GC.KeepAlive(this);

        Marshal.FreeHGlobal(toolNamePtr);
    }

    // This enumeration should stay in-sync with the enumeration defined in AppServices.h (in ToolsCommon)
    public enum Severity
    {
        SL_FATAL    = 5,            // Unrecoverable problem
        SL_ERROR    = 10,           // Partially recoverable problem
        SL_WARNING  = 15,           // Partial problem, data was still parsed/exported/etc...
        SL_INFO     = 20,           // FYI out put messages (performance summaries, parse success, etc)
        SL_DEBUG    = 25,           // Extremely detailed info always logged (v.verbose)
        SL_DEBUG2   = 30            // Extremely verbose, debug output logged (do not use in external interfaces)
    };

    private static string strDLLName = "ToolsCommon.dll";
    private static string strDLLPath = null;

    public string GetConfiguredValue(string keyPath)
    {
        IntPtr funcaddr = GetProcAddress(toolAssistDLL, "ToolAssist_GetConfiguredValue");
        IntPtr keyPtr = Marshal.StringToHGlobalUni(keyPath);

        TA_GetConfiguredValue fTA_GetConfiguredValue = (TA_GetConfiguredValue)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(TA_GetConfiguredValue));
        IntPtr tmpStr = fTA_GetConfiguredValue(toolAssistObj, keyPtr);

        string configedVal = Marshal.PtrToStringUni(tmpStr);
        ReleaseBuffer(toolAssistDLL, tmpStr);
        GC.KeepAlive(this);

        Marshal.FreeHGlobal(keyPtr);

        return (configedVal);
    }

    public void SetConfiguredValue(string keyPath, string value)
    {
        IntPtr funcaddr = GetProcAddress(toolAssistDLL, "ToolAssist_SetConfiguredValue");

        IntPtr keyPtr = Marshal.StringToHGlobalUni(keyPath);
        IntPtr valPtr = Marshal.StringToHGlobalUni(value);

        TA_SetConfiguredValue fTA_SetConfiguredValue = (TA_SetConfiguredValue)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(TA_SetConfiguredValue));
        fTA_SetConfiguredValue(toolAssistObj, keyPtr, valPtr);
        GC.KeepAlive(this);

        Marshal.FreeHGlobal(keyPtr);
        Marshal.FreeHGlobal(valPtr);
    }

    public void SaveConfiguration()
    {
        IntPtr funcaddr = GetProcAddress(toolAssistDLL, "ToolAssist_SaveConfiguration");
        TA_SaveConfiguration fTA_SaveConfiguration = (TA_SaveConfiguration)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(TA_SaveConfiguration));
        fTA_SaveConfiguration(toolAssistObj);
        GC.KeepAlive(this);
    }
#endregion

    #region Internal Functions
    //Internal Properties and Variables
    private IntPtr toolAssistObj;
    private IntPtr toolAssistDLL;
    
    /// <summary>
    /// Get the full path to a DLL or this plugin.
    /// Must be called prior to any other of the above, so the right dlls can be set.
    /// </summary>
    /// <param name="_DLLname">optional DLL name.  If empty string, uses the name provided in the constructor.</param>
    /// <returns>Full path to the current DLL.</returns>
    public static string GetDLLPath(string _DLLname="")
    {
        IntPtr DLLPtr;
        // An empty name means the default, ToolsCommon.dll.
        if (_DLLname.Length == 0)
        {
            _DLLname = strDLLName;
        }

        // ToolsCommon.dll is never searched for on disk here; EnvLoad.dll's LoadToolsCommon
        // supplies its path, and EnvLoad.dll is always taken from the viewer's executable folder.
        if (_DLLname == "ToolsCommon.dll")
        {
            DLLPtr = LoadLibrary(Path.Combine(getSGWorld().Application.ExecutablePath, "EnvLoad.dll"));

            IntPtr funcaddr = GetProcAddress(DLLPtr, "LoadToolsCommon");
            TA_LoadToolsCommon fLoadToolsCommon = (TA_LoadToolsCommon)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(TA_LoadToolsCommon));
            // The returned string is copied before EnvLoad.dll is freed; this pointer is not
            // released through ToolAssist_FreeMemory.
            string returnString = Marshal.PtrToStringUni(fLoadToolsCommon(true));

            FreeLibrary(DLLPtr);
            return returnString;
        }
        else
        {
            //1. Search for the DLL in the plugin home folder
            string fullName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _DLLname);
            if (File.Exists(fullName))
            {
                // Finding the file in the base folder also makes that folder the remembered search
                // folder for later calls.
                strDLLPath = AppDomain.CurrentDomain.BaseDirectory;
                return fullName;
            }
            else
            {
                // The viewer's executable folder is used only when no folder is remembered yet;
                // once set, strDLLPath stays in use.
                if (strDLLPath == null || strDLLPath.Length == 0)
                    strDLLPath = getSGWorld().Application.ExecutablePath;

                //2. Search for the DLL in TerraExplorer's home folder
                fullName = Path.Combine(strDLLPath, _DLLname);
                if (File.Exists(fullName))
                {
                    return fullName;
                }
            }
        }


        // When the file is not found, the bare name is returned and LoadLibrary uses the normal
        // search order.
        return _DLLname;
    }
    #endregion

    #region LogMessage Member Functions

    public void LogMessage(string message, Severity errorLevel)
    {
        // The export name comes from the delegate type's name, so renaming ToolAssist_LogMessage
        // would break the lookup.
        IntPtr funcaddr = GetProcAddress(toolAssistDLL, ExportName<ToolAssist_LogMessage>());
        IntPtr messagePtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(message);

        ToolAssist_LogMessage fLogMessage = (ToolAssist_LogMessage)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(ToolAssist_LogMessage));
        fLogMessage(toolAssistObj, messagePtr, (int)errorLevel);
        GC.KeepAlive(this);

        Marshal.FreeHGlobal(messagePtr);
    }
    #endregion
}
