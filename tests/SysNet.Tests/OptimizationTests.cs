/*
 * Covers the optimization tiles. OpenTile walks from the home window to a tile's own user control.
 * ShellLink writes minimal link files for the shortcut scanner, and RegistryTests.AddEntry
 * supplies Uninstall entries for the software list. The shortcut test rebuilds the desktop with
 * one working link and two broken ones. The other tests call ShortcutBAL directly or check which
 * registry entries are listed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CYVAROBusinessLayer;
using DorlaLin;
using SolsaRen;
using SolsaRen.UserControls;
using Xunit;

namespace SysNet.Tests
{
    /// <summary>Optimization page: ucOptimization -> ucShortcuts / ucSoftwares -> their BALs.</summary>
    public class OptimizationTests
    {
        /// <summary>A shell link with an ID list and, when given, link info naming a local base path.</summary>
        private static byte[] ShellLink(string localBasePath)
        {
            // The first four bytes hold 0x4C, the length that the header is padded to two lines
            // below.
            List<byte> link = new List<byte>(BitConverter.GetBytes(0x4C));
            link.AddRange(new byte[16]);
            // The flag word is 1 without a path and 3 with one; only this word and the trailing
            // block differ between the two forms.
            link.AddRange(BitConverter.GetBytes(localBasePath == null ? 0x1 : 0x3));
            // Pads with zeros up to 0x4C (76) bytes; 24 bytes are written so far, so 52 zeros
            // follow.
            link.AddRange(new byte[0x4C - link.Count]);
            link.AddRange(new byte[] { 2, 0, 0, 0 });
            if (localBasePath != null)
            {
                byte[] path = Encoding.Default.GetBytes(localBasePath + "\0");
                // For /srv/app/run.exe the path takes 17 bytes with its terminator, so
                // basePathOffset is 0x1C + 17 = 45 and suffixOffset is 62.
                int volumeSize = 0x11, basePathOffset = 0x1C + volumeSize, suffixOffset = basePathOffset + path.Length;
                // Eleven ints take 44 bytes, and the zero byte below brings the block to 45, so
                // the path lands exactly at basePathOffset. The int at offset 0x1C, which is 17,
                // covers the last four ints and the zero byte from 28 to 45. The first int, 63,
                // equals the block's full length after the closing zero.
                foreach (int value in new[] { suffixOffset + 1, 0x1C, 0x1, 0x1C, basePathOffset, 0, suffixOffset, volumeSize, 3, 0, 0x10 })
                {
                    link.AddRange(BitConverter.GetBytes(value));
                }
                link.Add(0);
                link.AddRange(path);
                link.Add(0);
            }
            return link.ToArray();
        }

        private static UserControl OpenTile(string tile)
        {
            HomePage home = HomePageTests.OpenHome();
            Ui.Click(home, "btnOptimization");
            PictureBox bell = Ui.Find<PictureBox>(home, "pictureBox3");
            System.Drawing.Image plainBell = bell.Image;
            Ui.Click(HomePageTests.Page(home), tile);
            Assert.NotSame(plainBell, bell.Image);
            // The tile's control is hosted inside the optimization page, one level below the
            // control that Page returns.
            return (UserControl)HomePageTests.Page(home).Controls[0];
        }

        [Fact]
        public void ShortcutCleanerListsBrokenDesktopShortcutsAndDeletesTheTickedOne()
        {
            Ui.Run(() =>
            {
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                if (Directory.Exists(desktop))
                {
                    // Starts from an empty desktop so the scan only sees the four files written
                    // below.
                    Directory.Delete(desktop, true);
                }
                Directory.CreateDirectory(desktop);
                string existing = Path.Combine(desktop, "present.txt");
                File.WriteAllText(existing, "p");
                File.WriteAllBytes(Path.Combine(desktop, "Works.lnk"), ShellLink(existing));
                File.WriteAllBytes(Path.Combine(desktop, "Gone1.lnk"), ShellLink("/opt/gone/one.exe"));
                File.WriteAllBytes(Path.Combine(desktop, "Gone2.lnk"), ShellLink("/opt/gone/two.exe"));

                ucShortcuts page = Assert.IsType<ucShortcuts>(OpenTile("btnShortcutCleaner"));
                Ui.Click(page, "btnScanShortcuts");
                DataGridView grid = Ui.Find<DataGridView>(page, "dgvShortcuts");
                List<ShortcutModel> listed = (List<ShortcutModel>)grid.DataSource;
                // Only the two links whose targets are absent are listed; Works.lnk points at
                // present.txt, which exists.
                Assert.Equal(new[] { "Gone1", "Gone2" }, listed.Select(s => s.ShortcutName).OrderBy(n => n));

                Ui.Click(page, "btnDeleteSelected");
                Assert.Equal("Please select item from grid.", Ui.Messages.Last());

                listed.Single(s => s.ShortcutName == "Gone1").IsSelected = true;
                Ui.Answer = DialogResult.No;
                Ui.Click(page, "btnDeleteSelected");
                // With No the ticked shortcut survives, so three links plus present.txt remain.
                Assert.Equal(4, Directory.GetFiles(desktop).Length);

                Ui.Answer = DialogResult.Yes;
                Ui.Click(page, "btnDeleteSelected");
                // Ordinal order puts the upper-case names before present.txt. Gone1.lnk is gone,
                // and the grid is rebound to the one broken link left.
                Assert.Equal(new[] { "Gone2.lnk", "Works.lnk", "present.txt" }, Directory.GetFiles(desktop).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal("Gone2", ((List<ShortcutModel>)grid.DataSource).Single().ShortcutName);
            });
        }

        [Fact]
        public void ShortcutTargetIsReadFromTheLinkInfoOnly()
        {
            string withPath = Path.Combine(Path.GetTempPath(), "with.lnk");
            string withoutPath = Path.Combine(Path.GetTempPath(), "without.lnk");
            File.WriteAllBytes(withPath, ShellLink("/srv/app/run.exe"));
            File.WriteAllBytes(withoutPath, ShellLink(null));

            Assert.Equal("/srv/app/run.exe", new ShortcutBAL().GetShortcutTarget(withPath));
            // A link without the link-info block yields null, even though the rest of the file is
            // present.
            Assert.Null(new ShortcutBAL().GetShortcutTarget(withoutPath));
        }

        [Fact]
        public void SoftwaresListsNamedUninstallEntries()
        {
            string named = RegistryTests.AddEntry("Listed App", "/opt/listed");
            string unnamed = RegistryTests.AddEntry(null, "/opt/unnamed");
            try
            {
                Ui.Run(() =>
                {
                    ucSoftwares page = Assert.IsType<ucSoftwares>(OpenTile("btnSoftwares"));
                    List<RedundantSoftware> listed = (List<RedundantSoftware>)page.dgvSoftwares.DataSource;
                    RedundantSoftware app = listed.Single(s => s.AppName == "Listed App");
                    Assert.Equal("/opt/listed", app.AppLocation);
                    // The entry created without DisplayName must not appear; key names are
                    // compared ignoring case.
                    Assert.DoesNotContain(listed, s => string.Equals(s.SubKeyName, unnamed, StringComparison.OrdinalIgnoreCase));
                });
            }
            finally
            {
                RegistryTests.Remove(named, unnamed);
            }
        }
    }
}
