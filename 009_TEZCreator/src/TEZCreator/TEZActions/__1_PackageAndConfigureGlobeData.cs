/*
 * Collects a list of .fly files and turns them into packaged globe data for one wizard step. The
 * grid is bound through a BindingSource to an in-memory table whose columns, in order, are Start
 * Page, Toggle Layer, Auto Start, path, description and include-folder. The Add button and
 * double-click handlers fill and edit that table; the support e-mail box is checked when it loses
 * focus. ImportLocalProjectData runs PackageFlys before CreateSplashPage: packaging copies each
 * flagged file into the temp directory and rewrites the row's path to the copy, and the start-page
 * step depends on those rewritten paths to build relative links. CanGoForward and CueUiChanges
 * tell the parent form whether the wizard may move on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using Ionic.Zip;
using System.Data;

namespace TEZCreator.TEZActions
{
    public partial class __1_PackageAndConfigureGlobeData : UserControl, IValidation
    {
        #region Fields

        /// <summary>
        /// Links gathered by CreateSplashPage from rows whose Start Page flag is set; each call
        /// appends to this list.
        /// </summary>
        private List<SplashPageLink> _splashPageLinks = new List<SplashPageLink>();
        /// <summary>
        /// Sits between mainDataTable and the grid, so rows removed from the grid also leave the
        /// table, and rows added to the table appear in the grid.
        /// </summary>
        BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Several methods address its columns by index (0 Start Page, 2 Auto Start, 3 path, 4
        /// description, 5 include folder), so the column order set in CreateDataTable must not
        /// change.
        /// </summary>
        DataTable mainDataTable;
        #endregion Fields

        #region Properties

        /// <summary>
        /// Used to open the file dialogs and to update the wizard's navigation buttons.
        /// </summary>
        public frmMain _frmMain { get; set; }

        // Require that the table not be empty
        public bool CanGoForward
        {
            // The table is built in the constructor, so this is valid as soon as the control
            // exists; Next stays disabled until at least one fly row is present.
            get { return mainDataTable.Rows.Count > 0; }
        }

        public bool CanGoBack
        {
            get { return true; }
        }

        public string NextButtonText
        {
            get { return "Next > "; }
        }

        /// <summary>
        /// Finishing this step needs no extra checks; it always reports success.
        /// </summary>
        public bool OnCompletion()
        {
            return true;
        }
        #endregion Properties

        /// <summary>
        /// Called after rows are added or removed so the parent form's Next button follows the
        /// current row count.
        /// </summary>
        public void CueUiChanges()
        {
            _frmMain.CueUiChanges(CanGoBack, CanGoForward, true);
        }
        #region Ctor
        /// <summary>
        /// Order matters: InitializeComponent creates the grid, then the table is built, and only
        /// then can BindDataTable look up the grid's columns, which are generated from the bound
        /// table.
        /// </summary>
        public __1_PackageAndConfigureGlobeData(frmMain parentForm)
        {
            InitializeComponent();

            _frmMain = parentForm;
            mainDataTable = CreateDataTable();
            BindDataTable();
        }
        #endregion Ctor
        #region Events

        /// <summary>
        /// Lets the user pick one or more fly files and adds one table row for each file that is
        /// not already listed.
        /// </summary>
        private void btn_addFly_Click(object sender, EventArgs e)
        {
            // The helper returns the chosen paths; an empty list means the dialog produced nothing
            // and no rows are added.
            List<string> sFilename = _frmMain.addItemsHandlerHelper(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "Fly Files|*.fly|TerraExplorer Kits|Default.fly", true);
            if (sFilename.Count > 0)
            {
                // Suspends table notifications and index upkeep while the batch of rows is added;
                // EndLoadData below resumes them.
                mainDataTable.BeginLoadData();
                foreach (string item in sFilename){
                    bool itemExists = false;
                    // The duplicate test compares against the path column (index 3) ignoring case,
                    // so "C:\A.fly" and "c:\a.fly" count as the same file.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                        if (row.Cells[3].Value != null && row.Cells[3].Value.ToString().ToLower() == item.ToLower())
                        {
                            itemExists = true;
                            break;
                        }

                    // An exception for a single file, such as one thrown while reading its
                    // directory name, skips only that file and the loop moves on to the next.
                    try 
                    {
                        if (itemExists)
                            MessageBox.Show("The selected file, \"" + item + "\", already exists in the list.", "Duplicate Entry", MessageBoxButtons.OK);
                        else
                        {  
                            bool incFol = false;
                            // A "data" folder next to the chosen file is taken as a sign of a kit;
                            // if the user confirms, the row's include-folder flag is set so
                            // packaging copies the file's whole directory.
                            if (Directory.Exists(Path.Combine(Path.GetDirectoryName(item), "data")))
                                if (MessageBox.Show("\"" + item + "\" looks like it is part of a kit.  Please select 'yes' to confirm this is a kit, and to package the full folder contents.", "Kit Found?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    incFol = true;
                            // Values follow the column order: the three flags start cleared, then
                            // the path, an empty description and the include-folder choice.
                            mainDataTable.Rows.Add(new object[] { false, false, false, item, "", incFol }); }
                    }
                    catch { }
                }
                mainDataTable.EndLoadData();
            }
            CueUiChanges();
        }

        /// <summary>
        /// Removes every row that has at least one selected cell.
        /// </summary>
        private void btn_removeFly_Click(object sender, EventArgs e)
        {
            // Walks rows from last to first so that RemoveAt does not shift the indexes of rows
            // still to be visited; the break stops the inner loop once a row has been removed.
            for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
                for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    if (dataGridView1.Rows[i].Cells[j].Selected)
                    {
                        dataGridView1.Rows.RemoveAt(i);
                        break;
                    }
            CueUiChanges();
        }

        /// <summary>
        /// A double-click on a path cell reopens the file dialog, starting at the current path, so
        /// that row's file can be swapped for another.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Console.WriteLine(e.ToString());
            // Only column 3 (the path) responds, and a negative row index, which is the header
            // row, is ignored.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0)
            {
                List<string> sFilename = _frmMain.addItemsHandlerHelper(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "Fly Files|*.fly|TerraExplorer Kits|Default.fly", false, dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString());
                if (sFilename.Count > 0)
                {
                    string item = sFilename[0];
                    // Picking the same file again, ignoring case, leaves the row untouched and
                    // skips the kit question.
                    if (item.ToLower().Equals(dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().ToLower()))
                        return;

                    mainDataTable.BeginLoadData();
                    // The DataRow behind the grid row is edited directly, so the change flows back
                    // to the grid through the binding.
                    DataRow editRow = ((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row;
                    bool itemExists = false;
                    // The duplicate scan skips the row being edited, so only other rows count as
                    // duplicates.
                    for (int j = 0; j < dataGridView1.Rows.Count; j++)
                        if (j != e.RowIndex && dataGridView1[3, j].Value != null && dataGridView1[3, j].Value.ToString().ToLower().Equals(item.ToLower())) { itemExists = true; break; }

                    try
                    {
                        if (itemExists)
                        {
                            MessageBox.Show("The selected file, \"" + item + "\", already exists in the list.", "Duplicate Entry", MessageBoxButtons.OK);
                            // When the new file is already listed elsewhere, the edited row is
                            // removed outright rather than being left with its old path.
                            mainDataTable.Rows.Remove(editRow);
                        }
                        else
                        {
                            bool incFol = false;
                            if (Directory.Exists(Path.Combine(Path.GetDirectoryName(item), "data")))
                                if (MessageBox.Show("\"" + item + "\" looks like it is part of a kit.  Please select 'yes' to confirm this is a kit, and to package the full folder contents.", "Kit Found?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    incFol = true;
                            // Same kit test as in the Add handler; the include-folder flag is
                            // updated before the new path is stored.
                            editRow[5] = incFol;
                            editRow[3] = item;
                        }
                    }
                    catch { }
                    mainDataTable.EndLoadData();
                }
            }
        }

        
        /// <summary>
        /// Checks the optional support address when its text box loses focus, and returns focus to
        /// the box on failure.
        /// </summary>
        private void txt_emailCheck_Leave(object sender, EventArgs e)
        {
            // Leaving the box to press Cancel shows no message; this depends on the control
            // sitting two levels below a container that holds a control named btnCancel.
            if (this.Parent.Parent.Controls["btnCancel"].Focused)
                return;

            TextBox tb = (TextBox)sender;
            // An empty box is accepted because the address is optional.
            if (string.IsNullOrEmpty(tb.Text))
                return;

            try
            {
                Regex r = new Regex(@"([\w\+\-\.\%]+[\w\+\-\%])@([A-Za-z0-9\.\-]+\.[A-Za-z]{2,4})", RegexOptions.IgnoreCase);
                if (r.IsMatch(tb.Text))
                {
                    // only for verification, we don't need the object it returns.
                    var mail = new MailAddress(tb.Text);
                }
                else
                {
                    MessageBox.Show("The text entered was not an email address.", "Invalid Data");
                    // Focus and select-all put the user straight back on the bad text to correct
                    // it.
                    tb.Focus();
                    tb.SelectAll();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("The text entered was not an email address.", "Invalid Data");
                tb.Focus();
                tb.SelectAll();
            }
        }
        #endregion Events

        #region DataTable Methods

        /// <summary>
        /// Column names here must match the names BindDataTable and PackageFlys look up, and the
        /// order fixes the indexes used elsewhere in the file.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable newTable = new DataTable("FLYList");
            newTable.BeginInit();
            newTable.Columns.Add("Start Page", typeof(bool));
            newTable.Columns.Add("Toggle Layer", typeof(bool));
            newTable.Columns.Add("Auto Start", typeof(bool));
            newTable.Columns.Add("FLY Path", typeof(string));
            newTable.Columns.Add("Description", typeof(string));
            newTable.Columns.Add("Include folder?", typeof(bool));

            newTable.EndInit();
            return newTable;
        }

        /// <summary>
        /// The grid generates its columns from the bound table, so those columns exist only after
        /// the data source is set.
        /// </summary>
        private void BindDataTable()
        {
            bindingSource.DataSource = mainDataTable;
            dataGridView1.DataSource = bindingSource;
            dataGridView1.DataSource = bindingSource;
            dataGridView1.Columns["Start Page"].ReadOnly = false;
            dataGridView1.Columns["Start Page"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns["Toggle Layer"].ReadOnly = false;
            dataGridView1.Columns["Toggle Layer"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns["Auto Start"].ReadOnly = false;
            dataGridView1.Columns["Auto Start"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The path is read-only in the grid, so it changes only through the double-click
            // dialog, which keeps the duplicate and kit checks in force.
            dataGridView1.Columns["FLY Path"].ReadOnly = true;
            dataGridView1.Columns["Description"].ReadOnly = false;
            dataGridView1.Columns["Include folder?"].ReadOnly = false;
            dataGridView1.Columns["Include folder?"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns["Start Page"].Width = 55;
            dataGridView1.Columns["Toggle Layer"].Width = 55;
            dataGridView1.Columns["Auto Start"].Width = 55;
            dataGridView1.Columns["FLY Path"].Width = 125;
            dataGridView1.Columns["Description"].Width = 125;
            dataGridView1.Columns["Include folder?"].Width = 55;
            // The description column takes whatever width remains after the fixed widths set
            // above.
            dataGridView1.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Adds a row without the duplicate check or the kit question; the parameters are placed
        /// into the table's column order, not the order they are received.
        /// </summary>
        public void AddGlobeDataManually(string path, string description, bool includeFolder, bool startPage, bool toggleLayer, bool autoStart)
        {
            mainDataTable.BeginLoadData();
            mainDataTable.Rows.Add(new object[] { startPage, toggleLayer, autoStart, path, description, includeFolder });
            mainDataTable.EndLoadData();
        }

        /// <summary>
        /// Setting the text in code does not trigger the Leave check, so this address is stored
        /// without validation.
        /// </summary>
        public void AddTechnicalEmailManually(string email)
        {
            text_supportEmail.Text = email;
        }
        #endregion DataTable Methods

        /// <summary>
        /// returns whether or not the method was successful.
        /// </summary>
        /// <param name="path">The temp-dir</param>
        /// <returns></returns>
        public bool ImportLocalProjectData(String path)
        {
            // The && means the start page is built only if packaging succeeded, and packaging has
            // to run first because it rewrites the paths the start page links to.
            return PackageFlys(path) && CreateSplashPage(path);
        }
        /// <summary>
        /// Returns a boolean to see if the method succeeded
        /// </summary>
        /// <param name="dirPath">Path to the temp directory</param>
        /// <returns></returns>
        private bool PackageFlys(String dirPath){
            
            // Copies each flagged fly into the temp directory and points the row's path at the
            // copy; returns false and records the message in Helper.ErrorText if any step throws.
            bool success = true;
            int cntTogFlys = 0; // keep this incrementing, as there may be multiple toggle layers 
            string togFlyTopLevelFolder = "PackagedFlyLayers";
            string toggleFlyText = string.Empty;
            string splashText = string.Empty;
            string stringPackagedFlyFolder = Path.Combine(dirPath, "PackagedFlys");
            // The PackagedFlys folder is created here only when some row has Start Page set; rows
            // flagged only Auto Start still get it below, because CreateDirectory also creates
            // missing parent folders.
            for (int i = 0; i < dataGridView1.Rows.Count; i++){
                if (dataGridView1.Rows[i].Cells["Start Page"].Value != null && (bool)dataGridView1.Rows[i].Cells["Start Page"].Value){
                    Directory.CreateDirectory(stringPackagedFlyFolder);
                    break;
                }
            }
            mainDataTable.BeginLoadData();
            try {
                for (int i = 0; i < mainDataTable.Rows.Count; i++){
                    string description = (string)mainDataTable.Rows[i]["Description"];
                    bool includeFolder =(bool) mainDataTable.Rows[i]["Include folder?"];
                    string filePath = mainDataTable.Rows[i]["FLY Path"].ToString();
                    FileInfo fi = new FileInfo(filePath);
                    // Each toggle-layer row gets its own ToggleFly_<guid> folder holding a copy of
                    // the fly under "flyfile", an HTML page named after the fly, a Tool.xml entry
                    // and an icon.
                    if (mainDataTable.Rows[i]["Toggle Layer"] != null && (bool)mainDataTable.Rows[i]["Toggle Layer"]){

                        string itemTempDirName = "ToggleFly_" + Guid.NewGuid().ToString();
                        string tempTogPath = Path.Combine(dirPath, itemTempDirName);
                        string flybasename = Path.GetFileNameWithoutExtension(fi.FullName);
                        string userData = Path.Combine(tempTogPath, "flyfile");
                        string tempToggleFlyPath = Path.Combine(userData, flybasename + ".fly");
                        // An empty description falls back to the fly's base name, and Escape
                        // converts characters such as quotes and ampersands so they cannot break
                        // the XML attributes built below.
                        if(description == ""){
                            description =Path.GetFileNameWithoutExtension(fi.FullName);
                        }
                        description = System.Security.SecurityElement.Escape(description);
                        // The counter makes each tool id unique (TogFly0, TogFly1, and so on), and
                        // Path points at the HTML page inside the item's own folder.
                        toggleFlyText = "<Tool caption=\""+description+" Fly\" id=\"TogFly"+cntTogFlys.ToString()+"\" NeedProject=\"1\" Path=\""+itemTempDirName+"\\"+flybasename+".html\">"
                            +"<Icon path=\"ToggleFlys.ico\"/>"
                            +"<Ribbon Toggle=\"1\" />"
                            +"<Panel id=\"TogFlyRoot\" caption=\"Toggle Flys\" />"
                            +"<ToolTip title=\"Toggle "+description+" Fly\" description=\"Clicking will toggle "+description+" within the 3D window.\"/>"
                            +"<Container>"
                            +"<Hidden />"
                            +"</Container>"
                            +"</Tool>";
                        // The page finds its fly from its own file name:
                        // ".../ToggleFly_x/roads.html" resolves to
                        // ".../ToggleFly_x/flyfile/roads.fly". On load it reuses a layer already
                        // present under the PackagedFlyLayers group, or loads the fly into that
                        // group, creating the group when it is missing, and makes the layer
                        // visible; on unload it hides the layer again.
                        splashText = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 4.01//EN\" \"http://www.w3.org/TR/html4/strict.dtd\">"
                        +"<html>"
                        +"<head><script type=\"text/javascript\" language=\"javascript\">var gId,parentFolder=\""+togFlyTopLevelFolder+"\";"

                        +"function unload(){try{SGWorld.ProjectTree.SetVisibility(gId,!1);}catch(a){}}"

                        +"function GFFN(){var a=window.location.pathname.split(\"/\"),b=a.pop().split(\".\");b.pop();return(a.join(\"/\")+\"/flyfile/\"+b.join(\".\")+\".fly\").substr(1).replace(/\\//g,\"\\\\\").replace(/\\%20/g,\" \");}"

                        +"function GGN(){var a=window.location.pathname.split(\"/\").pop().split(\".\");a.pop();return a.join(\".\");}"

                        +"function GGID(){var pid=SGWorld.ProjectTree.FindItem(parentFolder);if(pid == 0) pid = SGWorld.ProjectTree.CreateGroup(parentFolder);return pid;}"

                        +"function load(){var a=GFFN();gId=SGWorld.ProjectTree.FindItem(\""+togFlyTopLevelFolder+"\\\\\"+GGN()+\"\\\\\");0==gId&&(gId=SGWorld.ProjectTree.LoadFlyLayer(a,GGID()));SGWorld.ProjectTree.SetVisibility(gId,!0);}"

                        +"</script></head>"

                        +"<body onload=\"load();\" onunload=\"unload();\">"
                            +"<object id=\"SGWorld\" classid=\"CLSID:3a4f9197-65a8-11d5-85c1-0001023952c1\" style=\"display:none;height:0\"></object>"
                        +"</body>"
                        +"</html>";

                        
                        // The flyfile folder has to exist before the single-file copy below can
                        // write into it.
                        Directory.CreateDirectory(userData);
                        #region USER DATA
                        // This will package the entire folder, that the specified file resides in, into the flyfile directory
                        if (includeFolder)
                            Helper.DirectoryCopy(fi.Directory.FullName, userData, true);
                        else
                            File.Copy(filePath, tempToggleFlyPath);                        

                        // filePath was captured before this point, so the Start Page and Auto
                        // Start block below still copies from the original file rather than from
                        // this copy.
                        mainDataTable.Rows[i][3] = tempToggleFlyPath;
                        #endregion USER DATA

                        #region OTHER OBJS
                        // Incremented only after the tool text has been built, so the first toggle
                        // layer is numbered 0.
                        cntTogFlys++;
                        File.WriteAllText(Path.Combine(tempTogPath, flybasename + ".html"), splashText);
                        File.WriteAllText(Path.Combine(tempTogPath, "Tool.xml"), toggleFlyText);
                        WriteResourceToFile("ToggleFlys.ico", Path.Combine(tempTogPath, "ToggleFlys.ico"));
                        #endregion OTHER OBJS

                    }
                    
                    // Packaging flies for Start Page, and AutoStart Fly
                    if ((mainDataTable.Rows[i][0] != null && (bool)mainDataTable.Rows[i][0]) ||
                            (mainDataTable.Rows[i][2] != null && (bool)mainDataTable.Rows[i][2])){

                        // A fresh fly_<guid> folder per row keeps files with the same name from
                        // different source folders from overwriting each other.
                        string itemTempDirName = Path.Combine(stringPackagedFlyFolder, "fly_" + Guid.NewGuid().ToString());
                        if (!Directory.Exists(itemTempDirName))
                            Directory.CreateDirectory(itemTempDirName);

                        // This will package the entire folder, that the specified file resides in, into the destination directory
                        if(!includeFolder){
                            string newFilePath = Path.Combine(itemTempDirName, fi.Name);
                            File.Copy(filePath, newFilePath);                        
                            mainDataTable.Rows[i][3] = newFilePath;
                        }else{
                            Helper.DirectoryCopy(fi.Directory.FullName, itemTempDirName, true);
                            // After copying the whole directory, the path points at the same file
                            // name inside the copied folder.
                            mainDataTable.Rows[i][3] = Path.Combine(itemTempDirName,fi.Name);
                        }
                    }
                }
            }
            catch (Exception ex){
                   Helper.ErrorText.Add(ex.Message);
                   success = false;
            }
            mainDataTable.EndLoadData();
            return success;
        }
         /// <summary>
         /// Creates a web page which can be used for a custom Start Page.
         /// Note: All desired Flys should have been added prior to calling this method.
         /// </summary>
         /// <param name="dirPath">Path of the Directory into which the start page should be saved.</param>
         /// <returns></returns>
        private bool CreateSplashPage(String dirPath){
            // Builds the StartPage folder with a customised start page, its Tool.xml and
            // Config.xml, based on the Start Page and Auto Start rows and the support address.
            bool success = true;
            bool autoStart = false;
            foreach (DataGridViewRow src in dataGridView1.Rows){
                if (src.Cells[0].Value != null && (bool)src.Cells[0].Value){ // Start Page Links (these will be a description and a file/url to link to
                    // The path is expected to start with dirPath, as PackageFlys leaves it, and
                    // that prefix is cut by length: with dirPath "C:\tmp",
                    // "C:\tmp\PackagedFlys\fly_ab\a.fly" becomes "\PackagedFlys\fly_ab\a.fly", and
                    // then "PackagedFlys\fly_ab\a.fly" once the leading separator is dropped.
                    string path = src.Cells[3].Value.ToString();
                    path = path.Substring(dirPath.Length);
                    if (path.Substring(0, 1) == "\\" || path.Substring(0, 1) == "/")
                        path = path.Substring(1);
                    path = path.Replace('/', '\\');
                    SplashPageLink spl = new SplashPageLink(src.Cells[4].Value.ToString(),path);
                    // With no description, the link text is the part after the last backslash, for
                    // example "a.fly".
                    if (spl.UrlDesc.Length == 0)
                        spl.UrlDesc = spl.Url.Substring(spl.Url.LastIndexOf('\\') + 1);
                    _splashPageLinks.Add(spl);
                }
                if (src.Cells[2].Value != null && (bool)src.Cells[2].Value)
                    autoStart = true;
            }
            try {
                // Create StartPage Folder
                string stringStartPageFolder = Path.Combine(dirPath, "StartPage");
                // The folder and page are produced when there is at least one link, a support
                // address, or any Auto Start row.
                if ((_splashPageLinks.Count > 0 || !String.IsNullOrEmpty(text_supportEmail.Text)) | autoStart){ 
                    Directory.CreateDirectory(stringStartPageFolder);
                    string splashPageFileName = "texp_default.htm";
                    var targetFilePath  = Path.Combine(stringStartPageFolder, splashPageFileName);
                    var toolXmlPath = Path.Combine(stringStartPageFolder, "Tool.xml");
                    // Copy license across //texp_license.htm
                    File.Copy(Path.Combine(Helper.TEInstallPath, "texp_license.htm"), Path.Combine(stringStartPageFolder, "texp_license.htm"));

                    var exePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    // The template is read from a Resources folder one level above the
                    // executable's directory.
                    var text = File.ReadAllText(exePath + "\\..\\Resources\\" + splashPageFileName, Encoding.UTF8);

                    // flyStart is the first "<p " after the text "Open TerraExplorer project";
                    // everything before it is kept, and one paragraph per link is inserted in its
                    // place.
                    var flyStart = text.IndexOf("<p ", text.IndexOf("Open TerraExplorer project"));
                    var splashPageStartText = text.Substring(0, flyStart);
                    foreach (var link in _splashPageLinks){
                        splashPageStartText += "<p class=\"s12bg\"><img src=\"img/Globe.gif\" alt=\"\" align=\"absmiddle\" style=\"margin-right:10px;\"/>  <a href='";
                        // Backslashes are doubled for the JavaScript string, and "PackagedFlys" is
                        // removed because GetURL in the page adds "/../PackagedFlys/" back; so
                        // "PackagedFlys\fly_ab\a.fly" becomes the literal "\\fly_ab\\a.fly".
                        splashPageStartText = splashPageStartText + "javascript:OpenFly2(\"" + link.Url.Replace("\\","\\\\").Replace("PackagedFlys","") +  "\");";
                        splashPageStartText = splashPageStartText + "'>" + link.UrlDesc +"</a></p>\r\n";
                    }
                    // tpStart sits just past the closing ">" of the template's first "</p" after
                    // flyStart, so the template's own paragraph is left out.
                    var tpStart = text.IndexOf(">", text.IndexOf("</p", flyStart)) + 1;

                    // Replace Email
                    if (!String.IsNullOrEmpty(text_supportEmail.Text)){
                        var toReplace = "support@mitadex.com";
                        var foundIndex = text.IndexOf(toReplace, tpStart);
                        while (foundIndex > 0){
                            splashPageStartText += text.Substring(tpStart, foundIndex - tpStart);
                            splashPageStartText += text_supportEmail.Text;
                            tpStart = foundIndex + toReplace.Length;
                            foundIndex = text.IndexOf(toReplace, tpStart);
                        }
                    }
 
                    
                    // The rest of the template is added without its "</html>", so the script below
                    // ends up just before the closing tag.
                    splashPageStartText += text.Substring(tpStart, text.IndexOf("</html>", tpStart) - tpStart);

                    // Add OpenFly2 to the end of file
                    splashPageStartText += "<script language='javascript'>";
                    // abspath gives the page's own folder; GetURL turns a bare name (no "/" or
                    // quote) into a path in the PackagedFlys folder beside StartPage;
                    // LoadAutoStart runs only when no project is open and opens the configured
                    // AutoStart value if it is not blank.
                    splashPageStartText += @"			function abspath() {
            var abspath = """";
            try {
                abspath = unescape(window.location.href);
            }
            catch (e) {
                abspath = unescape(this.__location);
            }
            // Remove query String 
            var index = abspath.indexOf(""?"");
            if (index > 0) abspath = abspath.substr(0, index - 1);
            index = abspath.lastIndexOf(""/"");
            var index2 = abspath.lastIndexOf(""\\"");
            index = (index > index2) ? index : index2;
            if (index <= 0) return abspath;
            abspath = abspath.substring(0, index);
            if (abspath.substring(0, 1) == ""/"") abspath = abspath.slice(1);
            var re = /file:\/\/\//gi;
            if (abspath.match(re) != null) abspath = abspath.replace(re, """"); // if this is indeed a local file, we strip the ""file://"" prefix from it.    
            return (abspath);
        }
    	function GetURL(str)
    	{
    		return str.indexOf(""/"") >= 0 || str.indexOf(""\"""") >= 0 ? str :  abspath() + ""/../PackagedFlys/"" + str;
    	}
    	function OpenFly2(flyFile)
    	{
    		SGWorld.Project.Open(GetURL(flyFile));
    	}
    	function LoadAutoStart()
    	{
    		var regex = /^\s*$/;
    		if (SGWorld.Project.Name.match(regex))
    		{
        		ToolAssist.SetToolName(""StartPage"");
    	    	var autoStartUrl = ToolAssist.GetConfiguredValue(""Skyline.TerraExplorer.StartPage.AutoStart"");
    		    if (!autoStartUrl.match(regex))
    	    	{
    			    OpenFly2(autoStartUrl);
    		    }
           }
    	}
";
                    // The call sits inside the script block, so the auto-start check runs while
                    // the page loads.
                    splashPageStartText += "LoadAutoStart();\r\n";
                    
                    splashPageStartText += "</script>\r\n" +"</html>";
                    File.WriteAllText(targetFilePath,splashPageStartText,Encoding.UTF8);

                    StreamWriter sw = new StreamWriter(toolXmlPath);
                     // Registers the page as the StartPage tool, pointing at the texp_default.htm
                     // written above.
                     var toolXmlText = "<Tool caption=\"Start Page\" id=\"StartPage\" Path=\"StartPage\\texp_default.htm\"><Ribbon Show=\"0\" Toggle=\"0\"/></Tool>\r\n";
                    sw.WriteLine(toolXmlText);
                    sw.Close();
                    // The template's image folder is copied first, then Globe.gif is written from
                    // the embedded resources; File.Open with Create overwrites any copy already
                    // there.
                    Helper.DirectoryCopy(exePath + "\\..\\Resources\\" + "img", Path.Combine(stringStartPageFolder,"img"), true);

                    WriteResourceToFile("Globe.gif", Path.Combine(stringStartPageFolder,"img/Globe.gif"));                    
                }
                var autoStartPath = "";
                // Only the first row with Auto Start set is used.
                foreach (DataGridViewRow row in dataGridView1.Rows) { 
                    if (row.Cells[2].Value != null && (bool)row.Cells[2].Value){ // AutoStart!
                        autoStartPath= row.Cells[3].Value.ToString();
                        break;
                    }
                }
                // The folder check covers the case where no start page was written above but an
                // auto-start path still has to be saved.
                if(autoStartPath.Length>0){
                    if (!Directory.Exists(stringStartPageFolder))
                        Directory.CreateDirectory(stringStartPageFolder);
                    var autoStartPathForXml = autoStartPath;

                    // Only absolute paths (drive letter, UNC or, here, a leading '/') are trimmed. The part after
                    // "PackagedFlys" is kept because OpenFly2 in the start page adds that folder
                    // back. For example, "C:\tmp\PackagedFlys\fly_ab\a.fly" becomes
                    // "fly_ab\a.fly".
                    if (autoStartPath[1] == ':' || (autoStartPath[0] == '\\' && autoStartPath[1] == '\\') || autoStartPath[0] == '/'){
                        var splitPath = autoStartPath.Split('\\', '/');
                        if (splitPath.Length == 1) {
                            autoStartPathForXml = Path.GetFileName(autoStartPath);                    
                        }else{
                            // When no segment is "PackagedFlys", the absolute path is written to
                            // Config.xml unchanged.
                            if (splitPath.Contains("PackagedFlys")) {
                                var i = 0;
                                while (!splitPath[i].Equals("PackagedFlys"))
                                    i++;
                                i++; // Step passed the PackagedFlys command
                                autoStartPathForXml = splitPath[i];
                                i++;
                                for (; i < splitPath.Length; i++)
                                {
                                    autoStartPathForXml += "\\";
                                    autoStartPathForXml += splitPath[i];
                                }
                            }
                        }
                    }

                    // The element nesting matches the dotted key that LoadAutoStart reads under
                    // the StartPage tool name.
                    File.WriteAllText(Path.Combine(stringStartPageFolder,"Config.xml"),"<Skyline><TerraExplorer><StartPage><AutoStart>"+autoStartPathForXml+"</AutoStart></StartPage></TerraExplorer></Skyline>");

                }
            }
            catch (Exception ex){
                // A failure anywhere in the try block leaves whatever files were already written
                // in place and returns false.
                Helper.ErrorText.Add(ex.Message);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Writes the file from the resources to the file system.
        /// </summary>
        /// <param name="resourceName">The name of the file in the Resources file.</param>
        /// <param name="fileName">The absolute path to the new file.</param>
        /// <param name="countAttempts">A counter showing the number of tries we have attempted</param>
        /// <returns></returns>
        private bool WriteResourceToFile(String resourceName, String fileName, int countAttempts = 0)
        {
            bool success = false;
            try
            {
                var _assembly = Assembly.GetExecutingAssembly();
                var resourcePath = _assembly.GetName().Name+
                                   ".Resources." + resourceName;
                // check is the folder for the file exists
                if (!Directory.Exists(Path.GetDirectoryName(fileName)))
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                // Write the resource text to file
                using (var resourceFile = _assembly.GetManifestResourceStream(resourcePath))
                {
                    // If the resource is not found the stream is null, the Length access throws,
                    // and the general catch returns false.
                    var buffer = new Byte[resourceFile.Length];
                    resourceFile.Read(buffer, 0, buffer.Length);
                    using (BinaryWriter bw = new BinaryWriter(File.Open(fileName, FileMode.Create)))
                    {
                        bw.Write(buffer);
                    }
                }
                success = true;
            }
            catch (UnauthorizedAccessException)
            {
                // Access-denied errors are retried straight away with no delay, for up to eleven
                // attempts (counts 0 through 10), before giving up.
                if (countAttempts == 10)
                    return false;
                return WriteResourceToFile(resourceName, fileName, countAttempts + 1);
            }
            catch (Exception)
            {
                success = false;
            }
            return success;
        }

    }
}
