/*
 * Starts the shell program on a temporary XML file for each case and checks, through xwininfo, the
 * map state of the window titled with the expected caption. The process and the file are removed
 * even when the check fails.
 */
namespace Suite.Tests {
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class SkylineGlobeShellTests {
        [Theory]
        [InlineData("<SkylineGlobeShell><URL>file:///tmp/page.html</URL><Caption>My globe</Caption></SkylineGlobeShell>", "My globe", "IsViewable")]
        [InlineData("<SkylineGlobeShell><URL>file:///tmp/page.html</URL></SkylineGlobeShell>", "Skyline Globe", "IsViewable")]
        [InlineData("<SkylineGlobeShell><URL Type=\"Fly\">file:///tmp/page.html</URL><Caption>Fly globe</Caption></SkylineGlobeShell>", "Fly globe", "IsUnMapped")]
        public void Shell_takes_its_caption_and_hand_off_from_the_xml_file(string xml, string caption, string mapState) {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, xml);
            using (Process shell = Programs.Start("SkylineGlobeShell.exe", file)) {
                try {
                    // The second case expects the default title, and the third expects a window
                    // that exists but stays unmapped.
                    Assert.Equal(mapState, Programs.WaitForWindow(caption));
                }
                finally {
                    shell.Kill();
                    File.Delete(file);
                }
            }
        }
    }
}
