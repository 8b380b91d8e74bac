namespace TEZCreator.TEZActions
{
    partial class __4_PackageDataLibraries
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
            this.lbl_PkgDL_Directions = new System.Windows.Forms.Label();
            this.btn_DataLib_Remove = new System.Windows.Forms.Button();
            this.btn_DataLib_Add = new System.Windows.Forms.Button();
            this.lb_dataLibraries = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(352, 25);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Package Dynamic Data Libraries";
            // 
            // lbl_PkgDL_Directions
            // 
            this.lbl_PkgDL_Directions.Location = new System.Drawing.Point(21, 58);
            this.lbl_PkgDL_Directions.Name = "lbl_PkgDL_Directions";
            this.lbl_PkgDL_Directions.Size = new System.Drawing.Size(420, 40);
            this.lbl_PkgDL_Directions.TabIndex = 21;
            this.lbl_PkgDL_Directions.Text = "You can add and remove dynamic data libraries using the buttons below. All dynami" +
    "c data libraries that are in the list will be packaged in the TEZ.";
            // 
            // btn_DataLib_Remove
            // 
            this.btn_DataLib_Remove.Location = new System.Drawing.Point(93, 279);
            this.btn_DataLib_Remove.Name = "btn_DataLib_Remove";
            this.btn_DataLib_Remove.Size = new System.Drawing.Size(75, 23);
            this.btn_DataLib_Remove.TabIndex = 20;
            this.btn_DataLib_Remove.Text = "&Remove";
            this.btn_DataLib_Remove.UseVisualStyleBackColor = true;
            this.btn_DataLib_Remove.Click += new System.EventHandler(this.btn_DataLib_Remove_Click);
            // 
            // btn_DataLib_Add
            // 
            this.btn_DataLib_Add.Location = new System.Drawing.Point(12, 279);
            this.btn_DataLib_Add.Name = "btn_DataLib_Add";
            this.btn_DataLib_Add.Size = new System.Drawing.Size(75, 23);
            this.btn_DataLib_Add.TabIndex = 19;
            this.btn_DataLib_Add.Text = "&Add...";
            this.btn_DataLib_Add.UseVisualStyleBackColor = true;
            this.btn_DataLib_Add.Click += new System.EventHandler(this.btn_DataLib_Add_Click);
            // 
            // lb_dataLibraries
            // 
            this.lb_dataLibraries.FormattingEnabled = true;
            this.lb_dataLibraries.HorizontalScrollbar = true;
            this.lb_dataLibraries.Location = new System.Drawing.Point(3, 113);
            this.lb_dataLibraries.Name = "lb_dataLibraries";
            this.lb_dataLibraries.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lb_dataLibraries.Size = new System.Drawing.Size(454, 160);
            this.lb_dataLibraries.TabIndex = 18;
            // 
            // PackageDataLibraries
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbl_PkgDL_Directions);
            this.Controls.Add(this.btn_DataLib_Remove);
            this.Controls.Add(this.btn_DataLib_Add);
            this.Controls.Add(this.lb_dataLibraries);
            this.Controls.Add(this.lblHeader);
            this.Name = "__4_PackageDataLibraries";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lbl_PkgDL_Directions;
        private System.Windows.Forms.Button btn_DataLib_Remove;
        private System.Windows.Forms.Button btn_DataLib_Add;
        private System.Windows.Forms.ListBox lb_dataLibraries;
    }
}
