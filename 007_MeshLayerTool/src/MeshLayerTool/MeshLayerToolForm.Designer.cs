namespace MeshLayerTool
{
    partial class MeshLayerToolForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeshLayerToolForm));
            this.dataGridLayers = new System.Windows.Forms.DataGridView();
            this.Use = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LayerPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeatureCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Buffer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.Create = new System.Windows.Forms.Button();
            this.Abort = new System.Windows.Forms.Button();
            this.Close = new System.Windows.Forms.Button();
            this.textOutputFolder = new System.Windows.Forms.TextBox();
            this.labelOutFolder = new System.Windows.Forms.Label();
            this.buttonBrowseOutputFolder = new System.Windows.Forms.Button();
            this.buttonBrowseMesh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textMeshModel = new System.Windows.Forms.TextBox();
            this.chkReplace3DML = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textSourceProjection = new System.Windows.Forms.TextBox();
            this.btnSetSourceProjection = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLayers)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridLayers
            // 
            this.dataGridLayers.AllowUserToAddRows = false;
            this.dataGridLayers.AllowUserToDeleteRows = false;
            this.dataGridLayers.AllowUserToResizeRows = false;
            this.dataGridLayers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridLayers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridLayers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridLayers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridLayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridLayers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Use,
            this.LayerName,
            this.LayerPath,
            this.FeatureCount,
            this.Buffer});
            this.dataGridLayers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridLayers.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridLayers.Location = new System.Drawing.Point(13, 154);
            this.dataGridLayers.Name = "dataGridLayers";
            this.dataGridLayers.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridLayers.RowHeadersVisible = false;
            this.dataGridLayers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridLayers.Size = new System.Drawing.Size(735, 235);
            this.dataGridLayers.TabIndex = 0;
            this.dataGridLayers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentClick);
            this.dataGridLayers.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.OnCellPainting);
            this.dataGridLayers.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnCellValidating);
            this.dataGridLayers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellValueChanged);
            this.dataGridLayers.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridLayers_RowPostPaint);
            this.dataGridLayers.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
            this.dataGridLayers.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
            // 
            // Use
            // 
            this.Use.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Use.FillWeight = 20F;
            this.Use.HeaderText = "";
            this.Use.MinimumWidth = 20;
            this.Use.Name = "Use";
            this.Use.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Use.Width = 20;
            // 
            // LayerName
            // 
            this.LayerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LayerName.FillWeight = 80F;
            this.LayerName.HeaderText = "Name";
            this.LayerName.Name = "LayerName";
            this.LayerName.ReadOnly = true;
            this.LayerName.Width = 60;
            // 
            // LayerPath
            // 
            this.LayerPath.FillWeight = 49.19909F;
            this.LayerPath.HeaderText = "Path";
            this.LayerPath.Name = "LayerPath";
            this.LayerPath.ReadOnly = true;
            // 
            // FeatureCount
            // 
            this.FeatureCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.FeatureCount.HeaderText = "Feature Count";
            this.FeatureCount.Name = "FeatureCount";
            this.FeatureCount.ReadOnly = true;
            this.FeatureCount.Width = 99;
            // 
            // Buffer
            // 
            this.Buffer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Buffer.HeaderText = "Buffer";
            this.Buffer.Name = "Buffer";
            this.Buffer.Width = 60;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(12, 396);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(735, 23);
            this.progressBar.TabIndex = 1;
            // 
            // Create
            // 
            this.Create.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Create.Location = new System.Drawing.Point(13, 426);
            this.Create.Name = "Create";
            this.Create.Size = new System.Drawing.Size(75, 23);
            this.Create.TabIndex = 2;
            this.Create.Text = "Create";
            this.Create.UseVisualStyleBackColor = true;
            this.Create.Click += new System.EventHandler(this.Create_Click);
            // 
            // Abort
            // 
            this.Abort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Abort.Location = new System.Drawing.Point(117, 426);
            this.Abort.Name = "Abort";
            this.Abort.Size = new System.Drawing.Size(75, 23);
            this.Abort.TabIndex = 3;
            this.Abort.Text = "Abort";
            this.Abort.UseVisualStyleBackColor = true;
            this.Abort.Click += new System.EventHandler(this.Abort_Click);
            // 
            // Close
            // 
            this.Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Close.Location = new System.Drawing.Point(673, 426);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "Close";
            this.Close.UseVisualStyleBackColor = true;
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // textOutputFolder
            // 
            this.textOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textOutputFolder.Location = new System.Drawing.Point(117, 84);
            this.textOutputFolder.Name = "textOutputFolder";
            this.textOutputFolder.Size = new System.Drawing.Size(542, 20);
            this.textOutputFolder.TabIndex = 5;
            // 
            // labelOutFolder
            // 
            this.labelOutFolder.AutoSize = true;
            this.labelOutFolder.Location = new System.Drawing.Point(13, 88);
            this.labelOutFolder.Name = "labelOutFolder";
            this.labelOutFolder.Size = new System.Drawing.Size(74, 13);
            this.labelOutFolder.TabIndex = 6;
            this.labelOutFolder.Text = "Output Folder:";
            // 
            // buttonBrowseOutputFolder
            // 
            this.buttonBrowseOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseOutputFolder.Location = new System.Drawing.Point(673, 83);
            this.buttonBrowseOutputFolder.Name = "buttonBrowseOutputFolder";
            this.buttonBrowseOutputFolder.Size = new System.Drawing.Size(75, 22);
            this.buttonBrowseOutputFolder.TabIndex = 7;
            this.buttonBrowseOutputFolder.Text = "Browse...";
            this.buttonBrowseOutputFolder.UseVisualStyleBackColor = true;
            this.buttonBrowseOutputFolder.Click += new System.EventHandler(this.buttonBrowseOutputFolder_Click);
            // 
            // buttonBrowseMesh
            // 
            this.buttonBrowseMesh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseMesh.Location = new System.Drawing.Point(673, 16);
            this.buttonBrowseMesh.Name = "buttonBrowseMesh";
            this.buttonBrowseMesh.Size = new System.Drawing.Size(75, 22);
            this.buttonBrowseMesh.TabIndex = 10;
            this.buttonBrowseMesh.Text = "Browse...";
            this.buttonBrowseMesh.UseVisualStyleBackColor = true;
            this.buttonBrowseMesh.Click += new System.EventHandler(this.buttonBrowseMesh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "3D Mesh Layer:";
            // 
            // textMeshModel
            // 
            this.textMeshModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textMeshModel.Location = new System.Drawing.Point(117, 17);
            this.textMeshModel.Name = "textMeshModel";
            this.textMeshModel.Size = new System.Drawing.Size(542, 20);
            this.textMeshModel.TabIndex = 8;
            this.textMeshModel.TextChanged += new System.EventHandler(this.textMeshModel_TextChanged);
            // 
            // chkReplace3DML
            // 
            this.chkReplace3DML.AutoSize = true;
            this.chkReplace3DML.Location = new System.Drawing.Point(13, 121);
            this.chkReplace3DML.Name = "chkReplace3DML";
            this.chkReplace3DML.Size = new System.Drawing.Size(144, 17);
            this.chkReplace3DML.TabIndex = 11;
            this.chkReplace3DML.Text = "Replace 3DML in project";
            this.chkReplace3DML.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Coordinate System:";
            // 
            // textSourceProjection
            // 
            this.textSourceProjection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSourceProjection.Location = new System.Drawing.Point(117, 51);
            this.textSourceProjection.Name = "textSourceProjection";
            this.textSourceProjection.ReadOnly = true;
            this.textSourceProjection.Size = new System.Drawing.Size(542, 20);
            this.textSourceProjection.TabIndex = 14;
            // 
            // btnSetSourceProjection
            // 
            this.btnSetSourceProjection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetSourceProjection.Location = new System.Drawing.Point(673, 49);
            this.btnSetSourceProjection.Name = "btnSetSourceProjection";
            this.btnSetSourceProjection.Size = new System.Drawing.Size(75, 22);
            this.btnSetSourceProjection.TabIndex = 15;
            this.btnSetSourceProjection.Text = "Change...";
            this.btnSetSourceProjection.UseVisualStyleBackColor = true;
            this.btnSetSourceProjection.Click += new System.EventHandler(this.btnSetSourceProjection_Click);
            // 
            // MeshLayerToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 464);
            this.Controls.Add(this.btnSetSourceProjection);
            this.Controls.Add(this.textSourceProjection);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkReplace3DML);
            this.Controls.Add(this.buttonBrowseMesh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textMeshModel);
            this.Controls.Add(this.buttonBrowseOutputFolder);
            this.Controls.Add(this.labelOutFolder);
            this.Controls.Add(this.textOutputFolder);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Abort);
            this.Controls.Add(this.Create);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.dataGridLayers);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeshLayerToolForm";
            this.Text = "MLExport";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLayers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridLayers;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button Create;
        private System.Windows.Forms.Button Abort;
        private System.Windows.Forms.Button Close;
        private System.Windows.Forms.TextBox textOutputFolder;
        private System.Windows.Forms.Label labelOutFolder;
        private System.Windows.Forms.Button buttonBrowseOutputFolder;
        private System.Windows.Forms.Button buttonBrowseMesh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textMeshModel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Use;
        private System.Windows.Forms.DataGridViewTextBoxColumn LayerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LayerPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeatureCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Buffer;
        private System.Windows.Forms.CheckBox chkReplace3DML;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textSourceProjection;
        private System.Windows.Forms.Button btnSetSourceProjection;
    }
}
