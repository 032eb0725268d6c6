/*
 * Tests the scan page's tiles. RunScan walks from the home window to a tile, passes its
 * frmScanDetails dialog and dgw_downloadlist grid to the test's steps, then closes the dialog.
 * NewFolder and Home set up the desktop, downloads and trash folders on disk. The tests cover size
 * text, selected and full deletion, the no-record state, and the recycle-bin prompt and how it
 * affects later deletes. The last test calls JunkFilesBAL directly for its report of files it
 * could not delete.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYVAROBusinessLayer;
using DorlaLin;
using SolsaRen;
using Xunit;

namespace SysNet.Tests
{
    /// <summary>Scan page: ucScanComputer -> frmScanDetails -> ucJunkFiles -> JunkFilesBAL.</summary>
    public class ScanTests
    {
        /// <summary>
        /// Downloads and the trash folder are looked up under the user profile.
        /// </summary>
        private static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

        /// <summary>Opens Scan, clicks a tile and runs the steps in the dialog it opens.</summary>
        private static void RunScan(string tile, Action<frmScanDetails, DataGridView> steps)
        {
            HomePage home = HomePageTests.OpenHome();
            Ui.Click(home, "btnJunkFiles");
            Ui.When<frmScanDetails>(dialog =>
            {
                steps(dialog, Ui.Find<DataGridView>(dialog, "dgw_downloadlist"));
                dialog.Close();
            });
            // The dialog handler is registered before the click that opens the dialog.
            Ui.Click(HomePageTests.Page(home), tile);
        }

        private static List<DirectoryPathModel> Listed(DataGridView grid)
        {
            return (List<DirectoryPathModel>)grid.DataSource;
        }

        private static string NewFolder(string path)
        {
            if (Directory.Exists(path))
            {
                // Deleting first makes sure the folder starts empty; FullName gives the absolute
                // path that grid entries are compared with.
                Directory.Delete(path, true);
            }
            return Directory.CreateDirectory(path).FullName;
        }

        [Fact]
        public void ScanJunkFilesListsTempEntriesAndDeletesSelectedThenAll()
        {
            Ui.Run(() =>
            {
                string temp = Path.GetTempPath();
                File.WriteAllText(Path.Combine(temp, "junk-a.txt"), new string('a', 2048));
                File.WriteAllText(Path.Combine(temp, "junk-b.log"), "b");
                Directory.CreateDirectory(Path.Combine(temp, "junk-folder"));
                File.WriteAllText(Path.Combine(temp, "junk-folder", "inner.tmp"), "c");
                RunScan("btnScanJunkFiles", (dialog, grid) =>
                {
                    // Waits for the scan to bind its list before reading it.
                    Ui.Wait(() => grid.DataSource != null);
                    // 2048 bytes are shown as "2 KB".
                    Assert.Equal("2 KB", Listed(grid).Single(f => f.DirectoryName == "junk-a.txt").Space);
                    // A folder is sized by its contents: the one-byte inner.tmp gives "1 B".
                    Assert.Contains(Listed(grid), f => f.DirectoryName == "junk-folder" && f.Space == "1 B");

                    Ui.Click(dialog, "btn_delete_download");
                    // Deleting with nothing ticked only prompts for a selection.
                    Assert.Equal("Please select item from grid.", Ui.Messages.Last());

                    Listed(grid).Single(f => f.DirectoryName == "junk-a.txt").IsSelected = true;
                    Ui.Click(dialog, "btn_delete_download");
                    Assert.Equal("Data deleted successfully.", Ui.Messages.Last());
                    Assert.False(File.Exists(Path.Combine(temp, "junk-a.txt")));
                    Assert.True(File.Exists(Path.Combine(temp, "junk-b.log")));
                    // After the delete, the grid is rebound without the removed entry, while
                    // junk-b.log stays on disk.
                    Assert.DoesNotContain(Listed(grid), f => f.DirectoryName == "junk-a.txt");

                    Ui.Click(dialog, "btnDeleteAll");
                    Assert.False(File.Exists(Path.Combine(temp, "junk-b.log")));
                    // Delete All removes every remaining entry, folders included.
                    Assert.False(Directory.Exists(Path.Combine(temp, "junk-folder")));
                });
            });
        }

        [Fact]
        public void PcScanShowsNoRecordForAnEmptyDesktopThenListsIt()
        {
            Ui.Run(() =>
            {
                string desktop = NewFolder(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                RunScan("btnPCScan", (dialog, grid) =>
                {
                    Ui.Wait(() => Ui.Find<Label>(dialog, "lbl_no_recordMessage").Visible);
                    // An empty desktop shows the no-record label and hides the grid.
                    Assert.False(grid.Visible);

                    // An empty desktop after another scan leaves nothing of that scan to delete.
                    File.WriteAllText(Path.Combine(Path.GetTempPath(), "junk-e.txt"), "e");
                    Ui.Click(dialog, "btnDeleteTempFiles");
                    Ui.Click(dialog, "btnClearDesktop");
                    Assert.Empty(Listed(grid));
                    // The desktop scan rebinds the grid to an empty list and hides Delete All.
                    Assert.False(Ui.Find<Button>(dialog, "btnDeleteAll").Visible);

                    File.WriteAllText(Path.Combine(desktop, "note.txt"), "n");
                    Ui.Click(dialog, "btnClearDesktop");
                    Assert.Equal("note.txt", Listed(grid).Single().DirectoryName);
                    // Desktop entries carry their full path as well as the file name.
                    Assert.Equal(Path.Combine(desktop, "note.txt"), Listed(grid).Single().Path);
                });
            });
        }

        [Fact]
        public void ScanDownloadFolderListsDownloadsAfterTheLoader()
        {
            Ui.Run(() =>
            {
                string downloads = NewFolder(Path.Combine(Home, "Downloads"));
                File.WriteAllText(Path.Combine(downloads, "setup.bin"), "s");
                RunScan("btnScanDownloadFolder", (dialog, grid) =>
                {
                    Ui.Wait(() => grid.DataSource != null);
                    Assert.Equal("setup.bin", Listed(grid).Single().DirectoryName);
                    // The total label counts the one listed download.
                    Assert.Equal("Total Record : 1", Ui.Find<Label>(dialog, "lblTotalRecord").Text);
                });
            });
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void EmptyRecycleBinEmptiesTheTrashOnlyOnYes(DialogResult answer)
        {
            Ui.Run(() =>
            {
                string trashFiles = NewFolder(Path.Combine(Home, ".local", "share", "Trash", "files"));
                File.WriteAllText(Path.Combine(trashFiles, "old.txt"), "o");
                Directory.CreateDirectory(Path.Combine(trashFiles, "old-folder", "sub"));
                Ui.Answer = answer;
                RunScan("btnEmptyRecyclebin", (dialog, grid) =>
                {
                    // Waits for the confirmation prompt that the recycle-bin tile raises.
                    Ui.Wait(() => Ui.Messages.Count > 0);
                    Assert.Equal("Do you really want to clean recycle bin?", Ui.Messages[0]);
                });
                // Yes empties the trash files folder; No keeps both old.txt and old-folder, so 2
                // entries remain.
                Assert.Equal(answer == DialogResult.Yes ? 0 : 2, Directory.GetFileSystemEntries(trashFiles).Length);
                // The success message appears only on Yes.
                Assert.Equal(answer == DialogResult.Yes, Ui.Messages.Contains("Data deleted successfully."));
            });
        }

        [Fact]
        public void DeletingAfterTheRecycleBinButtonNeverEmptiesTheBinAgain()
        {
            Ui.Run(() =>
            {
                File.WriteAllText(Path.Combine(Path.GetTempPath(), "junk-c.txt"), "c");
                File.WriteAllText(Path.Combine(Path.GetTempPath(), "junk-d.txt"), "d");
                string trashFiles = NewFolder(Path.Combine(Home, ".local", "share", "Trash", "files"));
                RunScan("btnScanJunkFiles", (dialog, grid) =>
                {
                    Ui.Wait(() => grid.DataSource != null);
                    Ui.Answer = DialogResult.No;
                    // The recycle-bin button is declined here, so the bin keeps whatever is added
                    // next.
                    Ui.Click(dialog, "btnRecycleBin");
                    File.WriteAllText(Path.Combine(trashFiles, "kept.txt"), "k");
                    Ui.Answer = DialogResult.Yes;
                    Listed(grid).Single(f => f.DirectoryName == "junk-c.txt").IsSelected = true;
                    Ui.Click(dialog, "btn_delete_download");
                    // A later delete of ticked items must not empty the bin: kept.txt survives,
                    // and the unticked junk-d.txt stays listed.
                    Assert.True(File.Exists(Path.Combine(trashFiles, "kept.txt")));
                    Assert.Contains(Listed(grid), f => f.DirectoryName == "junk-d.txt");

                    Ui.Click(dialog, "btnRecycleBin");
                    // Accepting the recycle-bin button empties the bin.
                    Assert.False(File.Exists(Path.Combine(trashFiles, "kept.txt")));
                    File.WriteAllText(Path.Combine(trashFiles, "new.txt"), "n");
                    Ui.Click(dialog, "btn_delete_download");
                    // Even after an accepted bin clean, the next delete leaves the trash alone,
                    // and the grid ends up empty.
                    Assert.True(File.Exists(Path.Combine(trashFiles, "new.txt")));
                    Assert.Empty(Listed(grid));
                });
            });
        }

        [Fact]
        public void DeleteSelectedFileNamesWhatCouldNotBeDeleted()
        {
            string deletable = Path.Combine(Path.GetTempPath(), "deletable.txt");
            File.WriteAllText(deletable, "d");
            // One real file and one /proc entry, which the test expects to fail, are passed
            // together.
            List<DirectoryPathModel> entries = new List<DirectoryPathModel>
            {
                new DirectoryPathModel { Path = deletable },
                new DirectoryPathModel { Path = "/proc/version" }
            };

            string notDeleted = new JunkFilesBAL().DeleteSelectedFile(entries).ToString();

            Assert.False(File.Exists(deletable));
            // Only the path that failed is returned, followed by Environment.NewLine, and the
            // deletable file is gone.
            Assert.Equal("/proc/version" + Environment.NewLine, notDeleted);
        }
    }
}
