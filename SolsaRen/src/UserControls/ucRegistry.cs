/*
 * Binds the RedundantSoftware list from RegistryScannerBAL.ScanForRedundantSW to a grid and
 * removes entries by SubKeyName. LoadData runs the scan and enables the delete buttons when the
 * list is non-empty. Both delete handlers read the list back from the grid's DataSource, so they
 * depend on a scan having bound it first. Each delete asks for confirmation and shows a message
 * box once its loop ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DorlaLin;
using CYVAROBusinessLayer;
using CYVAROUtility;
using System.Threading.Tasks;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// Panel that lists leftover uninstall entries from the registry scan and deletes either all of
    /// them or only the checked ones.
    /// </summary>
    public class ucRegistry : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private CYVAROButton btnDeleteSelected;
        private CYVAROButton btnDeleteAll;
        private CYVAROButton btnScanRegistry;
        private System.Windows.Forms.DataGridView dgvRegistry;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppLocation;
        private System.Windows.Forms.Panel actionPanel;
        /// <summary>
        /// One loader instance is shared by every LoadData call on this control.
        /// </summary>
        private CustomLoderFunc loader = new CustomLoderFunc();

        public ucRegistry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Awaiting lets the UI thread pump messages during LoadData's delay. The scan that follows
        /// runs synchronously on that same thread.
        /// </summary>
        private async void btnScanRegistry_Click(object sender, EventArgs e)
        {
            await LoadData();
        }

        /// <summary>
        /// Because this is internal and returns a Task, other code in the assembly can await a
        /// scan, not only the Scan button.
        /// </summary>
        internal async Task LoadData()
        {
            // The loader stays up for a fixed 6 seconds before the scan runs, and it is closed
            // only after the grid is bound.
            loader.Show(this.ParentForm);
            await Task.Delay(6000);
            // The grid is hidden at design time and is shown only once a scan is about to bind
            // data.
            dgvRegistry.Visible = true;
            // The returned list is bound as-is, so it becomes the list that both delete handlers
            // later read back from DataSource.
            var data = new RegistryScannerBAL().ScanForRedundantSW();
            // The delete buttons start disabled and are enabled only when the scan returns
            // entries. An empty result leaves their state unchanged.
            if (data.Count == 0)
            {
                dgvRegistry.DataSource = data;
            }
            else
            {
                dgvRegistry.DataSource = data;
                btnDeleteAll.Enabled = true;
                btnDeleteSelected.Enabled = true;
            }
            //Fill the registry details into grid and set the properties of buttons "Delete All" and "Delete Selected".
            loader.Close();
        }



        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            string message = "Do you really want to delete all registry entries?";
            // Only DialogResult.Yes proceeds. Any other result returns without deleting.
            DialogResult result = CustomDialog.ShowDialog(this, "Delete Confirmation", message);
            if (result == DialogResult.Yes)
            {
                var businessLayer = new RegistryScannerBAL();
                // The delete buttons stay disabled until a scan binds its list, so the grid source
                // is a List of RedundantSoftware here.
                var data = dgvRegistry.DataSource as List<RedundantSoftware>;

                // Entries are deleted by SubKeyName. The grid is not rebound afterwards, so
                // deleted rows stay listed until the next scan.
                foreach (var row in data.ToList())
                {
                    businessLayer.DeleteRegistryKey(row.SubKeyName);
                }
                CustomMessageBox.ShowDialog(this, "Data deleted successfully.");
            }
        }



        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            string message = "Do you really want to delete the selected registry entries?";
            DialogResult result = CustomDialog.ShowDialog(this, "Delete Confirmation", message);
            if (result == DialogResult.Yes)
            {
                var businessLayer = new RegistryScannerBAL();
                // This list carries the IsSelected values that the grid's check box column wrote
                // back to each bound item.
                var data = dgvRegistry.DataSource as List<RedundantSoftware>;


                // IsSelected is bound to the Select check box column, so only rows the user
                // checked are deleted.
                foreach (var row in data.Where(r => r.IsSelected).ToList())
                {
                    // With no checked rows nothing is deleted, and the success message below is
                    // still shown.
                    businessLayer.DeleteRegistryKey(row.SubKeyName);
                }
                CustomMessageBox.ShowDialog(this, "Data deleted successfully.");
            }
        }



        /// <summary>
        /// InitializeComponent here never assigns components, so the null check skips it.
        /// base.Dispose releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds four columns by DataPropertyName, hides Id and leaves only Select editable. Both
        /// delete buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvRegistry = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDeleteSelected = new CYVAROButton();
            this.btnDeleteAll = new CYVAROButton();
            this.btnScanRegistry = new CYVAROButton();
            this.actionPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegistry)).BeginInit();
            this.actionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvRegistry
            // 
            this.dgvRegistry.AllowUserToOrderColumns = true;
            this.dgvRegistry.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRegistry.BackgroundColor = System.Drawing.Color.FromArgb(33, 38, 45);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegistry.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRegistry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegistry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Selected,
            this.AppName,
            this.AppLocation});
            this.dgvRegistry.Location = new System.Drawing.Point(4, 68);
            this.dgvRegistry.Margin = new System.Windows.Forms.Padding(4);
            this.dgvRegistry.Name = "dgvRegistry";
            this.dgvRegistry.RowHeadersVisible = false;
            this.dgvRegistry.RowHeadersWidth = 51;
            this.dgvRegistry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRegistry.Size = new System.Drawing.Size(1067, 487);
            this.dgvRegistry.TabIndex = 9;
            this.dgvRegistry.Visible = false;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "S. No.";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Selected
            // 
            this.Selected.DataPropertyName = "IsSelected";
            this.Selected.FillWeight = 40.60913F;
            this.Selected.HeaderText = "Select";
            this.Selected.MinimumWidth = 6;
            this.Selected.Name = "Selected";
            this.Selected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // AppName
            // 
            this.AppName.DataPropertyName = "AppName";
            this.AppName.FillWeight = 119.7969F;
            this.AppName.HeaderText = "App Name";
            this.AppName.MinimumWidth = 6;
            this.AppName.Name = "AppName";
            this.AppName.ReadOnly = true;
            // 
            // AppLocation
            // 
            this.AppLocation.DataPropertyName = "AppLocation";
            this.AppLocation.FillWeight = 119.7969F;
            this.AppLocation.HeaderText = "Application Path";
            this.AppLocation.MinimumWidth = 6;
            this.AppLocation.Name = "AppLocation";
            this.AppLocation.ReadOnly = true;
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btnDeleteSelected.Enabled = false;
            this.btnDeleteSelected.FlatAppearance.BorderSize = 0;
            this.btnDeleteSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSelected.ForeColor = System.Drawing.Color.White;
            this.btnDeleteSelected.Location = new System.Drawing.Point(429, 9);
            this.btnDeleteSelected.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(200, 49);
            this.btnDeleteSelected.TabIndex = 7;
            this.btnDeleteSelected.Text = "Delete Selected Entries";
            this.btnDeleteSelected.UseVisualStyleBackColor = false;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btnDeleteAll.Enabled = false;
            this.btnDeleteAll.FlatAppearance.BorderSize = 0;
            this.btnDeleteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteAll.ForeColor = System.Drawing.Color.White;
            this.btnDeleteAll.Location = new System.Drawing.Point(221, 9);
            this.btnDeleteAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(200, 49);
            this.btnDeleteAll.TabIndex = 6;
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.UseVisualStyleBackColor = false;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnScanRegistry
            // 
            this.btnScanRegistry.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btnScanRegistry.FlatAppearance.BorderSize = 0;
            this.btnScanRegistry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScanRegistry.ForeColor = System.Drawing.Color.White;
            this.btnScanRegistry.Location = new System.Drawing.Point(13, 9);
            this.btnScanRegistry.Margin = new System.Windows.Forms.Padding(4);
            this.btnScanRegistry.Name = "btnScanRegistry";
            this.btnScanRegistry.Size = new System.Drawing.Size(200, 49);
            this.btnScanRegistry.TabIndex = 5;
            this.btnScanRegistry.Text = "Scan Registry";
            this.btnScanRegistry.UseVisualStyleBackColor = false;
            this.btnScanRegistry.Click += new System.EventHandler(this.btnScanRegistry_Click);
            // 
            // actionPanel
            // 
            this.actionPanel.BackColor = System.Drawing.Color.FromArgb(44, 49, 55);
            this.actionPanel.Controls.Add(this.btnDeleteAll);
            this.actionPanel.Controls.Add(this.btnScanRegistry);
            this.actionPanel.Controls.Add(this.btnDeleteSelected);
            this.actionPanel.Location = new System.Drawing.Point(0, 2);
            this.actionPanel.Margin = new System.Windows.Forms.Padding(4);
            this.actionPanel.Name = "actionPanel";
            this.actionPanel.Size = new System.Drawing.Size(1071, 69);
            this.actionPanel.TabIndex = 11;
            // 
            // ucRegistry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 38, 45);
            this.Controls.Add(this.dgvRegistry);
            this.Controls.Add(this.actionPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucRegistry";
            this.Size = new System.Drawing.Size(1071, 559);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegistry)).EndInit();
            this.actionPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
