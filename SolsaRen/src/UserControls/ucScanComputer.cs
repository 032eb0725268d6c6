/*
 * The click handlers share the public _scanType and private actionPerformed fields: each sets
 * both, calls OnActionTriggered, and then shows and disposes its own frmScanDetails.
 * OnActionTriggered writes actionPerformed through LogNotification and raises
 * NotificationIconChanged. Each button's Paint event goes through a one-line handler to
 * ButtonShadow, which draws a green border and shaded edges after the default rendering.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolsaRen.Properties;
using CYVAROUtility;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// Four-button scan panel. Each button passes a ScanType name to frmScanDetails, logs the start
    /// and notifies the main window, then shows the dialog modally.
    /// </summary>
    public class ucScanComputer : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnScanJunkFiles;
        private System.Windows.Forms.Button btnEmptyRecyclebin;
        private System.Windows.Forms.Button btnPCScan;
        private Button btnScanDownloadFolder;

        // Public event that the UserControl raises when an action is triggered
        public event EventHandler<EventArgs> NotificationIconChanged;

        /// <summary>
        /// This logs the current actionPerformed, so each click handler sets the message before
        /// calling it.
        /// </summary>
        private void OnActionTriggered()
        {
            LogNotification.WriteTextToFile(this.actionPerformed);
            // Raise the event to notify the form about the action
            NotificationIconChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Overwritten on every click, so after a dialog closes it still holds the last scan type
        /// name. It is empty before any click.
        /// </summary>
        public string _scanType = string.Empty;
        private string actionPerformed = string.Empty;
        private CustomLoderFunc loader = new CustomLoderFunc();

        public ucScanComputer()
        {
            InitializeComponent();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void pcScan_Click(object sender, EventArgs e)
        {

        }

        private void pcDownload_Click(object sender, EventArgs e)
        {

        }

        private void btnPCScan_Click(object sender, EventArgs e)
        {
            // ScanType.ToString yields the member name, such as "PC" or "TJF", and frmScanDetails
            // receives that as the scan type.
            _scanType = ScanType.PC.ToString();
            // The form is constructed before the log entry is written, so its constructor runs
            // ahead of the notification.
            frmScanDetails frm = new frmScanDetails(_scanType);
            this.actionPerformed = "User initiated the PC scan action at :" + DateTime.Now.ToString() + ".";
            this.OnActionTriggered();
            // The log entry and notification fire before the modal dialog opens, so they record
            // the start of the scan rather than its end.
            frm.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here once the
            // dialog returns.
            frm.Dispose();

        }

        private void btnScanJunkFiles_Click(object sender, EventArgs e)
        {
            // Same sequence as btnPCScan_Click, with its own ScanType member and message.
            _scanType = ScanType.TJF.ToString();
            frmScanDetails frm = new frmScanDetails(_scanType);
            this.actionPerformed = "Junk File Scan action initiated at :" + DateTime.Now.ToString() + ".";
            this.OnActionTriggered();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnEmptyRecyclebin_Click(object sender, EventArgs e)
        {
            _scanType = ScanType.ERB.ToString();
            frmScanDetails frm = new frmScanDetails(_scanType);
            this.actionPerformed = "User initiated the Empty Recycle Bin action at :" + DateTime.Now.ToString() + ".";
            this.OnActionTriggered();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnScanDownloadFolder_Click(object sender, EventArgs e)
        {
            _scanType = ScanType.DF.ToString();
            frmScanDetails frm = new frmScanDetails(_scanType);
            this.actionPerformed = "Scan Download Folder action has been intitiated at :" + DateTime.Now.ToString() + ".";
            this.OnActionTriggered();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Shared Paint handler for the four scan buttons. It draws over the button after the
        /// default rendering, and it casts sender to Button, so it must only be wired to buttons.
        /// </summary>
        private void ButtonShadow(object sender, PaintEventArgs e)
        {
            Button button = sender as Button;
            // e.Graphics belongs to the paint event and is not disposed here. Only the pens
            // created below are disposed.
            Graphics graphics = e.Graphics;

            // The shadow lines below use the same inset. On a 248x210 button the top and left
            // lines sit at coordinate 2 in a 3-pixel green pen. The right and bottom lines sit at
            // x=245 and y=207 in a 2-pixel gray pen, so the light and dark edges differ.
            int borderThickness = 4; // Adjust the border thickness as desired

            // Draw the border around the button
            using (Pen borderPen = new Pen(Color.FromArgb(29, 131, 72), borderThickness))
            {
                // On a 248x210 button the border rectangle runs from (1,1) to (246,208), inset so
                // the 4-pixel pen stays mostly on the control.
                graphics.DrawRectangle(borderPen, 1, 1, button.Width - 3, button.Height - 3);
            }

            // Draw the 3D shadow lines
            using (Pen darkPen = new Pen(Color.FromArgb(29, 131, 72), 3))
            using (Pen lightPen = new Pen(Color.Gray, 2))
            {
                // Top line
                graphics.DrawLine(darkPen, 2, 2, button.Width - 3, 2);

                // Left line
                graphics.DrawLine(darkPen, 2, 2, 2, button.Height - 3);

                // Right line
                graphics.DrawLine(lightPen, button.Width - 3, 2, button.Width - 3, button.Height - 3);

                // Bottom line
                graphics.DrawLine(lightPen, 2, button.Height - 3, button.Width - 3, button.Height - 3);
            }
        }

        /// <summary>
        /// Each button has its own Paint handler that only forwards to ButtonShadow, so all four
        /// share one drawing routine.
        /// </summary>
        private void btnPCScan_Paint(object sender, PaintEventArgs e)
        {
            ButtonShadow(sender, e);
        }

        private void btnEmptyRecyclebin_Paint(object sender, PaintEventArgs e)
        {
            ButtonShadow(sender, e);
        }

        private void btnScanJunkFiles_Paint(object sender, PaintEventArgs e)
        {
            ButtonShadow(sender, e);
        }

        private void btnScanDownloadFolder_Paint(object sender, PaintEventArgs e)
        {
            ButtonShadow(sender, e);
        }




        /// <summary>
        /// InitializeComponent here never assigns components, so the null check skips it.
        /// base.Dispose releases the table and buttons.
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
        /// Builds a 4x4 table with column widths of 30/20/20/30 percent and row heights of
        /// 18/32/32/18 percent. Each button is docked to fill one of the four middle cells, so the
        /// buttons resize with the control and stay centered. At the designed 1271x676, a middle
        /// cell is about 254x216 pixels. The default 3-pixel button margin then leaves the 248x210
        /// size set below.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPCScan = new System.Windows.Forms.Button();
            this.btnEmptyRecyclebin = new System.Windows.Forms.Button();
            this.btnScanDownloadFolder = new System.Windows.Forms.Button();
            this.btnScanJunkFiles = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btnPCScan, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnScanDownloadFolder, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnScanJunkFiles, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnEmptyRecyclebin, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1271, 676);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnPCScan
            // 
            this.btnPCScan.BackColor = System.Drawing.Color.FromArgb(21, 28, 38);
            this.btnPCScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPCScan.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPCScan.ForeColor = System.Drawing.Color.White;
            this.btnPCScan.Image = global::SolsaRen.Properties.Resources.PCScan;
            this.btnPCScan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPCScan.Location = new System.Drawing.Point(384, 124);
            this.btnPCScan.Name = "btnPCScan";
            this.btnPCScan.Size = new System.Drawing.Size(248, 210);
            this.btnPCScan.TabIndex = 6;
            this.btnPCScan.Text = "PC Scan";
            this.btnPCScan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPCScan.UseVisualStyleBackColor = false;
            this.btnPCScan.Click += new System.EventHandler(this.btnPCScan_Click);
            this.btnPCScan.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPCScan_Paint);
            // 
            // btnEmptyRecyclebin
            // 
            this.btnEmptyRecyclebin.BackColor = System.Drawing.Color.FromArgb(21, 28, 38);
            this.btnEmptyRecyclebin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEmptyRecyclebin.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmptyRecyclebin.ForeColor = System.Drawing.Color.White;
            this.btnEmptyRecyclebin.Image = global::SolsaRen.Properties.Resources.EmptyRecycleBin;
            this.btnEmptyRecyclebin.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEmptyRecyclebin.Location = new System.Drawing.Point(384, 340);
            this.btnEmptyRecyclebin.Name = "btnEmptyRecyclebin";
            this.btnEmptyRecyclebin.Size = new System.Drawing.Size(248, 210);
            this.btnEmptyRecyclebin.TabIndex = 5;
            this.btnEmptyRecyclebin.Text = "Empty Recycle Bin";
            this.btnEmptyRecyclebin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEmptyRecyclebin.UseVisualStyleBackColor = false;
            this.btnEmptyRecyclebin.Click += new System.EventHandler(this.btnEmptyRecyclebin_Click);
            this.btnEmptyRecyclebin.Paint += new System.Windows.Forms.PaintEventHandler(this.btnEmptyRecyclebin_Paint);
            // 
            // btnScanDownloadFolder
            // 
            this.btnScanDownloadFolder.BackColor = System.Drawing.Color.FromArgb(21, 28, 38);
            this.btnScanDownloadFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScanDownloadFolder.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScanDownloadFolder.ForeColor = System.Drawing.Color.White;
            this.btnScanDownloadFolder.Image = global::SolsaRen.Properties.Resources.ScanDownloadFolder;
            this.btnScanDownloadFolder.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnScanDownloadFolder.Location = new System.Drawing.Point(638, 340);
            this.btnScanDownloadFolder.Name = "btnScanDownloadFolder";
            this.btnScanDownloadFolder.Size = new System.Drawing.Size(248, 210);
            this.btnScanDownloadFolder.TabIndex = 7;
            this.btnScanDownloadFolder.Text = "Scan Download Folder";
            this.btnScanDownloadFolder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnScanDownloadFolder.UseVisualStyleBackColor = false;
            this.btnScanDownloadFolder.Click += new System.EventHandler(this.btnScanDownloadFolder_Click);
            this.btnScanDownloadFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.btnScanDownloadFolder_Paint);
            // 
            // btnScanJunkFiles
            // 
            this.btnScanJunkFiles.BackColor = System.Drawing.Color.FromArgb(21, 28, 38);
            this.btnScanJunkFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScanJunkFiles.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScanJunkFiles.ForeColor = System.Drawing.Color.White;
            this.btnScanJunkFiles.Image = global::SolsaRen.Properties.Resources.ScanJunkFiles1;
            this.btnScanJunkFiles.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnScanJunkFiles.Location = new System.Drawing.Point(638, 124);
            this.btnScanJunkFiles.Name = "btnScanJunkFiles";
            this.btnScanJunkFiles.Size = new System.Drawing.Size(248, 210);
            this.btnScanJunkFiles.TabIndex = 4;
            this.btnScanJunkFiles.Text = "Scan Junk Files";
            this.btnScanJunkFiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnScanJunkFiles.UseVisualStyleBackColor = false;
            this.btnScanJunkFiles.Click += new System.EventHandler(this.btnScanJunkFiles_Click);
            this.btnScanJunkFiles.Paint += new System.Windows.Forms.PaintEventHandler(this.btnScanJunkFiles_Paint);
            // 
            // ucScanComputer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 38, 45);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucScanComputer";
            this.Size = new System.Drawing.Size(1271, 676);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
