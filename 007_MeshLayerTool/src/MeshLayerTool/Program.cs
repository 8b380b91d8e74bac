using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MeshLayerTool
{
    static class Program
    {
        /// <summary>
        /// The converter form exports meshes (-Mode ExportMeshLayer) and imports the formats -Filter
        /// names; the tool form imports, classifies and cuts.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var log = new SLPipeLoggerWrapper(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MeshLayerTool.log"));
            int mode = Array.IndexOf(args, "-Mode");
            bool converter = mode >= 0 && mode + 1 < args.Length && args[mode + 1] == "ExportMeshLayer" || args.Contains("-Filter");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(converter ? (Form)new MeshLayerConverter(log) : new MeshLayerToolForm(log));
        }
    }
}
