/*
 * Wizard page that gathers TerraExplorer license files and an optional floating license server
 * URL, then writes them into a License subfolder of the package through PackageLicenses. The add
 * handler rejects any selection that would repeat a license file name already in the list, and
 * every change passes the Next state to the main form again. When a URL is given, packaging first
 * writes SLFloat.xml from it and then copies each listed file. Any failure adds a message to
 * Helper.ErrorText and returns false at once.
 */
using System.Windows.Forms;
using System.IO;
using System;

namespace TEZCreator.TEZActions
{
    public class __7_PackageLicenses : UserControl, IValidation
    {
        public frmMain _frmMain { get; set; }
        public bool CanGoForward
        {
            get
            {
                // Next needs at least one listed file, even though PackageLicenses would accept a
                // URL on its own.
                return lb_Licenses.Items.Count > 0;
            }
        }
        public bool CanGoBack { get { return true; } }
        public string NextButtonText { get { return "Next > "; } }
        public bool OnCompletion() { return true; }
        public void CueUiChanges() { _frmMain.CueUiChanges(CanGoBack, CanGoForward, true); }
        public __7_PackageLicenses(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
        }

        /// <summary>
        /// Returns the chosen paths, or an empty array when the dialog is cancelled, so callers
        /// test Length rather than null. A file name that exists takes priority over the initial
        /// folder as the dialog's starting point.
        /// </summary>
        private string[] BrowseForOpenFile(string strTitle, string strFilter, string strInitDir, string strFileName, bool allowMultiples)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = allowMultiples;
            ofd.Title = strTitle;
            ofd.Filter = strFilter;
            ofd.CheckFileExists = true;
            if (!string.IsNullOrEmpty(strFileName) && File.Exists(strFileName)) { ofd.FileName = strFileName; }
            else if (!string.IsNullOrEmpty(strInitDir) && Directory.Exists(strInitDir)) { ofd.InitialDirectory = strInitDir; }
            string[] newFiles = new string[0];
            if (ofd.ShowDialog() == DialogResult.OK) { newFiles = ofd.FileNames; }
            return newFiles;
        }

        private void btnAddLicense_Click(object sender, EventArgs e)
        {
            // The filter lists only the three license file names.
            string[] files = BrowseForOpenFile("Select license(s)", "TerraExplorer License|SLTerraExplorerViewer.lic;SLTerraExplorerPlus.lic;SLTerraExplorerPro.lic", System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "", true);
            if (files.Length > 0)
            {
                bool viewerAdded = false;
                bool plusAdded = false;
                bool proAdded = false;
                // Records which license names are already listed; the suffix match is
                // case-sensitive.
                foreach (string file in lb_Licenses.Items)
                {
                    if (file.EndsWith("SLTerraExplorerViewer.lic")) viewerAdded = true;
                    if (file.EndsWith("SLTerraExplorerPlus.lic")) plusAdded = true;
                    if (file.EndsWith("SLTerraExplorerPro.lic")) proAdded = true;
                }
                
                bool goodToGo = true;

                // Each chosen file is tested only against what was listed before this dialog
                // opened, and each clash shows its own message.
                foreach (string file in files)
                {
                    if (file.EndsWith("SLTerraExplorerViewer.lic"))
                    {
                        if (viewerAdded)
                        {
                            goodToGo = false;
                            MessageBox.Show("You can only select one of each type (Viewer License, Plus License and Pro License)" + 
                              "\nYou have selected more than one Viewer License");
                        }
                    }
                    else if (file.EndsWith("SLTerraExplorerPlus.lic"))
                    {
                        if (plusAdded)
                        {
                            goodToGo = false;
                            MessageBox.Show("You can only select one of each type (Viewer License, Plus License and Pro License)" + 
                              "\nYou have selected more than one Plus License");
                        }
                    }
                    else if (file.EndsWith("SLTerraExplorerPro.lic"))
                    {
                        if (proAdded)
                        {
                            goodToGo = false;
                            MessageBox.Show("You can only select one of each type (Viewer License, Plus License and Pro License)" + 
                              "\nYou have selected more than one Pro License");
                        }
                    }
                }
                // A single clash rejects the whole selection, including files of the other types.
                if (goodToGo) lb_Licenses.Items.AddRange(files);
            }
            CueUiChanges();
        }

        private void btnRemoveLicense_Click(object sender, EventArgs e)
        {
            // The list allows only one selection, so only that item is removed; with nothing
            // selected, the click just refreshes the buttons.
            if (lb_Licenses.SelectedIndex >= 0)
                lb_Licenses.Items.RemoveAt(lb_Licenses.SelectedIndex);
            CueUiChanges();
        }

        /// <summary>
        /// Adds a file without the dialog and without the duplicate-type check.
        /// </summary>
        public void AddLicenseManually(string licPath)
        {
            lb_Licenses.Items.Add(licPath);
        }

        public void SetLicenseURLManually(string licURL)
        {
            txtLicenseServerUrl.Text = licURL;
        }

