namespace TEZCreator.TEZActions
{
    partial class __5_TerraExplorerOptions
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
            this.btnGetCurrentOptions = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_showMgrs = new System.Windows.Forms.CheckBox();
            this.rdoSimplified = new System.Windows.Forms.RadioButton();
            this.rdoNavAdvance = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.btn_hudColor = new System.Windows.Forms.Button();
            this.cb_compass = new System.Windows.Forms.CheckBox();
            this.cb_statusBar = new System.Windows.Forms.CheckBox();
            this.cb_centerSign = new System.Windows.Forms.CheckBox();
            this.cb_navControls = new System.Windows.Forms.CheckBox();
            this.cmb_latLong = new System.Windows.Forms.ComboBox();
            this.cmb_altType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmb_altDist = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmb_speed = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmb_terrainModelQuality = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_modelsCache = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_terrainCache = new System.Windows.Forms.TextBox();
            this.cbPyramidCreation = new System.Windows.Forms.CheckBox();
            this.chkShowMeasurements = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(249, 25);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Terra Explorer Options";
            // 
            // btnGetCurrentOptions
            // 
            this.btnGetCurrentOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetCurrentOptions.Location = new System.Drawing.Point(342, 40);
            this.btnGetCurrentOptions.Margin = new System.Windows.Forms.Padding(2);
            this.btnGetCurrentOptions.Name = "btnGetCurrentOptions";
            this.btnGetCurrentOptions.Size = new System.Drawing.Size(126, 23);
            this.btnGetCurrentOptions.TabIndex = 44;
            this.btnGetCurrentOptions.Text = "Get Current Options";
            this.btnGetCurrentOptions.UseVisualStyleBackColor = true;
            this.btnGetCurrentOptions.Click += new System.EventHandler(this.btnGetCurrentOptions_Click);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.Location = new System.Drawing.Point(16, 45);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(337, 37);
            this.label28.TabIndex = 43;
            this.label28.Text = "Select the options you want to include in the TEZ.";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cb_showMgrs);
            this.groupBox1.Controls.Add(this.rdoSimplified);
            this.groupBox1.Controls.Add(this.rdoNavAdvance);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.btn_hudColor);
            this.groupBox1.Controls.Add(this.cb_compass);
            this.groupBox1.Controls.Add(this.cb_statusBar);
            this.groupBox1.Controls.Add(this.cb_centerSign);
            this.groupBox1.Controls.Add(this.cb_navControls);
            this.groupBox1.Location = new System.Drawing.Point(286, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(193, 216);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Heads Up Display";
            // 
            // cb_showMgrs
            // 
            this.cb_showMgrs.AutoSize = true;
            this.cb_showMgrs.Location = new System.Drawing.Point(18, 165);
            this.cb_showMgrs.Name = "cb_showMgrs";
            this.cb_showMgrs.Size = new System.Drawing.Size(88, 17);
            this.cb_showMgrs.TabIndex = 25;
            this.cb_showMgrs.Text = "Show MGRS";
            this.cb_showMgrs.UseVisualStyleBackColor = true;
            // 
            // rdoSimplified
            // 
            this.rdoSimplified.AutoSize = true;
            this.rdoSimplified.Location = new System.Drawing.Point(31, 69);
            this.rdoSimplified.Margin = new System.Windows.Forms.Padding(2);
            this.rdoSimplified.Name = "rdoSimplified";
            this.rdoSimplified.Size = new System.Drawing.Size(124, 17);
            this.rdoSimplified.TabIndex = 2;
            this.rdoSimplified.TabStop = true;
            this.rdoSimplified.Text = "Use simplified control";
            this.rdoSimplified.UseVisualStyleBackColor = true;
            this.rdoSimplified.CheckedChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // rdoNavAdvance
            // 
            this.rdoNavAdvance.AutoSize = true;
            this.rdoNavAdvance.Location = new System.Drawing.Point(31, 45);
            this.rdoNavAdvance.Margin = new System.Windows.Forms.Padding(2);
            this.rdoNavAdvance.Name = "rdoNavAdvance";
            this.rdoNavAdvance.Size = new System.Drawing.Size(153, 17);
            this.rdoNavAdvance.TabIndex = 1;
            this.rdoNavAdvance.TabStop = true;
            this.rdoNavAdvance.Text = "Control with level indication";
            this.rdoNavAdvance.UseVisualStyleBackColor = true;
            this.rdoNavAdvance.CheckedChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 189);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 13);
            this.label19.TabIndex = 24;
            this.label19.Text = "HUD Color:";
            // 
            // btn_hudColor
            // 
            this.btn_hudColor.BackColor = System.Drawing.Color.White;
            this.btn_hudColor.Location = new System.Drawing.Point(83, 184);
            this.btn_hudColor.Name = "btn_hudColor";
            this.btn_hudColor.Size = new System.Drawing.Size(75, 23);
            this.btn_hudColor.TabIndex = 7;
            this.btn_hudColor.UseVisualStyleBackColor = false;
            this.btn_hudColor.Click += new System.EventHandler(this.btn_hudColor_Click);
            // 
            // cb_compass
            // 
            this.cb_compass.AutoSize = true;
            this.cb_compass.Location = new System.Drawing.Point(18, 141);
            this.cb_compass.Name = "cb_compass";
            this.cb_compass.Size = new System.Drawing.Size(69, 17);
            this.cb_compass.TabIndex = 5;
            this.cb_compass.Text = "Compass";
            this.cb_compass.UseVisualStyleBackColor = true;
            this.cb_compass.CheckedChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // cb_statusBar
            // 
            this.cb_statusBar.AutoSize = true;
            this.cb_statusBar.Location = new System.Drawing.Point(19, 117);
            this.cb_statusBar.Name = "cb_statusBar";
            this.cb_statusBar.Size = new System.Drawing.Size(75, 17);
            this.cb_statusBar.TabIndex = 4;
            this.cb_statusBar.Text = "Status Bar";
            this.cb_statusBar.UseVisualStyleBackColor = true;
            this.cb_statusBar.CheckedChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // cb_centerSign
            // 
            this.cb_centerSign.AutoSize = true;
            this.cb_centerSign.Location = new System.Drawing.Point(19, 93);
            this.cb_centerSign.Name = "cb_centerSign";
            this.cb_centerSign.Size = new System.Drawing.Size(81, 17);
            this.cb_centerSign.TabIndex = 3;
            this.cb_centerSign.Text = "Center Sign";
            this.cb_centerSign.UseVisualStyleBackColor = true;
            this.cb_centerSign.CheckedChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // cb_navControls
            // 
            this.cb_navControls.AutoSize = true;
            this.cb_navControls.Location = new System.Drawing.Point(19, 21);
            this.cb_navControls.Name = "cb_navControls";
            this.cb_navControls.Size = new System.Drawing.Size(118, 17);
            this.cb_navControls.TabIndex = 0;
            this.cb_navControls.Text = "Navigation Controls";
            this.cb_navControls.UseVisualStyleBackColor = true;
            this.cb_navControls.CheckedChanged += new System.EventHandler(this.cb_navControls_CheckedChanged);
            // 
            // cmb_latLong
            // 
            this.cmb_latLong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_latLong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_latLong.FormattingEnabled = true;
            this.cmb_latLong.Location = new System.Drawing.Point(119, 272);
            this.cmb_latLong.Name = "cmb_latLong";
            this.cmb_latLong.Size = new System.Drawing.Size(152, 21);
            this.cmb_latLong.TabIndex = 41;
            this.cmb_latLong.SelectedIndexChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // cmb_altType
            // 
            this.cmb_altType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_altType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_altType.FormattingEnabled = true;
            this.cmb_altType.Location = new System.Drawing.Point(119, 245);
            this.cmb_altType.Name = "cmb_altType";
            this.cmb_altType.Size = new System.Drawing.Size(152, 21);
            this.cmb_altType.TabIndex = 40;
            this.cmb_altType.SelectedIndexChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 275);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 26);
            this.label16.TabIndex = 39;
            this.label16.Text = "Lat-Long\r\nCoordinates:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 248);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 13);
            this.label15.TabIndex = 38;
            this.label15.Text = "Altitude Type:";
            // 
            // cmb_altDist
            // 
            this.cmb_altDist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_altDist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_altDist.FormattingEnabled = true;
            this.cmb_altDist.Location = new System.Drawing.Point(119, 208);
            this.cmb_altDist.Name = "cmb_altDist";
            this.cmb_altDist.Size = new System.Drawing.Size(152, 21);
            this.cmb_altDist.TabIndex = 37;
            this.cmb_altDist.SelectedIndexChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 26);
            this.label14.TabIndex = 36;
            this.label14.Text = "Altitude and\r\nDistance:";
            // 
            // cmb_speed
            // 
            this.cmb_speed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_speed.FormattingEnabled = true;
            this.cmb_speed.Location = new System.Drawing.Point(119, 179);
            this.cmb_speed.Name = "cmb_speed";
            this.cmb_speed.Size = new System.Drawing.Size(152, 21);
            this.cmb_speed.TabIndex = 35;
            this.cmb_speed.SelectedIndexChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 182);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 34;
            this.label13.Text = "Speed:";
            // 
            // cmb_terrainModelQuality
            // 
            this.cmb_terrainModelQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_terrainModelQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_terrainModelQuality.FormattingEnabled = true;
            this.cmb_terrainModelQuality.Location = new System.Drawing.Point(119, 143);
            this.cmb_terrainModelQuality.Name = "cmb_terrainModelQuality";
            this.cmb_terrainModelQuality.Size = new System.Drawing.Size(152, 21);
            this.cmb_terrainModelQuality.TabIndex = 33;
            this.cmb_terrainModelQuality.SelectedIndexChanged += new System.EventHandler(this.Generic_ItemChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 146);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 26);
            this.label12.TabIndex = 32;
            this.label12.Text = "Terrain and\r\n3DML Quality:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(186, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "MB";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 120);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Models Cache Size:";
            // 
            // txt_modelsCache
            // 
            this.txt_modelsCache.Location = new System.Drawing.Point(119, 117);
            this.txt_modelsCache.Name = "txt_modelsCache";
            this.txt_modelsCache.Size = new System.Drawing.Size(61, 20);
            this.txt_modelsCache.TabIndex = 29;
            this.txt_modelsCache.TextChanged += new System.EventHandler(this.ConfirmIsInteger);
            this.txt_modelsCache.Leave += new System.EventHandler(this.txt_modelsCache_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(186, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "MB";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Terrain Cache Size:";
            // 
            // txt_terrainCache
            // 
            this.txt_terrainCache.Location = new System.Drawing.Point(119, 91);
            this.txt_terrainCache.Name = "txt_terrainCache";
            this.txt_terrainCache.Size = new System.Drawing.Size(61, 20);
            this.txt_terrainCache.TabIndex = 26;
            this.txt_terrainCache.TextChanged += new System.EventHandler(this.ConfirmIsInteger);
            this.txt_terrainCache.Leave += new System.EventHandler(this.txt_terrainCache_Leave);
            // 
            // cbPyramidCreation
            // 
            this.cbPyramidCreation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPyramidCreation.AutoSize = true;
            this.cbPyramidCreation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbPyramidCreation.Location = new System.Drawing.Point(304, 84);
            this.cbPyramidCreation.Name = "cbPyramidCreation";
            this.cbPyramidCreation.Size = new System.Drawing.Size(156, 17);
            this.cbPyramidCreation.TabIndex = 45;
            this.cbPyramidCreation.Text = "Prompt for Pyramid Creation\r\n";
            this.cbPyramidCreation.UseVisualStyleBackColor = true;
            // 
            // chkShowMeasurements
            // 
            this.chkShowMeasurements.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowMeasurements.AutoSize = true;
            this.chkShowMeasurements.Location = new System.Drawing.Point(304, 107);
            this.chkShowMeasurements.Name = "chkShowMeasurements";
            this.chkShowMeasurements.Size = new System.Drawing.Size(174, 17);
            this.chkShowMeasurements.TabIndex = 46;
            this.chkShowMeasurements.Text = "Show Measurements on Object";
            this.chkShowMeasurements.UseVisualStyleBackColor = true;
            // 
            // __5_TerraExplorerOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkShowMeasurements);
            this.Controls.Add(this.cbPyramidCreation);
            this.Controls.Add(this.btnGetCurrentOptions);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmb_latLong);
            this.Controls.Add(this.cmb_altType);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmb_altDist);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmb_speed);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmb_terrainModelQuality);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_modelsCache);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_terrainCache);
            this.Controls.Add(this.lblHeader);
            this.Name = "__5_TerraExplorerOptions";
            this.Size = new System.Drawing.Size(491, 360);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnGetCurrentOptions;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoSimplified;
        private System.Windows.Forms.RadioButton rdoNavAdvance;
        private System.Windows.Forms.CheckBox cb_compass;
        private System.Windows.Forms.CheckBox cb_statusBar;
        private System.Windows.Forms.CheckBox cb_centerSign;
        private System.Windows.Forms.CheckBox cb_navControls;
        private System.Windows.Forms.ComboBox cmb_latLong;
        private System.Windows.Forms.ComboBox cmb_altType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmb_altDist;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmb_speed;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmb_terrainModelQuality;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_modelsCache;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_terrainCache;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btn_hudColor;
        private System.Windows.Forms.CheckBox cb_showMgrs;
        private System.Windows.Forms.CheckBox cbPyramidCreation;
        private System.Windows.Forms.CheckBox chkShowMeasurements;
    }
}
