/*
 * Last wizard page before creation: it collects where the package is written and four optional
 * metadata fields, and stores them all in static fields on Helper for later steps to read.
 * Browsing for a path checks that its folder exists, then passes the result to both the wizard
 * controller and the main form's buttons, so Next, labelled Create, is enabled only while a save
 * path is set. The metadata boxes need no validation and never affect navigation.
 */
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;
using System;
using Newtonsoft.Json;


namespace TEZCreator.TEZActions
{
    public class _10_SaveTEZ : UserControl, IValidation
    {
        /// <summary>
        /// Starts false, so Create stays disabled until the Browse handler accepts a path; only
        /// that handler sets it.
        /// </summary>
        private bool _CanGoForward;
        public frmMain _frmMain { get; set; }
        public bool CanGoForward { get { return _CanGoForward; } }
        public bool CanGoBack { get { return true; } }
        public string NextButtonText { get { return "Create > "; } }
        public bool OnCompletion() { return true; }
        public void CueUiChanges() { _frmMain.CueUiChanges(CanGoBack, CanGoForward, true); }
        public _10_SaveTEZ(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
        }

        private void button_browseSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog oSFD = new SaveFileDialog();
            // When a path was accepted before, the dialog reopens on that file and its folder;
            // otherwise it starts in the user's documents folder.
            if (!string.IsNullOrEmpty(txt_SaveLocation.Text))
            {
                oSFD.FileName = txt_SaveLocation.Text;
                oSFD.InitialDirectory = Path.GetDirectoryName(txt_SaveLocation.Text);
            }
            else { oSFD.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal); }
            oSFD.Title = "Select TEZ Location";
            oSFD.Filter = "TEZ Files|*.tez";
            oSFD.CheckPathExists = true;
            oSFD.OverwritePrompt = true;
            // Cancelling the dialog clears Helper.SaveLocation, so a path chosen earlier is
            // dropped rather than kept, and Next stays off until a path is chosen.
            Helper.SaveLocation = (oSFD.ShowDialog() == DialogResult.OK) ? oSFD.FileName : "";
            if (!string.IsNullOrWhiteSpace(Helper.SaveLocation))
            {
                string dirPath = Path.GetDirectoryName(Helper.SaveLocation);
                // Rejects a chosen path whose folder Directory.Exists cannot see, including one
                // the process has no rights to read; the path is discarded, so the text box is
                // cleared and Create is disabled.
                if (!Directory.Exists(dirPath))
                {
                  MessageBox.Show("The directory: '" + dirPath + "' does not exist or you do not have permissions to read this directory.");
                  Helper.SaveLocation = "";
                  _CanGoForward = false;
                }
                else _CanGoForward = true;
            }
            else _CanGoForward = false;
            // The text box is disabled, so this handler is the only code here that fills it, and
            // it always shows the value of Helper.SaveLocation.
            txt_SaveLocation.Text = Helper.SaveLocation;
            WizardController.CanGoNext = !string.IsNullOrEmpty(Helper.SaveLocation);
            CueUiChanges();
        }

        /// <summary>
        /// All four metadata boxes share this handler; any single edit copies every field again, so
        /// Helper always holds the current text of each, or an empty string when a box is blank.
        /// </summary>
        private void optionalFields_TextChanged(object sender, EventArgs e)
        {
            Helper.Title = titleTextBox.Text;
            Helper.Description = descriptionRichTextBox.Text;
            Helper.Creator = creatorTextBox.Text;
            Helper.Version = versionTextBox.Text;
        }

        private System.ComponentModel.IContainer components = null;
        private Label lblHeader;
        private Label label30;
        private Button button_browseSave;
        private TextBox txt_SaveLocation;
        private Label label_Save;
        private Label label1;
        private TextBox titleTextBox;
        private Label label2;
        private TextBox creatorTextBox;
        private RichTextBox descriptionRichTextBox;
        private Label label3;
        private Label label4;
        private TextBox versionTextBox;
        private Label label5;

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
            this.label30 = new Label();
            this.button_browseSave = new Button();
            this.txt_SaveLocation = new TextBox();
            this.label_Save = new Label();
            this.label1 = new Label();
            this.titleTextBox = new TextBox();
            this.label2 = new Label();
            this.creatorTextBox = new TextBox();
            this.descriptionRichTextBox = new RichTextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.versionTextBox = new TextBox();
            this.label5 = new Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(126, 25);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Create TEZ";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(18, 262);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(98, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "&File Path: (required)";
            // 
            // button_browseSave
            // 
            this.button_browseSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_browseSave.Location = new System.Drawing.Point(376, 283);
            this.button_browseSave.Name = "button_browseSave";
            this.button_browseSave.Size = new System.Drawing.Size(75, 23);
            this.button_browseSave.TabIndex = 4;
            this.button_browseSave.Text = "&Browse";
            this.button_browseSave.UseVisualStyleBackColor = true;
            this.button_browseSave.Click += new EventHandler(this.button_browseSave_Click);
            // 
            // txt_SaveLocation
            // 
            this.txt_SaveLocation.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txt_SaveLocation.Enabled = false;
            this.txt_SaveLocation.Location = new System.Drawing.Point(21, 285);
            this.txt_SaveLocation.Name = "txt_SaveLocation";
            this.txt_SaveLocation.Size = new System.Drawing.Size(349, 20);
            this.txt_SaveLocation.TabIndex = 77;
            this.txt_SaveLocation.TabStop = false;
            // 
            // label_Save
            // 
            this.label_Save.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label_Save.Location = new System.Drawing.Point(18, 53);
            this.label_Save.Name = "label_Save";
            this.label_Save.Size = new System.Drawing.Size(436, 35);
            this.label_Save.TabIndex = 15;
            this.label_Save.Text = "This utility will now create the TEZ. It may take 30-60 seconds depending on system resources.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Title";
            // 
            // titleTextBox
            // 
            this.titleTextBox.Location = new System.Drawing.Point(87, 115);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.Size = new System.Drawing.Size(283, 20);
            this.titleTextBox.TabIndex = 0;
            this.titleTextBox.TextChanged += new EventHandler(this.optionalFields_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Description";
            // 
            // creatorTextBox
            // 
            this.creatorTextBox.Location = new System.Drawing.Point(87, 210);
            this.creatorTextBox.Name = "creatorTextBox";
            this.creatorTextBox.Size = new System.Drawing.Size(283, 20);
            this.creatorTextBox.TabIndex = 2;
            this.creatorTextBox.TextChanged += new EventHandler(this.optionalFields_TextChanged);
            // 
            // descriptionRichTextBox
            // 
            this.descriptionRichTextBox.Location = new System.Drawing.Point(87, 141);
            this.descriptionRichTextBox.Name = "descriptionRichTextBox";
            this.descriptionRichTextBox.Size = new System.Drawing.Size(283, 63);
            this.descriptionRichTextBox.TabIndex = 1;
            this.descriptionRichTextBox.Text = "";
            this.descriptionRichTextBox.TextChanged += new EventHandler(this.optionalFields_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Creator";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 239);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Version";
            // 
            // versionTextBox
            // 
            this.versionTextBox.Location = new System.Drawing.Point(87, 236);
            this.versionTextBox.Name = "versionTextBox";
            this.versionTextBox.Size = new System.Drawing.Size(283, 20);
            this.versionTextBox.TabIndex = 3;
            this.versionTextBox.TextChanged += new EventHandler(this.optionalFields_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "The following fields are optional:";
            // 
            // _10_SaveTEZ
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.versionTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.descriptionRichTextBox);
            this.Controls.Add(this.creatorTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.titleTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.button_browseSave);
            this.Controls.Add(this.txt_SaveLocation);
            this.Controls.Add(this.label_Save);
            this.Controls.Add(this.lblHeader);
            this.MaximumSize = new System.Drawing.Size(460, 320);
            this.MinimumSize = new System.Drawing.Size(460, 320);
            this.Name = "__9_SaveTEZ";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
