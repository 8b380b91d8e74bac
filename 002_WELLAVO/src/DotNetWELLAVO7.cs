/*
 * Drives a native map-tile converter (CreateMPT) from .NET. The constructor registers the native
 * components through an export of EnvLoad.dll, and the finalizer unregisters them with the handle
 * that registration returned. CreateAnMPT builds a new converter, finds the source WKT if none was
 * given, reprojects to EPSG 4326 and starts the conversion. The converter's progress, error and
 * finish events are passed on to this class's own events. _isProcessingMPT rejects a second
 * CreateAnMPT call until OnError, OnFinished or an exception clears it, and Cancel goes to
 * whichever converter is current.
 */
using System;
using System.Runtime.InteropServices;
using WELLAVO;
using TerraExplorerX;

public class DotNetWELLAVO7
{
    #region Event Declaration
    //MPU Event handler delegation declarations
	public delegate void OnProgressHandler(double Percent);
	public delegate void OnErrorHandler(E_MPU errorCode, string errorString);
    public delegate void OnFinishedHandler(bool aborted, string outputFilename);

    //MPU Event handlers
	public event OnProgressHandler OnProgress;
	public event OnErrorHandler OnError;
	public event OnFinishedHandler OnFinished;
    #endregion


    //Internal Properties and Variables
    #region Properties & Variables
    public enum tMPT_BLOCK_FORMAT
	{
		MPTF_UNKNOWN			= -1,
		MPTF_CLR_JPEG_OLD		= 0,
		MPTF_CLR_JPEG_STD		= 1,
		MPTF_CLR_JPEG_2000		= 2,
		MPTF_CLR_RGB			= 3,
		MPTF_CLR_PNG_24			= 4,
		MPTF_CLR_PNG_8			= 5,
		MPTF_MPU				= 6,
		MPTF_USE_SOURCE			= 7,

		/// <summary>
		/// Height formats are the colour codes plus 100, e.g. MPTF_HGT_PNG_16 = MPTF_CLR_PNG_24 (4)
		/// + 100 = 104.
		/// </summary>
		MPTF_HGT_JPEG_OLD		= MPTF_CLR_JPEG_OLD + 100,
		MPTF_HGT_JPEG_STD		= MPTF_CLR_JPEG_STD + 100,
		MPTF_HGT_JPEG_2000		= MPTF_CLR_JPEG_2000 + 100,
		MPTF_HGT_FLOAT			= MPTF_CLR_RGB + 100,
		MPTF_HGT_PNG_16			= MPTF_CLR_PNG_24 + 100,
		MPTF_HGT_PNG_16_8		= MPTF_CLR_PNG_8 + 100
	}
	private CreateMPT withEventsField_MPTCreator;
	private CreateMPT MPTCreator
	{
		get { return withEventsField_MPTCreator; }
		set
		{
			// As a WithEvents field: the handlers follow the converter the field holds.
			if (withEventsField_MPTCreator != null)
			{
				// Each CreateAnMPT call assigns a new converter, so the previous one is unhooked
				// here; its late events then no longer reach this object's subscribers.
				withEventsField_MPTCreator.OnProgress -= MPUMPTCreator_OnProgress;
				withEventsField_MPTCreator.OnError -= MPUMPTCreator_OnError;
				withEventsField_MPTCreator.OnFinished -= MPUMPTCreator_OnFinished;
			}
			withEventsField_MPTCreator = value;
			if (withEventsField_MPTCreator != null)
			{
				withEventsField_MPTCreator.OnProgress += MPUMPTCreator_OnProgress;
				withEventsField_MPTCreator.OnError += MPUMPTCreator_OnError;
				withEventsField_MPTCreator.OnFinished += MPUMPTCreator_OnFinished;
			}
		}
	}

	private SGWorld70 sgWorld;

    /// <summary>
    /// Set just before Create runs. While it is true, CreateAnMPT returns false instead of starting
    /// another run.
    /// </summary>
    private bool _isProcessingMPT = false;

