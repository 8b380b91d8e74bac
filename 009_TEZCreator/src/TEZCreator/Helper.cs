/*
 * Process-wide state and WinForms helpers shared by the tool's forms. Static members hold settings
 * such as the SGWorld handle, install and save paths, the signing certificate, connection choices
 * and package metadata, so any form sees the last value another form wrote. The helpers remove a
 * list box's selected entries, run a file dialog and append the chosen paths to a list box while
 * skipping duplicates, and copy a directory tree over an existing destination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace TEZCreator
{
    internal static class Helper
    {
        #region Global vars
        /// <summary>
        /// True if the plugin is currently running
        /// Populated by:FenviRix
        /// </summary>
        internal static bool isRunning = false;

        internal static TerraExplorerX.SGWorld65 SGWorld { get; set; }

        internal static string TEAppToolPath {get; set;}

        internal static string TEInstallPath {get; set;}

        internal static string SaveLocation = "";

        internal static string AssemblyPath { get; set; }

        internal static string HelpFilePath { get; set; }

        /// <summary>
        /// Group 1 captures the text before @, which must end in a non-dot character, and group 2
        /// the domain, which must end in a dot followed by two to four letters; the pattern is
        /// unanchored, so it can match inside a longer string.
        /// </summary>
        internal const string _EmailRegularExpression_ = @"([\w\+\-\.\%]+[\w\+\-\%])@([A-Za-z0-9\.\-]+\.[A-Za-z]{2,4})";

        internal static System.Security.Cryptography.X509Certificates.X509Certificate2 CertForSigning = null;

        internal static List<string> SGSConnectionDLLs = new List<string>();
        internal static List<string> SelectedSGSConnectionDLLs = new List<string>();

        internal static string SGSConnectSGServerURL = null;
        internal static string SGSConnectSkylineAuthServerURL = null;
        internal static string SGSConnectWakeupTimer = null;

        internal static bool BlockDefaultDialog = false;

        #endregion

        #region Global properties

        internal static string Title ="";

        internal static string Description = "";
        internal static string Creator = "";
        internal static string Version = "";

        internal static List<string> ErrorText = new List<string>();

        #endregion
        #region Helper methods

        /// <summary>
        /// Removes every selected entry; with nothing selected it only shows a message. Index 0 is
        /// removed on each pass because every removal shrinks SelectedItems, so the loop ends once
        /// the selection is empty.
        /// </summary>
        internal static void removeSelectedListItemsHelper(ListBox lb)
        {
            if (lb.SelectedItems.Count == 0)
            {
                MessageBox.Show("There were no selected items to remove.", "Missing Data");
                return;
            }
            while (lb.SelectedItems.Count > 0)
            {
                lb.Items.Remove(lb.SelectedItems[0]);
            }
        }



        /// <summary>
        /// Runs the file dialog and appends each picked path that is not already present, returning
        /// how many were added. Lists whose Name contains "fly" in any case hold
        /// KeyValuePair&lt;string,bool&gt; items keyed by path; other lists hold plain strings.
        /// Example: picking a.tez and b.tez when a.tez is already listed shows one duplicate
        /// message and returns 1.
        /// </summary>
        internal static int addItemsHandlerHelper(ListBox lb, string initialDirectory, string filter, bool allowMultiselect)
        {   // must be static because it's coming from 3 places
            int acc = 0;

            bool sck_style = false;
            if (lb.Name.ToLower().Contains("fly"))
            {
                sck_style = true;
            }

            lb.SelectedItems.Clear();
            List<string> tryToAdd = addItemsHandlerHelper(initialDirectory, filter, allowMultiselect);
            if(tryToAdd.Count > 0)
            {
                foreach (string item in tryToAdd)
                {
                    bool dup = false;
                    foreach (Object o in lb.Items)
                    {
                        // fly layer lists hold key/value pairs rather than plain strings

                        if (sck_style)
                        {
                            // Matching uses case-sensitive ordinal string equality, so the same
                            // path with different casing counts as new and is added again.
                            if (item.Equals(((KeyValuePair<string,bool>)o).Key))
                            {
                                dup = true;
                            }
                        }
                        else
                        {
                            if (item.Equals(o.ToString()))
                            {
                                dup = true;
                            }
                        }
                    }

                    // An exception while adding one item skips that item without counting it; the
                    // remaining picks are still processed.
                    try
                    {
                        if (dup)
                        {
                            MessageBox.Show("The selected file, \"" + item + "\", already exists in the list.", "Duplicate Entry", MessageBoxButtons.OK);
                        }
                        else
                        {
                            if (sck_style)
                            {
                                // New fly entries start with their flag set to false.
                                lb.Items.Add(new KeyValuePair<string, bool>(item, false));
                            }
                            else
                            {
                                lb.Items.Add(item);
                            }
                            acc++;
                        }
                    }
                    catch { }
                }
            }
            return acc;
        }

        /// <summary>
        /// Returns the paths chosen in the dialog, or an empty list when the user cancels.
        /// CheckFileExists keeps nonexistent names out, and with multiselect off the list holds at
        /// most one path.
        /// </summary>
        internal static List<string> addItemsHandlerHelper(string initialDirectory, 
            string filter, bool allowMultiselect, string initialFile = null)
        {
            List<string> files_selected = new List<string>();

            OpenFileDialog ofd = new OpenFileDialog();
                       
            ofd.ShowHelp = true;

            // if we are given an initialfilename, we're gonna use that
            // because it'll make it so the OFD can select a specific
            // file and change folders to the that file's folder
            if (initialFile == null)
            {
                ofd.InitialDirectory = initialDirectory;
            }
            else
            {
                ofd.FileName = initialFile;
            }

            ofd.CheckFileExists = true;
            // With RestoreDirectory off, the process's current directory can be left at whatever
            // folder the user browsed to.
            ofd.RestoreDirectory = false;
            ofd.Multiselect = allowMultiselect;
            ofd.Filter = filter;
            
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                files_selected = ofd.FileNames.ToList<string>();
            }
            return files_selected;
        }


        /// <summary>
        /// Mirrors a directory into destDirName, creating it when missing. Same-named destination
        /// files are deleted first so CopyTo with overwrite false does not throw on them, and files
        /// that exist only in the destination are left alone. With copySubDirs true it recurses
        /// into every subfolder and passes the flag down, so the whole tree is copied.
        /// </summary>
        internal static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // If the destination directory doesn't exist, create it. 
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                if(File.Exists(temppath))
                {
                    File.Delete(temppath);
                }
                file.CopyTo(temppath, false);
            }

            // If copying subdirectories, copy them and their contents to new location. 
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
        #endregion
    }
}
