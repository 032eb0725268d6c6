using System;
using System.Drawing;
using System.Windows.Forms;
using CYVAROUtility;
using SolsaRen.UserControls;

namespace SolsaRen
{
    /// <summary>
    /// Dialog that hosts the registry panel and scans once shown; Scan and Fix then goes on to
    /// the panel's own Delete All.
    /// </summary>
    public class frmRegistryDetails : Form
    {
        private readonly string operationType;
        private readonly ucRegistry registry = new ucRegistry { Dock = DockStyle.Fill };

        public frmRegistryDetails(string operationType)
        {
            this.operationType = operationType;
            this.Text = "Registry Details";
            this.ClientSize = new Size(1071, 559);
            this.StartPosition = FormStartPosition.CenterParent;
            this.BackColor = Color.FromArgb(33, 38, 45);
            this.Controls.Add(registry);
            this.Shown += frmRegistryDetails_Shown;
        }

        private async void frmRegistryDetails_Shown(object sender, EventArgs e)
        {
            await registry.LoadData();
            if (operationType == RegistryOperation.ScanAndFix.ToString())
            {
                ((Button)registry.Controls.Find("btnDeleteAll", true)[0]).PerformClick();
            }
        }
    }
}
