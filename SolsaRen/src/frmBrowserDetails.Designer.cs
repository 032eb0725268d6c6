using System.ComponentModel;
using System.Windows.Forms;
namespace SolsaRen
{
    public partial class frmBrowserDetails : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox Browser_image;
        private System.Windows.Forms.CheckBox chk_cookies;
        private System.Windows.Forms.CheckBox chk_cacheImageFiles;
        private System.Windows.Forms.CheckBox chk_cache;
        private System.Windows.Forms.ComboBox cm_browserDuration;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private CYVAROButton btnCleanBrowserData;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblselectedBrowser;
        private System.Windows.Forms.PictureBox pcClose;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowserDetails));
            this.chk_cookies = new System.Windows.Forms.CheckBox();
            this.chk_cacheImageFiles = new System.Windows.Forms.CheckBox();
            this.chk_cache = new System.Windows.Forms.CheckBox();
            this.cm_browserDuration = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblselectedBrowser = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnCleanBrowserData = new CYVAROButton();
            this.pcClose = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.Browser_image = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser_image)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_cookies
            // 
            this.chk_cookies.AutoSize = true;
            this.chk_cookies.Font = new System.Drawing.Font("Microsoft JhengHei UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_cookies.ForeColor = System.Drawing.Color.White;
            this.chk_cookies.Location = new System.Drawing.Point(87, 346);
            this.chk_cookies.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chk_cookies.Name = "chk_cookies";
            this.chk_cookies.Size = new System.Drawing.Size(116, 21);
            this.chk_cookies.TabIndex = 4;
            this.chk_cookies.Text = "Delete History";
            this.chk_cookies.UseVisualStyleBackColor = true;
            // 
            // chk_cacheImageFiles
            // 
            this.chk_cacheImageFiles.AutoSize = true;
            this.chk_cacheImageFiles.Font = new System.Drawing.Font("Microsoft JhengHei UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_cacheImageFiles.ForeColor = System.Drawing.Color.White;
            this.chk_cacheImageFiles.Location = new System.Drawing.Point(413, 346);
            this.chk_cacheImageFiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chk_cacheImageFiles.Name = "chk_cacheImageFiles";
            this.chk_cacheImageFiles.Size = new System.Drawing.Size(202, 21);
            this.chk_cacheImageFiles.TabIndex = 5;
            this.chk_cacheImageFiles.Text = "Delete Cache Image and files";
            this.chk_cacheImageFiles.UseVisualStyleBackColor = true;
            // 
            // chk_cache
            // 
            this.chk_cache.AutoSize = true;
            this.chk_cache.Font = new System.Drawing.Font("Microsoft JhengHei UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_cache.ForeColor = System.Drawing.Color.White;
            this.chk_cache.Location = new System.Drawing.Point(699, 346);
            this.chk_cache.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chk_cache.Name = "chk_cache";
            this.chk_cache.Size = new System.Drawing.Size(109, 21);
            this.chk_cache.TabIndex = 6;
            this.chk_cache.Text = "Delete Cache";
            this.chk_cache.UseVisualStyleBackColor = true;
            // 
            // cm_browserDuration
            // 
            this.cm_browserDuration.BackColor = System.Drawing.SystemColors.Window;
            this.cm_browserDuration.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cm_browserDuration.FormattingEnabled = true;
            this.cm_browserDuration.Items.AddRange(new object[] {
            "All time",
            "Last Hour",
            "Last 24 Hours",
            "Last 7 Days",
            "Last 4 Weeks"});
            this.cm_browserDuration.Location = new System.Drawing.Point(352, 229);
            this.cm_browserDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cm_browserDuration.Name = "cm_browserDuration";
            this.cm_browserDuration.Size = new System.Drawing.Size(121, 25);
            this.cm_browserDuration.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(38)))), ((int)(((byte)(45)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblselectedBrowser);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.btnCleanBrowserData);
            this.panel1.Controls.Add(this.pcClose);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.cm_browserDuration);
            this.panel1.Controls.Add(this.chk_cache);
            this.panel1.Controls.Add(this.chk_cacheImageFiles);
            this.panel1.Controls.Add(this.chk_cookies);
            this.panel1.Controls.Add(this.Browser_image);
            this.panel1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(875, 443);
            this.panel1.TabIndex = 0;
            // 
            // lblselectedBrowser
            // 
            this.lblselectedBrowser.AutoSize = true;
            this.lblselectedBrowser.Location = new System.Drawing.Point(64, 70);
            this.lblselectedBrowser.Name = "lblselectedBrowser";
            this.lblselectedBrowser.Size = new System.Drawing.Size(0, 17);
            this.lblselectedBrowser.TabIndex = 13;
            this.lblselectedBrowser.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::SolsaRen.Properties.Resources.Screenshot_2024_12_18_1645211;
            this.pictureBox4.Location = new System.Drawing.Point(87, 272);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(711, 60);
            this.pictureBox4.TabIndex = 12;
            this.pictureBox4.TabStop = false;
            // 
            // btnCleanBrowserData
            // 
            this.btnCleanBrowserData.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnCleanBrowserData.FlatAppearance.BorderSize = 0;
            this.btnCleanBrowserData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCleanBrowserData.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCleanBrowserData.ForeColor = System.Drawing.Color.White;
            this.btnCleanBrowserData.Location = new System.Drawing.Point(337, 378);
            this.btnCleanBrowserData.Margin = new System.Windows.Forms.Padding(4);
            this.btnCleanBrowserData.Name = "btnCleanBrowserData";
            this.btnCleanBrowserData.Size = new System.Drawing.Size(200, 49);
            this.btnCleanBrowserData.TabIndex = 11;
            this.btnCleanBrowserData.Text = "Clean Browser Data";
            this.btnCleanBrowserData.UseVisualStyleBackColor = false;
            this.btnCleanBrowserData.Click += new System.EventHandler(this.btnCleanBrowserData_click);
            // 
            // pcClose
            // 
            this.pcClose.BackColor = System.Drawing.Color.Lime;
            this.pcClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcClose.Image = global::SolsaRen.Properties.Resources.CloseIco1;
            this.pcClose.Location = new System.Drawing.Point(815, 0);
            this.pcClose.Margin = new System.Windows.Forms.Padding(4);
            this.pcClose.Name = "pcClose";
            this.pcClose.Size = new System.Drawing.Size(60, 44);
            this.pcClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcClose.TabIndex = 10;
            this.pcClose.TabStop = false;
            this.pcClose.Click += new System.EventHandler(this.pcClose_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblHeader.Size = new System.Drawing.Size(873, 44);
            this.lblHeader.TabIndex = 9;
            this.lblHeader.Text = "BROWSER CACHE";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Browser_image
            // 
            this.Browser_image.Location = new System.Drawing.Point(353, 59);
            this.Browser_image.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Browser_image.Name = "Browser_image";
            this.Browser_image.Size = new System.Drawing.Size(203, 148);
            this.Browser_image.TabIndex = 0;
            this.Browser_image.TabStop = false;
            // 
            // frmBrowserDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 443);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmBrowserDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browser Details";
            this.Load += new System.EventHandler(this.frmBrowserDetails_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser_image)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
