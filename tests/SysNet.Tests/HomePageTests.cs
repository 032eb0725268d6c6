/*
 * Supplies the shared navigation helpers and tests the main window itself. OpenHome builds and
 * shows HomePage, and Page returns whatever control currently fills panelMain. Other test classes
 * reach every page through these two helpers. The tests here cover the start page, the menu
 * colours and the notification bell.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CYVAROUtility;
using SolsaRen;
using SolsaRen.UserControls;
using Xunit;

namespace SysNet.Tests
{
    public class HomePageTests
    {
        /// <summary>Opens the main window as Program.Main does, and returns it shown.</summary>
        public static HomePage OpenHome()
        {
            HomePage home = new HomePage();
            home.Show();
            // Pumps pending window messages so load and layout have run before callers look up
            // controls.
            Application.DoEvents();
            return home;
        }

        public static Control Page(HomePage home)
        {
            // The current page is the first child of panelMain; navigation replaces it, so callers
            // must read it again after every click.
            return Ui.Find<TableLayoutPanel>(home, "panelMain").Controls[0];
        }

        [Fact]
        public void StartOpensMainWindowOnOverview()
        {
            Ui.Run(() =>
            {
                HomePage home = OpenHome();
                Assert.True(home.Visible);
                Assert.Equal(9, Ui.Find<TableLayoutPanel>(home, "panelLeft").Controls.Count);
                Assert.IsType<ucPerformanceDashboard>(Page(home));
                // Green 29,131,72 marks the selected menu button, and Overview holds it at start.
                Assert.Equal(Color.FromArgb(29, 131, 72).ToArgb(), Ui.Find<Button>(home, "btnOverview").BackColor.ToArgb());

                Control overview = Page(home);
                Ui.Click(home, "btnJunkFiles");
                // The old page is disposed on navigation, not just hidden.
                Assert.True(overview.IsDisposed);
                Assert.IsType<ucScanComputer>(Page(home));
            });
        }

        [Fact]
        public void MenuHoverAndLeaveKeepSelectedTabColour()
        {
            Ui.Run(() =>
            {
                HomePage home = OpenHome();
                Ui.Click(home, "btnRegistryCleaner");
                Button registry = Ui.Find<Button>(home, "btnRegistryCleaner");
                Button scan = Ui.Find<Button>(home, "btnJunkFiles");
                Ui.Raise(scan, "OnMouseHover");
                // Hovering turns an unselected button 50,205,50, and leaving returns it to the
                // 6,26,35 background.
                Assert.Equal(Color.FromArgb(50, 205, 50).ToArgb(), scan.BackColor.ToArgb());
                Ui.Raise(scan, "OnMouseLeave");
                Assert.Equal(Color.FromArgb(6, 26, 35).ToArgb(), scan.BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(29, 131, 72).ToArgb(), registry.BackColor.ToArgb());
                Ui.Raise(registry, "OnMouseHover");
                Ui.Raise(registry, "OnMouseLeave");
                // The selected button keeps its 29,131,72 green through hover and leave.
                Assert.Equal(Color.FromArgb(29, 131, 72).ToArgb(), registry.BackColor.ToArgb());
            });
        }

        [Fact]
        public void BellLightsAfterAnActionAndShowsTheLog()
        {
            Ui.Run(() =>
            {
                string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SysNetCleaner", "LogNotification.txt");
                // Deleting the log starts the bell with no notification, so the first click shows
                // nothing and keeps the plain image.
                File.Delete(log);
                HomePage home = OpenHome();
                PictureBox bell = Ui.Find<PictureBox>(home, "pictureBox3");
                Image plainBell = bell.Image;
                Ui.Raise(bell, "OnClick");
                Assert.Empty(Ui.Messages);
                Assert.Same(plainBell, bell.Image);

                Ui.Click(home, "btnBrowserIssues");
                Ui.When<frmBrowserDetails>(dialog => dialog.Close());
                Ui.Click(Page(home), "btnGoogleChrome");
                // A page action, here the browser clean-up, swaps the bell image.
                Assert.NotSame(plainBell, bell.Image);

                Ui.Raise(bell, "OnClick");
                Assert.Contains("Google Chrome clean-up initiated at", Assert.Single(Ui.Messages));
                // The message shown must be exactly the text that LogNotification reads back from
                // the log file.
                Assert.Equal(LogNotification.ReadTextFromFile(), Ui.Messages[0]);
            });
        }
    }
}
