using System;
using System.Windows.Forms;
using System.IO;

namespace TEZCreator.TEZActions
{
    public partial class __4_PackageDataLibraries : UserControl, IValidation
    {
        /// <summary>
        /// Gets or sets the parent frm associated with this Package Data Libraries
        /// </summary>
        public frmMain _frmMain { get; set; }

        /// <summary>
        /// Checks to see if the forward button is enabled
        /// </summary>
        public bool CanGoForward
        {
            get
            {
                // Forward only needs a non-empty list. Whether the files still exist is checked
                // when packaging.
                return (lb_dataLibraries.Items.Count > 0);
            }
        }

        /// <summary>
        /// Checks to see if the backward button is enabled
        /// </summary>
        public bool CanGoBack
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Name of the NEXT button of this action
        /// </summary>
        public string NextButtonText
        {
            get
            {
                return "Next > ";
            }
        }

        /// <summary>
        /// Called when the action is completed.
        /// </summary>
        /// <returns>Always true.</returns>
        public bool OnCompletion()
        {
            return true;
        }

        /// <summary>
        /// Applies any changes to the userinterface on the current UserControl.
        /// </summary>
        public void CueUiChanges()
        {
            this._frmMain.CueUiChanges(CanGoBack, CanGoForward, true);
        }

        /// <summary>
        /// The constructor for the Package Data Library Action screen.
        /// </summary>
        /// <param name="parentForm">The form of this UserControl</param>
        public __4_PackageDataLibraries(frmMain parentForm)
        {
            InitializeComponent();

            this._frmMain = parentForm;
        }

        /// <summary>
        /// Launches a filebrowser window that filters to only show Dynamic Data Libraries
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DataLib_Add_Click(object sender, EventArgs e)
        {
            // Only files with the .sldl extension are offered.
            Helper.addItemsHandlerHelper(lb_dataLibraries, Helper.TEAppToolPath, "Data Library|*.sldl", false);

            //Checks to see if any selected items case a "missing library" triggers. Remove them from the bound listbox 
            bool removeMissingLibraries = false;
            for (int i = 0; i < lb_dataLibraries.Items.Count; i++)
            {
                string dataLibrary = lb_dataLibraries.Items[i].ToString();

                // A library file such as C:\Libs\Roads.sldl is expected to have a sibling folder
                // C:\Libs\Roads. Every entry in the list is checked again, not only the ones just
                // added, so libraries kept earlier prompt again.
                if (!Directory.Exists(Path.Combine(Path.GetDirectoryName(dataLibrary), Path.GetFileNameWithoutExtension(dataLibrary))))
                {
                    if (MessageBox.Show("There was no corresponding folder found for: \"" + dataLibrary + "\". Do you wish to continue adding this library?", "Missing Folder", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Declined entries are only selected here and then removed together after
                        // the loop. Removing them inside the loop would shift the indexes it
                        // walks.
                        lb_dataLibraries.SelectedItems.Add(lb_dataLibraries.Items[i]);
                        removeMissingLibraries = true;
                    }
                }
            }

            if (removeMissingLibraries) { Helper.removeSelectedListItemsHelper(lb_dataLibraries); }

            CueUiChanges();
        }

        /// <summary>
        /// Removes data libraries from the list that the user doesn't want included with the package
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DataLib_Remove_Click(object sender, EventArgs e)
        {
            Helper.removeSelectedListItemsHelper(lb_dataLibraries);

            CueUiChanges();
        }

        /// <summary>
        /// Adds a data library to the list without using the file browser.
        /// </summary>
        /// <param name="dataLibrary">Dynamic Data library to embed into the TEZ</param>
        public void AddLibraryManually(string dataLibrary)
        {
            // This skips the sibling-folder prompt and does not call CueUiChanges, so the wizard
            // buttons are not refreshed.
            lb_dataLibraries.Items.Add(dataLibrary);
        }
        
        /// <summary>
        /// Packages the selected dynamic data libraries during the TEZ creation.
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns>True if the data libraries were packaged without error. False if any fails occurred</returns>
        public bool PackageDataLibraries(string dirPath)
        {
            bool returnBool = true;

            // An empty list returns true and creates no DataLibraries folder.
            if (lb_dataLibraries.Items.Count > 0)
            {
                try
                {
                    Directory.CreateDirectory(Path.Combine(dirPath, "DataLibraries"));

                    string dataLibFolder = Path.Combine(dirPath, "DataLibraries");
                    foreach (string dataLibrary in lb_dataLibraries.Items)
                    {
                        if (File.Exists(dataLibrary))
                        {
                            string destForDataLib = Path.Combine(dataLibFolder, Path.GetFileName(dataLibrary));
                            // File.Copy does not overwrite, so two libraries with the same file
                            // name throw an IOException. The outer catch then skips every library
                            // after it.
                            File.Copy(dataLibrary, destForDataLib);

                            string associatedDataLibFolder = Path.Combine(Path.GetDirectoryName(dataLibrary), Path.GetFileNameWithoutExtension(dataLibrary));
                            // A missing sibling folder is not an error here; only the .sldl file
                            // is copied.
                            if (Directory.Exists(associatedDataLibFolder))
                            {
                                // The folder lands beside its .sldl inside DataLibraries, e.g.
                                // dirPath\DataLibraries\Roads.
                                Helper.DirectoryCopy(associatedDataLibFolder, Path.Combine(dirPath, "DataLibraries\\" + Path.GetFileNameWithoutExtension(dataLibrary)), true);
                            }
                        }
                        else
                        {
                            Helper.ErrorText.Add("Data Library does not exist: " + dataLibrary);
                            returnBool = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Helper.ErrorText.Add(ex.Message);
                    returnBool = false;
                }
            }

            return returnBool;
        }
    }
}