    //DotNet plugin, native DLL variable
    private IntPtr dllInstance = IntPtr.Zero;
    #endregion

    #region MPU COM hosting Structure/Functions
    //Handle MPU COM events
    private void MPUMPTCreator_OnProgress(double Percent)
    {
        if (OnProgress != null)
            OnProgress(Percent);
    }

    private void MPUMPTCreator_OnError(E_MPU errorCode, string errorString)
    {
        if (OnError != null)
            OnError(errorCode, errorString);
        // An error also ends the run, so the flag is cleared and a new CreateAnMPT call is
        // allowed.
        _isProcessingMPT = false;
    }

    private void MPUMPTCreator_OnFinished(bool aborted, string outputFilename)
    {
        if (OnFinished != null)
            OnFinished(aborted, outputFilename);
        _isProcessingMPT = false;
    }

    /// <summary>
    /// Cdecl signatures for EnvLoad.dll exports, bound by name at run time through GetProcAddress
    /// and GetDelegateForFunctionPointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate IntPtr fRegisterWELLAVOComponents(IntPtr dllInstance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate int fUnregisterWELLAVOComponents(IntPtr dllInstance);

    [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
    static extern IntPtr LoadLibrary(string dllToLoad);

    [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
    static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

    [DllImport("kernel32", SetLastError = true)]
    static extern bool FreeLibrary(IntPtr hModule);

    //Unregister the WELLAVO COM Component
    private void Unload()
    {
        //Get a pointer to the DLL
        IntPtr DLLPtr = LoadLibrary(GetDLLPath("EnvLoad.dll"));

        // EnvLoad.dll is loaded again here, separately from registration; only the saved
        // dllInstance handle links the two calls.
        IntPtr funcaddr = GetProcAddress(DLLPtr, "UnregisterWELLAVOComponents");
        fUnregisterWELLAVOComponents UnregisterWELLAVOComponents = (fUnregisterWELLAVOComponents)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(fUnregisterWELLAVOComponents));
        UnregisterWELLAVOComponents(dllInstance);

        // Free the library
        FreeLibrary(DLLPtr);
    }

    //Register the WELLAVO COM Component
    private void RegisterWELLAVOComponents()
    {
        //Get a pointer to the DLL
        IntPtr DLLPtr = LoadLibrary(GetDLLPath("EnvLoad.dll"));

        IntPtr funcaddr = GetProcAddress(DLLPtr, "RegisterWELLAVOComponents");
        fRegisterWELLAVOComponents RegisterWELLAVOComponents = (fRegisterWELLAVOComponents)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(fRegisterWELLAVOComponents));
        // The handle returned by registration is kept so the same value can be handed back to
        // UnregisterWELLAVOComponents in Unload.
        dllInstance = RegisterWELLAVOComponents(dllInstance);

        // Free the library
        FreeLibrary(DLLPtr);
    }

    #endregion

    #region MPU Functions
    private void Init_SGWorld()
    {
        // Builds a fresh SGWorld70 and replaces whatever object the constructor stored.
        sgWorld = new SGWorld70();
    }

    public DotNetWELLAVO7(SGWorld70 SGWorld)
    {
        //Init the SG Object
        sgWorld = SGWorld;

        //Register the WELLAVO COM Components
        RegisterWELLAVOComponents();
    }

    /// <summary>
    /// Unload runs on the finalizer thread. Any exception is swallowed, because one that escapes a
    /// finalizer ends the process.
    /// </summary>
    ~DotNetWELLAVO7()
    {
        try
        {
            //Unregister the WELLAVO COM Components
            Unload();
        }
        catch (Exception)
        {
        }
    }

