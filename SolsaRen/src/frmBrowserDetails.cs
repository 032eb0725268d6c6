/*
 * Shows a borderless dialog for one browser picked by the caller and, once the user confirms,
 * deletes that browser's data. The constructor turns the incoming browser key into an image and a
 * hidden label text. That label text, not the key, later decides which BrowserBAL calls the Clean
 * button runs. Load preselects a duration entry. On Clean, after a Yes answer, each checked box
 * triggers its matching deletions, then a log line is written and a success message is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYVAROBusinessLayer;
using CYVAROUtility;
namespace SolsaRen
{
    public partial class frmBrowserDetails : Form
    {
        /// <summary>
        /// Copied from the label at the end of the constructor and used only in the log line, so it
        /// holds whatever display name the key mapped to.
        /// </summary>
        private string BrowserType = string.Empty;
        /// <summary>
        /// Profile folder names handed to the Edge and Firefox deletion calls; "Default" is the
        /// only entry.
        /// </summary>
        string[] profileDirs = { "Default" };
        public frmBrowserDetails(string _browserType)
        {
            InitializeComponent();
            // Keys are compared case-sensitively. A key that matches none of the four branches
            // leaves the image and label text unset, so no branch in the click handler will run
            // for it.
            if (_browserType == "Chrome")
            {
                Browser_image.Image = Properties.Resources.Crome;
                this.lblselectedBrowser.Text = "Google Chrome";
            }
            if (_browserType == "Mozilla")
            {
                Browser_image.Image = Properties.Resources.Mozilla;
                this.lblselectedBrowser.Text = "Mozilla Firefox";
            }
            if (_browserType == "Explorer")
            {
                Browser_image.Image = Properties.Resources.Explorer;
                this.lblselectedBrowser.Text = "Explorer";
            }
            if (_browserType == "Edge1")
            {
                Browser_image.Image = Properties.Resources.Edge1;
                this.lblselectedBrowser.Text = "Microsoft Edge";
            }
            BrowserType = this.lblselectedBrowser.Text;
        }
        private void pcClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmBrowserDetails_Load(object sender, EventArgs e)
        {
            // Index 1 selects "Last Hour" from the designer's item list; the click handler does
            // not read this selection.
            this.cm_browserDuration.SelectedIndex = 1;
        }
        private void btnCleanBrowserData_click(object sender, EventArgs e)
        {
            BrowserBAL browserBAL = new BrowserBAL();
            // Nothing is deleted, logged or reported unless the dialog returns Yes.
            DialogResult dialogResult = CustomDialog.ShowDialog(this, "Delete Confirmation", "Do you really want to clean browser data?");
            if (dialogResult == DialogResult.Yes)
            {
                // The display name set in the constructor picks the browser branch; the branches
                // test distinct names, so at most one of them runs.
                string browserName = this.lblselectedBrowser.Text;
                if (browserName == "Google Chrome")
                {

                    if (this.chk_cache.Checked)
                    {
                        browserBAL.DeleteChromeCache();
                        browserBAL.DeleteChromeBrowsingHistory();
                    }
                    if (this.chk_cookies.Checked)
                    {
                        browserBAL.DeleteChromeCookies();
                    }
                    if (this.chk_cacheImageFiles.Checked)
                    {
                        browserBAL.DeleteChromeCacheImageNFiles();
                    }
                }
                if (browserName == "Microsoft Edge")
                {

                    if (this.chk_cache.Checked)
                    {
                        browserBAL.DeleteEdgeCache(profileDirs);
                        browserBAL.DeleteEdgeBrowsingHistory(profileDirs);
                    }
                    if (this.chk_cookies.Checked)
                    {
                        browserBAL.DeleteEdgeCookies(profileDirs);
                    }
                    if (this.chk_cacheImageFiles.Checked)
                    {
                        browserBAL.DeleteEdgeCacheImageNFiles(profileDirs);
                    }
                }

                if (browserName == "Mozilla Firefox")
                {
                    // The Firefox branch deletes history without checking any of the boxes.
                    browserBAL.DeleteMozillaHistory(profileDirs);
                }
                // The log line and success message follow every Yes answer, even when no box was
                // checked.
                LogNotification.WriteTextToFile("Browser data deleted successfully for Browser: " + BrowserType + " at:" + DateTime.Now.ToString());
                CustomMessageBox.ShowDialog(this, "Data deleted successfully.");
            }
        }
    }
}
