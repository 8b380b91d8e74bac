using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TEZCreator.TEZActions;

namespace TEZCreator
{
    /// <summary>
    /// Leads the user through the wizard pages shown in the main form's group box: page 0 first,
    /// then the optional pages 1 to 8 that page 0 adds, then the fixed pages 9 to 12. Pages keep
    /// the order of the step number their class name begins with.
    /// </summary>
    internal static class WizardController
    {
        private static readonly List<UserControl> pages = new List<UserControl>();
        private static int current;
        private static GroupBox host;
        private static Action<bool> nextEnable;
        private static Action<string> nextText;

        internal static bool OnFinishOpenFolderWithCreatedFile { get; set; }

        internal static bool OnFinishResetWizard { get; set; }

        internal static int StepCount
        {
            get { return pages.Count; }
        }

        internal static bool CanGoNext
        {
            set { nextEnable(value); }
        }

        internal static void Init(frmMain parentForm, GroupBox pageHost, Action<bool> nextEnabled, Action<bool> previousEnabled, Action<string> nextButtonText)
        {
            host = pageHost;
            nextEnable = nextEnabled;
            nextText = nextButtonText;
            OnFinishResetWizard = false;
            foreach (Type page in new[] { typeof(__0_WouldYouLikeTo), typeof(__9_SelectCertificateForSigning), typeof(_10_SaveTEZ), typeof(_11_TEZCreatorProgress), typeof(_12_TEZCreationComplete) })
                AddWizardPage(page, parentForm);
            Show(0);
        }

        /// <summary>
        /// The step number in a page's class name: "__4_PackageDataLibraries" is 4, "_10_SaveTEZ" is 10.
        /// </summary>
        private static int Step(Type page)
        {
            return int.Parse(page.Name.Substring(1, 2).Trim('_'));
        }

        internal static void AddWizardPage(Type pageType, frmMain parentForm)
        {
            if (pages.Any(page => page.GetType() == pageType))
                return;
            int index = pages.FindIndex(page => Step(page.GetType()) > Step(pageType));
            pages.Insert(index < 0 ? pages.Count : index, (UserControl)Activator.CreateInstance(pageType, parentForm));
            if (index >= 0 && index <= current)
                current++;
        }

        internal static void RemoveWizardPage(Type pageType)
        {
            int index = pages.FindIndex(page => page.GetType() == pageType);
            if (index < 0)
                return;
            pages[index].Dispose();
            pages.RemoveAt(index);
            if (index < current)
                current--;
        }

        internal static T GetWizardPageOfType<T>()
        {
            return pages.OfType<T>().FirstOrDefault();
        }

        internal static bool HasWizardPages()
        {
            return pages.Any(page => Step(page.GetType()) >= 1 && Step(page.GetType()) <= 8);
        }

        internal static void Next()
        {
            if (((IValidation)pages[current]).OnCompletion() && current + 1 < pages.Count)
                Show(current + 1);
        }

        internal static void Previous()
        {
            if (((IValidation)pages[current]).OnCompletion() && current > 0)
                Show(current - 1);
        }

        /// <summary>
        /// Shows the page, whose Load may already move on to the next one (the progress page does).
        /// </summary>
        private static void Show(int index)
        {
            host.Controls.Clear();
            current = index;
            pages[index].Dock = DockStyle.Fill;
            host.Controls.Add(pages[index]);
            DetectUiChanges();
        }

        internal static void DetectUiChanges()
        {
            if (pages.Count == 0) // Finish has closed the wizard
                return;
            IValidation page = (IValidation)pages[current];
            nextText(page.NextButtonText);
            page.CueUiChanges();
        }

        internal static void DeInit()
        {
            foreach (UserControl page in pages)
                page.Dispose();
            pages.Clear();
            current = 0;
        }

        /// <summary>
        /// Ends the wizard: opens the folder of the created file if asked, then either starts
        /// again at page 0 with nothing chosen, or closes the main form.
        /// </summary>
        internal static void Finish_Click(frmMain parentForm)
        {
            if (OnFinishOpenFolderWithCreatedFile)
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "explorer.exe", "\"" + Path.GetDirectoryName(Path.GetFullPath(Helper.SaveLocation)) + "\"");
            if (OnFinishResetWizard)
            {
                DeInit();
                Helper.SaveLocation = Helper.Title = Helper.Description = Helper.Creator = Helper.Version = "";
                Helper.CertForSigning = null;
                Helper.ErrorText.Clear();
                Init(parentForm, host, nextEnable, null, nextText);
            }
            else
                parentForm.Close();
        }
    }
}
