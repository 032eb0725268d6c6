/*
 * Shows the list from RegistryScannerBAL.GetInstalledSoftware in a read-only grid that fills the
 * control, with two columns bound by property name. The list is loaded once, in the constructor,
 * so it shows the software as it was when the control was built.
 */
using System.Drawing;
using System.Windows.Forms;
using CYVAROBusinessLayer;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// The installed applications: one row per Uninstall entry that has a name.
    /// </summary>
    public class ucSoftwares : UserControl
    {
        public DataGridView dgvSoftwares = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            ReadOnly = true,
            RowHeadersVisible = false,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.FromArgb(33, 38, 45)
        };

        public ucSoftwares()
        {
            dgvSoftwares.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AppName", HeaderText = "App Name" });
            dgvSoftwares.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AppLocation", HeaderText = "Install Location" });
            // AutoGenerateColumns is off, so only AppName and AppLocation appear, whatever other
            // properties the items carry.
            dgvSoftwares.DataSource = new RegistryScannerBAL().GetInstalledSoftware();
            this.Dock = DockStyle.Fill;
            this.Controls.Add(dgvSoftwares);
        }
    }
}
