namespace MeshLayerTool.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MeshLayerTool.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to Import Mesh Layer.
        /// </summary>
        internal static string TitleImportAndConvert {
            get {
                return ResourceManager.GetString("TitleImportAndConvert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Classify 3DML.
        /// </summary>
        internal static string TitleClassiy3DML {
            get {
                return ResourceManager.GetString("TitleClassiy3DML", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cut Models.
        /// </summary>
        internal static string TitleCutModels {
            get {
                return ResourceManager.GetString("TitleCutModels", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Mesh Layer.
        /// </summary>
        internal static string TitleExportMesh {
            get {
                return ResourceManager.GetString("TitleExportMesh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The mesh layer was written to {0}..
        /// </summary>
        internal static string ConversionFinishedSuccessfully {
            get {
                return ResourceManager.GetString("ConversionFinishedSuccessfully", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The models were cut out successfully..
        /// </summary>
        internal static string ExportFinishedSuccessfuly {
            get {
                return ResourceManager.GetString("ExportFinishedSuccessfuly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The mesh layer was exported successfully..
        /// </summary>
        internal static string ExportConverterFinishedSuccessfuly {
            get {
                return ResourceManager.GetString("ExportConverterFinishedSuccessfuly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The mesh layer was imported successfully..
        /// </summary>
        internal static string ImportConverterFinishedSuccessfuly {
            get {
                return ResourceManager.GetString("ImportConverterFinishedSuccessfuly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The conversion failed.
        /// </summary>
        internal static string ConversionFailed {
            get {
                return ResourceManager.GetString("ConversionFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The export failed.
        /// </summary>
        internal static string ExportFailed {
            get {
                return ResourceManager.GetString("ExportFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The converter ended with exit code {0}..
        /// </summary>
        internal static string ExitCode {
            get {
                return ResourceManager.GetString("ExitCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Abort the running job?.
        /// </summary>
        internal static string AbortConfirmation {
            get {
                return ResourceManager.GetString("AbortConfirmation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please check the layer that gives the area..
        /// </summary>
        internal static string PleaseSpecifyLayer {
            get {
                return ResourceManager.GetString("PleaseSpecifyLayer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please specify the output folder..
        /// </summary>
        internal static string PleaseSpecifyOutputFolder {
            get {
                return ResourceManager.GetString("PleaseSpecifyOutputFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please select a mesh layer..
        /// </summary>
        internal static string SelectMeshLayer {
            get {
                return ResourceManager.GetString("SelectMeshLayer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The mesh layer file was not found..
        /// </summary>
        internal static string MeshLayerNotFound {
            get {
                return ResourceManager.GetString("MeshLayerNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The output folder does not exist..
        /// </summary>
        internal static string OutputFolderNotFound {
            get {
                return ResourceManager.GetString("OutputFolderNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} exists already. Replace it?.
        /// </summary>
        internal static string ConfirmReplace {
            get {
                return ResourceManager.GetString("ConfirmReplace", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The output exists already. Replace it?.
        /// </summary>
        internal static string MeshLayerAlreadyExist {
            get {
                return ResourceManager.GetString("MeshLayerAlreadyExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The mesh layer could not be imported..
        /// </summary>
        internal static string ErrorImportingMeshLayer {
            get {
                return ResourceManager.GetString("ErrorImportingMeshLayer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meshes (*.3dml;*.xml;*.osgb;*.obj)|*.3dml;*.xml;*.osgb;*.obj|All files (*.*)|*.*.
        /// </summary>
        internal static string ImportLODTreeXMLAndConvertDialogFilter {
            get {
                return ResourceManager.GetString("ImportLODTreeXMLAndConvertDialogFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meshes (*.3dml;*.json;*.osgb)|*.3dml;*.json;*.osgb|3D Tiles (*.json)|*.json|OSGB (*.osgb)|*.osgb|All files (*.*)|*.*.
        /// </summary>
        internal static string ImportAndConvertDialogFilter {
            get {
                return ResourceManager.GetString("ImportAndConvertDialogFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please enter the custom factor..
        /// </summary>
        internal static string CustomFactorIsEmpty {
            get {
                return ResourceManager.GetString("CustomFactorIsEmpty", resourceCulture);
            }
        }
    }
}
