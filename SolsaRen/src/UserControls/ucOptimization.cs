using System;
using System.Windows.Forms;
using SolsaRen.Properties;
using CYVAROUtility;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// Tiles for the Shortcut Cleaner and Softwares pages; a click logs, notifies the main window
    /// and shows that page in place of the tiles.
    /// </summary>
    public class ucOptimization : UserControl
    {
        public event EventHandler<EventArgs> NotificationIconChanged;

        public ucOptimization()
        {
            CommonUtility.AddTiles(this,
                ("Shortcut Cleaner", Resources.shortcut_logo, (s, e) => ShowPage(new ucShortcuts(), "Shortcut Cleaner")),
                ("Softwares", Resources.software_update, (s, e) => ShowPage(new ucSoftwares(), "Softwares")));
        }

        private void ShowPage(UserControl page, string pageName)
        {
            LogNotification.WriteTextToFile(pageName + " initiated at : " + DateTime.Now.ToString() + ".");
            NotificationIconChanged?.Invoke(this, EventArgs.Empty);
            CommonUtility.ClearAndDispose(this);
            page.Dock = DockStyle.Fill;
            this.Controls.Add(page);
        }
    }
}
