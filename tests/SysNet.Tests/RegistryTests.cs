/*
 * Provides Uninstall-key helpers used across the suite and tests the registry cleaner. AddEntry,
 * Exists and Remove manage uniquely named keys under LocalMachine. RunRegistry opens the cleaner,
 * clicks a tile and runs the steps once the details grid is bound. Entries pointing at a missing
 * location are expected to be treated as leftovers; entries pointing at an existing temp folder
 * are not. Every test removes its keys in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorlaLin;
using Microsoft.Win32;
using SolsaRen;
using Xunit;

namespace SysNet.Tests
{
    /// <summary>Registry page: ucRegistryMain -> frmRegistryDetails -> ucRegistry -> RegistryScannerBAL.</summary>
    public class RegistryTests
    {
        public const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>Makes an Uninstall entry with a unique key name and returns that name.</summary>
        public static string AddEntry(string displayName, string installLocation)
        {
            // The GUID in N form gives 32 hex digits, so repeated runs do not clash and tests can
            // filter on the SysNetTest- prefix.
            string keyName = "SysNetTest-" + Guid.NewGuid().ToString("N");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Uninstall + "\\" + keyName))
            {
                // A null displayName leaves DisplayName unset, which is the case the software list
                // must skip.
                if (displayName != null)
                {
                    key.SetValue("DisplayName", displayName);
                }
                key.SetValue("InstallLocation", installLocation);
            }
            return keyName;
        }

        public static bool Exists(string keyName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Uninstall + "\\" + keyName))
            {
                // OpenSubKey returns null for an absent key, so this reports whether the cleaner
                // left the key in place.
                return key != null;
            }
        }

        public static void Remove(params string[] keyNames)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Uninstall, true))
            {
                foreach (string keyName in keyNames)
                {
                    // With throwOnMissingSubKey set to false, keys the cleaner already deleted are
                    // skipped instead of throwing.
                    key.DeleteSubKeyTree(keyName, false);
                }
            }
        }

        /// <summary>Opens Registry, clicks a tile and, once its scan has bound, runs the steps.</summary>
        private static void RunRegistry(string tile, Func<bool> done, Action<frmRegistryDetails, DataGridView> steps)
        {
            HomePage home = HomePageTests.OpenHome();
            Ui.Click(home, "btnRegistryCleaner");
            Ui.When<frmRegistryDetails>(dialog =>
            {
                steps(dialog, Ui.Find<DataGridView>(dialog, "dgvRegistry"));
                dialog.Close();
            }, ready: dialog => Ui.Find<DataGridView>(dialog, "dgvRegistry").DataSource != null && done());
            // The tile is searched for through all children of the current page, and [0] takes the
            // first match.
            Ui.Raise(HomePageTests.Page(home).Controls.Find(tile, true)[0], "OnClick");
        }

        [Fact]
        public void ScanOnlyListsLeftoversAndDeletesSelectedThenAll()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "InstalledApp")).FullName;
            string gone1 = AddEntry("Gone One", "/opt/removed-one");
            string gone2 = AddEntry("Gone Two", "/opt/removed-two");
            string present = AddEntry("Still Here", folder);
            try
            {
                Ui.Run(() => RunRegistry("pcScanOnly", () => true, (dialog, grid) =>
                {
                    List<RedundantSoftware> listed = (List<RedundantSoftware>)grid.DataSource;
                    // Other leftovers on the machine may be listed too, so only this test's
                    // prefixed keys are compared.
                    Assert.Equal(new[] { "Gone One", "Gone Two" }, listed.Where(r => r.SubKeyName.StartsWith("SysNetTest-", StringComparison.OrdinalIgnoreCase)).Select(r => r.AppName).OrderBy(n => n));
                    // Ids run 1, 2, ... in list order.
                    Assert.Equal(Enumerable.Range(1, listed.Count), listed.Select(r => r.Id));
                    Assert.True(Ui.Find<Button>(dialog, "btnDeleteAll").Enabled);

                    listed.Single(r => string.Equals(r.SubKeyName, gone1, StringComparison.OrdinalIgnoreCase)).IsSelected = true;
                    Ui.Click(dialog, "btnDeleteSelected");
                    Assert.False(Exists(gone1));
                    Assert.True(Exists(gone2));

                    Ui.Answer = DialogResult.No;
                    Ui.Click(dialog, "btnDeleteAll");
                    // Declining Delete All must leave gone2.
                    Assert.True(Exists(gone2));

                    Ui.Answer = DialogResult.Yes;
                    Ui.Click(dialog, "btnDeleteAll");
                    Assert.False(Exists(gone2));
                    // Delete All removes only leftovers, so the key whose folder exists stays.
                    Assert.True(Exists(present));
                    Assert.Equal("Data deleted successfully.", Ui.Messages.Last());
                }));
            }
            finally
            {
                Remove(gone1, gone2, present);
            }
        }

        [Fact]
        public void ScanAndFixDeletesAllLeftoversThenAScanFindsNothing()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "InstalledApp")).FullName;
            string gone = AddEntry("Gone", "/opt/removed");
            string present = AddEntry("Still Here", folder);
            try
            {
                Ui.Run(() =>
                {
                    RunRegistry("pcScanNFix", () => Ui.Messages.Contains("Data deleted successfully."), (dialog, grid) => { });
                    // Scan-and-fix asks for confirmation before deleting.
                    Assert.Equal("Do you really want to delete all registry entries?", Ui.Messages[0]);
                    Assert.False(Exists(gone));
                    Assert.True(Exists(present));

                    RunRegistry("pcScanOnly", () => true, (dialog, grid) =>
                    {
                        // A second scan must find no leftovers at all, so the machine must hold
                        // none besides this test's, and both delete buttons must be disabled.
                        Assert.Empty((List<RedundantSoftware>)grid.DataSource);
                        Assert.False(Ui.Find<Button>(dialog, "btnDeleteAll").Enabled);
                        Assert.False(Ui.Find<Button>(dialog, "btnDeleteSelected").Enabled);
                    });
                });
            }
            finally
            {
                Remove(gone, present);
            }
        }
    }
}
