/*
 * Runs Fix All end to end. MakeJunk plants junk.dat in the temp, trash and browser cache folders
 * and adds a leftover Uninstall entry. RunFixAll goes to the page, presses its button and clicks
 * the bell. Each test then checks the disk, the registry and the expected message text, and
 * removes its registry entry in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolsaRen.UserControls;
using Xunit;

namespace SysNet.Tests
{
    /// <summary>Settings page: HomePage -> FixAll -> JunkFilesBAL, RegistryScannerBAL, BrowserBAL.</summary>
    public class FixAllTests
    {
        private static readonly string Temp = Path.GetTempPath();
        private static readonly string Trash = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "Trash", "files");
        private static readonly string ChromeCache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "User Data", "Default", "Cache");

        private static string MakeJunk()
        {
            // Wipes the whole temp folder first so junk.dat is its only entry there; the trash and
            // cache folders are only created if missing and are not emptied.
            Directory.Delete(Temp, true);
            foreach (string folder in new[] { Temp, Trash, ChromeCache })
            {
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "junk.dat"), "j");
            }
            // The test never creates /opt/leftover, so the entry points at a missing location.
            return RegistryTests.AddEntry("Leftover", "/opt/leftover");
        }

        private static void RunFixAll(DialogResult answer)
        {
            Ui.Answer = answer;
            var home = HomePageTests.OpenHome();
            Ui.Click(home, "btn_fixAll");
            Assert.IsType<FixAll>(HomePageTests.Page(home));
            Ui.Click(HomePageTests.Page(home), "btnFixAll");
            // The bell is clicked last; its output is the timestamped "at : " line that the first
            // test expects after the summary.
            Ui.Raise(Ui.Find<PictureBox>(home, "pictureBox3"), "OnClick");
        }

        private static void Chattr(string flag, string path)
        {
            using (Process process = Process.Start("chattr", flag + " " + path))
            {
                // Waits so the attribute change is in place before the test goes on to delete
                // files around it.
                process.WaitForExit();
            }
        }

        [Fact]
        public void FixAllCleansJunkTrashLeftoverEntriesAndBrowserCacheOnlyOnYes()
        {
            string leftover = MakeJunk();
            try
            {
                // The No pass must leave all three junk.dat files and the registry entry
                // untouched.
                Ui.Run(() => RunFixAll(DialogResult.No));
                Assert.True(new[] { Temp, Trash, ChromeCache }.All(folder => File.Exists(Path.Combine(folder, "junk.dat"))));
                Assert.True(RegistryTests.Exists(leftover));

                Ui.Run(() => RunFixAll(DialogResult.Yes));
                Assert.Empty(Directory.GetFileSystemEntries(Temp));
                Assert.Empty(Directory.GetFileSystemEntries(Trash));
                Assert.Empty(Directory.GetFileSystemEntries(ChromeCache));
                Assert.False(RegistryTests.Exists(leftover));
                Assert.Equal("Fix All removed 1 junk files and 1 registry entries.", Ui.Messages[1]);
                Assert.Contains("Fix All removed 1 junk files and 1 registry entries at : ", Ui.Messages[2]);
            }
            finally
            {
                RegistryTests.Remove(leftover);
            }
        }

        [Fact]
        public void FixAllNamesTheFilesItCouldNotDelete()
        {
            string leftover = MakeJunk();
            string locked = Path.Combine(Temp, "locked.dat");
            File.WriteAllText(locked, "l");
            // chattr +i makes the file immutable, so even Fix All's Yes pass cannot delete it.
            Chattr("+i", locked);
            try
            {
                Ui.Run(() => RunFixAll(DialogResult.Yes));
                // The locked path follows the not-deleted heading and ends with
                // Environment.NewLine.
                Assert.Equal("Fix All removed 1 junk files and 1 registry entries.\nBelow files are not deleted : \n" + locked + Environment.NewLine, Ui.Messages[1]);
                Assert.Equal(locked, Directory.GetFileSystemEntries(Temp).Single());
            }
            finally
            {
                // Clearing the flag lets later MakeJunk calls delete the temp folder again.
                Chattr("-i", locked);
                RegistryTests.Remove(leftover);
            }
        }
    }
}
