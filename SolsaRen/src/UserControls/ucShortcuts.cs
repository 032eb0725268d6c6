using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorlaLin;
using CYVAROBusinessLayer;
using CYVAROUtility;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// Panel that lists the Desktop shortcuts whose target is gone and deletes the ticked ones.
    /// </summary>
    public class ucShortcuts : UserControl
    {
        private CYVAROButton btnScanShortcuts = new CYVAROButton { Name = "btnScanShortcuts", Text = "Scan Shortcuts" };
        private CYVAROButton btnDeleteSelected = new CYVAROButton { Name = "btnDeleteSelected", Text = "Delete Selected", Enabled = false };
        private DataGridView dgvShortcuts = new DataGridView
        {
            Name = "dgvShortcuts",
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            RowHeadersVisible = false,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.FromArgb(33, 38, 45)
        };

        public ucShortcuts()
        {
            dgvShortcuts.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsSelected", HeaderText = "Select", FillWeight = 40F });
            dgvShortcuts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ShortcutName", HeaderText = "Shortcut", ReadOnly = true });
            dgvShortcuts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TargetPath", HeaderText = "Missing Target", ReadOnly = true });
            FlowLayoutPanel actionPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 69, BackColor = Color.FromArgb(44, 49, 55), Padding = new Padding(9) };
            foreach (CYVAROButton button in new[] { btnScanShortcuts, btnDeleteSelected })
            {
                button.Size = new Size(200, 49);
                button.BackColor = Color.FromArgb(63, 192, 66);
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                actionPanel.Controls.Add(button);
            }
            btnScanShortcuts.Click += btnScanShortcuts_Click;
            btnDeleteSelected.Click += btnDeleteSelected_Click;
            this.BackColor = Color.FromArgb(33, 38, 45);
            this.Controls.Add(dgvShortcuts);
            this.Controls.Add(actionPanel);
        }

        private void btnScanShortcuts_Click(object sender, EventArgs e)
        {
            dgvShortcuts.DataSource = new ShortcutBAL().ScanBrokenShortcuts();
            btnDeleteSelected.Enabled = true;
        }

        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            List<ShortcutModel> selected = ((List<ShortcutModel>)dgvShortcuts.DataSource).Where(s => s.IsSelected).ToList();
            if (selected.Count == 0)
            {
                CustomMessageBox.ShowDialog(this, "Please select item from grid.");
                return;
            }
            if (CustomDialog.ShowDialog(this, "Delete Confirmation", "Do you really want to delete the selected shortcuts?") == DialogResult.Yes)
            {
                StringBuilder notDeleted = new JunkFilesBAL().DeleteSelectedFile(selected.Select(s => new DirectoryPathModel { Path = s.ShortCutPath }).ToList());
                CustomMessageBox.ShowDialog(this, notDeleted.Length == 0 ? "Shortcuts deleted successfully." : "Below shortcuts are not deleted : \n" + notDeleted);
                btnScanShortcuts_Click(sender, e);
            }
        }
    }
}
