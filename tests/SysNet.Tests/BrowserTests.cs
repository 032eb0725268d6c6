/*
 * Exercises the browser clean-up dialog against fake profile folders under the user's local and
 * roaming application data. FakeProfile rebuilds a profile with eight one-byte files. Clean sets
 * exactly the named boxes and presses the clean button, and Ui.Answer supplies the reply to the
 * confirmation question. Each test checks which files survive and which messages appear, and one
 * also checks the notification log.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolsaRen;
using Xunit;

namespace SysNet.Tests
{
    /// <summary>Browser page: ucAllBrowsers -> frmBrowserDetails -> BrowserBAL.</summary>
    public class BrowserTests
    {
        private static readonly string Local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        private static readonly string Roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>Opens Browser, clicks a tile and runs the steps in the dialog it opens.</summary>
        private static void RunBrowser(string tile, Action<frmBrowserDetails> steps)
        {
            HomePage home = HomePageTests.OpenHome();
            Ui.Click(home, "btnBrowserIssues");
            Ui.When<frmBrowserDetails>(dialog =>
            {
                steps(dialog);
                dialog.Close();
            });
            // The tile lives on the page shown under home, so the click goes to that page, after
            // the dialog handler has been registered.
            Ui.Click(HomePageTests.Page(home), tile);
        }

        private static void Clean(frmBrowserDetails dialog, params string[] boxes)
        {
            foreach (string box in new[] { "chk_cache", "chk_cookies", "chk_cacheImageFiles" })
            {
                // Every box is set, not only the named ones, so ticks from an earlier clean do not
                // carry over; passing no names unticks all three.
                Ui.Find<CheckBox>(dialog, box).Checked = boxes.Contains(box);
            }
            Ui.Click(dialog, "btnCleanBrowserData");
        }

        private static string[] Files(string folder)
        {
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*", SearchOption.AllDirectories) : new string[0];
        }

        private static string FakeProfile(string profile)
        {
            if (Directory.Exists(profile))
            {
                // Deleting first makes the file count start at exactly eight each time.
                Directory.Delete(profile, true);
            }
            foreach (string file in new[] { "Cache/data_0", "Cache/index/f_1", "History", "Cookies", "Network/Cookies", "Code Cache/js/a", "GPUCache/b", "Preferences" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(profile, file)));
                File.WriteAllText(Path.Combine(profile, file), "x");
            }
            return profile;
        }

        [Theory]
        [InlineData("btnGoogleChrome", "Google/Chrome/User Data/Default", "Google Chrome")]
        [InlineData("btnMicrosoftEdge", "Microsoft/Edge/User Data/Default", "Microsoft Edge")]
        public void ChromiumBrowsersDeleteWhatIsTicked(string tile, string profilePath, string browserName)
        {
            Ui.Run(() =>
            {
                string profile = FakeProfile(Path.Combine(Local, profilePath));
                RunBrowser(tile, dialog =>
                {
                    Assert.Equal(browserName, Ui.Find<Label>(dialog, "lblselectedBrowser").Text);
                    // Answering No to the confirmation deletes nothing, so all eight files remain.
                    Ui.Answer = DialogResult.No;
                    Clean(dialog, "chk_cache", "chk_cookies", "chk_cacheImageFiles");
                    Assert.Equal(8, Files(profile).Length);

                    Ui.Answer = DialogResult.Yes;
                    Clean(dialog, "chk_cache");
                    // Cache alone removes the Cache tree and History but leaves both cookie files.
                    Assert.Empty(Files(Path.Combine(profile, "Cache")));
                    Assert.False(File.Exists(Path.Combine(profile, "History")));
                    Assert.True(File.Exists(Path.Combine(profile, "Cookies")));

                    Clean(dialog, "chk_cookies");
                    Assert.False(File.Exists(Path.Combine(profile, "Cookies")));
                    Assert.False(File.Exists(Path.Combine(profile, "Network", "Cookies")));
                    // Cookies removes both cookie files, leaving Code Cache/js/a, GPUCache/b and
                    // Preferences: three files.
                    Assert.Equal(3, Files(profile).Length);

                    Clean(dialog, "chk_cacheImageFiles");
                    // The image-cache box clears Code Cache and GPUCache, so only Preferences is
                    // left.
                    Assert.Equal(Path.Combine(profile, "Preferences"), Files(profile).Single());
                    Assert.Equal("Data deleted successfully.", Ui.Messages.Last());
                });
                // The clean-up also writes a line to the notification log, read back here after
                // the dialog has closed.
                Assert.Contains(browserName + " clean-up initiated at", CYVAROUtility.LogNotification.ReadTextFromFile());
            });
        }

        [Fact]
        public void FirefoxDeletesHistoryOfDefaultProfilesWhateverIsTicked()
        {
            Ui.Run(() =>
            {
                string profiles = Path.Combine(Roaming, "Mozilla", "Firefox", "Profiles");
                // Only the profile whose folder name carries Default-Release is expected to lose
                // places.sqlite; the other profile keeps its copy.
                string defaultProfile = Directory.CreateDirectory(Path.Combine(profiles, "k3x9.Default-Release")).FullName;
                string otherProfile = Directory.CreateDirectory(Path.Combine(profiles, "p0q1.work")).FullName;
                File.WriteAllText(Path.Combine(defaultProfile, "places.sqlite"), "p");
                File.WriteAllText(Path.Combine(otherProfile, "places.sqlite"), "p");
                // No box is ticked, yet the default profile's history is still deleted.
                RunBrowser("btnMozillaFirefox", dialog => Clean(dialog));
                Assert.False(File.Exists(Path.Combine(defaultProfile, "places.sqlite")));
                Assert.True(File.Exists(Path.Combine(otherProfile, "places.sqlite")));
            });
        }

        [Fact]
        public void ExplorerAndMissingProfilesDeleteNothingAndStillReportSuccess()
        {
            Ui.Run(() =>
            {
                string chrome = Path.Combine(Local, "Google", "Chrome");
                if (Directory.Exists(chrome))
                {
                    // Removing the whole folder leaves that tile's profile missing.
                    Directory.Delete(chrome, true);
                }
                string edge = FakeProfile(Path.Combine(Local, "Microsoft/Edge/User Data/Default"));
                // The btnExplorer tile and the missing profile both still report success, and the
                // other profile, made only for comparison, keeps all eight files.
                RunBrowser("btnExplorer", dialog => Clean(dialog, "chk_cache", "chk_cookies", "chk_cacheImageFiles"));
                RunBrowser("btnGoogleChrome", dialog => Clean(dialog, "chk_cache", "chk_cookies", "chk_cacheImageFiles"));
                Assert.Equal(new[] { "Data deleted successfully.", "Data deleted successfully." }, Ui.Messages.Where(m => m.StartsWith("Data")));
                Assert.Equal(8, Files(edge).Length);
            });
        }
    }
}
