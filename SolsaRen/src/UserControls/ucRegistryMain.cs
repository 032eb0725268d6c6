/*
 * Two clickable images open frmRegistryDetails modally, passing the chosen RegistryOperation
 * member's name. The click handlers share two fields: _operationType keeps the chosen name, and
 * actionPerformed keeps the timestamped message that OnActionTriggered writes through
 * LogNotification.
 */
using System;
using SolsaRen.Properties;
using CYVAROUtility;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// Landing panel offering scan only or scan and fix. Each choice is logged and raises
    /// NotificationIconChanged before the details dialog opens.
    /// </summary>
    public class ucRegistryMain : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        private string actionPerformed = string.Empty;

        /// <summary>
        /// Keeps the last chosen operation name after the dialog closes. It is empty until an image
        /// is clicked.
        /// </summary>
        public string _operationType = string.Empty;

        /// <summary>
        /// Raised with EventArgs.Empty on each click. The null-conditional invoke does nothing when
        /// there are no subscribers.
        /// </summary>
        public event EventHandler<EventArgs> NotificationIconChanged;

        /// <summary>
        /// This logs whatever actionPerformed currently holds, so callers must set it first.
        /// </summary>
        private void OnActionTriggered()
        {
            LogNotification.WriteTextToFile(this.actionPerformed);
            NotificationIconChanged?.Invoke(this, EventArgs.Empty);
        }

        public ucRegistryMain()
        {
            InitializeComponent();
        }

        private void pcScanOnly_Click(object sender, EventArgs e)
        {
            // The dialog receives the enum member's name, for example "ScanOnly", not its numeric
            // value.
            _operationType = RegistryOperation.ScanOnly.ToString();
            frmRegistryDetails frm = new frmRegistryDetails(_operationType);
            // DateTime.Now.ToString() uses the current culture's format, so the logged timestamp
            // text varies with system settings.
            this.actionPerformed = "Registry Scan has been initiated at :" + DateTime.Now.ToString() + ".";
            this.OnActionTriggered();
            // ShowDialog blocks until the dialog closes, so the log entry marks when the scan
            // starts.
            frm.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed explicitly
            // here.
            frm.Dispose();
        }

        private void pcScanNFix_Click(object sender, EventArgs e)
        {
            // Same sequence as pcScanOnly_Click, differing only in the operation name and message.
            _operationType = RegistryOperation.ScanAndFix.ToString();
            frmRegistryDetails frm = new frmRegistryDetails(_operationType);
            this.actionPerformed = "Registry Scan and Fix has been initiated at :" + DateTime.Now.ToString() + ".";
            this.OnActionTriggered();
            frm.ShowDialog();
            frm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the two images side by side, each with a caption underneath, and wires their
        /// Click events to the two handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pcScanNFix = new System.Windows.Forms.PictureBox();
            this.pcScanOnly = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pcScanNFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcScanOnly)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(323, 491);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "Scan Only";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(771, 491);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Scan and Fix";
            // 
            // pcScanNFix
            // 
            this.pcScanNFix.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pcScanNFix.Image = global::SolsaRen.Properties.Resources.scannFix;
            this.pcScanNFix.Location = new System.Drawing.Point(671, 191);
            this.pcScanNFix.Margin = new System.Windows.Forms.Padding(4);
            this.pcScanNFix.Name = "pcScanNFix";
            this.pcScanNFix.Size = new System.Drawing.Size(339, 291);
            this.pcScanNFix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcScanNFix.TabIndex = 2;
            this.pcScanNFix.TabStop = false;
            this.pcScanNFix.Click += new System.EventHandler(this.pcScanNFix_Click);
            // 
            // pcScanOnly
            // 
            this.pcScanOnly.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pcScanOnly.Image = global::SolsaRen.Properties.Resources.ScanOnly;
            this.pcScanOnly.Location = new System.Drawing.Point(228, 191);
            this.pcScanOnly.Margin = new System.Windows.Forms.Padding(4);
            this.pcScanOnly.Name = "pcScanOnly";
            this.pcScanOnly.Size = new System.Drawing.Size(339, 291);
            this.pcScanOnly.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcScanOnly.TabIndex = 0;
            this.pcScanOnly.TabStop = false;
            this.pcScanOnly.Click += new System.EventHandler(this.pcScanOnly_Click);
            // 
            // ucRegistryMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 38, 45);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pcScanNFix);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pcScanOnly);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucRegistryMain";
            this.Size = new System.Drawing.Size(1271, 676);
            ((System.ComponentModel.ISupportInitialize)(this.pcScanNFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcScanOnly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pcScanOnly;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pcScanNFix;
    }
}
