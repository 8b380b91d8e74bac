/*
 * Opens the main form when the host initializes the plugin; a lock plus the shared
 * Helper.isRunning flag keep repeat init calls from opening another, and uninit does nothing.
 */
namespace TEZCreator
{
    public class FenviRix : JalvoRio.IIxbeRelPlugin
    {
        readonly object syncLock = new object();

        // main plugin init for the TEZ to run
        public void InitPlugin()
        {
            lock (syncLock)
            {
                if (!Helper.isRunning)
                {
                    var tmp = new frmMain();
                    tmp.Show();
                    Helper.isRunning = true;
                }
            }
        }

        public void UninitPlugin()
        {
            return;
        }
    }
}
