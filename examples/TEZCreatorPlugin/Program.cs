// Example for the packaging wizard's plug-in start (009): does the host's part. It creates the
// plug-in class, calls InitPlugin on its UI thread, keeps that thread's messages going while the
// plug-in's window is open, and calls UninitPlugin at the end.
// Usage: TEZCreatorPlugin
namespace TEZCreatorPluginExample
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using TEZCreator;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var plugin = new FenviRix();
            plugin.InitPlugin();
            // The host's message loop, for as long as a window of the plug-in is open.
            while (Application.OpenForms.Count > 0)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            plugin.UninitPlugin();
        }
    }
}
