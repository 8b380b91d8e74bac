/*
 * Wizard page that lists existing TEZ packages and, when PackageTEZs is called, merges their
 * contents into one package folder. Each listed file is renamed to .zip, read with Ionic.Zip, and
 * its entries are extracted into the target folder; the file is then renamed back even if
 * extraction fails. Entries that would land outside the folder are refused. When a top-level
 * folder already exists, the user chooses whether that folder's existing files may be overwritten.
 * Problems are added to Helper.ErrorText and reported through a false return instead of being
 * thrown.
 */
using System.Windows.Forms;
using Ionic.Zip;
using System.IO;
using System.Linq;
using System;

namespace TEZCreator.TEZActions
{
    public class __6_CombineTEZs : UserControl, IValidation
    {
        public frmMain _frmMain { get; set; }
        public bool CanGoForward
        {
            get
            {
                // Next is allowed once at least one TEZ is listed; the add and remove handlers
                // pass this state to the main form again after each change.
                return lb_TEZs.Items.Count > 0;
            }
        }
        public bool CanGoBack { get { return true; } }
        public string NextButtonText { get { return "Next > "; } }
        public bool OnCompletion() { return true; }
        public void CueUiChanges() { _frmMain.CueUiChanges(CanGoBack, CanGoForward, true); }
        public __6_CombineTEZs(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
        }


        private void btn_addTEZ_Click(object sender, EventArgs e)
        {
            Helper.addItemsHandlerHelper(lb_TEZs, Helper.TEAppToolPath, "TerraExplorer Zip Files|*.tez", true);
            CueUiChanges();
        }

        private void btn_removeTEZ_Click(object sender, EventArgs e)
        {
            Helper.removeSelectedListItemsHelper(lb_TEZs);
            CueUiChanges();
        }

        /// <summary>
        /// Adds a path with no dialog and no existence check; PackageTEZs catches a missing file
        /// later.
        /// </summary>
        public void AddTEZManually(string tezPath)
        {
            lb_TEZs.Items.Add(tezPath);
        }

