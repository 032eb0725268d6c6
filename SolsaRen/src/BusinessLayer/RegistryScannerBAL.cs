using System;
using System.Collections.Generic;
using System.IO;
using DorlaLin;
using Microsoft.Win32;

namespace CYVAROBusinessLayer
{
    /// <summary>
    /// Reads and removes the entries under the machine's Uninstall key.
    /// </summary>
    public class RegistryScannerBAL
    {
        private const string UninstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// Entries left over after an uninstall: a name and an install location that is gone.
        /// </summary>
        public List<RedundantSoftware> ScanForRedundantSW()
        {
            return ReadUninstallEntries(location => !string.IsNullOrEmpty(location) && !Directory.Exists(location));
        }

        /// <summary>
        /// Every entry that has a display name.
        /// </summary>
        public List<RedundantSoftware> GetInstalledSoftware()
        {
            return ReadUninstallEntries(location => true);
        }

        public void DeleteRegistryKey(string subKeyName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(UninstallKeyPath, true))
            {
                key?.DeleteSubKeyTree(subKeyName, false);
            }
        }

        private List<RedundantSoftware> ReadUninstallEntries(Func<string, bool> keepLocation)
        {
            List<RedundantSoftware> entries = new List<RedundantSoftware>();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(UninstallKeyPath))
            {
                if (key == null)
                {
                    return entries;
                }
                foreach (string subKeyName in key.GetSubKeyNames())
                {
                    using (RegistryKey subKey = key.OpenSubKey(subKeyName))
                    {
                        string name = subKey?.GetValue("DisplayName") as string;
                        string location = subKey?.GetValue("InstallLocation") as string;
                        if (!string.IsNullOrEmpty(name) && keepLocation(location))
                        {
                            entries.Add(new RedundantSoftware
                            {
                                Id = entries.Count + 1,
                                AppName = name,
                                AppLocation = location,
                                SubKeyName = subKeyName
                            });
                        }
                    }
                }
            }
            return entries;
        }
    }
}
