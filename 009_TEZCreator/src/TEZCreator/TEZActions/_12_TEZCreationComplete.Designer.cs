namespace TEZCreator.TEZActions
{
    partial class _12_TEZCreationComplete
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblHeader = new System.Windows.Forms.Label();
            this.cbCreateAnotherTEZ = new System.Windows.Forms.CheckBox();
            this.cbOpenTEZFolder = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(251, 25);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "TEZ Creation Complete";
            // 
            // cbCreateAnotherTEZ
            // 
            this.cbCreateAnotherTEZ.AutoSize = true;
            this.cbCreateAnotherTEZ.Location = new System.Drawing.Point(140, 209);
            this.cbCreateAnotherTEZ.Name = "cbCreateAnotherTEZ";
            this.cbCreateAnotherTEZ.Size = new System.Drawing.Size(123, 17);
            this.cbCreateAnotherTEZ.TabIndex = 16;
            this.cbCreateAnotherTEZ.Text = "Create another TEZ.";
            this.cbCreateAnotherTEZ.UseVisualStyleBackColor = true;
            this.cbCreateAnotherTEZ.CheckedChanged += new System.EventHandler(this.cbCreateAnotherTEZ_CheckedChanged);
            // 
            // cbOpenTEZFolder
            // 
            this.cbOpenTEZFolder.AutoSize = true;
            this.cbOpenTEZFolder.Location = new System.Drawing.Point(140, 173);
            this.cbOpenTEZFolder.Name = "cbOpenTEZFolder";
            this.cbOpenTEZFolder.Size = new System.Drawing.Size(183, 17);
            this.cbOpenTEZFolder.TabIndex = 15;
            this.cbOpenTEZFolder.Text = "Open folder containing new TEZ.";
            this.cbOpenTEZFolder.UseVisualStyleBackColor = true;
            this.cbOpenTEZFolder.CheckedChanged += new System.EventHandler(this.cbOpenTEZFolder_CheckedChanged);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.Location = new System.Drawing.Point(21, 67);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(423, 91);
            this.label26.TabIndex = 14;
            this.label26.Text = "The TEZ has been created sucessfully. Please click finish below to close the creator.";
            // 
            // _12_TEZCreationComplete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbCreateAnotherTEZ);
            this.Controls.Add(this.cbOpenTEZFolder);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.lblHeader);
            this.Name = "_11_TEZCreationComplete";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.CheckBox cbCreateAnotherTEZ;
        private System.Windows.Forms.CheckBox cbOpenTEZFolder;
        private System.Windows.Forms.Label label26;
    }
}