        public bool PackageTEZs(string dirPath)
        {
            bool success = true;
            try
            {
                foreach (string tez in lb_TEZs.Items)
                {
                    //make sure file exists
                    if (!File.Exists(tez))
                    {
                        // A missing file makes the whole result false, but the remaining TEZs are
                        // still merged.
                        Helper.ErrorText.Add("TEZ not found: " + tez);
                        success = false;
                        continue;
                    }

                    //unzip into the target dir
                    string fileRename = Path.Combine(Path.GetDirectoryName(tez), Path.GetFileNameWithoutExtension(tez) + ".zip");
                    // File.Move fails if the destination exists, so a .zip with the same name
                    // beside the TEZ is deleted first.
                    if (File.Exists(fileRename)) File.Delete(fileRename);
                    File.Move(tez, fileRename);
                    // The finally block restores the .tez name before any extraction exception
                    // reaches the outer catch. That catch then ends the loop, so later TEZs are
                    // not merged.
                    try
                    {
                    using (ZipFile zipfile = ZipFile.Read(fileRename))
                    {
                        // Carries the overwrite answer for the latest top-level folder to the
                        // entries after it, so it relies on each folder's entries following that
                        // folder in archive order; it resets to true for each TEZ.
                        bool doThisItem = true;
                        foreach (ZipEntry zEnt in zipfile)
                        {
                            // An unsafe entry is logged and skipped, and the rest of the archive
                            // is still extracted.
                            if (!IsInsideFolder(dirPath, zEnt.FileName))
                            {
                                Helper.ErrorText.Add("TEZ " + Path.GetFileNameWithoutExtension(tez) +
                                  " contains an entry outside of the package folder: " + zEnt.FileName);
                                success = false;
                                continue;
                            }
                            // Counts '/' to find the depth: a folder entry 'Layers/' has 1 and
                            // counts as top level, while 'Layers/Icons/' has 2 and is nested.
                            int dirDepth = zEnt.FileName.Count(f => f == '/');
                            if (zEnt.IsDirectory)
                            {
                                if (dirDepth < 2 && Directory.Exists(Path.Combine(dirPath, zEnt.FileName)))
                                {
                                    // Only a top-level folder that already exists prompts the
                                    // user. Yes extracts the folder entry and lets the files after
                                    // it overwrite; No makes them skip files that already exist.
                                    if (MessageBox.Show("TEZ " + Path.GetFileNameWithoutExtension(tez) + 
                                      " contains a directory '" + zEnt.FileName + 
                                      "' which already exists in your TEZ. Would you like to overwrite it?", string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        doThisItem = true;
                                        zEnt.Extract(dirPath, ExtractExistingFileAction.OverwriteSilently);
                                    }
                                    else
                                    {
                                        doThisItem = false;
                                    }
                                }
                                else if (dirDepth < 2)
                                {
                                    doThisItem = true;
                                    zEnt.Extract(dirPath, ExtractExistingFileAction.OverwriteSilently);
                                }
                                else if (doThisItem)
                                {
                                    // Reached for nested folders, which follow the latest
                                    // top-level answer instead of prompting again.
                                    zEnt.Extract(dirPath, ExtractExistingFileAction.OverwriteSilently);
                                }
                            }
                            else if (File.Exists(Path.Combine(dirPath, zEnt.FileName)) & doThisItem) //file and already exists
                            {
                                // Reached for a file already in the folder, which is overwritten
                                // only when the latest top-level answer allowed it; the
                                // condition's & evaluates both sides and gives the same result as
                                // && would.
                                zEnt.Extract(dirPath, ExtractExistingFileAction.OverwriteSilently);
                            }
                            else if (!File.Exists(Path.Combine(dirPath, zEnt.FileName)))
                            {
                                // Reached for a file not yet present, which is always extracted,
                                // even inside a folder the user declined. Declining 'Layers/'
                                // keeps an existing 'Layers/a.kml' but still adds a new
                                // 'Layers/b.kml'.
                                zEnt.Extract(dirPath, ExtractExistingFileAction.OverwriteSilently); //else just put everything else there
                            }
                               
                        }
                    }
                    }
                    finally
                    {
                        File.Move(fileRename, tez);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.ErrorText.Add(ex.Message + "\n" + ex.StackTrace);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests for a prefix, ignoring case. With baseDir
        /// 'C:\Pkg', entry '../x.txt' resolves to 'C:\x.txt' and fails the test. The trailing
        /// separator added below stops 'C:\Pkg2\x' from passing as inside 'C:\Pkg'. An empty
        /// baseDir means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string entryName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private System.ComponentModel.IContainer components = null;
        private Label lblHeader;
        private Label label1;
        private ListBox lb_TEZs;
        private Button btn_removeTEZ;
        private Button btn_addTEZ;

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
            this.label1 = new Label();
            this.lb_TEZs = new ListBox();
            this.btn_removeTEZ = new Button();
            this.btn_addTEZ = new Button();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(159, 25);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Combine TEZs";
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(18, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(439, 52);
            this.label1.TabIndex = 19;
            this.label1.Text = "You can add and remove TEZs using the buttons below. All TEZs that are in the list will be packaged in the new TEZ.";
            // 
            // lb_TEZs
            // 
            this.lb_TEZs.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lb_TEZs.DisplayMember = "Value";
            this.lb_TEZs.FormattingEnabled = true;
            this.lb_TEZs.HorizontalScrollbar = true;
            this.lb_TEZs.Location = new System.Drawing.Point(21, 108);
            this.lb_TEZs.Name = "lb_TEZs";
            this.lb_TEZs.SelectionMode = SelectionMode.MultiExtended;
            this.lb_TEZs.Size = new System.Drawing.Size(418, 108);
            this.lb_TEZs.TabIndex = 20;
            // 
            // btn_removeTEZ
            // 
            this.btn_removeTEZ.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_removeTEZ.Location = new System.Drawing.Point(100, 238);
            this.btn_removeTEZ.Name = "btn_removeTEZ";
            this.btn_removeTEZ.Size = new System.Drawing.Size(75, 23);
            this.btn_removeTEZ.TabIndex = 22;
            this.btn_removeTEZ.Text = "&Remove";
            this.btn_removeTEZ.UseVisualStyleBackColor = true;
            this.btn_removeTEZ.Click += new EventHandler(this.btn_removeTEZ_Click);
            // 
            // btn_addTEZ
            // 
            this.btn_addTEZ.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_addTEZ.Location = new System.Drawing.Point(19, 238);
            this.btn_addTEZ.Name = "btn_addTEZ";
            this.btn_addTEZ.Size = new System.Drawing.Size(75, 23);
            this.btn_addTEZ.TabIndex = 21;
            this.btn_addTEZ.Text = "&Add...";
            this.btn_addTEZ.UseVisualStyleBackColor = true;
            this.btn_addTEZ.Click += new EventHandler(this.btn_addTEZ_Click);
            // 
            // __6_CombineTEZs
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.btn_removeTEZ);
            this.Controls.Add(this.btn_addTEZ);
            this.Controls.Add(this.lb_TEZs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblHeader);
            this.Name = "__6_CombineTEZs";
            this.Size = new System.Drawing.Size(460, 284);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
