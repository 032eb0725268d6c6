/*
 * Checks that the overview dashboard shows this machine's data. Shown turns the gridConfiguration
 * labels into caption-value pairs, and ProcLine pulls the expected CPU and memory values from
 * /proc files to compare against.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolsaRen.UserControls;
using Xunit;

namespace SysNet.Tests
{
    /// <summary>Overview page: HomePage -> ucPerformanceDashboard -> SystemInformationDetails.</summary>
    public class OverviewTests
    {
        private static Dictionary<string, string> Shown(Control page)
        {
            Control[] labels = Ui.Find<TableLayoutPanel>(page, "gridConfiguration").Controls.Cast<Control>().ToArray();
            // Labels alternate caption then value, so pair i is labels 2i and 2i+1. An odd
            // trailing label is dropped, and a repeated caption makes ToDictionary throw.
            return Enumerable.Range(0, labels.Length / 2).ToDictionary(i => labels[2 * i].Text, i => labels[2 * i + 1].Text);
        }

        private static string ProcLine(string file, string key)
        {
            // Takes the trimmed text after the first colon of the first line that starts with key.
            return File.ReadAllLines(file).First(l => l.StartsWith(key)).Split(':')[1].Trim();
        }

        [Fact]
        public void OverviewShowsThisMachinesConfiguration()
        {
            Ui.Run(() =>
            {
                var home = HomePageTests.OpenHome();
                Ui.Click(home, "btnJunkFiles");
                // Going to another page and back makes the dashboard be built again before it is
                // read.
                Ui.Click(home, "btnOverview");
                Dictionary<string, string> values = Shown(Assert.IsType<ucPerformanceDashboard>(HomePageTests.Page(home)));

                Assert.Equal(15, values.Count);
                Assert.Equal(Environment.MachineName, values["Computer Name"]);
                Assert.Equal(Environment.UserName, values["Account Name"]);
                Assert.Equal(ProcLine("/proc/cpuinfo", "vendor_id"), values["CPU Manufacturer"]);
                Assert.Equal(ProcLine("/proc/cpuinfo", "model name"), values["Processor"]);
                long memoryKb = long.Parse(ProcLine("/proc/meminfo", "MemTotal").Split(' ')[0]);
                // MemTotal is in kB: 8000000 kB / 1048576 = 7.629..., which rounds to "7.63 GB".
                Assert.Equal(Math.Round(memoryKb / 1048576.0, 2) + " GB", values["Physical Memory"]);
                // The processor id is not exposed here: the value stays empty.
                Assert.Equal(string.Empty, values["Processor Id"]);
            });
        }
    }
}
