using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SolsaRen.Properties;
using DorlaLin;
using CYVAROBusinessLayer;
using CYVAROUtility;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// Settings page: one "Fix All" that runs the program's cleaners in one go.
    /// </summary>
    public class FixAll : UserControl
    {
        private CustomLoderFunc loader = new CustomLoderFunc();

        public FixAll()
        {
            CommonUtility.AddTiles(this, ("Fix All", Resources.fixAllButton, btnFixAll_Click));
        }

        private void btnFixAll_Click(object sender, EventArgs e)
        {
            if (CustomDialog.ShowDialog(this, "Fix All", "Do you really want to clean junk files, the recycle bin, leftover registry entries and browser caches?") != DialogResult.Yes)
            {
                return;
            }
            loader.Show(this.ParentForm);
            JunkFilesBAL junkFiles = new JunkFilesBAL();
            List<DirectoryPathModel> tempFiles = junkFiles.GetTempFilesData();
            StringBuilder fileNotDeleted = junkFiles.DeleteSelectedFile(tempFiles);
            junkFiles.EmptyRecycleBin();

            RegistryScannerBAL registryScanner = new RegistryScannerBAL();
            List<RedundantSoftware> leftovers = registryScanner.ScanForRedundantSW();
            leftovers.ForEach(entry => registryScanner.DeleteRegistryKey(entry.SubKeyName));

            BrowserBAL browser = new BrowserBAL();
            browser.DeleteChromeCache();
            browser.DeleteEdgeCache(new[] { "Default" });
            loader.Close();

            int filesRemoved = tempFiles.Count - fileNotDeleted.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length;
            string summary = "Fix All removed " + filesRemoved + " junk files and " + leftovers.Count + " registry entries";
            LogNotification.WriteTextToFile(summary + " at : " + DateTime.Now.ToString() + ".");
            CustomMessageBox.ShowDialog(this, summary + "." + (fileNotDeleted.Length == 0 ? string.Empty : "\nBelow files are not deleted : \n" + fileNotDeleted));
        }
    }
}
