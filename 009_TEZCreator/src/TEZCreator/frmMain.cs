/*
 * Runs a wizard that packages TE content into a TEZ archive, or builds one headlessly from
 * command-line options. On load it checks the TE license, fills shared Helper paths and gives
 * WizardController the group box plus callbacks for the Next and Previous buttons. When arguments
 * are present, RunCommandLine creates each needed wizard page on demand and feeds it the option
 * values. Each page writes into one temp folder, which is then zipped, given an optional
 * properties entry and signature, and moved to the output path before the application exits. The
 * two list helpers let pages that own ListBoxes add picked files and remove selected ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using TEZCreator.TEZActions;
using System.Diagnostics;
using DotNetProgramOptions;
using Ionic.Zip;
using AxTerraExplorerX;
using Application = System.Windows.Forms.Application;
using Newtonsoft.Json;
using TerraExplorerOptions = TEZCreator.TEZActions.__5_TerraExplorerOptions;
using PackageAndConfigureGlobeData = TEZCreator.TEZActions.__1_PackageAndConfigureGlobeData;
using PackageFullTools = TEZCreator.TEZActions.__2_PackageFullTools;
using PackageDataLibraries = TEZCreator.TEZActions.__4_PackageDataLibraries;
using CombineTEZs = TEZCreator.TEZActions.__6_CombineTEZs;
using PackageLicenses = TEZCreator.TEZActions.__7_PackageLicenses;

namespace TEZCreator
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Hidden TE control, created in code only when no TE process is already running, so it
        /// does not exist in the designer's control set.
        /// </summary>
        private AxTE3DWindow axTE3DWindow1;
        /// <summary>
        /// Option names used both to register the command-line options and to pick matching results
        /// later, compared ignoring case, so changing one string changes both uses.
        /// </summary>
        private string sAddToolXMLCmd = "addToolXML";
        private string sAddDataLibraryCmd = "addDataLibrary";
        private string sAddTEZCmd = "addTEZ";
        private string sAddLicenseCmd = "addLicense";
        private string sAddLicenseURLCmd = "addLicenseURL";
        private string sAddFlyCmd = "addFly";
        private string sSetTEOptions = "setTEOptions";

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Removes all selected items from lb, warning first when nothing is selected; in that case
        /// the loop below does nothing.
        /// </summary>
        public void removeSelectedListItemsHelper(ListBox lb)
        {
            if (lb.SelectedItems.Count == 0)
            {
                MessageBox.Show("There were no selected items to remove.", "Missing Data");
            }
            // Each removal shrinks SelectedItems, so index 0 always holds the next item still to
            // remove.
            while (lb.SelectedItems.Count > 0)
            {
                lb.Items.Remove(lb.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Shows a file dialog and appends each picked file that lb does not already hold,
        /// returning how many were added. For example, picking a.xml and b.xml when a.xml is
        /// already listed shows one duplicate message and returns 1. Lists whose name contains
        /// "fly" in any case store KeyValuePair&lt;string, bool&gt; items keyed by path, with new
        /// ones starting at false; all other lists store plain path strings.
        /// </summary>
        public int addItemsHandlerHelper(ListBox lb, string initialDirectory, string filter, bool allowMultiselect)
        {
            int iAddedCount = 0;
            // Fly lists hold path/flag pairs instead of plain strings:
            bool bFlyList = lb.Name.ToLower().Contains("fly");
            // Earlier selections are cleared, and newly added items are not selected, so nothing
            // stays selected after the call.
            lb.SelectedItems.Clear();
            // Passing null as initialFile makes the dialog open in initialDirectory.
            List<string> selectedFiles = addItemsHandlerHelper(initialDirectory, filter, allowMultiselect, null);
            if (selectedFiles.Count > 0)
            {
                foreach (string sFile in selectedFiles)
                {
                    bool bDuplicate = false;
                    // Duplicates are found by exact, case-sensitive string equality, so "C:\A.xml"
                    // and "c:\a.xml" both get added.
                    foreach (object item in lb.Items)
                    {
                        if (bFlyList)
                        {
                            // Every item in a fly list must be a KeyValuePair<string, bool> for
                            // this cast to succeed.
                            if (sFile.Equals(((KeyValuePair<string, bool>)item).Key))
                                bDuplicate = true;
                        }
                        else if (sFile.Equals(item.ToString()))
                        {
                            bDuplicate = true;
                        }
                    }
                    // An exception from the message box or the add is swallowed; that file is then
                    // skipped and not counted.
                    try
                    {
                        if (bDuplicate)
                        {
                            MessageBox.Show("The selected file, \"" + sFile + "\", already exists in the list.", "Duplicate Entry", MessageBoxButtons.OK);
                        }
                        else
                        {
                            if (bFlyList)
                                lb.Items.Add(new KeyValuePair<string, bool>(sFile, false));
                            else
                                lb.Items.Add(sFile);
                            iAddedCount++;
                        }
                    }
                    catch
                    { }
                }
            }
            return iAddedCount;
        }

        /// <summary>
        /// Returns the paths picked in an OpenFileDialog, or an empty list on cancel. When
        /// initialFile is given, that name is preselected and InitialDirectory is left unset.
        /// CheckFileExists keeps nonexistent names from being returned.
        /// </summary>
        public List<string> addItemsHandlerHelper(string initialDirectory, string filter, bool allowMultiselect, string initialFile = null)
        {
            List<string> selectedFiles = new List<string>();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.ShowHelp = true;
            if (initialFile == null)
                dialog.InitialDirectory = initialDirectory;
            else
                dialog.FileName = initialFile;
            dialog.CheckFileExists = true;
            // With RestoreDirectory false, the process's current directory may be left at the
            // folder the user last browsed.
            dialog.RestoreDirectory = false;
            dialog.Multiselect = allowMultiselect;
            dialog.Filter = filter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // With Multiselect off, FileNames holds just the one chosen file.
                selectedFiles = dialog.FileNames.ToList();
            }
            return selectedFiles;
        }

        /// <summary>
        /// Load handler. SGWorld must be created before the version check and before TEInstallPath
        /// is read, and Helper paths are set before WizardController.Init and any command-line run.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Check to see if TE is running and if so, don't instantiate.
            if (!IsTerraExplorerRunning())
                { 
                // The control is created only when no process named TerraExplorer exists.
                InstantiateAxTE3DWindow();
                }
            // Check to see if we got a TE Pro license (we need it for packaging/creating .teops):
            Helper.SGWorld = new TerraExplorerX.SGWorld65Class();
            // Any version type other than TE_VT_GENERATION counts as an insufficient license.
            // Closing is deferred to the Shown event, and the return skips the rest of setup, so
            // the wizard is never initialized.
            if(Helper.SGWorld.Version.Type != TerraExplorerX.TEVersionType.TE_VT_GENERATION)
            {
                string sMessageText = "You must have a Pro license to run this application. Please contact your application provider for a Pro license.";
                string sCaption = "Insufficient License";
                MessageBox.Show(sMessageText, sCaption, MessageBoxButtons.OK);
                this.Shown += delegate (object s, EventArgs evnt) { this.Close(); };
                return;
            }

            // Setup some helper paths and such:
            Helper.HelpFilePath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(this.GetType()).Location), "TEZCreator.pdf");
            // TEInstallPath holds the executable path reported by SGWorld.Application.
            Helper.TEInstallPath = Helper.SGWorld.Application.ExecutablePath;
            // CodeBase is a file URI with escaped characters. UnescapeDataString turns sequences
            // such as %20 back into spaces, while the slashes stay forward.
            var uri = new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            Helper.AssemblyPath = Uri.UnescapeDataString(uri.Path);
            // Add-ons folder under the current user's roaming application data folder.
            Helper.TEAppToolPath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Skyline\\TerraExplorer\\Add-ons");
            // Check if install includes an SGSConnection directory with python dlls. If so, add them to our list:
            CheckForSGConnectionDirectory();

            // Initialize the wizard controller:
            WizardController.Init(this, grpAction, (bool enable) => { this.btnNext.Enabled = enable; }, (bool enable) => { this.btnPrevious.Enabled = enable; }, (string text) => { this.btnNext.Text = text; });

            // Checkout for command line operations:
            if (Environment.GetCommandLineArgs().Length > 1)
            {
                // Command-line mode: the archive is built and the application exits. An exception
                // from RunCommandLine leaves Load before Application.Exit is reached.
                RunCommandLine();
                Application.Exit();
            }
        }

        /// <summary>
        /// Builds a TEZ from command-line options without user interaction. Sections run in a fixed
        /// order: fly data, tools, data libraries, TE options, merged TEZs, then licenses. Each one
        /// writes into the same temp folder and throws if its packaging call returns false. The
        /// help option only shows text and returns, and a missing or empty outputTEZ returns before
        /// anything is written.
        /// </summary>
        private void RunCommandLine()
        {
            string[] argList = Environment.GetCommandLineArgs();
            ProgramOptions commandLineOptions = new ProgramOptions("TEZ Creator commandline options");
            commandLineOptions.Add("help", "Show help dialog");
            commandLineOptions.Add("signfile", "Certificate sign with PFX file", ParameterValueType.ParameterPath);
            commandLineOptions.Add("signpass", "PFX password (omit if none)", ParameterValueType.ParameterString);
            commandLineOptions.Add("outputTEZ", "Output path and filename", ParameterValueType.ParameterString);
            // The four add options below may repeat. FindResult is used only to test whether one
            // is present, and the values are gathered by scanning every entry in results by name.
            commandLineOptions.Add(sAddToolXMLCmd, "Package full tools (.xml)", ParameterValueType.ParameterPath);
            commandLineOptions.Add(sAddDataLibraryCmd, "Pacakge Data Libraries (.sldl)", ParameterValueType.ParameterPath);
            commandLineOptions.Add(sAddTEZCmd, "Combine TEZs (.tez)", ParameterValueType.ParameterPath);
            commandLineOptions.Add(sAddLicenseCmd, "Package licenses (.lic)", ParameterValueType.ParameterPath);
            commandLineOptions.Add(sAddLicenseURLCmd, "License server URL", ParameterValueType.ParameterString);
            commandLineOptions.Add(sAddFlyCmd, "Package/configure FLY (XML)", ParameterValueType.ParameterString);
            commandLineOptions.Add(sSetTEOptions, "Set TerraExplorer options (XML)", ParameterValueType.ParameterString);

            commandLineOptions.ReadOptions(argList);
            var results = commandLineOptions.GetResults();

            // Check for "help" option:
            if (commandLineOptions.FindResult("help") != null)
            {
                // Help text is assembled from each option's own help string plus fixed XML format
                // samples.
                string sHelpText = "";
                sHelpText += commandLineOptions.Description + "\n";
                sHelpText += commandLineOptions.FindOption("help").GetHelpString() + "\n\n";
                sHelpText += "The following options can be used multiple times:\n";
                sHelpText += commandLineOptions.FindOption(sAddToolXMLCmd).GetHelpString() + "\n";
                sHelpText += commandLineOptions.FindOption(sAddDataLibraryCmd).GetHelpString() + "\n";
                sHelpText += commandLineOptions.FindOption(sAddTEZCmd).GetHelpString() + "\n";
                sHelpText += commandLineOptions.FindOption(sAddLicenseCmd).GetHelpString() + "\n\n";
                sHelpText += "Single-use options:\n";
                sHelpText += commandLineOptions.FindOption(sAddLicenseURLCmd).GetHelpString() + "\n";
                sHelpText += commandLineOptions.FindOption(sAddFlyCmd).GetHelpString() + "\n";
                sHelpText += "  XML format (only Path is required):\n";
                sHelpText += "  <Package>\n";
                sHelpText += "    <Fly>\n";
                sHelpText += "      <Path>C:\\Path\\to\\project.fly</Path>\n";
                sHelpText += "      <Description>text description</Description>\n";
                sHelpText += "      <IncludeFolder>true/false</IncludeFolder>\n";
                sHelpText += "      <AutoStart>true/false</AutoStart>\n";
                sHelpText += "      <ToggleLayer>true/false</ToggleLayer>\n";
                sHelpText += "      <StartPage>true/false</StartPage>\n";
                sHelpText += "    </Fly>\n";
                sHelpText += "    <TechnicalEmail>support@email.com</TechnicalEmail>\n";
                sHelpText += "  </Package>\n\n";
                sHelpText += commandLineOptions.FindOption(sSetTEOptions).GetHelpString() + "\n";
                sHelpText += "  XML format (refer to TE's Help document for valid values):\n";
                sHelpText += "  <Options>\n";
                // The TE options page is created if needed only to list its property names. Any
                // failure is swallowed so the help still shows, just without those lines.
                try
                {
                    var configPage = WizardController.GetWizardPageOfType<TerraExplorerOptions>();
                    if (configPage == null)
                    {
                        WizardController.AddWizardPage(typeof(TerraExplorerOptions), this);
                        configPage = WizardController.GetWizardPageOfType<TerraExplorerOptions>();
                    }
                    foreach (var prop in configPage.controlPropertyMap.ControlPropertyItems)
                    {
                        sHelpText += "      " + prop.GetHelpString() + "\n";
                    }
                }
                catch (Exception)
                { }
                // HeadUpDisplay is listed by hand because it is not in the page's property map and
                // is handled separately when TE options are applied.
                sHelpText += "      <HeadUpDisplay>16</HeadUpDisplay>\n";
                sHelpText += "  </Options>\n\n";
                sHelpText += commandLineOptions.FindOption("signfile").GetHelpString() + "\n";
                sHelpText += commandLineOptions.FindOption("signpass").GetHelpString() + "\n";
                sHelpText += commandLineOptions.FindOption("outputtez").GetHelpString();

                MessageBox.Show(sHelpText, "Help options", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            var outputTEZOption = commandLineOptions.FindResult("outputTEZ");
            if (outputTEZOption == null || string.IsNullOrEmpty((string)outputTEZOption.GetValue()))
            { return; } // No point in continuing if we don't have an output TEZ name (given last or empty, it would name the temp folder itself)
            // sTEZName also becomes Helper.SaveLocation, the final destination of the archive.
            string sTEZName = outputTEZOption.GetValue();
            Helper.SaveLocation = sTEZName;
            // The temp names derive from the output file name. For example, "D:\out\site.tez"
            // gives the folder %TEMP%\site, the zip %TEMP%\site.zip and, when signing,
            // %TEMP%\site_signed.zip.
            string sTempName = Path.GetFileNameWithoutExtension(sTEZName);
            string sTempPath = Path.Combine(Path.GetTempPath(), sTempName);
            // Make sure the path is empty before we get going:
            if (Directory.Exists(sTempPath))
            {
                // Recursive delete, so leftovers from an earlier run with the same output name are
                // not packed.
                Directory.Delete(sTempPath, true);
            }
            Directory.CreateDirectory(sTempPath);

            // Check if we have Fly globe data to parse:
            var flyData = commandLineOptions.FindResult(sAddFlyCmd);
            if (flyData != null)
            {
                // A section that fails passes its error on to the caller, and no archive is
                // written, as when the signing certificate fails to load.
                try
                {
                    // Each section reuses an existing page of the needed type or adds one first;
                    // pages are looked up by type, so there is at most one per section.
                    var page = WizardController.GetWizardPageOfType<PackageAndConfigureGlobeData>();
                    if (page == null)
                    {
                        WizardController.AddWizardPage(typeof(PackageAndConfigureGlobeData), this);
                        page = WizardController.GetWizardPageOfType<PackageAndConfigureGlobeData>();
                    }
                    string fileData = flyData.GetValue();
                    GlobePackage package = null;
                    // The format is chosen by the literal substring "<Package>" anywhere in the
                    // value; everything else is parsed as JSON.
                    if (fileData.IndexOf("<Package>") >= 0)
                    { // This looks like our XML format
                        package = ParseXMLFlyData(fileData);
                    }
                    else
                    { // Assume JSON
                        package = ParseJSONFlyData(fileData);
                    }
                    if (package != null)
                    {
                        // Each parsed layer is handed to the page in document order, and the
                        // arguments pass StartPage and ToggleLayer before AutoStart.
                        foreach (FlyLayer layer in package.FlyLayers)
                        {
                            page.AddGlobeDataManually(layer.Path, layer.Description, layer.IncludeFolder, 
                                                      layer.StartPage, layer.ToggleLayer, layer.AutoStart);
                        }
                        // TechnicalEmail stays null when the input omits it.
                        page.AddTechnicalEmailManually(package.TechnicalEmail);
                        // The page writes the globe data into the temp folder; false turns into an
                        // exception, and nothing is zipped.
                        if (!page.ImportLocalProjectData(sTempPath))
                            throw new Exception("Error packaging globe data.");
                    }
                    else
                    {
                        // A null package means the parse failed.
                        throw new Exception("Error packaging globe data.");
                    }
                }
                catch (Exception) 
                { throw; }
            }

            // Look for XML parameters (full tools only, possibly multiple files)
            var fullToolResults = commandLineOptions.FindResult(sAddToolXMLCmd);
            if (fullToolResults != null)
            {
                try
                {
                    var page = WizardController.GetWizardPageOfType<PackageFullTools>();
                    if (page == null)
                    {
                        WizardController.AddWizardPage(typeof(PackageFullTools), this);
                        page = WizardController.GetWizardPageOfType<PackageFullTools>();
                    }
                    // Every addToolXML result is added, so a command line with three such options
                    // adds three tools before packaging.
                    foreach (ProgramOption o in results)
                    {
                        if (o.ParameterName.Equals(sAddToolXMLCmd, StringComparison.OrdinalIgnoreCase))
                        {
                            page.AddToolManually(o.GetValue());
                        }
                    }
                    // Packaging runs once for all the collected tools.
                    if (!page.PackageTools(sTempPath))
                        throw new Exception("Error packaging tools.");
                }
                catch (Exception)
                { throw; }
            }
            // Handle Data Libraries:
            var dataLibraryResults = commandLineOptions.FindResult(sAddDataLibraryCmd);
            if (dataLibraryResults != null)
            {
                try
                {
                    var page = WizardController.GetWizardPageOfType<PackageDataLibraries>();
                    if (page == null)
                    {
                        WizardController.AddWizardPage(typeof(PackageDataLibraries), this);
                        page = WizardController.GetWizardPageOfType<PackageDataLibraries>();
                    }
                    // Same scan as for tools, collecting every addDataLibrary value.
                    foreach (var o in results)
                    {
                        if (o.ParameterName.Equals(sAddDataLibraryCmd, StringComparison.OrdinalIgnoreCase))
                        {
                            page.AddLibraryManually(o.GetValue());
                        }
                    }
                    if (!page.PackageDataLibraries(sTempPath))
                        throw new Exception("Error packaging data libraries.");
                }
                catch (Exception)
                { throw; }
            }
            // Handle TE settings
            var teOptionResults = commandLineOptions.FindResult(sSetTEOptions);
            if (teOptionResults != null)
            {
                try
                {
                    // TE options are applied from an XML value whose root's child elements are
                    // matched by element name; the root's own name is not checked.
                    var page = WizardController.GetWizardPageOfType<TerraExplorerOptions>();
                    if (page == null)
                    {
                        WizardController.AddWizardPage(typeof(TerraExplorerOptions), this);
                        page = WizardController.GetWizardPageOfType<TerraExplorerOptions>();
                    }
                    // Parse or apply errors are swallowed by the inner catch. CreateTEOptions
                    // still runs with whatever values were set before the failure.
                    try
                    {
                        string xml = teOptionResults.GetValue();
                        XmlDocument doc = new XmlDocument();
                        // With XmlResolver set to null, external DTDs and entities in the supplied
                        // XML are not fetched.
                        doc.XmlResolver = null;
                        doc.LoadXml(xml);
                        foreach (XmlNode childNode in doc.DocumentElement.ChildNodes)
                        {
                            TEPropertyMap.ControlPropertyMapItem item = page.controlPropertyMap.FindProperty(childNode.Name);
                            if (item != null)
                            {
                                // The value is set under the item's PropertyName, which the map
                                // lookup found from the element name.
                                page.controlPropertyMap.SetValue(item.PropertyName, childNode.InnerText);
                            }
                            else
                            {
                                // Unmatched elements are ignored except HeadUpDisplay with integer
                                // text. "<HeadUpDisplay>16</HeadUpDisplay>" calls
                                // ApplyHUDValue(16), while "<HeadUpDisplay>on</HeadUpDisplay>" is
                                // skipped.
                                int iAspectValue = 0;
                                if (childNode.Name.Equals("HeadUpDisplay", StringComparison.OrdinalIgnoreCase) &&
                                        Int32.TryParse(childNode.InnerText, out iAspectValue))
                                {
                                    // Can't set this with the control properties, so we'll manually set it after opening project properties:
                                    page.ApplyHUDValue(iAspectValue);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    { }
                    // False from the page aborts the run before the archive is built.
                    if (!page.CreateTEOptions(sTempPath))
                        throw new Exception("Error setting TerraExplorer options.");
                }
                catch (Exception)
                { throw; }
            }
            // Handle merging TEZs:
            var mergeTEZResults = commandLineOptions.FindResult(sAddTEZCmd);
            if (mergeTEZResults != null)
            {
                try
                {
                    // Every addTEZ value is collected into the combine page, then packed into the
                    // temp folder together.
                    var page = WizardController.GetWizardPageOfType<CombineTEZs>();
                    if (page == null)
                    {
                        WizardController.AddWizardPage(typeof(CombineTEZs), this);
                        page = WizardController.GetWizardPageOfType<CombineTEZs>();
                    }
                    foreach (var o in results)
                    {
                        if (o.ParameterName.Equals(sAddTEZCmd, StringComparison.OrdinalIgnoreCase))
                        {
                            page.AddTEZManually(o.GetValue());
                        }
                    }
                    if (!page.PackageTEZs(sTempPath))
                        throw new Exception("Error packaging TEZs.");
                }
                catch (Exception)
                { throw; }
            }
            // Package licenses:
            var licenseResults = commandLineOptions.FindResult(sAddLicenseURLCmd);
            // Runs when either a license URL or at least one license file is given, so a URL alone
            // still reaches PackageLicenses.
            if (licenseResults != null || commandLineOptions.FindResult(sAddLicenseCmd) != null)
            {
                try
                {
                    var page = WizardController.GetWizardPageOfType<PackageLicenses>();
                    if (page == null)
                    {
                        WizardController.AddWizardPage(typeof(PackageLicenses), this);
                        page = WizardController.GetWizardPageOfType<PackageLicenses>();
                    }
                    foreach (var o in results)
                    {
                        if (o.ParameterName.Equals(sAddLicenseCmd, StringComparison.OrdinalIgnoreCase))
                        {
                            page.AddLicenseManually(o.GetValue());
                        }
                    }
                    // The URL is single-use; only the first result that FindResult returns is
                    // applied.
                    if (licenseResults != null)
                        page.SetLicenseURLManually(licenseResults.GetValue());
                    if (!page.PackageLicenses(sTempPath))
                        throw new Exception("Error packaging licenses.");
                }
                catch (Exception)
                { throw; }
            }

            // Now that we're done with all of our Add* sequence, let's package/save the TEZ:
            string sZipFileName = Path.Combine(Path.GetTempPath(), sTempName + ".zip");
            // DotNetZip archive of the whole temp folder. AddDirectory places the folder's
            // contents at the archive root, and Zip64 is used only when sizes need it.
            ZipFile zip = new ZipFile();
            zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
            zip.AddDirectory(sTempPath);
            // An older zip with the same temp name is removed before saving.
            if (File.Exists(sZipFileName))
                File.Delete(sZipFileName);
            zip.Save(sZipFileName);

            // Package the Properties file
            Dictionary<string, string> entriesForProperties = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(Helper.Title))
                entriesForProperties.Add("Title", Helper.Title);
            if (!string.IsNullOrEmpty(Helper.Description))
                entriesForProperties.Add("Description", Helper.Description);
            if (!string.IsNullOrEmpty(Helper.Creator))
                entriesForProperties.Add("Creator", Helper.Creator);
            if (!string.IsNullOrEmpty(Helper.Version))
                entriesForProperties.Add("Version", Helper.Version);
            if (entriesForProperties.Count > 0)
            {
                ZipSigning.AddPropertiesFileToZip(sZipFileName, entriesForProperties);
            }

            // Deal with signing options (first from command line options):
            if (!File.Exists(sZipFileName))
            {
                throw new FileNotFoundException("Zip file was not created.");
            }
            // A signfile option supplies the signing certificate; without one, an existing
            // Helper.CertForSigning is still used below.
            var signFileOption = commandLineOptions.FindResult("signfile");
            if (signFileOption != null)
            {
                // The password stays empty when signpass is absent or not valid.
                string sCertPass = "";
                var signPassOption = commandLineOptions.FindResult("signpass");
                if (signPassOption != null && signPassOption.IsValid())
                {
                    sCertPass = signPassOption.GetValue();
                }
                try
                {
                    // Loading a PFX with a wrong password or an unreadable path throws, which is
                    // rewrapped below with the original as inner exception.
                    X509Certificate2 cert = new X509Certificate2(signFileOption.GetValue(), sCertPass);
                    // A certificate that has no private key is ignored. Helper.CertForSigning
                    // then keeps whatever value it already had. One that fails to load stops here.
                    if (cert.PrivateKey != null)
                    {
                        Helper.CertForSigning = cert;
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error loading signing certificate.", ex);
                }
            }
            // Check if we should sign the tez:
            if (Helper.CertForSigning != null)
            {
                // The signed archive is written as a separate file and becomes the one moved to
                // the output path.
                string sSignedZipFile = Path.Combine(Path.GetTempPath(), sTempName + "_signed.zip");
                ZipSigning.CreateSignedZip(Helper.CertForSigning, sZipFileName, sSignedZipFile);
                if (!File.Exists(sSignedZipFile))
                {
                    throw new FileNotFoundException("Signed Zip file was not created.");
                }
                sZipFileName = sSignedZipFile;
            }

            // Make sure the destination file doesn't exist or we'll get an exception when moving the file:
            if (File.Exists(Helper.SaveLocation))
            {
                File.Delete(Helper.SaveLocation);
            }
            File.Move(sZipFileName, Helper.SaveLocation);

            // Cleanup temporary folders:
            if (Directory.Exists(sTempPath))
            {
                Directory.Delete(sTempPath, true);
            }
        }

        /// <summary>
        /// Builds a GlobePackage from the XML fly format and returns null on any exception, which
        /// RunCommandLine treats as failure. Only Fly elements that are direct children of the root
        /// are read, and a Fly without a Path element is skipped entirely.
        /// </summary>
        private GlobePackage ParseXMLFlyData(string sXML)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(sXML);
                GlobePackage package = new GlobePackage();
                var flyNodes = doc.DocumentElement.SelectNodes("Fly");
                for (int ictr = 0; ictr < flyNodes.Count; ictr++)
                {
                    FlyLayer layer = new FlyLayer();
                    var pathNode = flyNodes[ictr].SelectSingleNode("Path");
                    if (pathNode != null)
                    { // We must have a valid path:
                        layer.Path = pathNode.InnerText;
                        var descNode = flyNodes[ictr].SelectSingleNode("Description");
                        if (descNode != null)
                        {
                            layer.Description = descNode.InnerText;
                        }
                        // bTempBool is reused for each flag, and a layer field is set only when
                        // TryParse succeeds. "true" or "False" are accepted, while "1" or "yes"
                        // leave the layer's default.
                        bool bTempBool = false;
                        var includeNode = flyNodes[ictr].SelectSingleNode("IncludeFolder");
                        if (includeNode != null)
                        {
                            if(bool.TryParse(includeNode.InnerText, out bTempBool))
                                layer.IncludeFolder = bTempBool;
                        }
                        var startNode = flyNodes[ictr].SelectSingleNode("AutoStart");
                        if (startNode != null)
                        {
                            if (bool.TryParse(startNode.InnerText, out bTempBool))
                                layer.AutoStart = bTempBool;
                        }
                        var toggleNode = flyNodes[ictr].SelectSingleNode("ToggleLayer");
                        if (toggleNode != null)
                        {
                            if (bool.TryParse(toggleNode.InnerText, out bTempBool))
                                layer.ToggleLayer = bTempBool;
                        }
                        var startPageNode = flyNodes[ictr].SelectSingleNode("StartPage");
                        if (startPageNode != null)
                        {
                            if (bool.TryParse(startPageNode.InnerText, out bTempBool))
                                layer.StartPage = bTempBool;
                        }

                        package.FlyLayers.Add(layer);
                    }
                }
                // TechnicalEmail is read only as a direct child of the root.
                var emailNode = doc.DocumentElement.SelectSingleNode("TechnicalEmail");
                if (emailNode != null)
                {
                    package.TechnicalEmail = emailNode.InnerText;
                }
                return package;
            }
            catch (Exception)
            { }
            return null;
        }

        /// <summary>
        /// Deserializes the JSON form into a GlobePackage. Any parse error returns null, and so
        /// does JSON text that is just null.
        /// </summary>
        private GlobePackage ParseJSONFlyData(string sJSON)
        {
            try
            {
                return JsonConvert.DeserializeObject<GlobePackage>(sJSON);
            }
            catch (Exception)
            { }
            return null;
        }

        /// <summary>
        /// Sets the three wizard buttons directly.
        /// </summary>
        public void CueUiChanges(bool prevEnabled, bool nextEnabled, bool cancelEnabled)
        {
            btnNext.Enabled = nextEnabled;
            btnPrevious.Enabled = prevEnabled;
            btnCancel.Enabled = cancelEnabled;
        }

        /// <summary>
        /// Closing raises FormClosing, which deinitializes the wizard.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Navigation happens first, then DetectUiChanges refreshes the button states for the
            // page now shown.
            WizardController.Previous();
            WizardController.DetectUiChanges();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            WizardController.Next();
            WizardController.DetectUiChanges();
        }

        /// <summary>
        /// Opens the help PDF with the shell's default handler, or shows the missing path. Setting
        /// e.Cancel keeps the form from entering its standard help cursor mode.
        /// </summary>
        private void Form1_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.IO.File.Exists(Helper.HelpFilePath))
            {
                System.Diagnostics.Process.Start(Helper.HelpFilePath);
            }
            else
            {
                MessageBox.Show("Unable to find help file: \"" + Helper.HelpFilePath + "\"");
            }
            e.Cancel = true;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the wizard controller whenever the form closes, whether by Cancel or by
            // Close.
            WizardController.DeInit();
        }

        /// <summary>
        /// Collects any DLLs found under "SGSConnection" so that they can be added to the tez that we create.
        /// </summary>
        private void CheckForSGConnectionDirectory()
        {
            // The list is cleared first so repeated calls do not keep earlier entries. The pattern
            // matches text ending in a forward slash, a name without a slash, and ".dll" in any
            // letter case.
            Helper.SGSConnectionDLLs.Clear();
            ToolAssistInterop.LoopOverAllData("SGSConnection", @"\/([^/]*)\.[Dd][Ll][Ll]$", this.fileCallback, false);
        }

        /// <summary>
        /// See CheckForSGConnectionDirectory
        /// </summary>
        /// <param name="pathToDll"></param>
        private void fileCallback(string pathToDll)
        {
            // Appends every path reported by the loop to the shared list, without checking for
            // duplicates.
            Helper.SGSConnectionDLLs.Add(pathToDll);
        }
        /// <summary>
        /// Creates the hidden TE control in code, restoring its OcxState from the form's resources.
        /// BeginInit and EndInit bracket the setup, and it is added to Controls, 1×1 and invisible.
        /// </summary>
        private void InstantiateAxTE3DWindow()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.axTE3DWindow1 = new AxTerraExplorerX.AxTE3DWindow();
            ((System.ComponentModel.ISupportInitialize)(this.axTE3DWindow1)).BeginInit();
            this.axTE3DWindow1.Enabled = true;
            this.axTE3DWindow1.Location = new System.Drawing.Point(349, 373);
            this.axTE3DWindow1.Name = "axTE3DWindow1";
            this.axTE3DWindow1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTE3DWindow1.OcxState")));
            this.axTE3DWindow1.Size = new System.Drawing.Size(1, 1);
            this.axTE3DWindow1.TabIndex = 1;
            this.axTE3DWindow1.Visible = false;
            this.Controls.Add(this.axTE3DWindow1);
        ((System.ComponentModel.ISupportInitialize)(this.axTE3DWindow1)).EndInit();
        }
        /// <summary>
        /// True when at least one process named TerraExplorer runs on this machine; the name is
        /// given without the .exe extension.
        /// </summary>
        public static bool IsTerraExplorerRunning()
        {
            Process[] tepro = Process.GetProcessesByName("TerraExplorer");
            return tepro.Length > 0;
        }
    }
}
