using System;
using System.Diagnostics;
using System.Windows.Forms;
using SolsaRen.Properties;
using CYVAROUtility;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// Tiles that start Windows' own Add Printer and Add a device wizards.
    /// </summary>
    public class ucAddDevices : UserControl
    {
        public ucAddDevices()
        {
            CommonUtility.AddTiles(this,
                ("Add Printer", Resources.printer, (s, e) => StartWizard("rundll32.exe", "printui.dll,PrintUIEntry /il")),
                ("Add Device", Resources.bluetooth, (s, e) => StartWizard("DevicePairingWizard.exe", string.Empty)));
        }

        private void StartWizard(string fileName, string arguments)
        {
            try
            {
                Process.Start(fileName, arguments);
            }
            catch (Exception)
            {
                CustomMessageBox.ShowDialog(this, "The wizard could not be started on this computer.");
            }
        }
    }
}
