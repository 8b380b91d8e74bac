/*
 * Runs the whole TEZ build when the progress page loads, then hands the outcome to the completion
 * page and advances the wizard. MakeTEZ asks each packaging page that WizardController holds to
 * write its content into a shared temp folder. It then zips that folder, optionally adds a
 * properties entry and a signature, and moves the result to Helper.SaveLocation. Any failing step
 * throws, and the catch turns the message into an entry of Helper.ErrorText, which the completion
 * page lists. Everything runs on the UI thread, so UpdateProgress pumps messages to keep the label
 * and bar painted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Threading;

using Ionic.Zip;

namespace TEZCreator.TEZActions
{
    public partial class _11_TEZCreatorProgress : UserControl, IValidation
    {
        /// <summary>
        /// Stays false while the build runs and becomes true once MakeTEZ returns, whatever its
        /// result; CanGoForward reports it.
        /// </summary>
        bool _CanGoForward;
        public frmMain _frmMain { get; set; }

        public _11_TEZCreatorProgress(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
        }

        public bool CanGoForward
        {
            get { return _CanGoForward; }
        }

        public bool CanGoBack
        {
            get { return false; }
        }

        public string NextButtonText
        {
            get { return "Next > "; }
        }

        public bool OnCompletion()
        {
            return true;
        }

        public void CueUiChanges()
        {
            _frmMain.CueUiChanges(CanGoBack, CanGoForward, true);
        }

        private void TEZCreatorProgress_Load(object sender, EventArgs e)
        {
            // Reset on each load so Next stays disabled while the build below blocks the UI
            // thread.
            _CanGoForward = false;

            int total = WizardController.StepCount;

            progressBar1.Minimum = 0;
            progressBar1.Step = 1;

            bool errorFree = true;

            // Each UpdateProgress call is one step; PerformStep stops at Maximum, so any status
            // updates beyond StepCount only change the label.
            progressBar1.Maximum = total;

            // Synchronous: returns only after the zip is moved or an error is recorded, and false
            // means Helper.ErrorText holds the reason.
            errorFree = MakeTEZ(Helper.SaveLocation, false);
            
            _CanGoForward = true;
            CueUiChanges();

            // The completion page is initialised before Next shows it, so it can pick success or
            // error text from errorFree.
            WizardController.GetWizardPageOfType<_12_TEZCreationComplete>().Init(errorFree);
            WizardController.Next();
        }

        private bool MakeTEZ(string fileLocation, bool isPartOfInstall)
        {
            try
            {
                Helper.SaveLocation = fileLocation;
                
                // For "C:\out\Globe.tez" the work folder is %TEMP%\Globe, the zip %TEMP%\Globe.zip
                // and the signed copy %TEMP%\Globe_signed.zip.
                string fileNameNoExtension = Path.GetFileNameWithoutExtension(fileLocation);
                string tempFolder = Path.Combine(Path.GetTempPath(), fileNameNoExtension);

                //Delete temp folder if it exists
                if (Directory.Exists(tempFolder))
                    Directory.Delete(tempFolder, true);
                // Recreated empty, so content from an earlier build with the same file name cannot
                // end up in this zip.
                Directory.CreateDirectory(tempFolder);

                // Each packaging step is optional: a null lookup skips it, and a false return
                // becomes an exception so no later step runs.
                __1_PackageAndConfigureGlobeData localWizPage = WizardController.GetWizardPageOfType<__1_PackageAndConfigureGlobeData>();
                if (localWizPage != null)
                {
                    UpdateProgress("Importing Local Project Data");
                    if (!localWizPage.ImportLocalProjectData(tempFolder))
                        throw new Exception("Error importing local project data.");
                }

                __2_PackageFullTools toolWizpage = WizardController.GetWizardPageOfType<__2_PackageFullTools>();
                if (toolWizpage != null)
                {
                    UpdateProgress("Packaging Tools");
                    if (!toolWizpage.PackageTools(tempFolder))
                        throw new Exception("Error packaging tools.");
                }

                __3_PackageToolConfigurations configWizPage = WizardController.GetWizardPageOfType<__3_PackageToolConfigurations>();
                if (configWizPage != null)
                {
                    UpdateProgress("Packaging Configurations");
                    if (!configWizPage.PackageConfigurations(tempFolder))
                        throw new Exception("Error packaging configurations.");
                }

                __4_PackageDataLibraries dbWizPage = WizardController.GetWizardPageOfType<__4_PackageDataLibraries>();
                if (dbWizPage != null)
                {
                    UpdateProgress("Packaging Data Libraries");
                    if (!dbWizPage.PackageDataLibraries(tempFolder))
                        throw new Exception("Error packaging data libraries.");
                }

                __5_TerraExplorerOptions optsWizPage = WizardController.GetWizardPageOfType<__5_TerraExplorerOptions>();
                if (optsWizPage != null)
                {
                    UpdateProgress("Creating Custom TE Options");
                    if (!optsWizPage.CreateTEOptions(tempFolder))
                        throw new Exception("Error creating custom TE Options.");
                }

                __6_CombineTEZs tezWizPage = WizardController.GetWizardPageOfType<__6_CombineTEZs>();
                if (tezWizPage != null)
                {
                    UpdateProgress("Packaging TEZs");
                    if (!tezWizPage.PackageTEZs(tempFolder))
                        throw new Exception("Error packaging TEZs.");
                }

                __7_PackageLicenses licWizPage = WizardController.GetWizardPageOfType<__7_PackageLicenses>();
                if (licWizPage != null)
                {
                    UpdateProgress("Packaging Licenses");
                    if (!licWizPage.PackageLicenses(tempFolder))
                        throw new Exception("Error packaging licenses.");
                }

                __8_PackageSGConnect sgConnWizPage = WizardController.GetWizardPageOfType<__8_PackageSGConnect>();
                if (sgConnWizPage != null)
                {
                    UpdateProgress("Packaging SGConnect");
                    if (!sgConnWizPage.PackageSGConnect(tempFolder))
                        throw new Exception("Error packaging SGConnect");
                }

                // create temp zip
                string tempZip = Path.Combine(Path.GetTempPath(), fileNameNoExtension + ".zip");

                UpdateProgress("Compressing TEZ");
                ZipFile zip = new ZipFile();
                // AsNecessary switches to Zip64 only when sizes or entry counts exceed the classic
                // zip limits.
                zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                // Files and subfolders of the work folder become top-level entries of the archive,
                // recursively.
                zip.AddDirectory(tempFolder);
                // delete any existing zip with the same name
                if (File.Exists(tempZip))
                {
                    File.Delete(tempZip);
                }
                zip.Save(tempZip);

                // add properties file, if needed
                Dictionary<string, string> properties = new Dictionary<string, string>();

                // Only non-empty metadata become entries; with all four empty, no properties file
                // is added.
                if (!string.IsNullOrEmpty(Helper.Title))
                {
                    properties.Add("Title", Helper.Title);
                }
                if (!string.IsNullOrEmpty(Helper.Description))
                {
                    properties.Add("Description", Helper.Description);
                }
                if (!string.IsNullOrEmpty(Helper.Creator))
                {
                    properties.Add("Creator", Helper.Creator);
                }
                if (!string.IsNullOrEmpty(Helper.Version))
                {
                    properties.Add("Version", Helper.Version);
                }
                if (properties.Count > 0)
                {
                    ZipSigning.AddPropertiesFileToZip(tempZip, properties);
                }


                // Confirms the archive still exists after the optional properties step, before
                // signing or moving it.
                if (!File.Exists(tempZip))
                    throw new System.IO.FileNotFoundException("Zip file was not created.");

                // if user wants to sign, sign tempZip
                string signedTempZip = Path.Combine(Path.GetTempPath(), fileNameNoExtension + "_signed.zip");
                // Set by the certificate page; when null, the unsigned zip is what gets moved.
                if (Helper.CertForSigning != null)
                {
                    ZipSigning.CreateSignedZip(Helper.CertForSigning, tempZip, signedTempZip);
                    if (!File.Exists(signedTempZip))
                        throw new System.IO.FileNotFoundException("Signed Zip file was not created.");
                    // From here on the signed copy is the file moved to the destination.
                    tempZip = signedTempZip;
                }

                UpdateProgress("Moving TEZ to destination");
                
                // File.Move throws if the destination exists, so the user confirms an overwrite;
                // answering No raises an error that ends up on the completion page.
                if (File.Exists(Helper.SaveLocation))
                {
                    if (MessageBox.Show("TEZ file exists at location, ovewrite?", "Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                        throw new Exception("TEZ file with same name already exists.");
                    else
                        File.Delete(Helper.SaveLocation);
                }
                    
                File.Move(tempZip, Helper.SaveLocation);
                
                if (Directory.Exists(tempFolder))
                    Directory.Delete(tempFolder, true);

                UpdateProgress("TEZ Creation Complete");
            }
            catch (Exception exp)
            {
                // Every failure, including a declined overwrite, ends here: the message is kept
                // for the completion page and the method reports false.
                Helper.ErrorText.Add(exp.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Advances the bar one step and shows the status; the 125 ms pause keeps each message
        /// readable, and DoEvents repaints because MakeTEZ holds the UI thread.
        /// </summary>
        private void UpdateProgress(string status = "")
        {
            progressBar1.PerformStep();
            lblCurrentStatus.Text= status;
            if (progressBar1.Step > 0)
                Thread.Sleep(125);
            Application.DoEvents();
        }
    }
}
