namespace TEZCreator.TEZActions
{
    partial class __3_PackageToolConfigurations
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.lbl_PkgConfig_Directions = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(312, 25);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Package Tool Configurations";
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.BackColor = System.Drawing.SystemColors.Control;
            this.treeView1.CheckBoxes = true;
            this.treeView1.Location = new System.Drawing.Point(3, 113);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowRootLines = false;
            this.treeView1.Size = new System.Drawing.Size(454, 204);
            this.treeView1.TabIndex = 19;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // lbl_PkgConfig_Directions
            // 
            this.lbl_PkgConfig_Directions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PkgConfig_Directions.Location = new System.Drawing.Point(3, 52);
            this.lbl_PkgConfig_Directions.Name = "lbl_PkgConfig_Directions";
            this.lbl_PkgConfig_Directions.Size = new System.Drawing.Size(454, 58);
            this.lbl_PkgConfig_Directions.TabIndex = 18;
            this.lbl_PkgConfig_Directions.Text = "Configurations located in the TEZ Creator Configuration file will be shown in thi" +
    "s list. Checked configurations in the list will be packaged into the TEZ.";
            // 
            // PackageToolConfigurations
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.lbl_PkgConfig_Directions);
            this.Controls.Add(this.lblHeader);
            this.Name = "__3_PackageToolConfigurations";
            this.Size = new System.Drawing.Size(460, 320);
            this.Load += new System.EventHandler(this.PackageToolConfigurations_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label lbl_PkgConfig_Directions;
    }
}
