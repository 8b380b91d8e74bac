namespace TEZCreator.TEZActions
{
    partial class __2_PackageFullTools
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
            this.lbl_PkgTools_Directions = new System.Windows.Forms.Label();
            this.btn_removeTool = new System.Windows.Forms.Button();
            this.btn_addTool = new System.Windows.Forms.Button();
            this.lb_Tools_List = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(202, 25);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Package full Tools";
            // 
            // lbl_PkgTools_Directions
            // 
            this.lbl_PkgTools_Directions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PkgTools_Directions.Location = new System.Drawing.Point(3, 49);
            this.lbl_PkgTools_Directions.Name = "lbl_PkgTools_Directions";
            this.lbl_PkgTools_Directions.Size = new System.Drawing.Size(454, 66);
            this.lbl_PkgTools_Directions.TabIndex = 8;
            this.lbl_PkgTools_Directions.Text = "You can add and remove tools using the buttons below. All tools that are in the l" +
    "ist will be packaged in the TEZ.";
            // 
            // btn_removeTool
            // 
            this.btn_removeTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_removeTool.Location = new System.Drawing.Point(87, 283);
            this.btn_removeTool.Name = "btn_removeTool";
            this.btn_removeTool.Size = new System.Drawing.Size(75, 23);
            this.btn_removeTool.TabIndex = 9;
            this.btn_removeTool.Text = "&Remove";
            this.btn_removeTool.UseVisualStyleBackColor = true;
            this.btn_removeTool.Click += new System.EventHandler(this.btn_removeTool_Click);
            // 
            // btn_addTool
            // 
            this.btn_addTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_addTool.Location = new System.Drawing.Point(6, 283);
            this.btn_addTool.Name = "btn_addTool";
            this.btn_addTool.Size = new System.Drawing.Size(75, 23);
            this.btn_addTool.TabIndex = 7;
            this.btn_addTool.Text = "&Add...";
            this.btn_addTool.UseVisualStyleBackColor = true;
            this.btn_addTool.Click += new System.EventHandler(this.btn_addTool_Click);
            // 
            // lb_Tools_List
            // 
            this.lb_Tools_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Tools_List.FormattingEnabled = true;
            this.lb_Tools_List.HorizontalScrollbar = true;
            this.lb_Tools_List.Location = new System.Drawing.Point(4, 118);
            this.lb_Tools_List.Name = "lb_Tools_List";
            this.lb_Tools_List.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lb_Tools_List.Size = new System.Drawing.Size(451, 160);
            this.lb_Tools_List.TabIndex = 6;
            // 
            // PackageFullTools
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbl_PkgTools_Directions);
            this.Controls.Add(this.btn_removeTool);
            this.Controls.Add(this.btn_addTool);
            this.Controls.Add(this.lb_Tools_List);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "__2_PackageFullTools";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lbl_PkgTools_Directions;
        private System.Windows.Forms.Button btn_removeTool;
        private System.Windows.Forms.Button btn_addTool;
        private System.Windows.Forms.ListBox lb_Tools_List;
    }
}
