/*
 * Final wizard page that shows either success or the errors collected during the build, and turns
 * its two checkboxes into WizardController flags used when Finish is clicked. The progress page
 * calls Init just before moving here, so the text always matches the latest build.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TEZCreator.TEZActions
{
    public partial class _12_TEZCreationComplete : UserControl, IValidation
    {
        public frmMain _frmMain { get; set; }

        public _12_TEZCreationComplete(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
            // Uses _frmMain right away, so parentForm must not be null.
            CueUiChanges();
        }

        public bool CanGoForward
        {
            get { return true; }
        }

        public bool CanGoBack
        {
            get { return false; }
        }

        public string NextButtonText
        {
            get { return "Finish"; }
        }

        public bool OnCompletion()
        {
            // Finishing is left to WizardController, which acts on the flags that the checkbox
            // handlers below set.
            WizardController.Finish_Click(_frmMain);
            return false;
        }

        public void CueUiChanges()
        {
            _frmMain.CueUiChanges(CanGoBack, CanGoForward, false);
        }

        public void Init(bool errorFree)
        {
            cbCreateAnotherTEZ.Checked = false;
            cbOpenTEZFolder.Checked = false;
            // On failure the folder option is disabled, the reset option is relabelled as a retry,
            // and each Helper.ErrorText entry becomes a " * " line under the heading.
            if (!errorFree)
            {
                label26.ForeColor = Color.Red;
                cbOpenTEZFolder.Enabled = false;
                cbCreateAnotherTEZ.Text = "Retry creating TEZ.";

                lblHeader.Text = "Error creating the TEZ";
                label26.Text = "There were errors in the creation process.\n";

                foreach (string error in Helper.ErrorText)
                    label26.Text += " * " + error + "\n";
            }
            else
            {
                lblHeader.Text = "TEZ Creation Complete";
                label26.ForeColor = SystemColors.ControlText;
                label26.Text = "The TEZ has been created sucessfully. Please click finish below to close the creator.";
                cbOpenTEZFolder.Enabled = true;
                cbCreateAnotherTEZ.Text = "Create another TEZ.";
                // Restores the saved preference for opening the folder after a successful build.
                cbOpenTEZFolder.Checked = WizardController.OnFinishOpenFolderWithCreatedFile;
            }
        }

        private void cbOpenTEZFolder_CheckedChanged(object sender, EventArgs e)
        {
            WizardController.OnFinishOpenFolderWithCreatedFile = cbOpenTEZFolder.Checked;
        }

        private void cbCreateAnotherTEZ_CheckedChanged(object sender, EventArgs e)
        {
            WizardController.OnFinishResetWizard = cbCreateAnotherTEZ.Checked;

        }
    }
}
