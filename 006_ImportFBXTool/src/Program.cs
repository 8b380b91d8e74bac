using System;
using System.Windows.Forms;
using TerraExplorerX;

namespace ImportFBXTool
{
    static class Program
    {
        /// <summary>
        /// The viewer, when the tool is started from it (-RunApp TerraExplorer); null otherwise.
        /// </summary>
        internal static SGWorld71 SGWorld;

        [STAThread]
        static void Main(string[] args)
        {
            int runApp = Array.IndexOf(args, "-RunApp");
            if (runApp >= 0 && runApp + 1 < args.Length && args[runApp + 1] == "TerraExplorer")
            {
                SGWorld = new SGWorld71();
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
