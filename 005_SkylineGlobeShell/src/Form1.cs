namespace SkylineGlobeShell {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    internal partial class Form1 : System.Windows.Forms.Form {

        [System.STAThreadAttribute()]
        public static void Main() {
            Application.Run(My.MyProject.Forms.Form1);
        }
        /// <summary>
        /// Set only in Load, for a URL element with Type="Fly"; read on page completion and on
        /// timer tick.
        /// </summary>
        bool ExitShell;

        [System.Diagnostics.DebuggerNonUserCode()]
        public Form1() {
            Load += Form1_Load;
            InitializeComponent();
        }

        private void Form1_Load(object eventSender, System.EventArgs eventArgs) {
            ExitShell = false;
            Timer1.Interval = 1;
            // On a 1920x1080 screen this gives a 1728x756 window.
            Width = (int)Math.Round(Screen.PrimaryScreen.Bounds.Width * 0.9);
            Height = (int)Math.Round(Screen.PrimaryScreen.Bounds.Height * 0.7);
            Top = (int)Math.Round(Screen.PrimaryScreen.Bounds.Width * 0.05);
            Left = (int)Math.Round(Screen.PrimaryScreen.Bounds.Height * 0.05);
            // Normalement on passe la liste des fichiers à ouvrir sur la ligne de commande
            // On crée donc un document XML vierge
            object Xml;
            object XmlElem;
            object XmlCmd;
            // Et on charge la liste des fichiers de la ligne de commande
            object ARG1 = Interaction.Command();
            // Strips at most one quote from each end, so "C:\My Maps\a.xml" becomes C:\My
            // Maps\a.xml; the whole command line is treated as one path.
            if (Strings.Left(Conversions.ToString(ARG1), 1) == "\"")
                ARG1 = Strings.Mid(Conversions.ToString(ARG1), 2);
            if (Strings.Right(Conversions.ToString(ARG1), 1) == "\"")
                ARG1 = Strings.Mid(Conversions.ToString(ARG1), 1, Strings.Len(ARG1) - 1);
            // Tests the raw command line, not the stripped ARG1, so an argument of just two quotes
            // still takes the XML path with an empty file name.
            if (Interaction.Command() != "")
            {
                Xml = Interaction.CreateObject("Msxml2.DOMDocument");
                // Synchronous load, so the nodes can be queried as soon as Load returns; external
                // DTDs and entities are not fetched.
                NewLateBinding.LateSet(Xml, null, "async", new object[] { false }, null, null);
                NewLateBinding.LateSet(Xml, null, "resolveExternals", new object[] { false }, null, null);
                object[] loadArgs = new object[] { ARG1 };
                bool[] condition = new bool[] { true };
                // The copy-back flag lets Load write a by-ref argument back into ARG1.
                NewLateBinding.LateCall(Xml, null, "Load", loadArgs, null, null, condition, true);
                if (condition[0])
                    ARG1 = loadArgs[0];
                // Lecture de l'URL dans le XML
                XmlElem = NewLateBinding.LateGet(Xml, null, "selectSingleNode", new object[] { "SkylineGlobeShell/URL" }, null, null, null);
                // L'URL est indispensable
                if (XmlElem == null)
                    WebBrowser1.Navigate(new System.Uri("about:blank"));
                // Il peut y avoir une URL ou la commande "Fly"
                else
                {
                    // L'URL est navigué
                    WebBrowser1.Navigate(new System.Uri(Conversions.ToString(NewLateBinding.LateGet(XmlElem, null, "Text", new object[] { }, null, null, null))));
                    // La commande/attribut "Fly" est-elle demandée ?
                    // Le fichier XML sera alors considéré par Globe comme une
                    // seconde tentative de lancement de Globe, ce qui conduira
                    // à la terminaison du programme
                    XmlCmd = NewLateBinding.LateGet(NewLateBinding.LateGet(XmlElem, null, "Attributes", new object[] { }, null, null, null), null, "getNamedItem", new object[] { "Type" }, null, null, null);
                    if (XmlCmd != null)
                    {
                        // Binary comparison, so only the exact text Fly triggers hand-off; "fly"
                        // does not.
                        if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(XmlCmd, null, "Text", new object[] { }, null, null, null), "Fly", false))
                        {
                            // Masquage de la fenêtre (Run shows the form again after Load, so hide once shown)
                            Visible = false;
                            Shown += (sender, e) => Visible = false;
                            // Force la terminaison par l'envoi de WM_CLOSE
                            ExitShell = true;
                        }
                    }
                }
                XmlElem = NewLateBinding.LateGet(Xml, null, "selectSingleNode", new object[] { "SkylineGlobeShell/Caption" }, null, null, null);
                if (XmlElem == null)
                {
                    // Default caption when the file has no Caption element.
                    Text = "Skyline Globe";
                }
                else
                {
                    Text = Conversions.ToString(NewLateBinding.LateGet(XmlElem, null, "Text", new object[] { }, null, null, null));
                }

            }
            // Pas de ligne de commande, navigation directe sans XML
            else
            {
                WebBrowser1.Navigate(new System.Uri("http://www.skylineglobe.com"));
            }
        }

        /// <summary>
        /// The timer is enabled only from DocumentCompleted when ExitShell is set, so normal
        /// sessions never close here.
        /// </summary>
        private void Timer1_Tick(System.Object eventSender, System.EventArgs eventArgs) {
            if (ExitShell)
                Close();
        }

        private void WebBrowser1_DocumentCompleted(System.Object eventSender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs eventArgs) {
            string URL;
            URL = eventArgs.Url.ToString();
            // Le paramètre de l'événement n'est pas encore utilisable
            if (ExitShell)
            {
                // In hand-off mode the window closes 5000 ms (5 s) after a page finishes loading.
                Timer1.Interval = 5000;
                Timer1.Enabled = true;
            }
            // On laisse 5 secondes de plus pour se connecter
        }
    }
}
