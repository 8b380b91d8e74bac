/*
 * Serves as two dialogs: a modal progress window that converts a list of models one after another,
 * and a static parsing window shown on a separate thread while FBXModel reads a pivot. In
 * conversion, Convert resets the state and calls ShowDialog, and OnShown starts the first model.
 * Each model gets a new _3DMLCreator. Its events update the progress bar, count errors, and on
 * finishing copy any temporary output and chain to ConvertNextModel through Invoke, until the list
 * ends or an abort is seen. nextModelIndex, errorCount and tempLocalFile carry state between those
 * calls. ShowParsingBIM and HideParsingBIM must be called as a pair; they share the static pf and
 * parsingThread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using _3DML.Api;
using UIBase;
using Timer = System.Windows.Forms.Timer;

namespace ImportFBXTool
{
    public class ProcessingForm : Form
    {
        /// <summary>
        /// Errors and warnings from creators and file copies go here; Form1 points the user to this
        /// log when some models fail.
        /// </summary>
        private log4net.ILog logger = Logger.CreateLoggerForCurrentClass();

        private List<FBXModel> _models;
        /// <summary>
        /// This is -1 before the first model, then the index of the model being created.
        /// </summary>
        private int nextModelIndex;
        /// <summary>
        /// The designer text of lblProgress, used as a format string with the 1-based model number
        /// and the total, e.g. 2 and 5 for the second of five models.
        /// </summary>
        private String labelFormat;
        private _3DMLCreator currentCreator;
        private bool abortRequested;
        /// <summary>
        /// Set just before the conversion's own Close, so OnFormClosing lets that close through.
        /// </summary>
        private bool conversionClosing;

        /// <summary>
        /// Reset for each model. When ConvertNextModel next runs, a value of zero marks the
        /// previous model as successful.
        /// </summary>
        private int errorCount;
        /// <summary>
        /// The path the creator writes to. It differs from OutputPath when a network output is
        /// first written to a local temporary file.
        /// </summary>
        private String tempLocalFile;

        private Timer timer;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX;
        private DevComponents.DotNetBar.LabelX lblProgress;

        public ProcessingForm()
        {
            InitializeComponent();
            labelFormat = lblProgress.Text;
        }

        /// <summary>
        /// Only one parsing dialog exists at a time. It is created and shown on its own thread and
        /// disposed on that thread.
        /// </summary>
        static ProcessingForm pf;
        /// <summary>
        /// Disables the first open form so it takes no input. It then starts a thread that creates
        /// the dialog, centres it over that form and runs ShowDialog, which gives the thread its
        /// own message loop. The method returns at once, so the caller can do its work meanwhile.
        /// </summary>
        internal static void ShowParsingBIM()
        {
            System.Windows.Forms.Application.OpenForms[0].Enabled = false;

            var t = new System.Threading.Thread(() =>
            {
                if (pf == null)
                {
                    pf = new ProcessingForm();
                }

                pf.showParsingBIM = true;
                var main = System.Windows.Forms.Application.OpenForms[0];
                pf.StartPosition = FormStartPosition.Manual;
                pf.Location = new System.Drawing.Point(main.Location.X + main.Width / 2 - pf.Width / 2,
                    main.Location.Y + main.Height / 2 - pf.Height / 2);
                pf.ShowDialog();
            });
            t.Start();
            parsingThread = t;
        }

        static System.Threading.Thread parsingThread;

        internal static void HideParsingBIM()
        {
            // The dialog may not be shown yet when the file is read: wait until its window exists.
            while (pf == null || !pf.IsHandleCreated)
                System.Threading.Thread.Sleep(10);
            // Runs on the dialog's own thread: it clears the flag and disposes the dialog, and
            // resets pf for the next ShowParsingBIM.
            pf.BeginInvoke(new Action(() =>
            {
                pf.showParsingBIM = false;
                pf.Dispose();
                pf = null;
            }));
            // Closing a modal dialog restores the other forms as they were when it opened, so the
            // main form is enabled only once the dialog's thread has ended.
            parsingThread.Join();
            System.Windows.Forms.Application.OpenForms[0].Enabled = true;
        }

        /// <summary>
        /// True selects the parsing look in OnLoad and OnShown; clearing it lets the timer close
        /// the dialog.
        /// </summary>
        private bool showParsingBIM;

        /// <summary>
        /// ShowDialog blocks until the chain of models closes the form. The result is false only
        /// when the user asked to cancel.
        /// </summary>
        internal bool Convert(List<FBXModel> models)
        {
            abortRequested = false;
            conversionClosing = false;
            _models = models;
            nextModelIndex = -1;

            ShowDialog();

            return !abortRequested;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (showParsingBIM)
            {
                FormBorderStyle = FormBorderStyle.FixedSingle;
            }

            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            if (showParsingBIM)
            {
                FormBorderStyle = FormBorderStyle.FixedSingle;
            }

            base.OnShown(e);

            // The parsing look has a marquee bar and no cancel button or control box. A timer
            // checks every 500 ms whether the flag has been cleared.
            if (showParsingBIM)
            {
                lblProgress.Text = Properties.Resources.ScanningFBX;
                progressBarX.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
                btnCancel.Visible = false;
                ControlBox = false;

                timer = new Timer();
                timer.Interval = 500;
                timer.Tick += CheckParseBIMFinished;
                timer.Start();
            }
            else
            {
                progressBarX.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
                // Moves the index from -1 to 0 and starts the first model.
                ConvertNextModel();
                btnCancel.Visible = true;
                ControlBox = true;
            }
        }

        /// <summary>
        /// Closes with OK once HideParsingBIM has cleared the flag and the dialog is visible.
        /// </summary>
        void CheckParseBIMFinished(object sender, EventArgs e)
        {
            if (!showParsingBIM && this.Visible)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Runs once from OnShown, again after each model finishes, and directly when an existing
        /// output cannot be deleted. It first records the previous model's result, then moves on.
        /// It closes the form after the last model or on abort; otherwise it sets up a creator for
        /// the next model and starts it.
        /// </summary>
        private void ConvertNextModel()
        {
            tempLocalFile = "";
            if (abortRequested)
            {
                // Delete the created file.
                if (System.IO.File.Exists(_models[nextModelIndex].OutputPath))
                {
                    System.IO.File.Delete(_models[nextModelIndex].OutputPath);
                }
                conversionClosing = true;
                Close();
                return;
            }

            if (nextModelIndex > -1)
            {
                // A result is recorded only once the next call runs, so the last model is recorded
                // by the call that then reaches the end check.
                _models[nextModelIndex].ConversionSucceded = (errorCount == 0);
            }

            nextModelIndex++;

            // With 3 models the index goes 0, 1, 2; the fourth call records model 2, moves to 3
            // and closes.
            if (nextModelIndex >= _models.Count)
            {
                conversionClosing = true;
                Close();
                return;
            }

            errorCount = 0;

            lblProgress.Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, labelFormat, nextModelIndex + 1, _models.Count);
            var model = _models[nextModelIndex];

            currentCreator = new _3DMLCreator();
            currentCreator.OnError += creator_OnError;
            currentCreator.OnProgress += creator_OnProgress;
            currentCreator.OnWarning += creator_OnWarning;
            currentCreator.OnFinished += creator_OnFinished;
            
            // A missing X or Y is passed as 0.
            var X = new double[] { model.X.GetValueOrDefault() };
            var Y = new double[] { model.Y.GetValueOrDefault() };
            // The same WKT, or null when there is no projection, goes to both the data source and
            // the creator.
            var WKT = (model.Projection != null ? model.Projection.WKT : null);

            // The unit is passed as code 0 for metres and 1 for feet.
            currentCreator.AddBIMDataSource(model.Title, model.InputPath, WKT, X[0], Y[0], model.Altitude, model.Scale, null, (AltitudeUnitTypeCode)(model.AltitudeUnits == AltitudeUnits.Meter ? 0 : 1), model.PalettePath);

            currentCreator.ProjectionWKT = WKT;

            // If the old output cannot be deleted, the error is counted and the next call records
            // this model as failed before moving on.
            if (System.IO.File.Exists(model.OutputPath))
            {
                try
                {
                    System.IO.File.Delete(model.OutputPath);
                }
                catch (Exception ex)
                {
                    creator_OnError(ex.Message);

                    ConvertNextModel();
                    return;
                }
            }
            // For output on a network drive, creation writes to a local temporary file when the
            // temp drive has at least four times the input's size free; e.g. a 100 MB input needs
            // 400 MB free. Otherwise, or if any of these checks throws, it writes straight to
            // OutputPath.
            var realOutputPath = model.OutputPath;
            try
            {
                if(new System.IO.DriveInfo(System.IO.Path.GetPathRoot(model.OutputPath)).DriveType == System.IO.DriveType.Network)
                {
                    var sizeNeeded = new System.IO.FileInfo(model.InputPath).Length;
                    realOutputPath = System.IO.Path.GetTempFileName();
                    var tempDrive = new System.IO.DriveInfo(System.IO.Path.GetPathRoot(realOutputPath));
                    if (tempDrive.AvailableFreeSpace < (sizeNeeded * 4))
                    {
                        realOutputPath = model.OutputPath;
                    }
                }
            }
            catch
            {
                realOutputPath = model.OutputPath;
            }
            tempLocalFile = realOutputPath;
            currentCreator.BeginCreation(realOutputPath);
        }

        /// <summary>
        /// When the creator wrote to a temporary file, it is copied to OutputPath and then deleted.
        /// If the copy worked but the delete failed, the failure is only logged and the model still
        /// counts as a success. Continuing through Invoke runs the next model on the form's thread.
        /// </summary>
        void creator_OnFinished()
        {
            var copied = false;
            try
            {
                // A failed copy is logged and counts as an error for the model.
                if (!string.IsNullOrEmpty(tempLocalFile) && tempLocalFile != _models[nextModelIndex].OutputPath)
                {
                    System.IO.File.Copy(tempLocalFile, _models[nextModelIndex].OutputPath);
                    copied = true;
                    System.IO.File.Delete(tempLocalFile);
                    tempLocalFile = "";
                }
            }
            catch(Exception ex)
            {
                logger.Error(ex.Message);
                if (!copied)
                {
                    errorCount++;
                    try { System.IO.File.Delete(tempLocalFile); } catch (Exception delEx) { logger.Error(delEx.Message); }
                }
            }
            this.Invoke(new MethodInvoker(ConvertNextModel));
        }

        private void creator_OnWarning(string error)
        {
            logger.WarnSL(error);
        }

        /// <summary>
        /// The value is scaled and truncated for the bar, e.g. 0.456 becomes 45.
        /// </summary>
        private void creator_OnProgress(double progress)
        {
            this.Invoke(new MethodInvoker(() =>
                progressBarX.Value = (int)(progress * 100)));
        }

        /// <summary>
        /// Does not stop the conversion; it only makes the current model count as failed.
        /// </summary>
        void creator_OnError(string error)
        {
            errorCount++;
            logger.Error(error);
        }

        /// <summary>
        /// The form stays open. ConvertNextModel sees the flag the next time it runs, deletes the
        /// current model's output and closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (currentCreator != null)
            {
                currentCreator.RequestAbort(); 
            }
            abortRequested = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The window close button acts like Cancel; the form closes once the current
            // creator has finished.
            if (_models != null && !conversionClosing && e.CloseReason == CloseReason.UserClosing)
            {
                btnCancel_Click(this, EventArgs.Empty);
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessingForm));
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.progressBarX = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblProgress = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressBarX
            // 
            resources.ApplyResources(this.progressBarX, "progressBarX");
            this.progressBarX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX.Name = "progressBarX";
            // 
            // lblProgress
            // 
            resources.ApplyResources(this.lblProgress, "lblProgress");
            this.lblProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProgress.Name = "lblProgress";
            // 
            // ProcessingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.progressBarX);
            this.Controls.Add(this.btnCancel);
            this.Name = "ProcessingForm";
            this.ResumeLayout(false);
        }
    }
}
