/*
 * Builds the wizard's opening page: one checkbox per optional packaging step, and ticking a box
 * adds that step's page type to WizardController while clearing it removes the page again. After
 * each toggle the main form's back and forward buttons are refreshed from this page's state.
 * Forward is enabled only while WizardController reports registered pages, and Back is always off.
 * The server connection extensions checkbox starts hidden and is shown on load only when
 * Helper.SGSConnectionDLLs holds at least one entry. SplashPageLink pairs a link description with
 * its URL.
 */
using System;
using System.Windows.Forms;
using TEZCreator;
using System.ComponentModel;



namespace TEZCreator.TEZActions
{
    public class SplashPageLink
    {
        public string UrlDesc { get; set; }
        public string Url { get; set; }
        public SplashPageLink(string desc, string url)
        {
            this.Url = url;
            this.UrlDesc = desc;
        }
    }

    public class __0_WouldYouLikeTo : UserControl, IValidation
    {
        public frmMain _frmMain { get; set; }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblHeader;
        public System.Windows.Forms.CheckBox cb_PkgLicense;
        public System.Windows.Forms.CheckBox cb_PkgConfig;
        public System.Windows.Forms.CheckBox cb_PkgTez;
        public System.Windows.Forms.CheckBox cb_TeOptions;
        public System.Windows.Forms.CheckBox cb_PkgDataLib;
        public System.Windows.Forms.CheckBox cb_PkgTool;
        public System.Windows.Forms.CheckBox cb_LocalProjectData;
        public System.Windows.Forms.CheckBox cb_PkgSGConnect;

        
        public bool CanGoForward
        {
            get
            {
                // With no boxes ticked and no other pages registered, Next stays disabled.
                return WizardController.HasWizardPages();
            }
        }

        public bool CanGoBack
        {
            get
            {
                // Back is off on this page whatever the checkbox state.
                return false;
            }
        }

        /// <summary>
        /// Next button gets set to this value on entering this user control.
        /// </summary>
        public string NextButtonText
        {
            get { return "Next > "; }
        }



        /// <summary>
        /// There is nothing to check on leaving, because the page set is already updated by each
        /// checkbox toggle.
        /// </summary>
        public bool OnCompletion()
        {
            return true;
        }

        public void CueUiChanges()
        {
            // Hands the current back and forward state to the main form so its buttons match this
            // page.
            _frmMain.CueUiChanges(this.CanGoBack, this.CanGoForward, true);


        }

        public __0_WouldYouLikeTo(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
            // Handlers are attached only after InitializeComponent has created the checkboxes, and
            // each one is bound to the wizard page type that its box controls.
            this.cb_LocalProjectData.CheckedChanged += new System.EventHandler(this.GenericCheckEvent<TEZActions.__1_PackageAndConfigureGlobeData>);
            this.cb_PkgTool.CheckedChanged += new System.EventHandler(this.GenericCheckEvent<TEZActions.__2_PackageFullTools>);
            this.cb_PkgConfig.CheckedChanged += new System.EventHandler(this.GenericCheckEvent<TEZActions.__3_PackageToolConfigurations>);
            this.cb_PkgDataLib.CheckedChanged += new System.EventHandler(this.GenericCheckEvent<TEZActions.__4_PackageDataLibraries>);
            this.cb_TeOptions.CheckedChanged += new System.EventHandler(this.GenericCheckEvent<TEZActions.__5_TerraExplorerOptions>);
            this.cb_PkgTez.CheckedChanged += new System.EventHandler(this.GenericCheckEvent<TEZActions.__6_CombineTEZs>);
            this.cb_PkgLicense.CheckedChanged += new System.EventHandler(this.GenericCheckEvent<TEZActions.__7_PackageLicenses>);
            this.cb_PkgSGConnect.CheckedChanged += new System.EventHandler(this.GenericCheckEvent<TEZActions.__8_PackageSGConnect>);
        }
           

        /// <summary>
        /// T is the page type bound to the sender, and sender must be a CheckBox or the cast
        /// throws.
        /// </summary>
        private void GenericCheckEvent<T>(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                WizardController.AddWizardPage(typeof(T), _frmMain);
            }
            else
            {
                WizardController.RemoveWizardPage(typeof(T));
            }

            // The refresh is needed because a toggle can move the page set between empty and
            // non-empty, which flips CanGoForward.
            CueUiChanges();

        }


        private void __0_WouldYouLikeTo_Load(object sender, EventArgs e)
        {
                 // The box is only ever made visible here, and while it is hidden the user cannot
                 // tick it, so its page cannot be added.
                 if (Helper.SGSConnectionDLLs.Count > 0)
                 {
                     this.cb_PkgSGConnect.Visible = true;
                 }
        }


