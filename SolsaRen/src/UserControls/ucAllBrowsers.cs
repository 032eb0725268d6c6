using System;
using System.Windows.Forms;
using SolsaRen.Properties;
using CYVAROUtility;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// One tile per browser; a click logs, notifies the main window and opens the cleaning dialog
    /// for that browser.
    /// </summary>
    public class ucAllBrowsers : UserControl
    {
        public event EventHandler<EventArgs> NotificationIconChanged;

        public ucAllBrowsers()
        {
            CommonUtility.AddTiles(this,
                ("Google Chrome", Resources.Crome, (s, e) => OpenBrowserDetails("Chrome", "Google Chrome")),
                ("Mozilla Firefox", Resources.Mozilla, (s, e) => OpenBrowserDetails("Mozilla", "Mozilla Firefox")),
                ("Explorer", Resources.Explorer, (s, e) => OpenBrowserDetails("Explorer", "Explorer")),
                ("Microsoft Edge", Resources.Edge1, (s, e) => OpenBrowserDetails("Edge1", "Microsoft Edge")));
        }

        private void OpenBrowserDetails(string browserKey, string browserName)
        {
            LogNotification.WriteTextToFile(browserName + " clean-up initiated at : " + DateTime.Now.ToString() + ".");
            NotificationIconChanged?.Invoke(this, EventArgs.Empty);
            using (frmBrowserDetails frm = new frmBrowserDetails(browserKey))
            {
                frm.ShowDialog();
            }
        }
    }
}
