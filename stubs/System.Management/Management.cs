// Stand-in for WMI's System.Management, which throws NotImplementedException under Mono.
// It holds only the members that SystemInformationDetails calls and answers its Win32_* classes
// from this machine's /proc, /sys and /etc/os-release; a property the machine does not expose
// is null.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A property this instance does not hold gives null in this stub, whereas
        /// System.Management throws ManagementException for an unknown property name.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                return Properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>Runs "SELECT ... FROM class [WHERE Property = value]".</summary>
        public ManagementObjectCollection Get()
        {
            // Only FROM and one equality WHERE are understood, where WQL also allows AND, OR, LIKE
            // and more; the SELECT list is ignored.
            Match query = Regex.Match(queryString, @"\bFROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s*=\s*'?([^']*?)'?\s*)?$", RegexOptions.IgnoreCase);
            if (!query.Success)
            {
                throw new ManagementException("Invalid query");
            }
            IEnumerable<ManagementObject> instances = Instances(query.Groups[1].Value);
            if (query.Groups[2].Success)
            {
                instances = instances.Where(o => string.Equals(Convert.ToString(o[query.Groups[2].Value]), query.Groups[3].Value, StringComparison.OrdinalIgnoreCase));
            }
            return new ManagementObjectCollection(instances.ToList());
        }

        public void Dispose()
        {
        }

        private static IEnumerable<ManagementObject> Instances(string wmiClass)
        {
            switch (wmiClass.ToLowerInvariant())
            {
                case "win32_processor":
                    // Yields one instance for the whole machine, where Windows gives one per
                    // processor socket.
                    Dictionary<string, string> cpu = ReadPairs("/proc/cpuinfo", ':');
                    double mhz;
                    yield return Make("Manufacturer", Value(cpu, "vendor_id"), "Name", Value(cpu, "model name"),
                        "CurrentClockSpeed", double.TryParse(Value(cpu, "cpu MHz"), Globalization.NumberStyles.Float, Globalization.CultureInfo.InvariantCulture, out mhz) ? (object)(uint)Math.Round(mhz) : null);
                    break;
                case "win32_operatingsystem":
                    yield return Make("Caption", Value(ReadPairs("/etc/os-release", '='), "PRETTY_NAME")?.Trim('"'));
                    break;
                case "win32_bios":
                    yield return Make("Manufacturer", ReadFile("/sys/class/dmi/id/bios_vendor"), "Caption", ReadFile("/sys/class/dmi/id/bios_version"),
                        "SerialNumber", ReadFile("/sys/class/dmi/id/product_serial"));
                    break;
                case "win32_baseboard":
                    yield return Make("Product", ReadFile("/sys/class/dmi/id/board_name"));
                    break;
                case "win32_physicalmemory":
                    // Yields one instance holding MemTotal in bytes, the usable memory, where
                    // Windows gives one instance per memory module with its installed size.
                    string total = Value(ReadPairs("/proc/meminfo", ':'), "MemTotal");
                    yield return Make("Capacity", total == null ? null : (object)(ulong.Parse(total.Split(' ')[0]) * 1024));
                    break;
                case "win32_diskdrive":
                    foreach (string disk in Children("/sys/block").Where(d => Directory.Exists(Path.Combine(d, "device"))))
                    {
                        yield return Make("SerialNumber", ReadFile(Path.Combine(disk, "device", "serial")));
                    }
                    break;
                case "win32_networkadapterconfiguration":
                    foreach (string adapter in Children("/sys/class/net").Where(a => Path.GetFileName(a) != "lo"))
                    {
                        yield return Make("MACAddress", ReadFile(Path.Combine(adapter, "address"))?.ToUpperInvariant(),
                            "IPEnabled", ReadFile(Path.Combine(adapter, "operstate")) == "up");
                    }
                    break;
                default:
                    throw new ManagementException("Invalid class");
            }
        }

        private static ManagementObject Make(params object[] namesAndValues)
        {
            ManagementObject instance = new ManagementObject();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                instance.Properties[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            return instance;
        }

        private static string[] Children(string folder)
        {
            return Directory.Exists(folder) ? Directory.GetFileSystemEntries(folder).OrderBy(p => p).ToArray() : new string[0];
        }

        /// <summary>The file's text, trimmed; null where it is missing, unreadable or empty.</summary>
        private static string ReadFile(string path)
        {
            try
            {
                string text = File.ReadAllText(path).Trim();
                return text.Length == 0 ? null : text;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>"key sep value" lines; the first occurrence of a key wins.</summary>
        private static Dictionary<string, string> ReadPairs(string path, char separator)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            foreach (string line in (ReadFile(path) ?? string.Empty).Split('\n'))
            {
                int at = line.IndexOf(separator);
                string key = at < 0 ? null : line.Substring(0, at).Trim();
                if (!string.IsNullOrEmpty(key) && !pairs.ContainsKey(key))
                {
                    pairs[key] = line.Substring(at + 1).Trim();
                }
            }
            return pairs;
        }

        private static string Value(Dictionary<string, string> pairs, string key)
        {
            string value;
            return pairs.TryGetValue(key, out value) && value.Length > 0 ? value : null;
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
