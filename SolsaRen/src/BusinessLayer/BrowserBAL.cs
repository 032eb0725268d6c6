using System;
using System.IO;
using System.Linq;

namespace CYVAROBusinessLayer
{
    /// <summary>
    /// Deletes cache, history and cookies from the browsers' profile folders. A browser or
    /// profile that is not there is passed over, and a file in use is skipped.
    /// </summary>
    public class BrowserBAL
    {
        private static readonly string LocalAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        private static string ChromeProfile
        {
            get { return Path.Combine(LocalAppData, "Google", "Chrome", "User Data", "Default"); }
        }

        private static string EdgeProfile(string profileDir)
        {
            return Path.Combine(LocalAppData, "Microsoft", "Edge", "User Data", profileDir);
        }

        public void DeleteChromeCache()
        {
            DeleteCache(ChromeProfile);
        }

        public void DeleteChromeBrowsingHistory()
        {
            DeleteHistory(ChromeProfile);
        }

        public void DeleteChromeCookies()
        {
            DeleteCookies(ChromeProfile);
        }

        public void DeleteChromeCacheImageNFiles()
        {
            DeleteCacheImageNFiles(ChromeProfile);
        }

        public void DeleteEdgeCache(string[] profileDirs)
        {
            Array.ForEach(profileDirs, profile => DeleteCache(EdgeProfile(profile)));
        }

        public void DeleteEdgeBrowsingHistory(string[] profileDirs)
        {
            Array.ForEach(profileDirs, profile => DeleteHistory(EdgeProfile(profile)));
        }

        public void DeleteEdgeCookies(string[] profileDirs)
        {
            Array.ForEach(profileDirs, profile => DeleteCookies(EdgeProfile(profile)));
        }

        public void DeleteEdgeCacheImageNFiles(string[] profileDirs)
        {
            Array.ForEach(profileDirs, profile => DeleteCacheImageNFiles(EdgeProfile(profile)));
        }

        /// <summary>
        /// Deletes places.sqlite (history and bookmarks) from each Firefox profile whose folder
        /// name contains one of the given names.
        /// </summary>
        public void DeleteMozillaHistory(string[] profileDirs)
        {
            string profilesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Mozilla", "Firefox", "Profiles");
            if (!Directory.Exists(profilesPath))
            {
                return;
            }
            foreach (string profile in Directory.GetDirectories(profilesPath))
            {
                string folderName = Path.GetFileName(profile);
                if (profileDirs.Any(p => folderName.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    DeleteFile(Path.Combine(profile, "places.sqlite"));
                }
            }
        }

        private static void DeleteCache(string profile)
        {
            DeleteFolderContents(Path.Combine(profile, "Cache"));
        }

        private static void DeleteHistory(string profile)
        {
            DeleteFile(Path.Combine(profile, "History"));
        }

        private static void DeleteCookies(string profile)
        {
            DeleteFile(Path.Combine(profile, "Cookies"));
            DeleteFile(Path.Combine(profile, "Network", "Cookies"));
        }

        private static void DeleteCacheImageNFiles(string profile)
        {
            DeleteFolderContents(Path.Combine(profile, "Code Cache"));
            DeleteFolderContents(Path.Combine(profile, "GPUCache"));
        }

        private static void DeleteFolderContents(string folder)
        {
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                DeleteFile(file);
            }
            foreach (string subFolder in Directory.GetDirectories(folder))
            {
                DeleteFolderContents(subFolder);
                try
                {
                    Directory.Delete(subFolder);
                }
                catch (IOException)
                {
                    // A file in use was left inside.
                }
            }
        }

        private static void DeleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (IOException)
            {
                // In use by the running browser.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