    public bool CreateAnMPT(string strSrcFilename, string strOutputMPT, string strPlugName, MPUType mpuType, string strSrcWKT=null, bool bLayerIncludeSrc=true)
	{
        // A call made while a run is in progress returns false at once; it is not queued.
        if (_isProcessingMPT)
			return false;

        bool result = false;
		try
		{
            // The plug name always ends with a comma, e.g. "Foo" becomes "Foo,".
            if (!strPlugName.EndsWith(","))
			{
				strPlugName = strPlugName + ",";
			}
			
			string fileDir = getSGWorld().Application.ExecutablePath;
			
			// Ensures the executable folder ends with a backslash before it is passed to Create as
			// its fourth argument.
			if (!fileDir.EndsWith("\\"))
			{
				fileDir = fileDir + "\\";
			}
			
			// Blocks keep the source format; the JPEG quality of 90 is passed with it to
			// SetOutputFormat.
			tMPT_BLOCK_FORMAT blockType = tMPT_BLOCK_FORMAT.MPTF_USE_SOURCE;
			int jpgQuality = 90;


            MPTCreator = new CreateMPT();

			MPTCreator.SetMpp(0, 1.40625);

            // If no source WKT was given, go get it (in cases the file type does not include WKT in its spec)
            if (strSrcWKT == null)
            {
                // A temporary layer is created only to read its DataSourceWKT and is then deleted
                // from the project tree. mpuType decides whether it is an imagery or an elevation
                // layer.
                ITerrainRasterLayer70 TmpLayer;

                // Create the objects
                if (mpuType == MPUType.MpuType_Image)
                    TmpLayer = getSGWorld().Creator.CreateImageryLayer(strSrcFilename, 0, 0, 0, 0, 0, strPlugName, "", "");
                else
                    TmpLayer = getSGWorld().Creator.CreateElevationLayer(strSrcFilename, 0, 0, 0, 0, 0, strPlugName, "", "", 1, 0);
               strSrcWKT = TmpLayer.DataSourceWKT;
               getSGWorld().ProjectTree.DeleteItem(TmpLayer.ID);
            }

			// The target is WGS 84 geographic (EPSG 4326), and its WKT is what Reproject receives.
			ICoordinateSystem70 dst = getSGWorld().CoordServices.CreateCoordinateSystem("");

			dst.InitFromEPSG(4326);

			MPTCreator.Reproject(strSrcWKT, dst.WellKnownText);
			MPTCreator.SetOutputFormat((int)blockType, jpgQuality);

            // The flag is set before Create, so a finish or error event raised during Create still
            // clears it afterwards.
            _isProcessingMPT = true;

			MPTCreator.Create(strPlugName, strSrcFilename, strOutputMPT, fileDir, bLayerIncludeSrc, false, false, mpuType);
            // true only means the run was started; its outcome arrives later through OnFinished or
            // OnError.
            result = true;
		}
        catch
        {
            // Any failure, including in the temporary-layer step, clears the flag before
            // rethrowing, so the caller can try again.
            result = false;
            _isProcessingMPT = false;
            throw;
        }
        return result;
	}

    public void Cancel()
    {
        try
        {
            // Exceptions are swallowed, including the null reference that occurs when no converter
            // has been created yet.
            MPTCreator.Cancel();
        }
        catch (Exception)
        {
        }
    }

    private SGWorld70 getSGWorld()
    {
        // Creates an SGWorld70 on demand if the constructor was given null.
        if (sgWorld == null)
        {
            sgWorld = new SGWorld70();
        }
        return sgWorld;
    }

    private string GetDLLPath(string _DLLname)
    {
        //1. Search for the DLL in the plugin home folder
        string fullName;

        fullName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _DLLname);
        if (System.IO.File.Exists(fullName))
        {
            return fullName;
        }
        else
        {
            //2. Search for the DLL in TerraExplorer's home folder
            fullName = getSGWorld().Application.ExecutablePath;
            fullName = System.IO.Path.Combine(fullName, _DLLname);
            if (System.IO.File.Exists(fullName))
            {
                return fullName;
            }
        }


        // If neither folder holds the file, the bare name is returned and LoadLibrary falls back
        // to the normal Windows DLL search.
        return _DLLname;
    }
    #endregion

}
