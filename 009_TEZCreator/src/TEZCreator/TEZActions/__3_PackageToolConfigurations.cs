using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace TEZCreator.TEZActions
{
    public partial class __3_PackageToolConfigurations : UserControl, IValidation
    {
        /// <summary>
        /// Gets or sets the parent frm associated with this Package Tool Configurations
        /// </summary>
        public frmMain _frmMain { get; set; }

        /// <summary>
        /// Checks to see if the forward button is enabled
        /// </summary>
        public bool CanGoForward
        {
            // Forward needs at least one checked node at any level.
            get
            {
                //check to see if any checkboxes are checked
                return (GetCheckedDescendants(treeView1.Nodes).Count() > 0);
            }
        }

        /// <summary>
        /// Checks to see if the backward button is enabled
        /// </summary>
        public bool CanGoBack
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Name of the NEXT button of this action
        /// </summary>
        public string NextButtonText
        {
            get
            {
                return "Next > ";
            }
        }

        /// <summary>
        /// Called when the action is completed.
        /// </summary>
        /// <returns>Always true.</returns>
        public bool OnCompletion()
        {
            return true;
        }

        /// <summary>
        /// Applies any changes to the userinterface on the current UserControl.
        /// </summary>
        public void CueUiChanges()
        {
            this._frmMain.CueUiChanges(CanGoBack, CanGoForward, true);
        }

        /// <summary>
        /// The constructor for the Package Tool Configuration Action screen.
        /// </summary>
        /// <param name="parentForm">The form of this UserControl</param>
        public __3_PackageToolConfigurations(frmMain parentForm)
        {
            InitializeComponent();

            this._frmMain = parentForm;
        }

        /// <summary>
        /// Loads tool configurations stored within the TEZ Creator settings file to be displayed as checkboxes
        /// that can be packaged with the TEZ.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PackageToolConfigurations_Load(object sender, EventArgs e)
        {
            // Config.xml must sit next to the assembly. Only Config elements that carry a name
            // attribute are listed.
            IEnumerable<XElement> configs = XDocument.Load(Path.Combine(Path.GetDirectoryName(Helper.AssemblyPath), "Config.xml")).Root.XPathSelectElements("/Skyline/TerraExplorer/TEZCreator/ToolConfigurations/Config[@name]");

            // in tag, store a { category name, list<fullpath filename> } dictionary
            treeView1.Tag = new Dictionary<string, List<string>>();

            treeView1.Nodes.Clear();
            foreach (XElement config in configs)
            {
                string name = config.Attribute("name").Value;

                bool perFileCheckBox = false;
                try
                {
                    // A missing perfile attribute throws NullReferenceException and an unreadable
                    // value throws FormatException. Either way the default of false stays.
                    perFileCheckBox = Convert.ToBoolean(config.Attribute("perfile").Value);
                }
                catch (Exception)
                {
                    // perfile is an optional attribute.
                }

                // we'll accumulate the results here (even if it's a perfile == true, we still give the full list to tag
                List<string> configFiles = new List<string>();
                // if it's a perfile true, we'll create child nodes with these files
                List<string> childNodes = new List<string>();

                // append files that exist
                foreach (XElement fileElement in config.XPathSelectElements("file[@path]"))
                {
                    string filepath = fileElement.Attribute("path").Value;

                    // Paths are kept relative to the tool folders. The add-ons path is tried
                    // before the install Tools folder, in the same order PackageConfigurations
                    // uses.
                    if (File.Exists(Path.Combine(Helper.TEAppToolPath, filepath)) || // The tool configuration exists in the TEZCreator path || The tool configuration exists in the TE Tools directory
                        File.Exists(Path.Combine(Helper.TEInstallPath, @"Tools\" + filepath)))
                    {
                        if (perFileCheckBox)
                            childNodes.Add(filepath);
                        else
                            configFiles.Add(filepath);
                    }
                }

                // append folders that exist, filtering with regex as needed (make sure recursion is off!) 
                foreach (XElement folderElement in config.XPathSelectElements("folder[@path]"))
                {
                    string folderpath = folderElement.Attribute("path").Value;
                    string filterRegex = null;

                    try
                    {
                        filterRegex = folderElement.Attribute("regex").Value;
                    }
                    catch (Exception)
                    {
                        // regex is optional
                        perFileCheckBox = false;
                    }

                    if (Directory.Exists(Path.Combine(Helper.TEAppToolPath, folderpath)) || // Tool configuration folder is inside the TEZCreator path || Tool folder is inside the TE Tools Folder
                        Directory.Exists(Path.Combine(Helper.TEInstallPath, @"Tools\" + folderpath)))
                    {
                        string baseTeToolFolder = string.Empty, teToolFolderPath = string.Empty;
                        if (Directory.Exists(Path.Combine(Helper.TEAppToolPath, folderpath)))
                        {
                            baseTeToolFolder = Helper.TEAppToolPath;
                            teToolFolderPath = Path.Combine(Helper.TEAppToolPath, folderpath);
                        }
                        else if (Directory.Exists(Path.Combine(Helper.TEInstallPath, @"Tools\" + folderpath)))
                        {
                            baseTeToolFolder = Path.Combine(Helper.TEInstallPath, @"Tools");
                            teToolFolderPath = Path.Combine(Helper.TEInstallPath, @"Tools\" + folderpath);
                        }

                        // A trailing backslash is trimmed so the Substring(Length + 1) below drops
                        // exactly one separator. For example, base C:\Tools (length 8) and file
                        // C:\Tools\Cfg\a.xml give Substring(9) = Cfg\a.xml.
                        if (baseTeToolFolder.Substring(baseTeToolFolder.Length - 1) == @"\") { baseTeToolFolder = baseTeToolFolder.Substring(0, baseTeToolFolder.Length - 1); }

                        // add files from the top folder only
                        try
                        {
                            Regex reg = new Regex(filterRegex ?? string.Empty, RegexOptions.IgnoreCase);

                            // The pattern is matched case-insensitively against the full path, not
                            // just the file name. Anchors such as ^ therefore see the drive
                            // letter.
                            foreach (string filepath in Directory.GetFiles(teToolFolderPath, "*.*", SearchOption.TopDirectoryOnly).Where(_filepath => { return reg.IsMatch(_filepath); }).ToArray())
                            {
                                if (perFileCheckBox)
                                    childNodes.Add(filepath.Substring(baseTeToolFolder.Length + 1));
                                else
                                    configFiles.Add(filepath.Substring(baseTeToolFolder.Length + 1));
                            }
                        }
                        catch (Exception)
                        {
                            // bad regex
                        }
                    }
                }

                // A config becomes either one checkable node keyed by its name, or a parent whose
                // children are keyed by name\file. Load and PackageConfigurations both rely on
                // that key shape.
                if (configFiles.Count > 0)
                {
                    (treeView1.Tag as Dictionary<string, List<string>>).Add(name, configFiles);
                    // A repeated config name throws ArgumentException from Dictionary.Add.
                    treeView1.Nodes.Add(name);
                }
                else if (childNodes.Count > 0)
                {
                    TreeNode parent = treeView1.Nodes.Add(name);
                    foreach (string childNode in childNodes)
                    {
                        string stripped_childNode = childNode;
                        // Only the file name is shown, e.g. Cfg\a.xml becomes a.xml. Two files
                        // with the same name in one config throw from Dictionary.Add.
                        if (stripped_childNode.IndexOf('\\') > 0) stripped_childNode = stripped_childNode.Substring(stripped_childNode.LastIndexOf('\\') + 1);

                        (treeView1.Tag as Dictionary<string, List<string>>).Add(name + @"\" + stripped_childNode, new List<string> { childNode });
                        parent.Nodes.Add(stripped_childNode);
                    }

                    parent.Expand();
                }
            }
        }

        /// <summary>
        /// Walks the whole tree recursively. CanGoForward only needs to know whether anything is
        /// yielded.
        /// </summary>
        private static IEnumerable<TreeNode> GetCheckedDescendants(TreeNodeCollection c)
        {
            // yield whatever groups/categories are directly checked
            foreach (TreeNode node in c.OfType<TreeNode>())
            {
                if (node.Checked)
                    yield return node;

                // if child node was checked, yield that, too
                foreach (TreeNode childnode in GetCheckedDescendants(node.Nodes))
                    if (childnode.Checked)
                        yield return childnode;

            }
        }

        /// <summary>
        /// Packages the selected tool configuration files during the TEZ creation.
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns>True if the tool configurations were packaged without error. False if any fails occurred</returns>
        public bool PackageConfigurations(string dirPath)
        {
            bool returnBool = true;
            // A single try wraps both loops. The first exception, such as File.Copy meeting an
            // existing file, stops all remaining copies.
            try
            {
                // get dictionary
                Dictionary<string, List<string>> groups = treeView1.Tag as Dictionary<string, List<string>>;

                // generate list of data paths
                List<string> pathsToPackage = new List<string>();

                // iterate
                foreach (TreeNode parentnode in treeView1.Nodes)
                {
                    // For a parent with children, the parent's own check box is ignored and only
                    // checked children are packaged. The text built here must equal the Tag keys
                    // made in Load.
                    if (parentnode.Nodes.Count > 0)
                    {
                        foreach (TreeNode childnode in parentnode.Nodes)
                            if (childnode.Checked)
                                pathsToPackage.Add(parentnode.Text + @"\" + childnode.Text);
                        continue;
                    }
                    if (parentnode.Checked)
                        pathsToPackage.Add(parentnode.Text);
                }

                // get paths
                foreach (string pathKey in pathsToPackage)
                    foreach (string filepath in groups[pathKey])
                    {
                        // make sure the source file exists. create the directory hierarchy, then copy.
                        string source = string.Empty;
                        string baseToolFolder = string.Empty;
                        // The add-ons path is preferred over the install Tools folder, in the same
                        // order used in Load.
                        if (File.Exists(Path.Combine(Helper.TEAppToolPath, filepath)))
                        {
                            source = Path.Combine(Helper.TEAppToolPath, filepath);
                            baseToolFolder = Helper.TEAppToolPath;
                        }
                        else if (File.Exists(Path.Combine(Helper.TEInstallPath, @"Tools\" + filepath)))
                        {
                            source = Path.Combine(Helper.TEInstallPath, @"Tools\" + filepath);
                            baseToolFolder = Path.Combine(Helper.TEInstallPath, @"Tools");
                        }

                        // ensure the source file exists
                        if (!string.IsNullOrEmpty(source))
                        {
                            // create the directory hierarchy relative to the tool folder
                            string sourceDir = new FileInfo(source).Directory.FullName;
                            string dest = Path.Combine(dirPath, sourceDir.Substring(Math.Min(baseToolFolder.Length + 1, sourceDir.Length)));

                            // The source's folder is recreated relative to its base tool folder.
                            // For example, C:\Tools\Cfg\a.xml with base C:\Tools copies to
                            // dirPath\Cfg\a.xml.
                            Directory.CreateDirectory(dest);

                            // copy (filename for source includes extension already)
                            File.Copy(source, Path.Combine(dest, Path.GetFileName(source)));
                        }
                        else
                        {
                            Helper.ErrorText.Add("Configuration file does not exist: " + filepath);
                            returnBool = false;
                        }
                    }
            }
            catch (Exception ex)
            {
                Helper.ErrorText.Add(ex.Message);
                returnBool = false;
            }

            return returnBool;
        }

        /// <summary>
        /// AfterCheck fires for every check change, so the Next button follows CanGoForward.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // trigger re-validation
            CueUiChanges();
        }
    }
}
