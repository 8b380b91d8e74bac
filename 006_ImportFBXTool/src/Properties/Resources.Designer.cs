namespace ImportFBXTool.Properties {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ImportFBXTool.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import FBX Models.
        /// </summary>
        internal static string AppName {
            get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FBX models (*.fbx)|*.fbx|All files (*.*)|*.*.
        /// </summary>
        internal static string ImportFilter {
            get {
                return ResourceManager.GetString("ImportFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 3DML files (*.3dml)|*.3dml.
        /// </summary>
        internal static string ExportFilter {
            get {
                return ResourceManager.GetString("ExportFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Colour palettes (*.*)|*.*.
        /// </summary>
        internal static string PaletteFilter {
            get {
                return ResourceManager.GetString("PaletteFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to These output files exist already: {0}  Yes overwrites them, No skips their models, Cancel stops the import..
        /// </summary>
        internal static string ConfirmOverwrite {
            get {
                return ResourceManager.GetString("ConfirmOverwrite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} of {1} models were converted..
        /// </summary>
        internal static string ConversionFinished {
            get {
                return ResourceManager.GetString("ConversionFinished", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The errors are listed in the viewer&#x27;s log..
        /// </summary>
        internal static string LogTEReference {
            get {
                return ResourceManager.GetString("LogTEReference", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The errors are listed in ImportFBXTool.log, in the user&#x27;s local application data folder..
        /// </summary>
        internal static string LogReference {
            get {
                return ResourceManager.GetString("LogReference", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scanning the model....
        /// </summary>
        internal static string ScanningFBX {
            get {
                return ResourceManager.GetString("ScanningFBX", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Position.
        /// </summary>
        internal static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Input file.
        /// </summary>
        internal static string InputPath {
            get {
                return ResourceManager.GetString("InputPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The FBX model to import..
        /// </summary>
        internal static string InputPathDescription {
            get {
                return ResourceManager.GetString("InputPathDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The title the model has in the 3DML..
        /// </summary>
        internal static string TitleDescription {
            get {
                return ResourceManager.GetString("TitleDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Output file.
        /// </summary>
        internal static string OutputPath {
            get {
                return ResourceManager.GetString("OutputPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The 3DML file the model is written to..
        /// </summary>
        internal static string OutputPathDescription {
            get {
                return ResourceManager.GetString("OutputPathDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scale.
        /// </summary>
        internal static string Scale {
            get {
                return ResourceManager.GetString("Scale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The factor the model is scaled by..
        /// </summary>
        internal static string ScaleDescription {
            get {
                return ResourceManager.GetString("ScaleDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Palette file.
        /// </summary>
        internal static string PaletteFile {
            get {
                return ResourceManager.GetString("PaletteFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The colour palette of the model, when it has one..
        /// </summary>
        internal static string PaletteFileDescription {
            get {
                return ResourceManager.GetString("PaletteFileDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Center X.
        /// </summary>
        internal static string CenterX {
            get {
                return ResourceManager.GetString("CenterX", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The X coordinate the model is placed at..
        /// </summary>
        internal static string CenterXDescription {
            get {
                return ResourceManager.GetString("CenterXDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Center Y.
        /// </summary>
        internal static string CenterY {
            get {
                return ResourceManager.GetString("CenterY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Y coordinate the model is placed at..
        /// </summary>
        internal static string CenterYDescription {
            get {
                return ResourceManager.GetString("CenterYDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Coordinate system.
        /// </summary>
        internal static string Projection {
            get {
                return ResourceManager.GetString("Projection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The coordinate system of the position..
        /// </summary>
        internal static string ProjectionDescription {
            get {
                return ResourceManager.GetString("ProjectionDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Altitude.
        /// </summary>
        internal static string Altitude {
            get {
                return ResourceManager.GetString("Altitude", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The altitude the model is placed at..
        /// </summary>
        internal static string AltitudeDescription {
            get {
                return ResourceManager.GetString("AltitudeDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Altitude units.
        /// </summary>
        internal static string AltitudeUnits {
            get {
                return ResourceManager.GetString("AltitudeUnits", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The unit of the model&#x27;s coordinates and altitude..
        /// </summary>
        internal static string AltitudeUnitsDescription {
            get {
                return ResourceManager.GetString("AltitudeUnitsDescription", resourceCulture);
            }
        }
    }
}
