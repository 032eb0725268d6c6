using System;
using System.Drawing;
using System.Windows.Forms;
using CYVAROUtility;

namespace SolsaRen.UserControls
{
    /// <summary>
    /// The Overview page: this computer's configuration, one caption and value per row.
    /// </summary>
    public class ucPerformanceDashboard : UserControl
    {
        private static readonly (string caption, Func<string> read)[] Details =
        {
            ("CPU Manufacturer", SystemInformationDetails.GetCPUManufacturer),
            ("Operating System", SystemInformationDetails.GetOSInformation),
            ("MAC Address", SystemInformationDetails.GetMACAddress),
            ("BIOS Maker", SystemInformationDetails.GetBIOSmaker),
            ("Processor", SystemInformationDetails.GetProcessorInformation),
            ("Account Name", SystemInformationDetails.GetAccountName),
            ("BIOS Caption", SystemInformationDetails.GetBIOScaption),
            ("Computer Name", SystemInformationDetails.GetComputerName),
            ("Physical Memory", SystemInformationDetails.GetPhysicalMemory),
            ("Board Product Id", SystemInformationDetails.GetBoardProductId),
            ("BIOS Serial Number", SystemInformationDetails.GetBIOSserNo),
            ("HDD Serial Number", SystemInformationDetails.GetHDDSerialNo),
            ("Processor Id", SystemInformationDetails.GetProcessorId),
            ("CPU Clock Speed", SystemInformationDetails.GetCPUCurrentClockSpeed),
            ("Current Language", SystemInformationDetails.GetCurrentLanguage)
        };

        public ucPerformanceDashboard()
        {
            TableLayoutPanel grid = new TableLayoutPanel
            {
                Name = "gridConfiguration",
                Dock = DockStyle.Fill,
                ColumnCount = 2,
                AutoScroll = true,
                Padding = new Padding(40, 20, 40, 20)
            };
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            foreach (var detail in Details)
            {
                grid.Controls.Add(new Label { Text = detail.caption, ForeColor = Color.FromArgb(63, 192, 66), AutoSize = true, Font = new Font("Calibri", 12F, FontStyle.Bold) });
                grid.Controls.Add(new Label { Text = detail.read(), ForeColor = Color.White, AutoSize = true, Font = new Font("Calibri", 12F) });
            }
            this.BackColor = Color.FromArgb(33, 38, 45);
            this.Controls.Add(grid);
        }
    }
}
