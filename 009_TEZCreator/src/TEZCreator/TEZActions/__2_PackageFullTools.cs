using System;
using System.Windows.Forms;
using System.IO;

namespace TEZCreator.TEZActions
{
    public partial class __2_PackageFullTools : UserControl, IValidation
    {
        /// <summary>
        /// Gets or sets the parent frm associated with this Package Full Tools
        /// </summary>
        public frmMain _frmMain { get; set; }

        /// <summary>
        /// Checks to see if the forward button is enabled
        /// </summary>
        public bool CanGoForward
        {
            get
            {
                // Forward only needs a non-empty list. Missing tool folders are reported when
                // packaging.
                return (lb_Tools_List.Items.Count > 0);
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
        /// The constructor for the Package Tools Action screen.
        /// </summary>
        /// <param name="parentForm">The form of this UserControl</param>
        public __2_PackageFullTools(frmMain parentForm)
        {
            InitializeComponent();

            this._frmMain = parentForm;
        }

        /// <summary>
        /// Points to the TerraExplorer Add-ons folder under the roaming application data folder. It
        /// is used as the starting folder of the file browser.
        /// </summary>
        private string _TEAppToolPath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"Skyline\TerraExplorer\Add-ons");

        /// <summary>
        /// Launches a file browser window that filters to only show tool configurations within the add-ons folder.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_addTool_Click(object sender, EventArgs e)
        {
            // The filter only offers files named exactly Tool.xml.
            Helper.addItemsHandlerHelper(lb_Tools_List, _TEAppToolPath, "Tool Configuration Files|Tool.xml", false);

            CueUiChanges();
        }

        /// <summary>
        /// Removes tool configurations from the list that the user doesn't want included with the package
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_removeTool_Click(object sender, EventArgs e)
        {
            Helper.removeSelectedListItemsHelper(lb_Tools_List);

            CueUiChanges();
        }

        /// <summary>
        /// Adds a tool to the list without using the file browser.
        /// </summary>
        /// <param name="toolXML">Full path to the Tool.xml file in the Add-on directory of TE</param>
        public void AddToolManually(string toolXML)
        {
            // No existence check is made and CueUiChanges is not called, so the wizard buttons are
            // not refreshed.
            lb_Tools_List.Items.Add(toolXML);
        }

        /// <summary>
        /// Packages the selected tool configuration files during the TEZ creation.
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns>True if the tool configurations were packaged without error. False if any fails occurred</returns>
        public bool PackageTools(string dirPath)
        {
            bool returnBool = true;

            foreach (string tool in lb_Tools_List.Items)
            {
                // The try sits inside the loop, so one failing tool is reported and the rest are
                // still copied.
                try
                {
                    if (Directory.Exists(Path.GetDirectoryName(tool)))
                    {
                        // The whole folder holding the Tool.xml is copied under its own name. For
                        // example, ...\Add-ons\Measure\Tool.xml becomes dirPath\Measure.
                        Helper.DirectoryCopy(Path.GetDirectoryName(tool), Path.Combine(dirPath, Path.GetFileName(Path.GetDirectoryName(tool))), true);
                    }
                    else
                    {
                        Helper.ErrorText.Add("Tool Directory does not exist: " + Path.GetDirectoryName(tool));
                        returnBool = false;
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
