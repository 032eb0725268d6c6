/*
 * Opens the junk-files panel in a dialog. When the dialog is shown, it clicks the panel button
 * that ScanButtons maps the scan-type name to, so the scan runs through that button's own handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaRen
{
    /// <summary>
    /// Dialog that hosts the junk-files panel and, once shown, starts the scan the Scan page asked
    /// for through that panel's own button.
    /// </summary>
    public class frmScanDetails : Form
    {
        /// <summary>
        /// Keys are the ScanType names; a name that is not listed throws KeyNotFoundException when
        /// the dialog is shown.
        /// </summary>
        private static readonly Dictionary<string, string> ScanButtons = new Dictionary<string, string>
        {
            { "PC", "btnClearDesktop" },
            { "TJF", "btnDeleteTempFiles" },
            { "ERB", "btnRecycleBin" },
            { "DF", "btnScanDownloadFolder" }
        };

        private readonly string scanType;
        private readonly ucJunkFiles junkFiles = new ucJunkFiles { Dock = DockStyle.Fill };

        public frmScanDetails(string scanType)
        {
            this.scanType = scanType;
            this.Text = "Scan Details";
            this.ClientSize = new Size(803, 454);
            this.StartPosition = FormStartPosition.CenterParent;
            this.BackColor = Color.FromArgb(33, 38, 45);
            this.Controls.Add(junkFiles);
            this.Shown += frmScanDetails_Shown;
        }

        /// <summary>
        /// Runs on Shown, not in the constructor, so the dialog is on screen before the scan
        /// starts; Find searches nested controls and the first match is used.
        /// </summary>
        private void frmScanDetails_Shown(object sender, EventArgs e)
        {
            ((Button)junkFiles.Controls.Find(ScanButtons[scanType], true)[0]).PerformClick();
        }
    }
}
