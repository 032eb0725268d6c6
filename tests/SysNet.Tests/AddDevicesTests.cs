/*
 * Drives the Add Devices page from the home screen and checks which commands its two wizard
 * buttons launch. It reads the file named by SYSNET_WIZARD_LOG, which the commands found on PATH
 * write to. It also checks the message shown when no command can be found.
 */
using System;
using System.IO;
using System.Linq;
using SolsaRen.UserControls;
using Xunit;

namespace SysNet.Tests
{
    /// <summary>Add Devices page: HomePage -> ucAddDevices -> Windows' wizards (stubs/bin).</summary>
    public class AddDevicesTests
    {
        [Fact]
        public void TilesStartThePrinterAndDeviceWizards()
        {
            string log = Path.Combine(Path.GetTempPath(), "wizards.log");
            // Deleting the old log makes the line counts start from zero.
            File.Delete(log);
            Environment.SetEnvironmentVariable("SYSNET_WIZARD_LOG", log);
            Ui.Run(() =>
            {
                var home = HomePageTests.OpenHome();
                Ui.Click(home, "btn_AddPrinter");
                Assert.IsType<ucAddDevices>(HomePageTests.Page(home));
                Ui.Click(home, "btnAddPrinter");
                // Launching is not awaited, so the test waits until the log holds one line per
                // click.
                Ui.Wait(() => File.Exists(log) && File.ReadAllLines(log).Length == 1);
                Ui.Click(home, "btnAddDevice");
                Ui.Wait(() => File.ReadAllLines(log).Length == 2);
            });
            Assert.Equal(new[] { "rundll32.exe printui.dll,PrintUIEntry /il", "DevicePairingWizard.exe " }, File.ReadAllLines(log));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void AWizardThatCannotStartIsReported()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // Dropping the stubs/bin entries from PATH leaves no wizard command to find, so the
            // click must give exactly one message and leave the home window open.
            Environment.SetEnvironmentVariable("PATH", string.Join(":", path.Split(':').Where(p => !p.EndsWith("stubs/bin"))));
            try
            {
                Ui.Run(() =>
                {
                    var home = HomePageTests.OpenHome();
                    Ui.Click(home, "btn_AddPrinter");
                    Ui.Click(home, "btnAddDevice");
                    Assert.Equal("The wizard could not be started on this computer.", Assert.Single(Ui.Messages));
                    Assert.True(home.Visible);
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
