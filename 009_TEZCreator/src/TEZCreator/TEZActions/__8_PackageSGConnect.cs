/*
 * Wizard page that lists the connection DLLs from Helper and fills the server settings from
 * Helper. OnCompletion writes the user's choices back into Helper. PackageSGConnect reads only
 * those Helper values, never the controls, so edits count only once OnCompletion has run. It
 * reports failure by adding a line to Helper.ErrorText and returning false.
 */
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System;

namespace TEZCreator.TEZActions
{
    /// <summary>
    /// Wizard step that chooses among the server connection extensions found in the viewer's
    /// "SGSConnection" data folder, and sets the server settings they are packaged with.
    /// </summary>
    public class __8_PackageSGConnect : UserControl, IValidation
    {
        public frmMain _frmMain { get; set; }
        public bool CanGoForward { get { return true; } }
        public bool CanGoBack { get { return true; } }
        public string NextButtonText { get { return "Next > "; } }
        /// <summary>
        /// Back and Next are both always allowed, and OnCompletion never refuses, so this page
        /// never holds the wizard up.
        /// </summary>
        public void CueUiChanges() { _frmMain.CueUiChanges(CanGoBack, CanGoForward, true); }
        public __8_PackageSGConnect(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
            // Every DLL found starts checked, and each item is the path string that
            // PackageSGConnect later copies from.
            foreach (string dll in Helper.SGSConnectionDLLs)
                clb_DLLs.Items.Add(dll, true);
            txtSGServerURL.Text = Helper.SGSConnectSGServerURL;
            txtAuthServerURL.Text = Helper.SGSConnectSkylineAuthServerURL;
            txtWakeupTimer.Text = Helper.SGSConnectWakeupTimer;
            cbBlockDefaultDialog.Checked = Helper.BlockDefaultDialog;
        }

        /// <summary>
        /// Keeps the choices in Helper, where packaging reads them.
        /// </summary>
        public bool OnCompletion()
        {
            // Copies the checked paths into a new list, so later clicks don't change it; an empty
            // list is kept here and only rejected at packaging.
            Helper.SelectedSGSConnectionDLLs = clb_DLLs.CheckedItems.Cast<string>().ToList();
            Helper.SGSConnectSGServerURL = txtSGServerURL.Text;
            Helper.SGSConnectSkylineAuthServerURL = txtAuthServerURL.Text;
            Helper.SGSConnectWakeupTimer = txtWakeupTimer.Text;
            Helper.BlockDefaultDialog = cbBlockDefaultDialog.Checked;
            return true;
        }

        /// <summary>
        /// Copies the chosen extensions into the package's "SGSConnection" folder, beside an
        /// SGSConnect.xml that holds the server settings.
        /// </summary>
        public bool PackageSGConnect(string dirPath)
        {
            // Checked before any folder is made, so nothing is written under dirPath when no DLL
            // is chosen.
            if (Helper.SelectedSGSConnectionDLLs.Count == 0)
            {
                Helper.ErrorText.Add("You did not select any server connection extensions to include in the TEZ.");
                return false;
            }
            try
            {
                string newDir = Path.Combine(dirPath, "SGSConnection");
                Directory.CreateDirectory(newDir);
                foreach (string dll in Helper.SelectedSGSConnectionDLLs)
                    File.Copy(dll, Path.Combine(newDir, Path.GetFileName(dll)), true);
                // The settings are saved as typed, with no check; the bool is written as true or
                // false.
                new XElement("SGSConnect",
                    new XElement("SGServerURL", Helper.SGSConnectSGServerURL),
                    new XElement("SkylineAuthServerURL", Helper.SGSConnectSkylineAuthServerURL),
                    new XElement("WakeupTimer", Helper.SGSConnectWakeupTimer),
                    new XElement("BlockDefaultDialog", Helper.BlockDefaultDialog)).Save(Path.Combine(newDir, "SGSConnect.xml"));
            }
            catch (Exception)
            {
                // A failure in any copy or in saving the XML ends here with one message; files
                // already copied stay in newDir.
                Helper.ErrorText.Add("One or more server connection extensions could not be copied into the TEZ.");
                return false;
            }
            return true;
        }

        private System.ComponentModel.IContainer components = null;
        private Label lblHeader;
        private Label label1;
        private CheckedListBox clb_DLLs;
        private Label label2;
        private TextBox txtSGServerURL;
        private Label label3;
        private TextBox txtAuthServerURL;
        private Label label4;
        private TextBox txtWakeupTimer;
        private CheckBox cbBlockDefaultDialog;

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
            this.clb_DLLs = new CheckedListBox();
            this.label2 = new Label();
            this.txtSGServerURL = new TextBox();
            this.label3 = new Label();
            this.txtAuthServerURL = new TextBox();
            this.label4 = new Label();
            this.txtWakeupTimer = new TextBox();
            this.cbBlockDefaultDialog = new CheckBox();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(380, 25);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Package Server Connection Extensions";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "&Extensions to include:";
            // 
            // clb_DLLs
            // 
            this.clb_DLLs.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.clb_DLLs.CheckOnClick = true;
            this.clb_DLLs.Location = new System.Drawing.Point(21, 70);
            this.clb_DLLs.Name = "clb_DLLs";
            this.clb_DLLs.Size = new System.Drawing.Size(425, 109);
            this.clb_DLLs.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "&Server URL:";
            // 
            // txtSGServerURL
            // 
            this.txtSGServerURL.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSGServerURL.Location = new System.Drawing.Point(146, 189);
            this.txtSGServerURL.Name = "txtSGServerURL";
            this.txtSGServerURL.Size = new System.Drawing.Size(300, 20);
            this.txtSGServerURL.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 218);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "&Authentication URL:";
            // 
            // txtAuthServerURL
            // 
            this.txtAuthServerURL.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtAuthServerURL.Location = new System.Drawing.Point(146, 215);
            this.txtAuthServerURL.Name = "txtAuthServerURL";
            this.txtAuthServerURL.Size = new System.Drawing.Size(300, 20);
            this.txtAuthServerURL.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 244);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "&Wake-up timer:";
            // 
            // txtWakeupTimer
            // 
            this.txtWakeupTimer.Location = new System.Drawing.Point(146, 241);
            this.txtWakeupTimer.Name = "txtWakeupTimer";
            this.txtWakeupTimer.Size = new System.Drawing.Size(100, 20);
            this.txtWakeupTimer.TabIndex = 8;
            // 
            // cbBlockDefaultDialog
            // 
            this.cbBlockDefaultDialog.AutoSize = true;
            this.cbBlockDefaultDialog.Location = new System.Drawing.Point(21, 270);
            this.cbBlockDefaultDialog.Name = "cbBlockDefaultDialog";
            this.cbBlockDefaultDialog.Size = new System.Drawing.Size(200, 17);
            this.cbBlockDefaultDialog.TabIndex = 9;
            this.cbBlockDefaultDialog.Text = "&Block the default connection dialog";
            this.cbBlockDefaultDialog.UseVisualStyleBackColor = true;
            // 
            // __8_PackageSGConnect
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.cbBlockDefaultDialog);
            this.Controls.Add(this.txtWakeupTimer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAuthServerURL);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSGServerURL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.clb_DLLs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblHeader);
            this.Name = "__8_PackageSGConnect";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
