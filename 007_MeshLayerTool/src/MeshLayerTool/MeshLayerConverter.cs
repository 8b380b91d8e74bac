/*
 * Runs a WinForms dialog that converts a mesh layer file to 3DML, 3D Tiles or I3S output by
 * starting an external converter process and reading its JSON progress messages. The constructor
 * reads command-line switches for host mode, import or export mode and a file filter, and
 * Form1_Load fills the inputs either from the host's COM object or empty. Create calls
 * ExecuteExportToMesh, which sets the output path, and StartSLConvertor turns the form's settings
 * into a command line. The converter's messages and its exit pass through OnMLExportExeMessage,
 * OnMLExportExeFinished and OnWorkFinished. With the automatic error factor the converter runs
 * twice: a validation pass writes mesh.validate.json, and its average factor feeds the real
 * conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using _3DML.Api;
using UIBase;
using UIBase.Controller;
using Newtonsoft.Json;


namespace MeshLayerTool
{
	/// <summary>
	/// One form holds the converter run's state, shared between the UI thread and the converter's
	/// callback threads: isWorking, hasBuildErrors, lastBuildError, buildAborted and the validation
	/// flags.
	/// </summary>
	public class MeshLayerConverter : Form
	{

		/// <summary>
		/// Selected by the -Mode switch. Import produces only 3DML and adds the result to the host.
		/// Export takes the mesh from the host's selected layer.
		/// </summary>
		private enum Mode
		{
			ImportMeshLayer,
			ExportMeshLayer
		};
		/// <summary>
		/// Executable name passed to RunMLExportExe. StartSLConvertor also logs this name in front
		/// of every command line it runs.
		/// </summary>
		private const string ConverterFileName = "SLMeshConverter.exe";

		const string _3DML_FORMAT = "3DML (Skyline)";
        const string _3DTILES_FORMAT = "3D Tiles (Cesium)";
        const string _I3S_FORMAT = "I3S-SLPK (Esri)";
		RunMLExportExe runMLExportExe;
		MLInput mlInput;
		bool useTE = false;
		_3DMLCreator _3DMLCreator;
		bool isWorking = false;
		string _OutputFilePath = "";
        Projection srcProjection;
        Projection destProjection;
        bool userChangedSourceProjection = false;
        bool userChangedDestProjection = false;
		Mode mode = Mode.ExportMeshLayer;
		SLPipeLoggerWrapper _log;
		string outFile = null;
		bool hasBuildErrors = false;
		string lastBuildError = null;
		bool buildAborted = false;
		string selectedFilter = "";
		string areaLayer = null;
		private bool _bClipboardIsEmpty = true;
        Task taskPrepareLayerForExport = null;

        string _cookie = null;
		string srcFeatureLayer;
		TerraExplorerX.SGWorld71 sgworld;
		Job job;

		/// <summary>
		/// Share of the progress bar given to the validation pass. SetProgress scales that pass's
		/// 0–100 into 0–20 and the following conversion into 20–100.
		/// </summary>
		private const double m_nValidateProgress = 0.2;
		/// <summary>
		/// True while the validation (-f VL) pass runs. OnWorkFinished clears it before it starts
		/// the real conversion.
		/// </summary>
		bool m_bValidateLevels;
		/// <summary>
		/// True during the conversion that follows a validation pass. SetProgress uses it to map
		/// progress into the upper 80 percent of the bar.
		/// </summary>
		bool m_bPostValidateLevels;
		/// <summary>
		/// Resolution factor passed as -rf. Zero means no -rf. It is set from the custom text box
		/// or from FactorAverage in mesh.validate.json.
		/// </summary>
		double m_dFactorAverage;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnSetSourceProjection;
		private System.Windows.Forms.TextBox textSourceProjection;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkVerticalProjection;
		private System.Windows.Forms.Button buttonBrowseMesh;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textMeshModel;
		private System.Windows.Forms.Button buttonBrowseOutputFolder;
		private System.Windows.Forms.Label labelOutFolder;
		private System.Windows.Forms.TextBox textOutputFolder;
		private System.Windows.Forms.Button Close;
		private System.Windows.Forms.Button Abort;
		private System.Windows.Forms.Button Create;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.ComboBox cbxOutputFormat;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnSetDestProjection;
		private System.Windows.Forms.TextBox textDestProjection;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkClipPolygons;
		private System.Windows.Forms.Label textGeometricFactor;
		private System.Windows.Forms.ComboBox geometricComboBox;
		private System.Windows.Forms.TextBox textBoxFactor;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;

        public MeshLayerConverter(SLPipeLoggerWrapper log)
		{
			InitializeComponent();

			_log = log;
			_log.TurnOnDebugLog();

			// Each switch takes the argument that follows it. A switch given as the last argument,
			// with nothing after it, is ignored.
			string[] args = System.Environment.GetCommandLineArgs();
			if ((args != null) && (args.Length > 0))
			{
				int runIndex = Array.IndexOf(args, "-RunApp");
				if ((runIndex >= 0) && (args.Length > runIndex + 1))
					useTE = (args[runIndex + 1] == "TerraExplorer");

				int modeIndex = Array.IndexOf(args, "-Mode");
				if ((modeIndex >= 0) && (args.Length > modeIndex + 1))
				{
					// The value must match an enum name exactly. If it doesn't parse, TryParse
					// sets mode to default(Mode), which is ImportMeshLayer, instead of leaving the
					// initial ExportMeshLayer.
					Enum.TryParse(args[modeIndex + 1], out mode);
				}
				
				int selectedExport = Array.IndexOf(args, "-Filter");
				if ((selectedExport >= 0) && (args.Length > selectedExport + 1))
					selectedFilter = args[selectedExport + 1];


				int controllerIndex = Array.IndexOf(args, "-ac");
				if ((controllerIndex >= 0) && (args.Length > controllerIndex + 1))
					_cookie = args[controllerIndex + 1];

			}
        }

        private void Log(SLPipeLoggerWrapper.Severity severity, string message)
		{
			if (_log != null)
				_log.Log(severity, message);
		}

		private void Form1_Load(object sender, EventArgs e)
		{
            // Index 0 is "Auto" in the list InitializeComponent builds. Create_Click_1 reads index
            // 0 as a request for a validation pass before converting.
            geometricComboBox.SelectedIndex = 0;

            if (useTE)
			{
				// Also creates the sgworld COM object. If that fails, sgworld stays null and every
				// later host-only step is skipped.
				mlInput = GetInputFromTerraExplorer();
				mlInput.OutputFolderPath = Properties.Settings.Default.LastOutputFolder;

				switch (mode)
				{
					case Mode.ImportMeshLayer:
						{
							buttonBrowseMesh.Enabled = true;
							textMeshModel.Enabled = true;
							Text = Properties.Resources.TitleImportAndConvert;
							cbxOutputFormat.Items.Add(_3DML_FORMAT);
							cbxOutputFormat.SelectedIndex = 0;
							// Import mode offers only 3DML. textMeshModel_TextChanged rebuilds the
							// format list only outside import mode, so this single item stays.
							cbxOutputFormat.Enabled = false;
						}
						break;
					case Mode.ExportMeshLayer:
						{
							buttonBrowseMesh.Enabled = false;
							textMeshModel.Enabled = false;
							Text = Properties.Resources.TitleExportMesh;
						}
						break;
				}
			}
			else
			{
				mlInput = new MLInput();
			}
			if (_3DMLCreator == null)
			{
				try
				{
                    // If construction throws, _3DMLCreator stays null and the form still opens.
                    _3DMLCreator = new _3DMLCreator();
				}
				catch (Exception)
				{ }
			}

			job = new Job();

			runMLExportExe = new RunMLExportExe(job, ConverterFileName);
			runMLExportExe.OnStdErrMessage += OnMLExportExeMessage;
			runMLExportExe.OnStdOutMessage += OnMLExportExeMessage;
			runMLExportExe.OnCompleted += OnMLExportExeFinished;

			MinimumSize = new System.Drawing.Size(400, 250);
			// Assigning Text fires textMeshModel_TextChanged, which reads the source projection
			// and fills the format list for this path.
			textMeshModel.Text = mlInput.MeshLayerPathName;
			textOutputFolder.Text = mlInput.OutputFolderPath;
			textMeshModel.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			textMeshModel.AutoCompleteSource = AutoCompleteSource.FileSystem;
			textOutputFolder.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			textOutputFolder.AutoCompleteSource = AutoCompleteSource.FileSystem;

			try
			{
				if (useTE && (sgworld != null))
				{
					// Centres the dialog over the host window's rectangle.
					Location = new System.Drawing.Point(sgworld.Window.Rect.Left + sgworld.Window.Rect.Width / 2 - Size.Width / 2,
						sgworld.Window.Rect.Top + sgworld.Window.Rect.Height / 2 - Size.Height / 2);

					if (mode == Mode.ImportMeshLayer)
					{
						// In import mode the destination projection comes from the host's
						// coordinate services. After that, the file dialog opens at once.
						destProjection = new Projection(sgworld.CoordServices.GetParam(0));
						textDestProjection.Text = destProjection.GetDescription();
						buttonBrowseMesh.PerformClick();
					}
					else
						Set3DMLInputFromTerraExplorer();

					// The clip-with-clipboard checkbox is enabled only when the host clipboard
					// held items at load time.
					_bClipboardIsEmpty = sgworld.Application.Clipboard.Count == 0;
				}
			}
			catch
			{
			}

			// The catch above swallows any host failure, so the controls' enabled state is still
			// set even when the host calls fail.
			EnableDisableUI();
		}

		private void Set3DMLInputFromTerraExplorer()
		{
			if (useTE && (sgworld != null))
			{
				// Takes only the first selected item in the project tree. If that item is a 3DML
				// feature layer, its parent is used in its place.
				string meshLayerId = sgworld.ProjectTree.GetNextItem(sgworld.ProjectTree.RootID, TerraExplorerX.ItemCode.SELECTED);

				if (sgworld.ProjectTree.GetObject(meshLayerId) is TerraExplorerX.I3DMLFeatureLayer71)
				{
					meshLayerId = sgworld.ProjectTree.GetNextItem(meshLayerId, TerraExplorerX.ItemCode.PARENT);
				}

				TerraExplorerX.IMeshLayer71 meshLayer = sgworld.ProjectTree.GetObject(meshLayerId) as TerraExplorerX.IMeshLayer71;
				if (meshLayer != null)
					textMeshModel.Text = meshLayer.Path;
			}
		}

		private bool CanBeUsedAsClassificationLayer(string path)
		{
			string selExt = Path.GetExtension(path).ToLowerInvariant();
			if (selExt == ".shp" || selExt == ".sqlite" || selExt == ".gpkg")
			{
				return true;
			}
			return false;
		}

		private void OnWorkFinished()
		{
			// Set once the form has asked the application to exit. The state reset below is then
			// skipped.
			bool terminateProgram = false;
			// Errors come from a failing exit code or from a converter message with Type 4 or
			// higher. The last such message is appended to the dialog text.
			if (hasBuildErrors)
			{

				var errorMessage = mode == Mode.ExportMeshLayer ? Properties.Resources.ExportFailed : Properties.Resources.ConversionFailed;
				if (!string.IsNullOrEmpty(lastBuildError))
					errorMessage += ":\n\n" + lastBuildError;
				// This runs on a thread-pool thread from OnMLExportExeFinished, so the message box
				// is shown through Invoke.
				Invoke(new Action(() => MessageBox.Show(errorMessage, Text)));
			}
			else if (useTE && !buildAborted && !m_bValidateLevels)
			{

				try
				{
					terminateProgram = true;
					try
					{
						if (mode == Mode.ImportMeshLayer)
						{
							// Only import mode adds the output to the host as a mesh layer. A
							// failure here is ignored, and the exit below still runs.
							sgworld.Creator.CreateMeshLayerFromFile(_OutputFilePath, "");
						}
					}
					catch (Exception )
					{
					}

					// Ended on the UI thread: called from this worker thread, the exit can leave the
					// form open.
					Invoke(new Action(Application.Exit));
				}
				catch (Exception)
				{
				}
			}

			if (!terminateProgram)
			{
				isWorking = false;
				// A successful validation pass leads straight into the real conversion, without
				// resetting state or re-enabling the UI.
				if (m_bValidateLevels && !hasBuildErrors && !buildAborted)
				{

					Invoke(new Action(() =>
					{
						using (StreamReader r = new StreamReader(GetValidateFileName()))
						{
							string json = r.ReadToEnd();
							dynamic items = JsonConvert.DeserializeObject(json);
							// Reads Resolution.FactorAverage from the JSON the validation pass
							// wrote. The value is shown in the factor box and later passed as -rf.
							m_dFactorAverage = (double)items.Resolution.FactorAverage;
							textBoxFactor.Text = m_dFactorAverage.ToString();
						}

						m_bValidateLevels = false;
						m_bPostValidateLevels = true;
						// Passing false skips ValidateInput and the overwrite prompt, which the
						// first run already handled.
						ExecuteExportToMesh(false);
					}));
				}
				else
				{
					// Clears the run's flags so the next Create starts clean. Progress goes back
					// to 0 and the controls are enabled again.
					hasBuildErrors = false;
					buildAborted = false;
					lastBuildError = "";
					m_bPostValidateLevels = m_bValidateLevels = false;
					SetProgress(0);
					EnableDisableUIThreadSafe();
				}
			}
		}

		private void EnableDisableUIThreadSafe()
		{
			if (this.InvokeRequired)
			{
				Invoke(new MethodInvoker(delegate { EnableDisableUI(); }));
			}
			else
				EnableDisableUI();
		}

		private string GetValidateFileName()
		{
			// Example: an output folder of "C:\out\" gives "C:\out\mesh.validate.json". Trailing
			// backslashes are trimmed so the separator is not doubled.
			return Path.GetFullPath(textOutputFolder.Text).TrimEnd(new char[] { '\\' }) + "\\mesh.validate.json";
		}

		private void EnableDisableUI()
		{
			// In export mode the input is fixed and the format can change. In import mode the
			// input is editable and the format is fixed.
			if (mode == Mode.ExportMeshLayer)
			{
				cbxOutputFormat.Enabled = !isWorking;
			}
			else
			{
				buttonBrowseMesh.Enabled = !isWorking;
				textMeshModel.Enabled = !isWorking;
			}
			buttonBrowseOutputFolder.Enabled = !isWorking;
			btnSetSourceProjection.Enabled = !isWorking;
			textOutputFolder.Enabled = !isWorking;
			Create.Enabled = !isWorking;
			chkVerticalProjection.Enabled = !isWorking;
			checkClipPolygons.Enabled = !_bClipboardIsEmpty && !isWorking;
			// Abort stays disabled once pressed, even while the process is still stopping.
			Abort.Enabled = isWorking && !buildAborted;
			Close.Enabled = !isWorking;
		}

		private MLInput GetInputFromTerraExplorer()
		{
			mlInput = new MLInput { MeshLayerPathName = "", Layers = new List<InputLayers>() };
			try
			{
				if (sgworld == null)
					sgworld = new TerraExplorerX.SGWorld71();
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			return mlInput;
		}
		private string GetMLExportExePath()
		{
			string appPath = Assembly.GetEntryAssembly().Location;
			string appDir = Path.GetDirectoryName(appPath);
			return Path.Combine(appDir, "MLExport.exe");
		}

		private void Close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

        void StartSLConvertor(string srcMesh, string sOutFormat)
		{
			// Example command line: -cmd convert -in "a.3dml" -out "C:\out\a.3dml" -f 3dml -vdat
			// convert_z -ui 1, with -rf, -poly, -wktin and -wktout added when they apply.
			string args = "-cmd convert";			
			args += " -in \"" + srcMesh + "\"";

			if (m_bValidateLevels)
			{
				// The validation pass writes only the JSON report, with -limit 6. It returns
				// before any projection, clip or output options are added.
				string validateArgs = args + " -f VL  -out \"" + (GetValidateFileName() + "\"") + " -limit 6";

				Log(SLPipeLoggerWrapper.Severity.Info, "SLMeshConverter.exe " + validateArgs);

				runMLExportExe.RunExternalExe(validateArgs);


				return;
			}

			args = args + " -out \"" + _OutputFilePath + "\"";
			args = args + " -f " + sOutFormat;
			// The Reproject Elevation checkbox chooses between convert_z and copy_z.
			args = args + " -vdat " + (chkVerticalProjection.Checked ? "convert_z" : "copy_z");

			// Apply factors
			if (m_dFactorAverage != 0)
				args = args + " -rf " + m_dFactorAverage.ToString();

			string wktParam = "", wktOutFilePath = "";

			// A source WKT file is written only when the chosen source projection differs from the
			// one read from the mesh, for example a .json input set to 4978.
			if (srcProjection != _3DMLCreator.GetMeshProjection(textMeshModel.Text))
			{
				// The temp file is named after the WKT string's hash code, so the same WKT reuses
				// the same file name.
				wktParam = Path.Combine(Path.GetTempPath(), srcProjection.WKT.GetHashCode().ToString());

				try
				{
					using (StreamWriter outputFile = new StreamWriter(wktParam))
					{
						outputFile.WriteLine(srcProjection.WKT);
					}
				}
				catch (Exception)
				{
				}
			}

			if (destProjection != null)
			{
				wktOutFilePath = Path.Combine(Path.GetTempPath(), destProjection.WKT.GetHashCode().ToString());

				try
				{
					using (StreamWriter outputFile = new StreamWriter(wktOutFilePath))
					{
						outputFile.WriteLine(destProjection.WKT);
					}
				}
				catch (Exception)
				{
				}
			}

			if (checkClipPolygons.Checked)
			{
				string clipLayer = CreateLayerFromClipboard();
				if (!string.IsNullOrEmpty(clipLayer))
					args += " -poly \"" + clipLayer + "\"";
			}

			if (!string.IsNullOrEmpty(wktParam))
				args += " -wktin \"" + wktParam + "\"";

			// 3D Tiles output never gets -wktout, even though a destination projection is set for
			// it.
			if (cbxOutputFormat.Text != _3DTILES_FORMAT && !string.IsNullOrEmpty(wktOutFilePath))
				args += " -wktout \"" + wktOutFilePath + "\"";

			 

			// -ui 1 is appended to every conversion command line. The validation command line,
			// which returns earlier, doesn't get it.
			args += " -ui 1";

			Log(SLPipeLoggerWrapper.Severity.Info, "SLMeshConverter.exe " + args);

			runMLExportExe.RunExternalExe(args);
		}

		/// <summary>
		/// Unions every polygon and multipolygon on the host clipboard into one feature in a hidden
		/// temporary layer. Returns part of that layer's connection string, or "" if any step
		/// throws.
		/// </summary>
		string CreateLayerFromClipboard()
		{
			try
			{
				string connectionString = "";
				TerraExplorerX.IGeometry prevGeometry = null;

				// The layer's file name is a new GUID, so each call creates a separate data
				// source.
				TerraExplorerX.IFeatureLayer71 tempArea = sgworld.Creator.CreateNewFeatureLayer("clipboardLayer", TerraExplorerX.LayerGeometryType.LGT_POLYGON, "TEPlugName=OGR;FileName="+ Guid.NewGuid().ToString(), sgworld.ProjectTree.HiddenGroupID);

				try
				{
					foreach (dynamic item in sgworld.Application.Clipboard)
					{
						try
						{
							TerraExplorerX.IGeometry geo = item.Geometry;
							// Other geometry types are skipped. A failing item is caught by the
							// inner try, so the remaining items are still merged.
							if (geo != null && ((geo.GeometryType != TerraExplorerX.SGGeometryTypeId.SG_POLYGON) && (geo.GeometryType != TerraExplorerX.SGGeometryTypeId.SG_MULTIPOLYGON)))
								continue;

							if (prevGeometry == null)
								prevGeometry = geo;
							else
							{
								prevGeometry = prevGeometry.SpatialOperator.Union(geo);

							}
						}
						catch (Exception)
						{
						}
					}

					tempArea.FeatureGroups.Polygon.CreateFeature(prevGeometry, "");
					tempArea.Save();
					connectionString = tempArea.DataSourceInfo.ConnectionString;
				}
				catch (Exception)
				{
				}

				// The temporary layer is removed from the project tree once its connection string
				// has been read.
				sgworld.ProjectTree.DeleteItem(tempArea.ID);
				// Returns the text from index 9 up to the first semicolon. An empty or short
				// string throws, and the outer catch then returns "".
				return connectionString.Substring(9, connectionString.IndexOf(";") - 9);
			}
			catch (Exception)
			{
			}

			return "";
		}

		/// <summary>
		/// Maps the raw 0–100 value by phase. During validation, 50 becomes 10. After validation,
		/// 50 becomes 20 + 40 = 60. Otherwise the value is used as is.
		/// </summary>
		private void SetProgress(int value)
		{
			if (progressBar.InvokeRequired)
			{
                // Called from converter callback threads, so the update is marshalled to the
                // progress bar's thread when needed.
                progressBar.Invoke(
				   new MethodInvoker(
					 delegate
					 {
                         if (m_bValidateLevels)
                             progressBar.Value = ((int)(value * m_nValidateProgress));
                         else
                         if (m_bPostValidateLevels)
                             progressBar.Value = (int)(20 + value * 0.8);
                         else
                             progressBar.Value = value;
					 })
				);
			}
			else
            {
                if (m_bValidateLevels)
                    progressBar.Value = ((int)(value * m_nValidateProgress));
                else
                if (m_bPostValidateLevels)
                    progressBar.Value = (int)(20 + value * 0.8);
                else
                    progressBar.Value = value;
            }

        }

		private void OnMLExportExeFinished(RunMLExportExe.RunMLExportResult res)
		{
			// The continuation runs on a thread-pool thread one second after the process
			// completes. That is why the UI calls inside it go through Invoke.
			Task.Delay(1000).ContinueWith(t =>
			{
				if (!buildAborted && !hasBuildErrors)
				{
					if (res.IsSuccess)
					{
						// During validation, 100 maps to 20 on the bar, and no success message is
						// shown because the conversion is still to come.
						SetProgress(100);
						if (!m_bValidateLevels)
						{
							Invoke(new Action(() => MessageBox.Show(mode == Mode.ExportMeshLayer ? Properties.Resources.ExportConverterFinishedSuccessfuly : Properties.Resources.ImportConverterFinishedSuccessfuly, Text)));
							Log(SLPipeLoggerWrapper.Severity.Debug, mode == Mode.ExportMeshLayer ? Properties.Resources.ExportConverterFinishedSuccessfuly : Properties.Resources.ImportConverterFinishedSuccessfuly);
						}
					}
					else
					{
						hasBuildErrors = true;
						// Turns a failing exit code into the error text that OnWorkFinished shows.
						lastBuildError = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExitCode, res.ExitCode);
						SetProgress(0);
					}
				}
				else
					SetProgress(res.IsSuccess ? 100 : 0);
				OnWorkFinished();
			});
		}

		/// <summary>
		/// Handles each stdout and stderr line. A line that isn't JSON, or that lacks a field, is
		/// logged and otherwise ignored because the exceptions are swallowed.
		/// </summary>
		private void OnMLExportExeMessage(string msg)
        {
            try
			{

				Log(SLPipeLoggerWrapper.Severity.Info, msg);
				dynamic jObj = JsonConvert.DeserializeObject<dynamic>(msg);
				try
				{
					dynamic progress = jObj.Progress;
					double dProgress = progress;
					// The value is truncated: a Progress of 42.7 sets 42. A value of 0 or less
					// leaves the bar unchanged.
					if ((int)dProgress > 0)
						SetProgress((int)dProgress);
				}
				catch
				{
				}

				try
				{
					dynamic type = jObj.Type;
					int intType = type;

					// Type 3 and above carry a message. Type 4 and above also mark the build as
					// failed, so OnWorkFinished reports it.
					if (intType >= 3)
					{
						dynamic message = jObj.Message;
						string msgMessage = message;

						try
						{

							string[] ps = jObj.Params.ToObject<string[]>();
							// Message is used as a format string and Params fills its
							// placeholders. If formatting fails, the raw message is kept.
							msgMessage = string.Format(msgMessage, ps);
						}
						catch (Exception)
						{ }

						if (intType >= 4)
						{
							hasBuildErrors = true;
							lastBuildError = msgMessage;
						}
						// Warnings and errors are logged only during a run that hasn't been
						// aborted.
						if (isWorking && !buildAborted)
						{
							Log(intType >= 4 ? SLPipeLoggerWrapper.Severity.Error : SLPipeLoggerWrapper.Severity.Warning, msgMessage);
						}
					}
				}
				catch
				{
				}
				
            }
            catch (Exception)
            { }
        }

        private void ButtonBrowseMesh_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = Properties.Resources.ImportAndConvertDialogFilter;
			if(mode == Mode.ImportMeshLayer)
			{
				if (selectedFilter == "json") 
					openFileDialog.FilterIndex = 2;
				else if (selectedFilter == "osgb")
					openFileDialog.FilterIndex = 3;
			}
			openFileDialog.Title = Text;

			if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				textMeshModel.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Strings that aren't absolute URIs, such as relative paths, count as local paths.
		/// Non-file URIs skip the existence check in ValidateInput.
		/// </summary>
		private static bool IsLocalPath(string p)
		{
			Uri uri;
			return !Uri.TryCreate(p, UriKind.Absolute, out uri) || uri.IsFile;
		}

		private bool ValidateInput()
		{
			// Stops at the first failed check and shows its own message. A local input file must
			// exist, while a non-file URI is accepted without a check.
			if (string.IsNullOrEmpty(textMeshModel.Text))
			{
				MessageBox.Show(Properties.Resources.SelectMeshLayer, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			if (IsLocalPath(textMeshModel.Text) && !File.Exists(textMeshModel.Text))
			{
				MessageBox.Show(Properties.Resources.MeshLayerNotFound, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			if (string.IsNullOrEmpty(textOutputFolder.Text))
			{
				MessageBox.Show(Properties.Resources.PleaseSpecifyOutputFolder, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			// The output folder must already exist. The converter is never asked to create it.
			if (!Directory.Exists(textOutputFolder.Text))
			{
				MessageBox.Show(Properties.Resources.OutputFolderNotFound, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			return true;
		}


		private void ImportMeshLayer()
		{
			try
			{
				if (!ValidateInput())
					return;

				isWorking = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(Properties.Resources.ErrorImportingMeshLayer + "\n\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void textMeshModel_TextChanged(object sender, EventArgs e)
		{

            // The projection is updated only for an existing file. A path that is partly typed or
            // missing keeps the previous projection.
            if (File.Exists(textMeshModel.Text))
            {
                var ext = Path.GetExtension(textMeshModel.Text).ToLower();
                // A .json input (3D Tiles) is in projection 4978. Other inputs take their
                // projection from the mesh itself.
                if (ext == ".json")
                {
                    // Only the .json branch enables the geometric factor controls here.
                    geometricComboBox.Enabled = textGeometricFactor.Enabled = true;

                    srcProjection = new Projection(4978);

                    textSourceProjection.Text = srcProjection.GetDescription();
                }
                else
                {
                    srcProjection = _3DMLCreator.GetMeshProjection(textMeshModel.Text);
                    textSourceProjection.Text = srcProjection != null ? srcProjection.GetDescription() : "";
                }

            }

			EnableDisableUI();

            if (mode != Mode.ImportMeshLayer)
			{
				// The list is rebuilt for each path. .3dml and .osgb offer all three formats,
				// .json offers 3DML and I3S, and any other extension leaves the list empty, so
				// ExecuteExportToMesh returns false.
				cbxOutputFormat.Items.Clear();
				cbxOutputFormat.Text = "";

				switch (Path.GetExtension(textMeshModel.Text).ToLower())
				{
					case ".3dml":
						cbxOutputFormat.Items.Add(_3DML_FORMAT);
						cbxOutputFormat.Items.Add(_3DTILES_FORMAT);
						cbxOutputFormat.Items.Add(_I3S_FORMAT);
						break;
					case ".json":
						cbxOutputFormat.Items.Add(_3DML_FORMAT);
						cbxOutputFormat.Items.Add(_I3S_FORMAT);
						break;
					case ".osgb":
						cbxOutputFormat.Items.Add(_3DML_FORMAT);
						cbxOutputFormat.Items.Add(_3DTILES_FORMAT);
						cbxOutputFormat.Items.Add(_I3S_FORMAT);
						break;
				}

				if (cbxOutputFormat.Items.Count > 0)
					cbxOutputFormat.SelectedIndex = 0;
			}
		}

		private void BtnSetSourceProjection_Click_1(object sender, EventArgs e)
		{
			Projection projection = null;
			try
			{
				// The current projection is passed as the starting choice. A null result leaves
				// the projection unchanged, and an exception is only shown to the user.
				projection = Projection.SelectNewProjection(Handle, srcProjection);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Text);
			}
			if (projection != null)
			{
				srcProjection = projection;
				userChangedSourceProjection = true;
				textSourceProjection.Text = srcProjection.GetDescription();
			}
		}

		private void btnSetDestProjection_Click(object sender, EventArgs e)
		{
            Projection projection = null;
            try
            {
                projection = Projection.SelectNewProjection(Handle, destProjection);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
            if (projection != null)
            {
                destProjection = projection;
                userChangedDestProjection = true;
                textDestProjection.Text = destProjection.GetDescription();
            }
        }

        private void Create_Click_1(object sender, EventArgs e)
        {

            // The output folder is saved to settings before any validation, so even a rejected
            // folder is remembered.
            Properties.Settings.Default.LastOutputFolder = textOutputFolder.Text;
            Properties.Settings.Default.Save();

            // Resets the factor and phase flags left from an earlier run before the new mode is
            // chosen.
            m_dFactorAverage = 0;
            m_bPostValidateLevels = m_bValidateLevels = false;
            if (geometricComboBox.Enabled)
            {
                if (geometricComboBox.SelectedIndex == 1)
                {
                    if ((geometricComboBox.SelectedIndex == 1) && (textBoxFactor.Enabled) && (string.IsNullOrEmpty(textBoxFactor.Text)))
                    {
                        MessageBox.Show(Properties.Resources.CustomFactorIsEmpty, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // Parsed with the invariant culture: "0.5" parses, while "1,5" fails and shows
                    // the same message as an empty box.
                    if (!double.TryParse(textBoxFactor.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out m_dFactorAverage))
                    {
                        MessageBox.Show(Properties.Resources.CustomFactorIsEmpty, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                else
                    m_bValidateLevels = true;
            }

            if (ExecuteExportToMesh(true))
            {
                // SetProgress(5) during validation shows (int)(5 × 0.2) = 1, so both branches
                // start the bar at 1.
                if (m_bValidateLevels)
                    SetProgress(5);
                else
                    SetProgress(1);
            }
            EnableDisableUI();
        }

        /// <summary>
        /// Picks the output file and format from the combo box, then starts the converter. Returns
        /// false when validation fails, no format is chosen or the user declines to overwrite.
        /// </summary>
        private bool ExecuteExportToMesh(bool bValidateInput)
        {
			if (bValidateInput && !ValidateInput())
				return false;

			string outFolder = Path.GetFullPath(textOutputFolder.Text).TrimEnd(new char[] { '\\' });

			string outFile = "";
            string sOutFormat = "";

			switch (cbxOutputFormat.Text)
			{
				case _3DML_FORMAT:
					sOutFormat = "3dml";
					outFile = outFolder + "\\" + Path.GetFileNameWithoutExtension(textMeshModel.Text) + ".3dml";
					break;
				case _3DTILES_FORMAT:
					sOutFormat = "b3dm";
					// 3D Tiles output is checked as folder\tileset.json for the overwrite prompt,
					// but the converter gets the folder itself as -out.
					outFile = outFolder + "\\tileset.json";
					break;
                case _I3S_FORMAT:
                    sOutFormat = "i3s";
                    outFile = outFolder + "\\" + Path.GetFileNameWithoutExtension(textMeshModel.Text) + ".slpk";
                    break;
				default:
					return false;
			}
			// The prompt appears only on the first run. The conversion after validation passes
			// false and overwrites without asking.
			if (File.Exists(outFile) && bValidateInput && (MessageBox.Show(Properties.Resources.MeshLayerAlreadyExist,
					Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
				return false;

			if (cbxOutputFormat.Text == _3DTILES_FORMAT)
				_OutputFilePath = outFolder;
			else
				_OutputFilePath = outFile;
			// Run state is reset before the converter starts, because its message callbacks may
			// set hasBuildErrors at once.
			hasBuildErrors = false;
			lastBuildError = "";
			buildAborted = false;
            isWorking = true;

            if (useTE && (sgworld != null))
            {
                // In host mode the converter starts from a continuation after
                // PrepareLayerFromClipboard finishes on a background task, not on the calling
                // thread.
                taskPrepareLayerForExport = Task.Factory.StartNew(() =>
                 {
                     srcFeatureLayer = PrepareLayerFromClipboard();
                 })
                 .ContinueWith(t =>
                 {
                     StartSLConvertor(textMeshModel.Text, sOutFormat);
                 });
            }
            else
                StartSLConvertor(textMeshModel.Text, sOutFormat);

            return true;
        }

        string PrepareLayerFromClipboard()
        {
            return "";
        }

        private void CbxOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (cbxOutputFormat.Text)
			{
				case _3DML_FORMAT:
					{
						// In export mode each format sets a default destination: 3DML copies the
						// source WKT, 3D Tiles uses 4978 and I3S uses 4326. In import mode the
						// projection from the host is kept.
						if (mode != Mode.ImportMeshLayer)
						{
							textDestProjection.Text = textSourceProjection.Text;
							if (srcProjection != null)
								destProjection = new Projection(srcProjection.WKT, false);
						}
						chkVerticalProjection.Checked = true;
                        btnSetDestProjection.Enabled = true;
					}
					break;
				case _3DTILES_FORMAT:
                    {
						if (mode != Mode.ImportMeshLayer)
						{
							destProjection = new Projection(4978);
							textDestProjection.Text = destProjection.GetDescription();
						}
                        btnSetDestProjection.Enabled = true;
                        chkVerticalProjection.Checked = true;
                    }
					break;
				case _I3S_FORMAT:
					{
						if (mode != Mode.ImportMeshLayer)
						{
							destProjection = new Projection(4326);
							textDestProjection.Text = destProjection.GetDescription();
						}
						chkVerticalProjection.Checked = true;
                        btnSetDestProjection.Enabled = true;
                    }
					break;
			}
		}

		private void Abort_Click_1(object sender, EventArgs e)
		{
			if (MessageBox.Show(Properties.Resources.AbortConfirmation, Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Abort.Enabled = false;
				// Set before stopping, so the completion path sees the abort and skips the success
				// and error messages.
				buildAborted = true;
				if (isWorking)
				{
					if (runMLExportExe.IsRunning())
					{
						runMLExportExe.Stop();
					}
					else
						OnMLExportExeFinished(new RunMLExportExe.RunMLExportResult() { ExitCode = -1, IsSuccess = false });
				}
			}
            EnableDisableUI();
        }

		private void ButtonBrowseOutputFolder_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			// The dialog opens at the current folder when one is set.
			if (!string.IsNullOrEmpty(textOutputFolder.Text))
				folderBrowserDialog.SelectedPath = textOutputFolder.Text;

			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				textOutputFolder.Text = folderBrowserDialog.SelectedPath;
			}
		}

		private void TextOutputFolder_TextChanged(object sender, EventArgs e)
		{
			EnableDisableUI();
		}

        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Режим кнопок "Цифры" и "переход на другое поле"
            if (!char.IsControl(ch) && !char.IsDigit(ch) && (ch != '.'))
            {
                e.Handled = true;
            }

        }

        private void GeometricComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only "Custom", index 1, enables manual entry of the factor.
            textBoxFactor.Enabled = geometricComboBox.SelectedIndex == 1;
        }

		/// <summary>
		/// Frees the designer's component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires every event handler used above and fills geometricComboBox
		/// with "Auto" and "Custom", whose order Create_Click_1 relies on.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeshLayerConverter));
			this.btnSetSourceProjection = new System.Windows.Forms.Button();
			this.textSourceProjection = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.chkVerticalProjection = new System.Windows.Forms.CheckBox();
			this.buttonBrowseMesh = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textMeshModel = new System.Windows.Forms.TextBox();
			this.buttonBrowseOutputFolder = new System.Windows.Forms.Button();
			this.labelOutFolder = new System.Windows.Forms.Label();
			this.textOutputFolder = new System.Windows.Forms.TextBox();
			this.Close = new System.Windows.Forms.Button();
			this.Abort = new System.Windows.Forms.Button();
			this.Create = new System.Windows.Forms.Button();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.cbxOutputFormat = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnSetDestProjection = new System.Windows.Forms.Button();
			this.textDestProjection = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.checkClipPolygons = new System.Windows.Forms.CheckBox();
			this.textGeometricFactor = new System.Windows.Forms.Label();
			this.geometricComboBox = new System.Windows.Forms.ComboBox();
			this.textBoxFactor = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSetSourceProjection
			// 
			this.btnSetSourceProjection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSetSourceProjection.Location = new System.Drawing.Point(664, 58);
			this.btnSetSourceProjection.Name = "btnSetSourceProjection";
			this.btnSetSourceProjection.Size = new System.Drawing.Size(75, 22);
			this.btnSetSourceProjection.TabIndex = 30;
			this.btnSetSourceProjection.Text = "Change...";
			this.btnSetSourceProjection.UseVisualStyleBackColor = true;
			this.btnSetSourceProjection.Click += new System.EventHandler(this.BtnSetSourceProjection_Click_1);
			// 
			// textSourceProjection
			// 
			this.textSourceProjection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textSourceProjection.Location = new System.Drawing.Point(137, 60);
			this.textSourceProjection.Name = "textSourceProjection";
			this.textSourceProjection.ReadOnly = true;
			this.textSourceProjection.Size = new System.Drawing.Size(513, 20);
			this.textSourceProjection.TabIndex = 29;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(125, 13);
			this.label2.TabIndex = 28;
			this.label2.Text = "Input Coordinate System:";
			// 
			// chkVerticalProjection
			// 
			this.chkVerticalProjection.AutoSize = true;
			this.chkVerticalProjection.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkVerticalProjection.Location = new System.Drawing.Point(10, 138);
			this.chkVerticalProjection.Name = "chkVerticalProjection";
			this.chkVerticalProjection.Size = new System.Drawing.Size(122, 17);
			this.chkVerticalProjection.TabIndex = 27;
			this.chkVerticalProjection.Text = "Reproject Elevation:";
			this.chkVerticalProjection.UseVisualStyleBackColor = true;
			// 
			// buttonBrowseMesh
			// 
			this.buttonBrowseMesh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBrowseMesh.Location = new System.Drawing.Point(664, 25);
			this.buttonBrowseMesh.Name = "buttonBrowseMesh";
			this.buttonBrowseMesh.Size = new System.Drawing.Size(75, 22);
			this.buttonBrowseMesh.TabIndex = 26;
			this.buttonBrowseMesh.Text = "Browse...";
			this.buttonBrowseMesh.UseVisualStyleBackColor = true;
			this.buttonBrowseMesh.Click += new System.EventHandler(this.ButtonBrowseMesh_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 13);
			this.label1.TabIndex = 25;
			this.label1.Text = "Input Mesh Layer:";
			// 
			// textMeshModel
			// 
			this.textMeshModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textMeshModel.Location = new System.Drawing.Point(101, 26);
			this.textMeshModel.Name = "textMeshModel";
			this.textMeshModel.Size = new System.Drawing.Size(549, 20);
			this.textMeshModel.TabIndex = 24;
			this.textMeshModel.WordWrap = false;
			this.textMeshModel.TextChanged += new System.EventHandler(this.textMeshModel_TextChanged);
			// 
			// buttonBrowseOutputFolder
			// 
			this.buttonBrowseOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBrowseOutputFolder.Location = new System.Drawing.Point(668, 69);
			this.buttonBrowseOutputFolder.Name = "buttonBrowseOutputFolder";
			this.buttonBrowseOutputFolder.Size = new System.Drawing.Size(75, 22);
			this.buttonBrowseOutputFolder.TabIndex = 23;
			this.buttonBrowseOutputFolder.Text = "Browse...";
			this.buttonBrowseOutputFolder.UseVisualStyleBackColor = true;
			this.buttonBrowseOutputFolder.Click += new System.EventHandler(this.ButtonBrowseOutputFolder_Click);
			// 
			// labelOutFolder
			// 
			this.labelOutFolder.AutoSize = true;
			this.labelOutFolder.Location = new System.Drawing.Point(10, 74);
			this.labelOutFolder.Name = "labelOutFolder";
			this.labelOutFolder.Size = new System.Drawing.Size(74, 13);
			this.labelOutFolder.TabIndex = 22;
			this.labelOutFolder.Text = "Output Folder:";
			// 
			// textOutputFolder
			// 
			this.textOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textOutputFolder.Location = new System.Drawing.Point(105, 70);
			this.textOutputFolder.Name = "textOutputFolder";
			this.textOutputFolder.Size = new System.Drawing.Size(549, 20);
			this.textOutputFolder.TabIndex = 21;
			this.textOutputFolder.TextChanged += new System.EventHandler(this.TextOutputFolder_TextChanged);
			// 
			// Close
			// 
			this.Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Close.Location = new System.Drawing.Point(692, 463);
			this.Close.Name = "Close";
			this.Close.Size = new System.Drawing.Size(75, 23);
			this.Close.TabIndex = 20;
			this.Close.Text = "Close";
			this.Close.UseVisualStyleBackColor = true;
			this.Close.Click += new System.EventHandler(this.Close_Click);
			// 
			// Abort
			// 
			this.Abort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Abort.Location = new System.Drawing.Point(116, 463);
			this.Abort.Name = "Abort";
			this.Abort.Size = new System.Drawing.Size(75, 23);
			this.Abort.TabIndex = 19;
			this.Abort.Text = "Abort";
			this.Abort.UseVisualStyleBackColor = true;
			this.Abort.Click += new System.EventHandler(this.Abort_Click_1);
			// 
			// Create
			// 
			this.Create.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Create.Location = new System.Drawing.Point(13, 463);
			this.Create.Name = "Create";
			this.Create.Size = new System.Drawing.Size(75, 23);
			this.Create.TabIndex = 18;
			this.Create.Text = "Create";
			this.Create.UseVisualStyleBackColor = true;
			this.Create.Click += new System.EventHandler(this.Create_Click_1);
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar.Location = new System.Drawing.Point(13, 433);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(753, 23);
			this.progressBar.TabIndex = 17;
			// 
			// cbxOutputFormat
			// 
			this.cbxOutputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxOutputFormat.FormattingEnabled = true;
			this.cbxOutputFormat.Location = new System.Drawing.Point(105, 30);
			this.cbxOutputFormat.Name = "cbxOutputFormat";
			this.cbxOutputFormat.Size = new System.Drawing.Size(121, 21);
			this.cbxOutputFormat.TabIndex = 31;
			this.cbxOutputFormat.SelectedIndexChanged += new System.EventHandler(this.CbxOutputFormat_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 34);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 13);
			this.label3.TabIndex = 32;
			this.label3.Text = "Output Format:";
			// 
			// btnSetDestProjection
			// 
			this.btnSetDestProjection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSetDestProjection.Location = new System.Drawing.Point(668, 103);
			this.btnSetDestProjection.Name = "btnSetDestProjection";
			this.btnSetDestProjection.Size = new System.Drawing.Size(75, 22);
			this.btnSetDestProjection.TabIndex = 35;
			this.btnSetDestProjection.Text = "Change...";
			this.btnSetDestProjection.UseVisualStyleBackColor = true;
			this.btnSetDestProjection.Click += new System.EventHandler(this.btnSetDestProjection_Click);
			// 
			// textDestProjection
			// 
			this.textDestProjection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textDestProjection.Location = new System.Drawing.Point(141, 105);
			this.textDestProjection.Name = "textDestProjection";
			this.textDestProjection.ReadOnly = true;
			this.textDestProjection.Size = new System.Drawing.Size(513, 20);
			this.textDestProjection.TabIndex = 34;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 108);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(133, 13);
			this.label4.TabIndex = 33;
			this.label4.Text = "Output Coordinate System:";
			// 
			// checkClipPolygons
			// 
			this.checkClipPolygons.AutoSize = true;
			this.checkClipPolygons.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkClipPolygons.Location = new System.Drawing.Point(10, 172);
			this.checkClipPolygons.Name = "checkClipPolygons";
			this.checkClipPolygons.Size = new System.Drawing.Size(207, 17);
			this.checkClipPolygons.TabIndex = 36;
			this.checkClipPolygons.Text = "Clip layer with polygons from clipboard:";
			this.checkClipPolygons.UseVisualStyleBackColor = true;
			// 
			// textGeometricFactor
			// 
			this.textGeometricFactor.AutoSize = true;
			this.textGeometricFactor.Enabled = false;
			this.textGeometricFactor.Location = new System.Drawing.Point(10, 210);
			this.textGeometricFactor.Name = "textGeometricFactor";
			this.textGeometricFactor.Size = new System.Drawing.Size(116, 13);
			this.textGeometricFactor.TabIndex = 37;
			this.textGeometricFactor.Text = "Geometric Error Factor:";
			// 
			// geometricComboBox
			// 
			this.geometricComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.geometricComboBox.Enabled = false;
			this.geometricComboBox.FormattingEnabled = true;
			this.geometricComboBox.Items.AddRange(new object[] {
			"Auto",
			"Custom"});
			this.geometricComboBox.Location = new System.Drawing.Point(141, 208);
			this.geometricComboBox.Name = "geometricComboBox";
			this.geometricComboBox.Size = new System.Drawing.Size(131, 21);
			this.geometricComboBox.TabIndex = 38;
			this.geometricComboBox.SelectedIndexChanged += new System.EventHandler(this.GeometricComboBox_SelectedIndexChanged);
			// 
			// textBoxFactor
			// 
			this.textBoxFactor.AcceptsReturn = true;
			this.textBoxFactor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxFactor.Enabled = false;
			this.textBoxFactor.Location = new System.Drawing.Point(291, 208);
			this.textBoxFactor.Name = "textBoxFactor";
			this.textBoxFactor.Size = new System.Drawing.Size(60, 20);
			this.textBoxFactor.TabIndex = 39;
			this.textBoxFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox1_KeyPress);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBoxFactor);
			this.groupBox1.Controls.Add(this.geometricComboBox);
			this.groupBox1.Controls.Add(this.textGeometricFactor);
			this.groupBox1.Controls.Add(this.checkClipPolygons);
			this.groupBox1.Controls.Add(this.btnSetDestProjection);
			this.groupBox1.Controls.Add(this.textDestProjection);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.cbxOutputFormat);
			this.groupBox1.Controls.Add(this.chkVerticalProjection);
			this.groupBox1.Controls.Add(this.buttonBrowseOutputFolder);
			this.groupBox1.Controls.Add(this.labelOutFolder);
			this.groupBox1.Controls.Add(this.textOutputFolder);
			this.groupBox1.Location = new System.Drawing.Point(12, 143);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(755, 247);
			this.groupBox1.TabIndex = 40;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Output";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnSetSourceProjection);
			this.groupBox2.Controls.Add(this.textSourceProjection);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.buttonBrowseMesh);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.textMeshModel);
			this.groupBox2.Location = new System.Drawing.Point(13, 10);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(753, 102);
			this.groupBox2.TabIndex = 41;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Input";
			// 
			// MeshLayerConverter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 494);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.Close);
			this.Controls.Add(this.Abort);
			this.Controls.Add(this.Create);
			this.Controls.Add(this.progressBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MeshLayerConverter";
			this.Text = "TE MeshConverter";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
    }
}
