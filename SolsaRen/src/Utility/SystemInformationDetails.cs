/*
 * Gives the machine's hardware, OS and user details as display strings, mostly through
 * single-property WMI queries. QueryWmi returns the first non-null value, trimmed, or an empty
 * string when no instance has one. Physical memory sums the capacity of every module instead.
 * Clock speed gets its unit only when a value came back. Account name, computer name and language
 * come straight from .NET without WMI.
 */
using System;
using System.Globalization;
using System.Management;

namespace CYVAROUtility
{
    /// <summary>
    /// This computer's configuration, read through WMI, or from .NET where it has the value
    /// itself. A value that the machine does not expose comes back empty.
    /// </summary>
    public static class SystemInformationDetails
    {
        /// <summary>The named property of the first instance of the WMI class that has it.</summary>
        private static string QueryWmi(string wmiClass, string property, string condition = "")
        {
            // A condition must begin with a space, as the " WHERE ..." in GetMACAddress does,
            // because it is appended directly after the class name.
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass + condition))
            {
                foreach (ManagementObject managementObject in searcher.Get())
                {
                    object value = managementObject[property];
                    // A null property is skipped so that a later instance can supply it, for
                    // example the next IP-enabled adapter that reports a MAC address.
                    if (value != null)
                    {
                        return value.ToString().Trim();
                    }
                }
            }
            return string.Empty;
        }

        public static string GetCPUManufacturer()
        {
            return QueryWmi("Win32_Processor", "Manufacturer");
        }

        public static string GetOSInformation()
        {
            return QueryWmi("Win32_OperatingSystem", "Caption");
        }

        public static string GetMACAddress()
        {
            return QueryWmi("Win32_NetworkAdapterConfiguration", "MACAddress", " WHERE IPEnabled = TRUE");
        }

        public static string GetBIOSmaker()
        {
            return QueryWmi("Win32_BIOS", "Manufacturer");
        }

        public static string GetProcessorInformation()
        {
            return QueryWmi("Win32_Processor", "Name");
        }

        public static string GetAccountName()
        {
            return Environment.UserName;
        }

        public static string GetBIOScaption()
        {
            return QueryWmi("Win32_BIOS", "Caption");
        }

        public static string GetComputerName()
        {
            return Environment.MachineName;
        }

        public static string GetPhysicalMemory()
        {
            ulong capacity = 0;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Capacity FROM Win32_PhysicalMemory"))
            {
                foreach (ManagementObject managementObject in searcher.Get())
                {
                    capacity += Convert.ToUInt64(managementObject["Capacity"]);
                }
            }
            // Capacity is summed in bytes and divided by 2^30, so two 8 GiB modules give
            // 17179869184 bytes, shown as "16 GB". No modules, or a total of zero, gives an empty
            // string.
            return capacity == 0 ? string.Empty : Math.Round(capacity / 1073741824.0, 2) + " GB";
        }

        public static string GetBoardProductId()
        {
            return QueryWmi("Win32_BaseBoard", "Product");
        }

        public static string GetBIOSserNo()
        {
            return QueryWmi("Win32_BIOS", "SerialNumber");
        }

        public static string GetHDDSerialNo()
        {
            return QueryWmi("Win32_DiskDrive", "SerialNumber");
        }

        public static string GetProcessorId()
        {
            return QueryWmi("Win32_Processor", "ProcessorId");
        }

        public static string GetCPUCurrentClockSpeed()
        {
            string speed = QueryWmi("Win32_Processor", "CurrentClockSpeed");
            // An empty result stays empty instead of becoming " MHz".
            return speed.Length == 0 ? speed : speed + " MHz";
        }

        public static string GetCurrentLanguage()
        {
            // The value follows the current thread's culture, not anything WMI reports.
            return CultureInfo.CurrentCulture.DisplayName;
        }
    }
}