        # region Designer Crap

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null because InitializeComponent never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.cb_PkgLicense = new System.Windows.Forms.CheckBox();
            this.cb_PkgConfig = new System.Windows.Forms.CheckBox();
            this.cb_PkgTez = new System.Windows.Forms.CheckBox();
            this.cb_TeOptions = new System.Windows.Forms.CheckBox();
            this.cb_PkgDataLib = new System.Windows.Forms.CheckBox();
            this.cb_PkgTool = new System.Windows.Forms.CheckBox();
            this.cb_LocalProjectData = new System.Windows.Forms.CheckBox();
            this.cb_PkgSGConnect = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(215, 25);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Would you like to...";
            // 
            // cb_PkgLicense
            // 
            this.cb_PkgLicense.AutoSize = true;
            this.cb_PkgLicense.Location = new System.Drawing.Point(21, 193);
            this.cb_PkgLicense.Name = "cb_PkgLicense";
            this.cb_PkgLicense.Size = new System.Drawing.Size(118, 17);
            this.cb_PkgLicense.TabIndex = 17;
            this.cb_PkgLicense.Text = "Package a License";
            this.cb_PkgLicense.UseVisualStyleBackColor = true;
            // 
            // cb_PkgConfig
            // 
            this.cb_PkgConfig.AutoSize = true;
            this.cb_PkgConfig.Location = new System.Drawing.Point(21, 102);
            this.cb_PkgConfig.Name = "cb_PkgConfig";
            this.cb_PkgConfig.Size = new System.Drawing.Size(163, 17);
            this.cb_PkgConfig.TabIndex = 14;
            this.cb_PkgConfig.Text = "Package Tool &Configurations";
            this.cb_PkgConfig.UseVisualStyleBackColor = true;
            // 
            // cb_PkgTez
            // 
            this.cb_PkgTez.AutoSize = true;
            this.cb_PkgTez.Location = new System.Drawing.Point(21, 170);
            this.cb_PkgTez.Name = "cb_PkgTez";
            this.cb_PkgTez.Size = new System.Drawing.Size(123, 17);
            this.cb_PkgTez.TabIndex = 16;
            this.cb_PkgTez.Text = "Combine other TE&Zs";
            this.cb_PkgTez.UseVisualStyleBackColor = true;
            // 
            // cb_TeOptions
            // 
            this.cb_TeOptions.AutoSize = true;
            this.cb_TeOptions.Location = new System.Drawing.Point(21, 147);
            this.cb_TeOptions.Name = "cb_TeOptions";
            this.cb_TeOptions.Size = new System.Drawing.Size(182, 17);
            this.cb_TeOptions.TabIndex = 15;
            this.cb_TeOptions.Text = "Set default TerraExplorer &Options";
            this.cb_TeOptions.UseVisualStyleBackColor = true;
            // 
            // cb_PkgDataLib
            // 
            this.cb_PkgDataLib.AutoSize = true;
            this.cb_PkgDataLib.Location = new System.Drawing.Point(21, 124);
            this.cb_PkgDataLib.Name = "cb_PkgDataLib";
            this.cb_PkgDataLib.Size = new System.Drawing.Size(181, 17);
            this.cb_PkgDataLib.TabIndex = 13;
            this.cb_PkgDataLib.Text = "Package &Dynamic Data Libraries";
            this.cb_PkgDataLib.UseVisualStyleBackColor = true;
            // 
            // cb_PkgTool
            // 
            this.cb_PkgTool.AutoSize = true;
            this.cb_PkgTool.Location = new System.Drawing.Point(21, 79);
            this.cb_PkgTool.Name = "cb_PkgTool";
            this.cb_PkgTool.Size = new System.Drawing.Size(114, 17);
            this.cb_PkgTool.TabIndex = 12;
            this.cb_PkgTool.Text = "Package full &Tools";
            this.cb_PkgTool.UseVisualStyleBackColor = true;
            // 
            // cb_LocalProjectData
            // 
            this.cb_LocalProjectData.AutoSize = true;
            this.cb_LocalProjectData.Location = new System.Drawing.Point(21, 56);
            this.cb_LocalProjectData.Name = "cb_LocalProjectData";
            this.cb_LocalProjectData.Size = new System.Drawing.Size(194, 17);
            this.cb_LocalProjectData.TabIndex = 11;
            this.cb_LocalProjectData.Text = "Package and configure &Globe Data";
            this.cb_LocalProjectData.UseVisualStyleBackColor = true;
            // 
            // cb_PkgSGConnect
            // 
            this.cb_PkgSGConnect.AutoSize = true;
            this.cb_PkgSGConnect.Location = new System.Drawing.Point(21, 216);
            this.cb_PkgSGConnect.Name = "cb_PkgSGConnect";
            this.cb_PkgSGConnect.Size = new System.Drawing.Size(347, 17);
            this.cb_PkgSGConnect.TabIndex = 18;
            this.cb_PkgSGConnect.Text = "Package and configure SkylineGlobe Server Connection Extensions";
            this.cb_PkgSGConnect.UseVisualStyleBackColor = true;
            this.cb_PkgSGConnect.Visible = false;
            // 
            // __0_WouldYouLikeTo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cb_PkgSGConnect);
            this.Controls.Add(this.cb_PkgLicense);
            this.Controls.Add(this.cb_PkgConfig);
            this.Controls.Add(this.cb_PkgTez);
            this.Controls.Add(this.cb_TeOptions);
            this.Controls.Add(this.cb_PkgDataLib);
            this.Controls.Add(this.cb_PkgTool);
            this.Controls.Add(this.cb_LocalProjectData);
            this.Controls.Add(this.lblHeader);
            this.Name = "__0_WouldYouLikeTo";
            this.Size = new System.Drawing.Size(460, 320);
            this.Load += new System.EventHandler(this.__0_WouldYouLikeTo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
