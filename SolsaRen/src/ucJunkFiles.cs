/*
 * A user control that runs junk-file scans of temporary files, the user desktop and the download
 * folder through JunkFilesBAL, binds the resulting DirectoryPathModel list to the grid, and
 * deletes either the checked rows or every row. Each action stores a key in dataSourceType, and
 * both delete handlers pass that key to RefreshGridData, so the grid is re-queried from the same
 * source after deleting. The delete buttons and count label stay hidden until a scan handler shows
 * them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYVAROBusinessLayer;
using VelleLin;
using DorlaLin;
using CYVAROUtility;

namespace SolsaRen
{
    public partial class ucJunkFiles : UserControl
    {
        Random random;
        /// <summary>
        /// RefreshGridData matches this key against four exact literals, so a new source needs the
        /// same string in both places; the initial empty string matches none.
        /// </summary>
        public string dataSourceType = "";
        /// <summary>
        /// One loader instance is shown and closed around each slow call, so every Show in these
        /// handlers needs a matching Close.
        /// </summary>
        CustomLoderFunc loader = new CustomLoderFunc();
        public ucJunkFiles()
        {
            InitializeComponent();
            random = new Random();
        }

        private void btnDeleteTempFiles_Click(object sender, EventArgs e)
        {
            loader.Show(this.ParentForm);
            // The loader is already on screen, and this thread then pauses five seconds before the
            // scan starts.
            System.Threading.Thread.Sleep(5000);
            dataSourceType = "GetTempFilesData";
            dgw_downloadlist.Visible = true;
            // The count is shown even for an empty result, for example "Total Record : 0", unlike
            // the desktop scan.
            List<DirectoryPathModel> directoryPathModel = new JunkFilesBAL().GetTempFilesData();
            dgw_downloadlist.DataSource = directoryPathModel;
            lblTotalRecord.Text = "Total Record : " + directoryPathModel.Count.ToString();
            lblTotalRecord.Visible = true;
            loader.Close();
            btn_delete_download.Visible = true;
            btnDeleteAll.Visible = true;

        }

        private void btnRecycleBin_Click(object sender, EventArgs e)
        {
            // The key changes only after the user confirms; on No, the previous key and grid stay
            // as they were.
            if (CustomDialog.ShowDialog(this, "Delete Confirmation", "Do you really want to clean recycle bin?") == DialogResult.Yes)
            {
                // The grid still shows the earlier scan, but a later delete now refreshes it to an
                // empty list rather than re-querying that scan.
                dataSourceType = "EmptyRecycleBin";
                loader.Show(this.ParentForm);
                new JunkFilesBAL().EmptyRecycleBin();
                loader.Close();
                CustomMessageBox.ShowDialog(this, "Data deleted successfully.");
            }
        }

        private void btnClearDesktop_Click(object sender, EventArgs e)
        {
            dataSourceType = "GetUserDesktopData";
            dgw_downloadlist.Visible = true;
            List<DirectoryPathModel> directoryPathModel = new JunkFilesBAL().GetUserDesktopData();
            // The grid is bound even to an empty result, and the delete buttons and count label are
            // then hidden, so nothing from an earlier scan is deleted.
            dgw_downloadlist.DataSource = directoryPathModel;
            if (directoryPathModel.Count > 0)
            {
                btn_delete_download.Visible = true;
                btnDeleteAll.Visible = true;
                lblTotalRecord.Text = "Total Record : " + directoryPathModel.Count.ToString();
                lblTotalRecord.Visible = true;
            }
            else
            {
                lbl_no_recordMessage.Visible = true;
                dgw_downloadlist.Visible = false;
                btn_delete_download.Visible = false;
                btnDeleteAll.Visible = false;
                lblTotalRecord.Visible = false;
            }
        }

        /// <summary>
        /// The handler is async void, so nothing awaits it; the catch is the only place an
        /// exception from the load is handled, and it closes the loader so it does not stay open.
        /// </summary>
        private async void btnScanDownloadFolder_Click(object sender, EventArgs e)
        {

            try
            {

                dataSourceType = "GetAllDownloadData";
                loader.Show(this.ParentForm);
                await LoadDownloadFileData();
                loader.Close();
            }
            catch (Exception ex)
            {
                loader.Close();
                MessageBox.Show(ex.Message);
            }
        }

        private async Task LoadDownloadFileData()
        {
            // Unlike the temp scan, the delay yields to the message loop, and the continuation
            // resumes on the UI thread, so the control updates below are allowed.
            await Task.Delay(6000);
            dgw_downloadlist.Visible = true;
            List<DirectoryPathModel> directoryPathModel = new JunkFilesBAL().GetAllDownloadData();
            dgw_downloadlist.DataSource = directoryPathModel;
            lblTotalRecord.Text = "Total Record : " + directoryPathModel.Count.ToString();
            lblTotalRecord.Visible = true;
            btn_delete_download.Visible = true;
            btnDeleteAll.Visible = true;
        }

        private void btnDeleteDownload_click(object sender, EventArgs e)
        {
            if (CustomDialog.ShowDialog(this, "Delete Confirmation", "Do you really want to delete files") == DialogResult.Yes)
            {
                // IsSelected is bound to the Select check column, so this keeps only the ticked
                // rows; the cast relies on every binding in this class using
                // List<DirectoryPathModel>.
                List<DirectoryPathModel> selectedItem = ((List<DirectoryPathModel>)dgw_downloadlist.DataSource).Where(r => r.IsSelected == true).ToList();
                if (selectedItem.Count > 0)
                {
                    // An empty builder means every file was deleted; otherwise its text lists the
                    // files that were not deleted, and it is shown to the user.
                    StringBuilder fileNotDeleted = new JunkFilesBAL().DeleteSelectedFile(selectedItem);
                    if (fileNotDeleted.Length == 0)
                    {
                        CustomMessageBox.ShowDialog(this, "Data deleted successfully.");
                    }
                    else
                    {
                        CustomMessageBox.ShowDialog(this, "Some files are deleted except : \n" + fileNotDeleted.ToString());
                    }

                }
                else
                {
                    CustomMessageBox.ShowDialog(this, "Please select item from grid.");
                }
                // The grid is refreshed even when nothing was ticked, so any edits in the grid are
                // replaced by a fresh query.
                RefreshGridData(dataSourceType);
            }
        }

        private void ucJunkFiles_Load(object sender, EventArgs e)
        {

        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (CustomDialog.ShowDialog(this, "Delete Confirmation", "Do you really want to delete the shortcuts?") == DialogResult.Yes)
            {
                loader.Show(this.ParentForm);
                // The whole bound list is passed, so every row is deleted whatever its check box
                // shows.
                List<DirectoryPathModel> selectedItem = (List<DirectoryPathModel>)dgw_downloadlist.DataSource;
                StringBuilder fileNotDeleted = new JunkFilesBAL().DeleteSelectedFile(selectedItem);
                loader.Close();
                if (fileNotDeleted.Length == 0)
                {
                    CustomMessageBox.ShowDialog(this, "Data deleted successfully.");
                }
                else
                {
                    CustomMessageBox.ShowDialog(this, "Below files are not deleted : \n" + fileNotDeleted.ToString());
                }
                RefreshGridData(dataSourceType);
            }
        }

        /// <summary>
        /// Only DataSource is replaced; the count label, the button visibility and the no-record
        /// message keep their current state, and an unknown key leaves the grid untouched.
        /// </summary>
        public void RefreshGridData(string dataSourceType)
        {
            if (dataSourceType == "GetTempFilesData")
            {
                dgw_downloadlist.DataSource = new JunkFilesBAL().GetTempFilesData();
            }
            else if (dataSourceType == "EmptyRecycleBin")
            {
                // The bin was emptied when the user confirmed; it is not emptied again here.
                dgw_downloadlist.DataSource = new List<DirectoryPathModel>();
            }
            else if (dataSourceType == "GetUserDesktopData")
            {
                dgw_downloadlist.DataSource = new JunkFilesBAL().GetUserDesktopData();
            }
            else if (dataSourceType == "GetAllDownloadData")
            {
                dgw_downloadlist.DataSource = new JunkFilesBAL().GetAllDownloadData();
            }
        }

        private void lblBrowserBooster_Click(object sender, EventArgs e)
        {

        }
    }

    /// <summary>
    /// Each instance starts as white Calibri 12, the same font and colour the designer sets on both
    /// labels.
    /// </summary>
    public class CYVAROLabel : System.Windows.Forms.Label
    {
        public CYVAROLabel()
        {
            this.Font = new System.Drawing.Font("Calibri", 12f);
            this.ForeColor = System.Drawing.Color.White;
        }
    }
}
