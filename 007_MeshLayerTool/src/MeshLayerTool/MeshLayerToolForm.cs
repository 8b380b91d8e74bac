/*
 * Collects a mesh layer path, an output folder, an optional source coordinate system and a grid of
 * polygon feature layers. It then runs one of three jobs chosen on the command line: building a
 * .3dml from a mesh with classification layers, reclassifying an existing 3DML, or cutting models
 * with the external MLExport.exe. The constructor parses the arguments, and Form1_Load fills the
 * grid, from the TerraExplorer project when asked to, and wires the progress, error and finish
 * events of _3DMLCreator and RunMLExportExe. Create_Click dispatches to ImportMeshLayer or
 * CutModels, and every run ends in OnWorkFinished. The flags isWorking, hasBuildErrors,
 * lastBuildError and buildAborted are reset before and after each run, and EnableDisableUI derives
 * the state of the controls from them.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using _3DML.Api;

using TerraExplorerX;
using UIBase.Controller;
using UIBase;

namespace MeshLayerTool
{
    public partial class MeshLayerToolForm : Form
    {
        /// <summary>
        /// Chosen by the -Mode argument. When the argument is absent or doesn't parse, mode keeps
        /// its default of ImportMeshLayer, the first member.
        /// </summary>
        private enum Mode
        {
            ImportMeshLayer,
            Classify3DML,
            CutModels
        }

        /// <summary>
        /// Chosen by -SubMode and defaults to ExtractClassify. StartMLExport sends ExtractArea as
        /// task EXTRACT_AREA and both other values as EXTRACT_FLID.
        /// </summary>
        private enum CutModelsMode
        {
            ExtractClassify,
            ExtractSelection,
            ExtractArea
        }

        private Mode mode;
        private CutModelsMode cutModelsMode;
        /// <summary>
        /// Used only in CutModels mode. Its stdout and stderr lines go to OnMLExportExeMessage and
        /// its completion goes to OnMLExportExeFinished.
        /// </summary>
        private RunMLExportExe runMLExportExe;

        /// <summary>
        /// Built in Form1_Load, either from the open TerraExplorer project or empty. Its Layers
        /// become the grid rows, one row per layer.
        /// </summary>
        private MLInput mlInput;
        /// <summary>
        /// True only when -RunApp is followed by exactly "TerraExplorer". It gates every use of
        /// sgworld, and it makes a successful run exit the application.
        /// </summary>
        private bool useTE;
        /// <summary>
        /// Runs the ImportMeshLayer and Classify3DML builds. Its finish handler marshals to the UI
        /// thread with Invoke before touching controls.
        /// </summary>
        private _3DMLCreator _3DMLCreator;
        /// <summary>
        /// True from the start of a build until OnWorkFinished resets it. It disables most
        /// controls, and errors are logged only while it is set.
        /// </summary>
        private bool isWorking;

        /// <summary>
        /// Read from the mesh file whenever the path text changes, or picked in the projection
        /// dialog. It is passed to the build only when userChangedSourceProjection is set.
        /// </summary>
        private Projection srcProjection;
        private bool userChangedSourceProjection;
        /// <summary>
        /// Executable name handed to RunMLExportExe and joined to the entry assembly's folder by
        /// GetMLExportExePath.
        /// </summary>
        private const string _sMLExportName = "MLExport.exe";


        /// <summary>
        /// Logger passed in by the constructor; Log skips the call while it is null.
        /// </summary>
        SLPipeLoggerWrapper _log;

        /// <summary>
        /// The values match the order in which the grid columns are added: Use, LayerName,
        /// LayerPath, FeatureCount, Buffer. Some code reads the literal indexes 0, 1, 2 and 4,
        /// which rely on the same order.
        /// </summary>
        private enum GridLayerColumn
        {
            USE,
            NAME,
            PATH,
            FEATURE_COUNT,
            BUFFER,
        }
        /// <summary>
        /// Full path of the .3dml that ImportMeshLayer builds. _3DMLCreator_OnFinished checks that
        /// it exists before loading it into the project.
        /// </summary>
        string outFile;
        /// <summary>
        /// Set by creator or MLExport error messages, and by a failed exit under TerraExplorer. It
        /// selects the failure path in OnWorkFinished.
        /// </summary>
        private bool hasBuildErrors;
        /// <summary>
        /// Text of the most recent error, appended to the failure message box.
        /// </summary>
        private string lastBuildError;
        /// <summary>
        /// Set by Abort_Click or by an empty prepared layer. It suppresses error logging and the
        /// success handling.
        /// </summary>
        private bool buildAborted;
        /// <summary>
        /// Project tree id of the mesh layer chosen in TerraExplorer. Classify3DML uses it to find
        /// the parent for the new layer and, if asked, deletes it.
        /// </summary>
        string _3dmlInputId;
        /// <summary>
        /// Value of -FeatureLayer, read only with SubMode ExtractArea. When set, CutModels uses it
        /// instead of a grid row, and the grid is locked.
        /// </summary>
        string areaLayer;
        /// <summary>
        /// Non-null only while the feature layer is being prepared in the background. Abort_Click
        /// checks it to decide whether it must wait.
        /// </summary>
        Task taskPrepareLayerForExport;
        /// <summary>
        /// Value of -ac. It is passed to MLExport.exe as -c and written to the log only as ***.
        /// </summary>
        string _cookie;
        /// <summary>
        /// Path passed to MLExport.exe as -swkb. After each export OnMLExportExeFinished deletes
        /// the file at this path if one exists.
        /// </summary>
        private string srcFeatureLayer;
        private SGWorld71 sgworld;
        private Job job;
        /// <summary>
        /// Set while Form1_Load adds rows. Each added value raises CellValueChanged, and
        /// EnableDisableUI would then read check cells of rows that aren't filled yet.
        /// </summary>
        private bool preventEnableDisableUI;
        /// <summary>
        /// Share of the 0–100 progress bar given to importing the feature layer. MLExport progress
        /// fills the remaining 80 points.
        /// </summary>
        private const double _importFeatureLayerProgresPart = 20;
        private string selectedFilter = "";

        /// <summary>
        /// Each flag is found anywhere in the argument array, and its value is the next element.
        /// -SubMode is read only after a -Mode value, and -FeatureLayer only when the sub-mode
        /// parsed as ExtractArea. Example: -Mode CutModels -SubMode ExtractArea -FeatureLayer
        /// area.shp.
        /// </summary>
        public MeshLayerToolForm(SLPipeLoggerWrapper log)
        {
            InitializeComponent();
            _log = log;
            _log.TurnOnDebugLog();

            string[] commandLineArgs = Environment.GetCommandLineArgs();

            if (commandLineArgs.Length > 0)
            {
                int index = Array.IndexOf(commandLineArgs, "-RunApp");
                // The length test skips a flag that is the last argument, which has no value after
                // it.
                if (index >= 0 && commandLineArgs.Length > index + 1)
                {
                    useTE = (commandLineArgs[index + 1] == "TerraExplorer");
                }

                index = Array.IndexOf(commandLineArgs, "-Mode");
                if (index >= 0 && commandLineArgs.Length > index + 1)
                {
                    // Case-sensitive parse. A failed parse resets mode to ImportMeshLayer.
                    Enum.TryParse(commandLineArgs[index + 1], out mode);

                    index = Array.IndexOf(commandLineArgs, "-SubMode");

                    if (index >= 0 && commandLineArgs.Length > index + 1)
                    {
                        Enum.TryParse(commandLineArgs[index + 1], out cutModelsMode);

                        if (cutModelsMode == CutModelsMode.ExtractArea)
                        {
                            index = Array.IndexOf(commandLineArgs, "-FeatureLayer");
                            if (index >= 0 && commandLineArgs.Length > index + 1)
                            {
                                areaLayer = commandLineArgs[index + 1];
                            }
                        }
                    }
                }
                // -Filter and -ac are read whatever the mode is.
                index = Array.IndexOf(commandLineArgs, "-Filter");
                if (index >= 0 && commandLineArgs.Length > index + 1)
                {
                    selectedFilter = commandLineArgs[index + 1];
                }

                index = Array.IndexOf(commandLineArgs, "-ac");
                if (index >= 0 && commandLineArgs.Length > index + 1)
                {
                    _cookie = commandLineArgs[index + 1];
                }
            }
        }

        private void Log(SLPipeLoggerWrapper.Severity severity, string message)
        {
            if (_log != null) { _log.Log(severity, message); }
        }

        /// <summary>
        /// Sets the title from the mode and builds the input, then wires the worker events and
        /// fills the grid. It then adapts the layout and positions the form over TerraExplorer,
        /// where it either opens the mesh dialog or takes the selected mesh.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            switch (mode)
            {
                case Mode.ImportMeshLayer: this.Text = Properties.Resources.TitleImportAndConvert; break;
                case Mode.Classify3DML: this.Text = Properties.Resources.TitleClassiy3DML; break;
                case Mode.CutModels: this.Text = Properties.Resources.TitleCutModels; break;
            }

            // Under TerraExplorer the output folder is restored from settings, which Create_Click
            // saves on each run.
            if (useTE)
            {
                mlInput = GetInputFromTerraExplorer();
                mlInput.OutputFolderPath = Properties.Settings.Default.LastOutputFolder;
            }
            else
            {
                mlInput = new MLInput();
            }

            // If creating the creator or subscribing throws, the exception is swallowed and the
            // form still loads.
            try
            {
                if (_3DMLCreator == null)
                {
                    _3DMLCreator = new _3DMLCreator();
                }
                _3DMLCreator.OnProgress += _3DMLCreator_OnProgress;
                _3DMLCreator.OnFinished += _3DMLCreator_OnFinished;
                _3DMLCreator.OnError += _3DMLCreator_OnError;
                _3DMLCreator.OnWarning += _3DMLCreator_OnWarning;
            }
            catch (Exception) { }

            // The same RunMLExportExe instance and its subscriptions serve every export started
            // from this form.
            job = new Job();
            runMLExportExe = new RunMLExportExe(job, _sMLExportName);
            runMLExportExe.OnStdErrMessage += OnMLExportExeMessage;
            runMLExportExe.OnStdOutMessage += OnMLExportExeMessage;
            runMLExportExe.OnCompleted += OnMLExportExeFinished;

            if (mode == Mode.CutModels)
            {
                // Only one layer can be used when cutting, so row selection is limited to one row
                // as well.
                dataGridLayers.MultiSelect = false;// do not allow multi selection in 
            }

            dataGridLayers.BackgroundColor = System.Drawing.Color.White;

            preventEnableDisableUI = true;
            try
            {
                foreach (InputLayers layer in mlInput.Layers)
                {
                    int i = dataGridLayers.Rows.Add();
                    dataGridLayers.Rows[i].Cells[(int)GridLayerColumn.USE].Value = layer.use;
                    dataGridLayers.Rows[i].Cells[(int)GridLayerColumn.USE].ReadOnly = false;
                    dataGridLayers.Rows[i].Cells[(int)GridLayerColumn.NAME].Value = layer.Name;
                    dataGridLayers.Rows[i].Cells[(int)GridLayerColumn.PATH].Value = layer.Path;
                    // A negative feature count is shown as "-".
                    dataGridLayers.Rows[i].Cells[(int)GridLayerColumn.FEATURE_COUNT].Value = 
                                        layer.FeatureCount >= 0 ? layer.FeatureCount.ToString() : "-";
                    dataGridLayers.Rows[i].Cells[(int)GridLayerColumn.BUFFER].Value = layer.Buffer;
                    // Buffer can be edited only in the import and classify modes.
                    dataGridLayers.Rows[i].Cells[(int)GridLayerColumn.BUFFER].ReadOnly = mode == Mode.CutModels;

                    // The layer id is kept on the row, and CutModels passes it to
                    // PrepareFeatureLayerForExport.
                    dataGridLayers.Rows[i].Tag = string.Copy(layer.Id);

                    // In the import and classify modes, rows whose file isn't .shp, .sqlite or
                    // .gpkg are greyed out and made read-only. CutModels leaves such rows usable.
                    if (!CanBeUsedAsClassificationLayer(layer.Path))
                    {
                        if (mode == Mode.ImportMeshLayer || mode == Mode.Classify3DML)
                        {
                            SetRowColor(i, System.Drawing.Color.Gray);
                            dataGridLayers.Rows[i].ReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                preventEnableDisableUI = false;
            }


            MinimumSize = new System.Drawing.Size(400, 250);
            textMeshModel.Text = mlInput.MeshLayerPathName;
            textOutputFolder.Text = mlInput.OutputFolderPath;

            textMeshModel.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            textMeshModel.AutoCompleteSource = AutoCompleteSource.FileSystem;
            textOutputFolder.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            textOutputFolder.AutoCompleteSource = AutoCompleteSource.FileSystem;

            // Outside Classify3DML the replace checkbox is hidden, and the grid moves up to the
            // checkbox's top and grows by the same amount, so its bottom stays put. Example: grid
            // at y 154 and checkbox at y 121 give deltaY 33, so the grid moves to 121 and grows
            // from 235 to 268.
            if (mode != Mode.Classify3DML)
            {
                chkReplace3DML.Visible = false;

                int deltaX = dataGridLayers.Location.X;
                int deltaY = dataGridLayers.Location.Y - chkReplace3DML.Location.Y;
                dataGridLayers.Location = new System.Drawing.Point(deltaX, chkReplace3DML.Location.Y);

                dataGridLayers.Size = new System.Drawing.Size(dataGridLayers.Size.Width, dataGridLayers.Size.Height + deltaY);

            }

            // Runs once the flag is cleared, so the buttons reflect the fully filled grid.
            EnableDisableUI();

            try
            {
                if (useTE && sgworld != null)
                {
                    // Centres the form on the TerraExplorer window: window left + window width / 2
                    // − form width / 2, and the same for the vertical position.
                    var loc = new System.Drawing.Point(sgworld.Window.Rect.Left + sgworld.Window.Rect.Width / 2 - this.Size.Width / 2, sgworld.Window.Rect.Top + sgworld.Window.Rect.Height / 2 - this.Size.Height / 2);
                    this.Location = loc;

                    // Import opens the mesh file dialog at once; the other modes take the mesh
                    // from the project selection.
                    if (mode == Mode.ImportMeshLayer)
                    {
                        buttonBrowseMesh.PerformClick();
                    }
                    else
                    {
                        Set3DMLInputFromTerraExplorer();
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Clears the id first, so a selection that isn't a mesh layer leaves it empty and leaves
        /// the path text unchanged.
        /// </summary>
        private void Set3DMLInputFromTerraExplorer()
        {
            _3dmlInputId = "";

            if (useTE && sgworld != null)
            {
                string selectedId = sgworld.ProjectTree.GetNextItem(sgworld.ProjectTree.RootID, ItemCode.SELECTED);
                // A selected 3DML feature layer is replaced by its parent item, which is then
                // tested as the mesh layer.
                if (sgworld.ProjectTree.GetObject(selectedId) is I3DMLFeatureLayer71)
                {
                    selectedId = sgworld.ProjectTree.GetNextItem(selectedId, ItemCode.PARENT);
                }
                var meshLayer = sgworld.ProjectTree.GetObject(selectedId) as IMeshLayer71;
                if (meshLayer != null)
                {
                    textMeshModel.Text = meshLayer.Path;
                    // Paths that start with "." are joined to the project file's folder. Example:
                    // project C:\proj\p.fly and path .\m.3dml give C:\proj\.\m.3dml.
                    if (!Path.IsPathRooted(meshLayer.Path) && meshLayer.Path.StartsWith("."))
                    {
                        textMeshModel.Text = Path.Combine(Path.GetDirectoryName(sgworld.Project.Name), meshLayer.Path);
                    }
                    _3dmlInputId = selectedId;
                }
            }
        }

        /// <summary>
        /// Compares the extension in lower case, so "A.SHP" is accepted. A path with no extension
        /// yields "" and is rejected.
        /// </summary>
        private bool CanBeUsedAsClassificationLayer(string path)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();

            if (ext == ".shp" || ext == ".sqlite" || ext == ".gpkg")
            {
                return true;
            }

            return false;
        }

        private void _3DMLCreator_OnWarning(string error)
        {
            Log(SLPipeLoggerWrapper.Severity.Warning, error);
        }

        /// <summary>
        /// Records every error, so the run still counts as failed after an abort, but logs only
        /// while a build runs and hasn't been aborted.
        /// </summary>
        private void _3DMLCreator_OnError(string error)
        {
            hasBuildErrors = true;
            lastBuildError = error;

            if (isWorking && !buildAborted)
            {
                Log(SLPipeLoggerWrapper.Severity.Error, error);
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. Under TerraExplorer, when the build wasn't aborted
        /// and had no errors and the output exists, it reports success and loads the new .3dml into
        /// the project. Either way it ends with OnWorkFinished.
        /// </summary>
        private void _3DMLCreator_OnFinished()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                if (useTE && !buildAborted && !hasBuildErrors && sgworld != null)
                {
                    if (File.Exists(outFile))
                    {
                        try
                        {
                            string finishedMessage = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ConversionFinishedSuccessfully, outFile);
                            // Already on the UI thread here, so this nested Invoke runs the
                            // message box directly.
                            this.Invoke(new Action(() =>
                            {
                                MessageBox.Show(finishedMessage, this.Text);
                            }));
                            Log(SLPipeLoggerWrapper.Severity.Message, finishedMessage);

                            string siblingId = "";
                            if (mode == Mode.ImportMeshLayer)
                            {
                                // Import passes the id of the selected tree item and retries with
                                // an empty id if that call throws.
                                siblingId = sgworld.ProjectTree.GetNextItem(sgworld.ProjectTree.RootID, ItemCode.SELECTED);
                                try
                                {
                                    sgworld.Creator.CreateMeshLayerFromFile(outFile, siblingId);
                                }
                                catch
                                {
                                    sgworld.Creator.CreateMeshLayerFromFile(outFile, "");
                                }
                            }
                            else if (mode == Mode.Classify3DML)
                            {
                                // Classify passes the parent of the input mesh layer. The input is
                                // deleted only after the new layer was created, and only when the
                                // checkbox is ticked.
                                siblingId = sgworld.ProjectTree.GetNextItem(_3dmlInputId, ItemCode.PARENT);
                                sgworld.Creator.CreateMeshLayerFromFile(outFile, siblingId);

                                if (chkReplace3DML.Checked)
                                {
                                    sgworld.ProjectTree.DeleteItem(_3dmlInputId);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }


                OnWorkFinished();
            }));
        }

        /// <summary>
        /// The creator reports a fraction; for example, 0.42 becomes 42 on the bar.
        /// </summary>
        private void _3DMLCreator_OnProgress(double progress)
        {
            SetProgress((int)(progress * 100));
        }

        /// <summary>
        /// Counts the rows whose Use check cell is true; column 0 is the Use column.
        /// </summary>
        private int GetSelectedLayersCount()
        {
            int selectedCount = 0;
            for (int i = 0; i < dataGridLayers.RowCount; i++)
            {
                if ((bool)dataGridLayers.Rows[i].Cells[0].Value)
                {
                    selectedCount++;
                }
            }

            return selectedCount;
        }

        /// <summary>
        /// Called from the UI thread after a creator build and from a thread-pool continuation
        /// after an export. On errors it shows the failure text with the last error appended. On
        /// success under TerraExplorer it exits the application and skips the reset. In every other
        /// case it clears the run flags and refreshes the controls through the thread-safe wrapper.
        /// </summary>
        private void OnWorkFinished()
        {
            bool releaseThisFormAppartTE = false;

            if (hasBuildErrors)
            {
                // CutModels reports an export failure; the other modes report a conversion
                // failure.
                string err = mode == Mode.CutModels ? Properties.Resources.ExportFailed : Properties.Resources.ConversionFailed;
                if (!string.IsNullOrEmpty(lastBuildError))
                {
                    err += ":\n\n" + lastBuildError;
                }
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(err, this.Text);
                }));
            }
            else
            {
                if (useTE)
                {
                    releaseThisFormAppartTE = true;
                    // Ended on the UI thread: called from this worker thread, the exit can leave
                    // the form open.
                    this.Invoke(new Action(Application.Exit));
                }
            }

            if (!releaseThisFormAppartTE)
            {
                isWorking = false;
                hasBuildErrors = false;
                buildAborted = false;
                lastBuildError = "";

                EnableDisableUIThreadSafe();
            }
        }

        /// <summary>
        /// Derives every control state from mode, cutModelsMode, isWorking, buildAborted and the
        /// checked rows. It returns at once while the grid is being filled.
        /// </summary>
        private void EnableDisableUI()
        {
            if (preventEnableDisableUI)
            {
                return;
            }

            // The mesh path can be browsed and edited only in ImportMeshLayer; the other modes
            // take it from the project.
            buttonBrowseMesh.Enabled = !isWorking && mode != Mode.Classify3DML && mode != Mode.CutModels;
            buttonBrowseOutputFolder.Enabled = !isWorking;
            // The source projection can be changed only when importing a raw mesh.
            btnSetSourceProjection.Enabled = !isWorking && mode == Mode.ImportMeshLayer;

            textMeshModel.ReadOnly = mode == Mode.Classify3DML || mode == Mode.CutModels;

            Create.Enabled = !isWorking;
            int selectedLayersCount = GetSelectedLayersCount();

            // Classifying needs at least one checked layer.
            if (mode == Mode.Classify3DML && selectedLayersCount == 0)
            {
                Create.Enabled = false;
            }

            // An area cut needs either a checked row or a -FeatureLayer value.
            if (mode == Mode.CutModels && cutModelsMode == CutModelsMode.ExtractArea && 
                                                (selectedLayersCount == 0 && string.IsNullOrEmpty(areaLayer)))
            {
                Create.Enabled = false;
            }

            // Abort is offered once per run: Abort_Click sets buildAborted, which turns it off.
            Abort.Enabled = isWorking && !buildAborted;

            Close.Enabled = !isWorking;

            dataGridLayers.Enabled = !isWorking;

            // The grid is locked and greyed when cutting with ExtractClassify, when cutModelsMode
            // is ExtractSelection, or when it is ExtractArea with an area layer given. The last
            // two tests read cutModelsMode without checking mode.
            if ((mode == Mode.CutModels && (cutModelsMode == CutModelsMode.ExtractClassify)) || 
                 (cutModelsMode == CutModelsMode.ExtractSelection) || 
                 ((cutModelsMode == CutModelsMode.ExtractArea) && !string.IsNullOrEmpty(areaLayer)))
            {
                dataGridLayers.Enabled = false;
                dataGridLayers.ReadOnly = true;
                dataGridLayers.ForeColor = System.Drawing.Color.LightGray;
                dataGridLayers.ClearSelection();
            }
        }

        /// <summary>
        /// Marshals to the UI thread when called from a worker, for example from OnWorkFinished
        /// after an export.
        /// </summary>
        private void EnableDisableUIThreadSafe()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    EnableDisableUI();
                }));
            }
            else
            {
                EnableDisableUI();
            }
        }

        
        /// <summary>
        /// Walks the children of groupId depth-first with CHILD and then NEXT until the id is "".
        /// Groups that aren't layers are searched recursively, items that are both a group and a
        /// layer are fetched with GetLayer, and items that aren't groups are skipped.
        /// </summary>
        private void AddTerraExplorerGroupLayersToList(TerraExplorerX.ISGWorld71 sgworld, string groupId, List<IFeatureLayer71> featureLayers)
        {
            string childId = sgworld.ProjectTree.GetNextItem(groupId, ItemCode.CHILD);
            while (childId != "")
            {
                if (sgworld.ProjectTree.IsGroup(childId))
                {
                    if (!sgworld.ProjectTree.IsLayer(childId))
                    {
                        AddTerraExplorerGroupLayersToList(sgworld, childId, featureLayers);
                    }
                    else
                    {
                        var fl = sgworld.ProjectTree.GetLayer(childId);
                        if (fl != null)
                        {
                            featureLayers.Add(fl);
                        }
                    }
                }
                childId = sgworld.ProjectTree.GetNextItem(childId, ItemCode.NEXT);
            }
        }

        /// <summary>
        /// If the walk throws, the message goes to the console and the layers found so far are
        /// returned.
        /// </summary>
        private List<IFeatureLayer71> GetTerraExplorerFeatureLayers(ISGWorld71 sgworld)
        {
            List<IFeatureLayer71> featureLayers = new List<IFeatureLayer71>();

            try
            {
                AddTerraExplorerGroupLayersToList(sgworld, sgworld.ProjectTree.RootID, featureLayers);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return featureLayers;
        }

        /// <summary>
        /// Splits a "Key=Value;..." connection string and returns the value of the first FileName
        /// or Server entry. A relative FileName is resolved against flyPath. Example:
        /// "FileName=data\a.shp" with C:\proj gives C:\proj\data\a.shp. When no entry matches, or
        /// parsing throws, the whole string is returned.
        /// </summary>
        private string GetPathFromTerraExplorerLayerConnectionString(string flyPath, string connectionString)
        {
            try
            {
                var parameters = connectionString.Split(';');
                foreach (var p in parameters)
                {
                    var nameValue = p.Split('=');
                    if (string.Equals(nameValue[0], "FileName", StringComparison.OrdinalIgnoreCase) || 
                        string.Equals(nameValue[0], "Server", StringComparison.OrdinalIgnoreCase))
                    {
                        if (string.Equals(nameValue[0], "FileName", StringComparison.OrdinalIgnoreCase) && !Path.IsPathRooted(nameValue[1]))
                        {
                            nameValue[1] = Path.GetFullPath(Path.Combine(flyPath, nameValue[1]));
                        }
                        return nameValue[1];
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return connectionString;
        }

        /// <summary>
        /// Connects to TerraExplorer when sgworld isn't held yet and turns CPUSaveMode on while it
        /// scans the project tree. Each polygon layer becomes an input with its name, its source
        /// path, its id, a buffer of 0 and its record count.
        /// </summary>
        private MLInput GetInputFromTerraExplorer()
        {
            mlInput = new MLInput();
            mlInput.MeshLayerPathName = "";
            mlInput.Layers = new List<InputLayers>();

            try
            {
                if (sgworld == null)
                {
                    // Attaches to the viewer when no instance is held yet.
                    sgworld = new SGWorld71();
                }

                if (sgworld != null)
                {
                    sgworld.Application.CPUSaveMode = true;
                    var featureLayers = GetTerraExplorerFeatureLayers(sgworld);

                    foreach (IFeatureLayer71 fl in featureLayers)
                    {
                        //only POLYGON layers
                        if (fl.GeometryType == LayerGeometryType.LGT_POLYGON)
                        {
                            mlInput.Layers.Add(new InputLayers
                            {
                                Name = fl.TreeItem.Name,
                                Path = GetPathFromTerraExplorerLayerConnectionString(Path.GetDirectoryName(sgworld.Project.Name),
                                                                                            fl.DataSourceInfo.ConnectionString),
                                Id = fl.ID,
                                Buffer = 0,
                                FeatureCount = fl.DataSourceInfo.RecordsCount
                            });
                        }
                    }

                    // Switched back off once every layer has been read.
                    sgworld.Application.CPUSaveMode = false;
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
            }

            return mlInput;
        }

        /// <summary>
        /// Header cells (row index −1) keep their borders. Data cells lose the side borders of the
        /// check column and the right border of the Buffer column.
        /// </summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == (int)GridLayerColumn.USE)
            {
                e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            }

            if (e.ColumnIndex == (int)GridLayerColumn.BUFFER)
            {
                e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            }
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colours the text of every cell except the checkbox column.
        /// </summary>
        private void SetRowColor(int rowIndex, System.Drawing.Color color)
        {
            foreach (DataGridViewCell cell in dataGridLayers.Rows[rowIndex].Cells)
            {
                if (cell.ColumnIndex != (int)GridLayerColumn.USE)
                {
                    cell.Style.ForeColor = color;
                }
            }
        }

        /// <summary>
        /// Unchecks every row except rowIndex. The handler is detached for the loop and reattached
        /// afterwards, and OnCellValueChanged then calls EnableDisableUI once.
        /// </summary>
        private void EnsureSingleUse(int rowIndex)
        {
            dataGridLayers.CellValueChanged -= OnCellValueChanged;//otherwise EnableDisableUI() will change some grid values
            for (int i = 0; i < dataGridLayers.RowCount; i++)
            {
                if (rowIndex != i)
                {
                    dataGridLayers.Rows[i].Cells[0].Value = false; 
                }
            }
            dataGridLayers.CellValueChanged += OnCellValueChanged;
        }

        /// <summary>
        /// Use changes refresh the buttons, and in CutModels they keep a single row checked. Buffer
        /// changes are normalised to the canonical number text.
        /// </summary>
        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == (int)GridLayerColumn.USE)
            {
                if (mode == Mode.CutModels)//when cutting models only one layer can be selected
                {
                    EnsureSingleUse(e.RowIndex);
                }

                EnableDisableUI();

                return;
            }

            if (e.ColumnIndex == (int)GridLayerColumn.BUFFER)
            {
                // Rewrites the parsed number in its canonical form, for example 1.50 becomes 1.5.
                // Writing it raises CellValueChanged again, and the second pass finds the text
                // canonical already and writes nothing.
                if (dataGridLayers.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    return;
                }

                double dblValue;
                // Parses with the current culture and compares the canonical text with the stored
                // value, so a value that is already canonical isn't written again.
                if (double.TryParse(dataGridLayers.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out dblValue)
                    && !dblValue.ToString().Equals(dataGridLayers.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                {
                    dataGridLayers.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dblValue.ToString();
                }
            }
        }

        /// <summary>
        /// Applies only to Buffer cells of data rows. Text that doesn't parse as a double under the
        /// current culture cancels the edit and keeps the editor open, so ImportMeshLayer can later
        /// parse every buffer.
        /// </summary>
        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != (int)GridLayerColumn.BUFFER || e.RowIndex<0)
            {
                return;
            }

            if (dataGridLayers.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
            {
                e.Cancel = true;
            }

            double dblValue;
            if (!double.TryParse(e.FormattedValue.ToString(), out dblValue))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Looks for MLExport.exe in the folder of the entry assembly.
        /// </summary>
        private string GetMLExportExePath()
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), _sMLExportName);
        }

        /// <summary>
        /// Saves the output folder before validating, so even a rejected run remembers it. The
        /// final EnableDisableUI picks up the isWorking value the started run has set.
        /// </summary>
        private void Create_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.LastOutputFolder = textOutputFolder.Text;
            Properties.Settings.Default.Save();

            switch (mode)
            {
                case Mode.ImportMeshLayer:
                case Mode.Classify3DML:
                    ImportMeshLayer(); break;
                case Mode.CutModels:
                    CutModels(); break;
            }
            EnableDisableUI();
        }

        /// <summary>
        /// Asks for confirmation, then sets buildAborted before stopping the work, so the
        /// completion handlers skip the success path and error logging.
        /// </summary>
        private void Abort_Click(object sender, EventArgs e)
        {
            bool abort = MessageBox.Show(Properties.Resources.AbortConfirmation, this.Text,
                                                                    MessageBoxButtons.YesNo) == DialogResult.Yes;

            if (abort)
            {
                Abort.Enabled = false;
                buildAborted = true;

                if (isWorking)
                {
                    if (mode == Mode.CutModels)
                    {
                        // A running exe is stopped, and its completion still arrives through
                        // OnMLExportExeFinished.
                        if (runMLExportExe.IsRunning())
                        {
                            runMLExportExe.Stop();
                        }
                        else if (taskPrepareLayerForExport != null)
                        {
                            //wait for feature layer to be saved before cancelling
                            WaitingForm waitingForm = new WaitingForm();
                            // While the layer is still being prepared, the form is disabled behind
                            // a waiting form and the method returns. The preparation continuation
                            // sees buildAborted and finishes the run.
                            waitingForm.Show(this);
                            waitingForm.UseWaitCursor = true;

                            this.Enabled = false;
                            this.UseWaitCursor = true;
                            return;
                        }
                        else
                        {
                            // Neither the exe nor the preparation is running, so the run is
                            // finished directly with a failed result.
                            OnMLExportExeFinished(new RunMLExportExe.RunMLExportResult
                            {
                                ExitCode = -1,
                                IsSuccess = false
                            });
                        }
                    }
                    else
                    {
                        _3DMLCreator.RequestAbort();
                    }
                }
            }

            EnableDisableUI();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Quotes an argument for the Windows command line. Backslashes before a quote are doubled
        /// and the quote is escaped, so a"b becomes "a\"b". Trailing backslashes are doubled so
        /// they don't escape the closing quote: C:\out\ becomes "C:\out\\".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            string escaped = Regex.Replace(value ?? "", @"(\\*)""", @"$1$1\""");
            escaped = Regex.Replace(escaped, @"(\\+)$", @"$1$1");
            return "\"" + escaped + "\"";
        }

        private void StartMLExport(string srcMesh, string dstFolder, string srcFeatureLayer)
        {
            string arguments = "-tsk " + (cutModelsMode == CutModelsMode.ExtractArea ? "EXTRACT_AREA" : "EXTRACT_FLID");

            if (IsLocalPath(srcMesh))
            {
                arguments += " -sfn " + QuoteArgument(srcMesh);
            }
            else
            {
                Uri uri = new Uri(srcMesh);
                string layerName = System.Web.HttpUtility.ParseQueryString(uri.Query).Get("Layer");
                string pathWithoutQueryParameters = srcMesh.Substring(0, srcMesh.IndexOf("?"));
                arguments += " -srv " + QuoteArgument(pathWithoutQueryParameters);
                arguments += " -sfn " + QuoteArgument(layerName);
            }

            arguments += " -dp " + QuoteArgument(dstFolder);
            if (!string.IsNullOrEmpty(srcFeatureLayer))
            {
                arguments += " -swkb " + QuoteArgument(srcFeatureLayer);
            }
            // The logged copy is taken before the cookie is appended, so the log shows -c *** in
            // its place.
            string loggedArguments = arguments;
            if (!string.IsNullOrEmpty(_cookie))
            {
                arguments += " -c " + QuoteArgument(_cookie);
                loggedArguments += " -c ***";
            }

            Log(SLPipeLoggerWrapper.Severity.Trace, "MLExport.exe " + loggedArguments);
            runMLExportExe.RunExternalExe(arguments);
        }

        /// <summary>
        /// Validates the input and, for ExtractArea, settles the feature layer. It then resets the
        /// run state and starts MLExport, first preparing the layer in the background under
        /// TerraExplorer unless the sub-mode is ExtractClassify.
        /// </summary>
        private void CutModels()
        {
            if (!ValidateInput())
            {
                return;
            }

            string layerId = "";

            if (cutModelsMode == CutModelsMode.ExtractArea)
            {
                // A -FeatureLayer value wins over the grid. Otherwise the first checked row gives
                // the path (column 2) and the layer id (row Tag).
                if (!string.IsNullOrEmpty(areaLayer))//set by command line argument
                {
                    srcFeatureLayer = areaLayer;
                }
                else
                {
                    for (int i = 0; i < dataGridLayers.RowCount; i++)
                    {
                        if ((bool)dataGridLayers.Rows[i].Cells[0].Value)
                        {
                            srcFeatureLayer = (string)dataGridLayers.Rows[i].Cells[2].Value;
                            layerId = (string)dataGridLayers.Rows[i].Tag;
                            break;
                        }
                    }
                }

                if (string.IsNullOrEmpty(srcFeatureLayer))
                {
                    MessageBox.Show(Properties.Resources.PleaseSpecifyLayer, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }

            // Trailing backslashes are trimmed from the full path.
            string dstFolder = Path.GetFullPath(textOutputFolder.Text).TrimEnd('\\');

            if (string.IsNullOrEmpty(dstFolder))
            {
                MessageBox.Show(Properties.Resources.PleaseSpecifyOutputFolder, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            hasBuildErrors = false;
            lastBuildError = "";
            buildAborted = false;
            isWorking = true;
            var srcMesh = textMeshModel.Text;

            // Moves the bar off zero to show that the run has started.
            SetProgress(1);

            if (useTE && sgworld!=null && cutModelsMode != CutModelsMode.ExtractClassify)
            {
                // The prepared layer path replaces srcFeatureLayer; an empty result is treated as
                // an abort.
                taskPrepareLayerForExport = Task.Factory.StartNew(() =>
                {
                    srcFeatureLayer = PrepareFeatureLayerForExport(layerId);
                                                            })
                    .ContinueWith(t =>
                    {
                        if (string.IsNullOrEmpty(srcFeatureLayer))
                        {
                            buildAborted = true;
                        }

                        // Clearing the task field makes a later Abort_Click stop the exe instead
                        // of waiting.
                        taskPrepareLayerForExport = null;
                        this.UseWaitCursor = false;



                        if (buildAborted)
                        {
                            OnMLExportExeFinished(new RunMLExportExe.RunMLExportResult
                            {
                                ExitCode = -1,
                                IsSuccess = false
                            });
                        }
                        else
                        {
                            StartMLExport(srcMesh, dstFolder, srcFeatureLayer);
                        }

                    }); 

                return;
            }

            // Without TerraExplorer, or with ExtractClassify, export starts at once. -swkb is
            // added only when srcFeatureLayer isn't empty.
            StartMLExport(srcMesh, dstFolder, srcFeatureLayer);
        }


        /// <summary>
        /// Maps import progress onto the first 20 points of the bar; for example, CurrPos 50 gives
        /// 50 × 20 / 100 = 10. It returns buildAborted to the caller.
        /// </summary>
        private bool Sgworld_OnImportFeatureLayerProgress(int CurrPos, int Range)
        {
            double pos = CurrPos * _importFeatureLayerProgresPart / 100.0;
            SetProgress((int)pos);

            return buildAborted;
        }

        private void buttonBrowseOutputFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            if (!string.IsNullOrEmpty(textOutputFolder.Text))
            {
                dialog.SelectedPath = textOutputFolder.Text;
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textOutputFolder.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Marshals to the UI thread when needed. The value is used as given, so callers pass
        /// numbers in the bar's range.
        /// </summary>
        private void SetProgress(int value)
        {
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(new MethodInvoker(() =>
                {
                    progressBar.Value = value;
                }));
            }
            else
            {
                progressBar.Value = value;
            }
        }

        /// <summary>
        /// Runs after a one-second delay on a thread-pool continuation. Under TerraExplorer, a
        /// clean run reports success, and a failed exit is recorded as an error carrying its exit
        /// code. The file named by srcFeatureLayer is deleted, and the bar is set to 100 or 0
        /// before OnWorkFinished.
        /// </summary>
        private void OnMLExportExeFinished(RunMLExportExe.RunMLExportResult res)
        {
            Task.Delay(1000).ContinueWith(tsk =>
            {
                if (useTE && !buildAborted && !hasBuildErrors && sgworld != null)
                {
                    if (res.IsSuccess)
                    {
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(Properties.Resources.ExportFinishedSuccessfuly, this.Text);
                        }));
                        Log(SLPipeLoggerWrapper.Severity.Message, Properties.Resources.ExportFinishedSuccessfuly);
                    }
                    else
                    {
                        hasBuildErrors = true;
                        lastBuildError = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExitCode, res.ExitCode);
                    }
                }

                //temporary file
                if (!string.IsNullOrEmpty(srcFeatureLayer))
                {
                    try
                    {
                        if (File.Exists(srcFeatureLayer))
                        {
                            File.Delete(srcFeatureLayer);
                        }
                    }
                    catch { }
                }

                SetProgress(res.IsSuccess ? 100 : 0);
                OnWorkFinished();
            });
        }

        /// <summary>
        /// Logs each output line at Trace level, then parses it as JSON. Lines that aren't JSON
        /// throw and are dropped after logging. A Progress field is mapped into points 20–100; for
        /// example, 25 gives 20 + 25 × 80 / 100 = 40. A Type of Warning or higher formats Message
        /// with Params, and Error or higher also marks the run failed.
        /// </summary>
        private void OnMLExportExeMessage(string msg)
        {
            try
            {
                Console.WriteLine(msg);
                Log(SLPipeLoggerWrapper.Severity.Trace, msg);
                dynamic logObject = Newtonsoft.Json.JsonConvert.DeserializeObject(msg);
                try //Progress report
                {
                    double prog = (double)logObject.Progress;
                    prog = _importFeatureLayerProgresPart + prog * (100.0 - _importFeatureLayerProgresPart) / 100.0;
                    SetProgress((int)prog);
                }
                catch { }

                try //message
                {
                    int type = logObject.Type;
                    if (type >= (int)_3DMLCreator.LogMessageType.Warning)
                    {
                        string message = logObject.Message;
                        string[] args = logObject.Params.ToObject<string[]>();
                        string formattedMessage = string.Format(message, args);
                        if (type >= (int)_3DMLCreator.LogMessageType.Error)
                        {
                            hasBuildErrors = true;
                            lastBuildError = formattedMessage;
                        }

                        if (isWorking && !buildAborted)
                        {
                            Log(type >= (int)_3DMLCreator.LogMessageType.Error ? SLPipeLoggerWrapper.Severity.Error : SLPipeLoggerWrapper.Severity.Warning, formattedMessage);
                        }
                    }
                }
                catch { }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// When the whole grid is read-only, check cells are drawn flat in light grey and made
        /// read-only, to match the greyed rows.
        /// </summary>
        private void dataGridLayers_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //make cells of check boxes for disable rows appear gray as well
            if (e.RowIndex > -1 && dataGridLayers.ReadOnly)
            {
                var chkCell = dataGridLayers.Rows[e.RowIndex].Cells[0];
                (chkCell as DataGridViewCheckBoxCell).FlatStyle = FlatStyle.Flat;
                var dgvcb = (chkCell as DataGridViewCheckBoxCell);
                dgvcb.Style.ForeColor = System.Drawing.Color.LightGray;
                chkCell.ReadOnly = this.dataGridLayers.ReadOnly;
                dgvcb.ReadOnly = this.dataGridLayers.ReadOnly;
            }
        }

        /// <summary>
        /// Draws grid lines under the last row so the empty part of the grid looks like rows.
        /// Example: height 235, header 23, row 22 and 3 rows give header_height 89, rows_left (235
        /// − 89) / 22 = 6, so 7 strips are drawn.
        /// </summary>
        private void OnPaint(object sender, PaintEventArgs e)
        {
            int row_height = dataGridLayers.RowTemplate.Height; //Height of each row in pixels.
            int header_height = dataGridLayers.ColumnHeadersHeight + row_height * dataGridLayers.RowCount; //Height of column header row and existing rows in pixels.
            int grid_width = dataGridLayers.Width - 2; //Gets the width of the DataGridView minus 2 pixels for borders.

            //Defines a new rectangle that represents the column header cell at 0,0
            Rectangle r_header = new Rectangle(-1, 0, grid_width + 1, row_height);

            Rectangle r_header2 = new Rectangle(1, 1, grid_width - 2, row_height - 5);

            //Defines a new rectangle that reperesents the row header cell at 0,1.
            Rectangle r_rowheader = new Rectangle(2, 2, dataGridLayers.RowHeadersWidth - 3, row_height);

            Pen p = new Pen(dataGridLayers.GridColor, 1);
            //Initializes a new Bitmap object to the given size.
            Bitmap b = new Bitmap(grid_width, row_height);
            //Gets the graphics context of a new blank Bitmap image as g.
            Graphics g = Graphics.FromImage(b);
            //Draws the header cell.
            g.DrawRectangle(p, r_header);
            //Initialize an integer header position for the new column lines.
            int header_position = this.dataGridLayers.Columns[0].Width + this.dataGridLayers.Columns[1].Width;
            // The first line is drawn after the first two columns, so no line separates Use from
            // Name.
            for (int i = 2; i < dataGridLayers.ColumnCount; i++)
            {
                //Draws column lines.
                g.DrawLine(p, new Point(header_position, 0), new Point(header_position, row_height));
                //Shifts the new header column line by the pixel width of the column.
                header_position += dataGridLayers.Columns[i].Width;
            }
            //Defines the number of table rows left to fill after the current rows.
            int rows_left = (dataGridLayers.Height - header_height) / row_height;
            //Repeats the inital Bitmap image enough times to fill in the rest of the DataGridView.
            for (int i = 0; i < rows_left + 1; i++)
            {
                //Draws the inital Bitmap image in sucession.
                e.Graphics.DrawImage(b, 1, header_height + i * row_height);
            }
        }

        /// <summary>
        /// Commits the checkbox edit on click, so CellValueChanged fires right away instead of when
        /// the cell loses focus.
        /// </summary>
        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)GridLayerColumn.USE)
            {
                dataGridLayers.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Setting the text raises TextChanged, which reads the mesh projection.
        /// </summary>
        private void buttonBrowseMesh_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = Properties.Resources.ImportLODTreeXMLAndConvertDialogFilter;
            dialog.Title = this.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textMeshModel.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Uri accepts absolute paths such as C:\a.3dml as file URIs. Strings that aren't
        /// absolute URIs, such as relative paths, count as local paths.
        /// </summary>
        private static bool IsLocalPath(string p)
        {
            Uri uri;
            // An http or https string is an absolute URI that isn't a file URI, so it counts as
            // remote and ValidateInput skips the File.Exists test for it.
            return !Uri.TryCreate(p, UriKind.Absolute, out uri) || uri.IsFile;
        }

        /// <summary>
        /// Checks in order and stops at the first failure with a message: a mesh path is given, a
        /// local mesh exists, an output folder is given, and the folder exists.
        /// </summary>
        private bool ValidateInput()
        {
            if (string.IsNullOrEmpty(textMeshModel.Text))
            {
                MessageBox.Show(Properties.Resources.SelectMeshLayer, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            if (IsLocalPath(textMeshModel.Text) && !File.Exists(textMeshModel.Text))
            {
                MessageBox.Show(Properties.Resources.MeshLayerNotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            if (string.IsNullOrEmpty(textOutputFolder.Text))
            {
                MessageBox.Show(Properties.Resources.PleaseSpecifyOutputFolder, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            if (!Directory.Exists(textOutputFolder.Text))
            {
                MessageBox.Show(Properties.Resources.OutputFolderNotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a classification source for each checked row and a mesh source, confirms
        /// replacement of an existing output, then starts the build and marks the form working. Any
        /// exception is shown in a message box and the run isn't started.
        /// </summary>
        private void ImportMeshLayer()
        {
            try
            {
                if (!ValidateInput())
                {
                    return;
                }

                for (int i = 0; i < dataGridLayers.RowCount; i++)
                {
                    if ((bool)dataGridLayers.Rows[i].Cells[0].Value)
                    {
                        string name = (string)dataGridLayers.Rows[i].Cells[1].Value;
                        string path = (string)dataGridLayers.Rows[i].Cells[2].Value;
                        // Buffer cells hold canonical number text, which OnCellValueChanged keeps
                        // and OnCellValidating enforces.
                        double buffer = double.Parse((string)dataGridLayers.Rows[i].Cells[4].Value);

                        _3DMLCreator.AddClassificationDataSource(name, path, "", buffer);
                    }
                }

                string output = Path.GetFileNameWithoutExtension(textMeshModel.Text);
                if (mode == Mode.Classify3DML)
                {
                    output += "-Classified";
                }

                // Example: mesh city.obj in Classify3DML mode gives <output
                // folder>\city-Classified.3dml.
                outFile = Path.ChangeExtension(Path.Combine(textOutputFolder.Text, output), ".3dml");
                // The WKT is passed only when the user picked a projection; otherwise null is
                // passed.
                string srcCoordSys = userChangedSourceProjection && srcProjection != null ? srcProjection.WKT : null;

                _3DMLCreator.AddMeshDataSource(output, textMeshModel.Text, srcCoordSys);
                if (File.Exists(outFile))
                {
                    if (MessageBox.Show( string.Format(CultureInfo.CurrentCulture, Properties.Resources.ConfirmReplace, Path.GetFileName(outFile)),
                        this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    File.Delete(outFile);
                }

                // State is reset just before the build starts; isWorking is set once BeginCreation
                // returns.
                hasBuildErrors = false;
                lastBuildError = "";
                buildAborted = false;
                _3DMLCreator.BeginCreation(outFile);
                isWorking = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.ErrorImportingMeshLayer + "\n\n" + ex.Message, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Reads the projection only when the text names an existing file; otherwise only the
        /// description is cleared and srcProjection keeps its last value.
        /// </summary>
        private void textMeshModel_TextChanged(object sender, EventArgs e)
        {
            if (File.Exists(textMeshModel.Text))
            {
                srcProjection = _3DMLCreator.GetMeshProjection(textMeshModel.Text);
                textSourceProjection.Text = srcProjection != null ? srcProjection.GetDescription() : "";
            }
            else
            {
                textSourceProjection.Text = "";
            }
        }

        /// <summary>
        /// The dialog starts from the current projection. A null result, from cancelling or from a
        /// shown error, leaves everything unchanged; a chosen one is marked as user-set.
        /// </summary>
        private void btnSetSourceProjection_Click(object sender, EventArgs e)
        {
            Projection p = null;
            try
            {
                p = Projection.SelectNewProjection(this.Handle, srcProjection);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }

            if (p != null)
            {
                this.srcProjection = p;
                userChangedSourceProjection = true;
                textSourceProjection.Text = this.srcProjection.GetDescription();
            }
        }
    }
}
