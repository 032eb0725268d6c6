namespace SolsaRen
{
    partial class ucJunkFiles
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgw_downloadlist = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Folder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actionPanel = new System.Windows.Forms.Panel();
            this.btnDeleteTempFiles = new CYVAROButton();
            this.btnRecycleBin = new CYVAROButton();
            this.btnScanDownloadFolder = new CYVAROButton();
            this.btnClearDesktop = new CYVAROButton();
            this.lblTotalRecord = new CYVAROLabel();
            this.lbl_no_recordMessage = new CYVAROLabel();
            this.btnDeleteAll = new CYVAROButton();
            this.btn_delete_download = new CYVAROButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgw_downloadlist)).BeginInit();
            this.actionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgw_downloadlist
            // 
            this.dgw_downloadlist.AllowUserToOrderColumns = true;
            this.dgw_downloadlist.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgw_downloadlist.BackgroundColor = System.Drawing.Color.FromArgb(33, 38, 45);
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.Color.Blue;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgw_downloadlist.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgw_downloadlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw_downloadlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Selected,
            this.Folder,
            this.Path});
            this.dgw_downloadlist.Location = new System.Drawing.Point(0, 54);
            this.dgw_downloadlist.Name = "dgw_downloadlist";
            this.dgw_downloadlist.RowHeadersVisible = false;
            this.dgw_downloadlist.RowHeadersWidth = 51;
            this.dgw_downloadlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgw_downloadlist.Size = new System.Drawing.Size(803, 285);
            this.dgw_downloadlist.TabIndex = 9;
            this.dgw_downloadlist.Visible = false;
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
            // Folder
            // 
            this.Folder.DataPropertyName = "DirectoryName";
            this.Folder.HeaderText = "Folder";
            this.Folder.MinimumWidth = 6;
            this.Folder.Name = "Folder";
            // 
            // Path
            // 
            this.Path.DataPropertyName = "Path";
            this.Path.HeaderText = "Path";
            this.Path.MinimumWidth = 6;
            this.Path.Name = "Path";
            // 
            // actionPanel
            // 
            this.actionPanel.BackColor = System.Drawing.Color.FromArgb(44, 49, 55);
            this.actionPanel.Controls.Add(this.btnDeleteTempFiles);
            this.actionPanel.Controls.Add(this.btnRecycleBin);
            this.actionPanel.Controls.Add(this.btnScanDownloadFolder);
            this.actionPanel.Controls.Add(this.btnClearDesktop);
            this.actionPanel.Location = new System.Drawing.Point(0, 3);
            this.actionPanel.Name = "actionPanel";
            this.actionPanel.Size = new System.Drawing.Size(803, 57);
            this.actionPanel.TabIndex = 10;
            // 
            // btnDeleteTempFiles
            // 
            this.btnDeleteTempFiles.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btnDeleteTempFiles.FlatAppearance.BorderSize = 0;
            this.btnDeleteTempFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteTempFiles.ForeColor = System.Drawing.Color.White;
            this.btnDeleteTempFiles.Location = new System.Drawing.Point(8, 4);
            this.btnDeleteTempFiles.Name = "btnDeleteTempFiles";
            this.btnDeleteTempFiles.Size = new System.Drawing.Size(150, 40);
            this.btnDeleteTempFiles.TabIndex = 3;
            this.btnDeleteTempFiles.Text = "Scan Junk Files";
            this.btnDeleteTempFiles.UseVisualStyleBackColor = false;
            this.btnDeleteTempFiles.Click += new System.EventHandler(this.btnDeleteTempFiles_Click);
            // 
            // btnRecycleBin
            // 
            this.btnRecycleBin.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btnRecycleBin.FlatAppearance.BorderSize = 0;
            this.btnRecycleBin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecycleBin.ForeColor = System.Drawing.Color.White;
            this.btnRecycleBin.Location = new System.Drawing.Point(164, 4);
            this.btnRecycleBin.Name = "btnRecycleBin";
            this.btnRecycleBin.Size = new System.Drawing.Size(150, 40);
            this.btnRecycleBin.TabIndex = 4;
            this.btnRecycleBin.Text = "Empty Recycle Bin";
            this.btnRecycleBin.UseVisualStyleBackColor = false;
            this.btnRecycleBin.Click += new System.EventHandler(this.btnRecycleBin_Click);
            // 
            // btnScanDownloadFolder
            // 
            this.btnScanDownloadFolder.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btnScanDownloadFolder.FlatAppearance.BorderSize = 0;
            this.btnScanDownloadFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScanDownloadFolder.ForeColor = System.Drawing.Color.White;
            this.btnScanDownloadFolder.Location = new System.Drawing.Point(471, 4);
            this.btnScanDownloadFolder.Name = "btnScanDownloadFolder";
            this.btnScanDownloadFolder.Size = new System.Drawing.Size(150, 40);
            this.btnScanDownloadFolder.TabIndex = 6;
            this.btnScanDownloadFolder.Text = "Scan Download Folder";
            this.btnScanDownloadFolder.UseVisualStyleBackColor = false;
            this.btnScanDownloadFolder.Click += new System.EventHandler(this.btnScanDownloadFolder_Click);
            // 
            // btnClearDesktop
            // 
            this.btnClearDesktop.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btnClearDesktop.FlatAppearance.BorderSize = 0;
            this.btnClearDesktop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearDesktop.ForeColor = System.Drawing.Color.White;
            this.btnClearDesktop.Location = new System.Drawing.Point(315, 4);
            this.btnClearDesktop.Name = "btnClearDesktop";
            this.btnClearDesktop.Size = new System.Drawing.Size(150, 40);
            this.btnClearDesktop.TabIndex = 5;
            this.btnClearDesktop.Text = "Scan User Desktop";
            this.btnClearDesktop.UseVisualStyleBackColor = false;
            this.btnClearDesktop.Click += new System.EventHandler(this.btnClearDesktop_Click);
            // 
            // lblTotalRecord
            // 
            this.lblTotalRecord.AutoSize = true;
            this.lblTotalRecord.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblTotalRecord.ForeColor = System.Drawing.Color.White;
            this.lblTotalRecord.Location = new System.Drawing.Point(578, 350);
            this.lblTotalRecord.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new System.Drawing.Size(0, 19);
            this.lblTotalRecord.TabIndex = 13;
            this.lblTotalRecord.Visible = false;
            // 
            // lbl_no_recordMessage
            // 
            this.lbl_no_recordMessage.AutoSize = true;
            this.lbl_no_recordMessage.Font = new System.Drawing.Font("Calibri", 12F);
            this.lbl_no_recordMessage.ForeColor = System.Drawing.Color.White;
            this.lbl_no_recordMessage.Location = new System.Drawing.Point(324, 236);
            this.lbl_no_recordMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_no_recordMessage.Name = "lbl_no_recordMessage";
            this.lbl_no_recordMessage.Size = new System.Drawing.Size(119, 19);
            this.lbl_no_recordMessage.TabIndex = 12;
            this.lbl_no_recordMessage.Text = "No Record Found";
            this.lbl_no_recordMessage.Visible = false;
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btnDeleteAll.FlatAppearance.BorderSize = 0;
            this.btnDeleteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteAll.ForeColor = System.Drawing.Color.White;
            this.btnDeleteAll.Location = new System.Drawing.Point(376, 348);
            this.btnDeleteAll.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(112, 32);
            this.btnDeleteAll.TabIndex = 11;
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.UseVisualStyleBackColor = false;
            this.btnDeleteAll.Visible = false;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btn_delete_download
            // 
            this.btn_delete_download.BackColor = System.Drawing.Color.FromArgb(63, 192, 66);
            this.btn_delete_download.FlatAppearance.BorderSize = 0;
            this.btn_delete_download.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_delete_download.ForeColor = System.Drawing.Color.White;
            this.btn_delete_download.Location = new System.Drawing.Point(245, 348);
            this.btn_delete_download.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btn_delete_download.Name = "btn_delete_download";
            this.btn_delete_download.Size = new System.Drawing.Size(112, 32);
            this.btn_delete_download.TabIndex = 8;
            this.btn_delete_download.Text = "Delete Selected";
            this.btn_delete_download.UseVisualStyleBackColor = false;
            this.btn_delete_download.Visible = false;
            this.btn_delete_download.Click += new System.EventHandler(this.btnDeleteDownload_click);
            // 
            // ucJunkFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 38, 45);
            this.Controls.Add(this.lblTotalRecord);
            this.Controls.Add(this.lbl_no_recordMessage);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.dgw_downloadlist);
            this.Controls.Add(this.btn_delete_download);
            this.Controls.Add(this.actionPanel);
            this.Name = "ucJunkFiles";
            this.Size = new System.Drawing.Size(803, 454);
            ((System.ComponentModel.ISupportInitialize)(this.dgw_downloadlist)).EndInit();
            this.actionPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CYVAROButton btnDeleteTempFiles;
        private CYVAROButton btnRecycleBin;
        private CYVAROButton btnClearDesktop;
        private CYVAROButton btnScanDownloadFolder;
        private CYVAROButton btn_delete_download;
        private System.Windows.Forms.DataGridView dgw_downloadlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn Folder;
        private System.Windows.Forms.DataGridViewTextBoxColumn Path;
        private System.Windows.Forms.Panel actionPanel;
        private CYVAROButton btnDeleteAll;
        private CYVAROLabel lbl_no_recordMessage;
        private CYVAROLabel lblTotalRecord;
    }
}
