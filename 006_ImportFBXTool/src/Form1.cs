/*
 * Main window where the user builds a list of model files, edits their settings and starts the
 * import. _models is the list behind bindingSource, which feeds the listFiles grid; the selected
 * rows' models are put into propertyGrid for editing. Import handles any existing output files and
 * passes a copy of the list to ProcessingForm.Convert. When Program.SGWorld exists, it then loads
 * each successful output as a mesh layer and reports how many succeeded. Property grid events give
 * localized text for projections and enums, and custom editors for the projection and the three
 * file paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _3DML.Api;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro.ColorTables;
using UIBase;
using UIBase.Controller;

namespace ImportFBXTool
{
    public class Form1 : Form
    {
        /// <summary>
        /// Adding goes straight into this list and needs BindGrid to refresh the grid; removing
        /// goes through bindingSource.
        /// </summary>
        private List<FBXModel> _models;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnRemove;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btnImport;
        private DevComponents.DotNetBar.ButtonX bntExit;
        private DevComponents.DotNetBar.AdvPropertyGrid propertyGrid;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.DataGridView listFiles;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column1;

        public Form1()
        {
            InitializeComponent();
            // Remove is enabled only while rows are selected. Selecting several rows lets the grid
            // edit all of their models together.
            listFiles.SelectionChanged += (s, e) =>
            {
                btnRemove.Enabled = listFiles.SelectedRows.Count != 0;
                propertyGrid.SelectedObjects = (from DataGridViewRow r in listFiles.SelectedRows
                                                select r.DataBoundItem as FBXModel).ToArray();
            };
            btnRemove.Enabled = false;
            // This is set before the data source is assigned, so only Column1, bound to InputPath,
            // is shown instead of one column per property.
            listFiles.AutoGenerateColumns = false;
            _models = new List<FBXModel>();
            bindingSource.DataSource = _models;
            listFiles.DataSource = bindingSource;
        }

        ICommonDialogController CommonDialogController = new CommonDialogController()
        {
            MessageBoxTitle = Properties.Resources.AppName
        };

        /// <summary>
        /// Created by the field initializer, which runs before the constructor body that binds it.
        /// </summary>
        System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// ResetBindings makes the grid read the list again after direct changes to _models. Import
        /// is enabled only while at least one model is listed.
        /// </summary>
        private void BindGrid()
        {
            this.bindingSource.ResetBindings(false);

            btnImport.Enabled = bindingSource.Count > 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var op = new OpenFileDialog();
            op.Filter = Properties.Resources.ImportFilter;
            op.Multiselect = true;

            using (var ofd = op)
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Each FBXModel constructor reads its file's pivot and shows the parsing
                    // dialog, so the chosen files are read one after another.
                    _models.AddRange(ofd.FileNames.Select(p => new FBXModel(p)));
                    Cursor.Current = Cursors.Default;
                    BindGrid();
                }
            }
        }

        /// <summary>
        /// Projections are shown by their description and enums by their localized name; any other
        /// type is left to the grid's default text because IsConverted stays unset.
        /// </summary>
        private void propertyGrid_ConvertPropertyValueToString(object sender, ConvertValueEventArgs e)
        {
            if (e.TypedValue is Projection)
            {
                e.StringValue = (e.TypedValue as Projection).GetDescription();
                e.IsConverted = true;
            }
            else if (e.TypedValue is Enum)
            {
                e.StringValue = (e.TypedValue as Enum).LocalizedDisplayName();
                e.IsConverted = true;
            }
        }

        /// <summary>
        /// The projection editor is chosen by property type and the file editors by property name;
        /// every other property keeps the grid's default editor. The projection editor gets the
        /// form that holds the grid, or null when the sender is not a Control.
        /// </summary>
        private void propertyGrid_ProvideUITypeEditor(object sender, ProvideUITypeEditorEventArgs e)
        {
            if (e.PropertyDescriptor.PropertyType == typeof(Projection))
            {
                var ctrl = sender as System.Windows.Forms.Control;
                Form CurrentWindow = null;
                if (ctrl != null)
                {
                    CurrentWindow = ctrl.FindForm();
                }

                e.UITypeEditor = new ProjectionUITypeEditor()
                {
                    currentWindow = CurrentWindow
                };
                e.EditorSpecified = true;
            }
            else if (e.PropertyDescriptor.Name == "InputPath")
            {
                e.UITypeEditor = new FileNameUITypeEditor(Properties.Resources.ImportFilter);
                e.EditorSpecified = true;
            }
            else if (e.PropertyDescriptor.Name == "OutputPath")
            {
                e.UITypeEditor = new FileNameUITypeEditor(Properties.Resources.ExportFilter, false);
                e.EditorSpecified = true;
            }
            else if (e.PropertyDescriptor.Name == "PalettePath")
            {
                e.UITypeEditor = new FileNameUITypeEditor(Properties.Resources.PaletteFilter);
                e.EditorSpecified = true;
            }
        }

        private void bntExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var models = (from DataGridViewRow r in listFiles.SelectedRows
                          select r.DataBoundItem as FBXModel);
            listFiles.SuspendLayout();
            foreach (var item in models)
            {
                bindingSource.Remove(item);
            }
            listFiles.ResumeLayout();

            BindGrid();
        }

        /// <summary>
        /// Works on a copy so that filtering does not change the listed models. Yes overwrites all
        /// existing outputs, No keeps only the models whose output does not exist, and Cancel
        /// stops. When nothing is left, no dialog is shown. Convert returns false after a user
        /// cancel, and then no layers are loaded and no message appears.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var ppf = new ProcessingForm())
            {
                var copy = new List<FBXModel>(_models);
                var existingFiles = copy.Where(m => File.Exists(m.OutputPath)).ToList();
                if (existingFiles.Count > 0)
                {
                    var message = string.Format(Properties.Resources.ConfirmOverwrite,
                        string.Join(Environment.NewLine, existingFiles.Select(m => m.OutputPath)));

                    var result = CommonDialogController.AskUserYesNoCancel(message);

                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    else if (result == DialogResult.No)
                    {
                        // Rebuilt from _models, which holds the same items as copy at this point.
                        copy = _models.Where(m => !File.Exists(m.OutputPath)).ToList();
                    }
                }

                if (copy.Count == 0)
                {
                    return;
                }

                var ret = ppf.Convert(copy);

                if (ret)
                {
                    var result = copy.Where(m => m.ConversionSucceded).ToList();

                    if (Program.SGWorld != null)
                    {
                        result.ForEach(m => Program.SGWorld.Creator.CreateMeshLayerFromFile(m.OutputPath, ""));
                    }

                    // For example, if 2 of 3 models succeed, the message is formatted with 2 and
                    // 3, and a pointer to the log is added because the counts differ.
                    string message = string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.ConversionFinished, result.Count, copy.Count);
                    if (result.Count != copy.Count)
                    {
                        if (Program.SGWorld != null)
                        {
                            message += Environment.NewLine + Properties.Resources.LogTEReference;
                        }
                        else
                        {
                            message += Environment.NewLine + Properties.Resources.LogReference;
                        }
                    }
                    CommonDialogController.Message(message);
                }
            }
        }

        /// <summary>
        /// Header cells have a row index of -1 and are left alone. Data cells lose their left and
        /// right borders, so the single column reads as a plain list.
        /// </summary>
        private void listFiles_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bntExit is also the CancelButton, so pressing Escape triggers its click handler, which
        /// closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnRemove = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listFiles = new System.Windows.Forms.DataGridView();
            this.Column1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.propertyGrid = new DevComponents.DotNetBar.AdvPropertyGrid();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.bntExit = new DevComponents.DotNetBar.ButtonX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.listFiles);
            this.groupBox1.Controls.Add(this.propertyGrid);
            this.groupBox1.Controls.Add(this.btnRemove);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // listFiles
            // 
            this.listFiles.AllowUserToAddRows = false;
            this.listFiles.AllowUserToDeleteRows = false;
            this.listFiles.AllowUserToOrderColumns = true;
            this.listFiles.AllowUserToResizeColumns = false;
            this.listFiles.AllowUserToResizeRows = false;
            resources.ApplyResources(this.listFiles, "listFiles");
            this.listFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.listFiles.BackgroundColor = System.Drawing.Color.White;
            this.listFiles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.listFiles.ColumnHeadersVisible = false;
            this.listFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.listFiles.Name = "listFiles";
            this.listFiles.ReadOnly = true;
            this.listFiles.RowHeadersVisible = false;
            this.listFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listFiles.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.listFiles_CellPainting);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "InputPath";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // propertyGrid
            // 
            resources.ApplyResources(this.propertyGrid, "propertyGrid");
            this.propertyGrid.GridLinesColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.HelpType = (DevComponents.DotNetBar.ePropertyGridHelpType)2;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.ConvertPropertyValueToString += new DevComponents.DotNetBar.ConvertValueEventHandler(this.propertyGrid_ConvertPropertyValueToString);
            this.propertyGrid.ProvideUITypeEditor += new DevComponents.DotNetBar.ProvideUITypeEditorEventHandler(this.propertyGrid_ProvideUITypeEditor);
            // 
            // btnImport
            // 
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // bntExit
            // 
            this.bntExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.bntExit, "bntExit");
            this.bntExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bntExit.Name = "bntExit";
            this.bntExit.Click += new System.EventHandler(this.bntExit_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = (DevComponents.DotNetBar.eStyle)2;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(237, 142, 0));
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bntExit;
            this.Controls.Add(this.bntExit);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