        /// <summary>
        /// Fails when there is nothing to package, meaning no listed files and an empty URL.
        /// Creating the License folder does nothing if it already exists.
        /// </summary>
        public bool PackageLicenses(string dirPath)
        {
            string newDir = Path.Combine(dirPath, "License");
            if (lb_Licenses.Items.Count == 0 && string.IsNullOrEmpty(txtLicenseServerUrl.Text))
            {
                Helper.ErrorText.Add("You did not select any licenses to include in the TEZ.");
                return false;
            }
            Directory.CreateDirectory(newDir);

            if (!string.IsNullOrEmpty(txtLicenseServerUrl.Text))
            {
                string slFloatContents = "";
                try
                {
                    slFloatContents += "<Floating><ServerUrl>";
                    // The Uri constructor throws on relative or malformed text, and the catch
                    // below handles it.
                    var uri = new Uri(txtLicenseServerUrl.Text);
                    if (uri.AbsoluteUri.EndsWith("/"))
                        uri = new Uri(uri + "Client/ClientCalls.aspx");
                    else
                        uri = new Uri(uri + "/Client/ClientCalls.aspx");

                    slFloatContents += uri.ToString();
                    slFloatContents += "</ServerUrl></Floating>";
                }
                catch (Exception)
                {
                    Helper.ErrorText.Add("The TEZ Creator could not parse the url you provided for your license server.");
                    return false;
                }

                try
                {
                    // File.CreateText replaces any existing SLFloat.xml; the using block would
                    // close the writer even without the explicit Close.
                    using (StreamWriter sw = File.CreateText(Path.Combine(newDir, "SLFloat.xml"))) { sw.Write(slFloatContents); sw.Close(); }

                }
                catch (Exception)
                {
                    Helper.ErrorText.Add("Could not create your floating license server information.");
                    return false;
                }
            }
            try
            {
                // CopyTo without overwrite throws if a file with the same name is already in the
                // License folder. The first failure stops copying, and files copied before it stay
                // in place.
                foreach (string licenseFile in lb_Licenses.Items)
                {
                    FileInfo oFI = new FileInfo(licenseFile);
                    oFI.CopyTo(Path.Combine(newDir, oFI.Name));
                }
            }
            catch (Exception)
            {
                Helper.ErrorText.Add("One or more files could not be copied into the TEZ.");
                return false;
            }
            return true;
        }

        private System.ComponentModel.IContainer components = null;
        private Label lblHeader;
        private Label label31;
        private TextBox txtLicenseServerUrl;
        private Label label23;
        private Button btnRemoveLicense;
        private Button btnAddLicense;
        private ListBox lb_Licenses;
        private Label label22;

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
            this.lblHeader = new Label();
            this.label31 = new Label();
            this.txtLicenseServerUrl = new TextBox();
            this.label23 = new Label();
            this.btnRemoveLicense = new Button();
            this.btnAddLicense = new Button();
            this.lb_Licenses = new ListBox();
            this.label22 = new Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(195, 25);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Package Licenses";
            // 
            // label31
            // 
            this.label31.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(35, 292);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(175, 13);
            this.label31.TabIndex = 32;
            this.label31.Text = "Usually ends with \"/LicenseServer\"";
            // 
            // txtLicenseServerUrl
            // 
            this.txtLicenseServerUrl.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtLicenseServerUrl.Location = new System.Drawing.Point(23, 264);
            this.txtLicenseServerUrl.Name = "txtLicenseServerUrl";
            this.txtLicenseServerUrl.Size = new System.Drawing.Size(422, 20);
            this.txtLicenseServerUrl.TabIndex = 31;
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(21, 242);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(183, 13);
            this.label23.TabIndex = 30;
            this.label23.Text = "Add an optional License Server URL:";
            // 
            // btnRemoveLicense
            // 
            this.btnRemoveLicense.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnRemoveLicense.Location = new System.Drawing.Point(100, 206);
            this.btnRemoveLicense.Name = "btnRemoveLicense";
            this.btnRemoveLicense.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveLicense.TabIndex = 29;
            this.btnRemoveLicense.Text = "&Remove";
            this.btnRemoveLicense.UseVisualStyleBackColor = true;
            this.btnRemoveLicense.Click += new EventHandler(this.btnRemoveLicense_Click);
            // 
            // btnAddLicense
            // 
            this.btnAddLicense.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnAddLicense.Location = new System.Drawing.Point(19, 206);
            this.btnAddLicense.Name = "btnAddLicense";
            this.btnAddLicense.Size = new System.Drawing.Size(75, 23);
            this.btnAddLicense.TabIndex = 28;
            this.btnAddLicense.Text = "&Add...";
            this.btnAddLicense.UseVisualStyleBackColor = true;
            this.btnAddLicense.Click += new EventHandler(this.btnAddLicense_Click);
            // 
            // lb_Licenses
            // 
            this.lb_Licenses.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lb_Licenses.DisplayMember = "Value";
            this.lb_Licenses.FormattingEnabled = true;
            this.lb_Licenses.HorizontalScrollbar = true;
            this.lb_Licenses.Location = new System.Drawing.Point(19, 94);
            this.lb_Licenses.Name = "lb_Licenses";
            this.lb_Licenses.Size = new System.Drawing.Size(426, 95);
            this.lb_Licenses.TabIndex = 27;
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label22.Location = new System.Drawing.Point(21, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(426, 52);
            this.label22.TabIndex = 26;
            this.label22.Text = "Please select a license to add to the TEZ using the Add button below.";
            // 
            // __7_PackageLicenses
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtLicenseServerUrl);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnRemoveLicense);
            this.Controls.Add(this.btnAddLicense);
            this.Controls.Add(this.lb_Licenses);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lblHeader);
            this.Name = "__7_PackageLicenses";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
