using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DorlaLin;

namespace CYVAROBusinessLayer
{
    /// <summary>
    /// Finds the Desktop shortcuts (.lnk) whose target is gone, reading the target from the
    /// shortcut file itself (its link info's local base path).
    /// </summary>
    public class ShortcutBAL
    {
        private const int HasLinkTargetIDList = 0x1;
        private const int HasLinkInfo = 0x2;
        private const int VolumeIDAndLocalBasePath = 0x1;

        public List<ShortcutModel> ScanBrokenShortcuts()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            List<ShortcutModel> broken = new List<ShortcutModel>();
            if (!Directory.Exists(desktop))
            {
                return broken;
            }
            foreach (string shortcutPath in Directory.GetFiles(desktop, "*.lnk"))
            {
                string targetPath = GetShortcutTarget(shortcutPath);
                if (targetPath != null && !File.Exists(targetPath) && !Directory.Exists(targetPath))
                {
                    broken.Add(new ShortcutModel
                    {
                        Id = broken.Count + 1,
                        ShortcutName = Path.GetFileNameWithoutExtension(shortcutPath),
                        ShortCutPath = shortcutPath,
                        TargetPath = targetPath
                    });
                }
            }
            return broken;
        }

        /// <summary>
        /// The local path a shortcut points at, or null when the file holds none (no link info,
        /// a network target, or not a shortcut at all).
        /// </summary>
        public string GetShortcutTarget(string shortcutPath)
        {
            try
            {
                byte[] link = File.ReadAllBytes(shortcutPath);
                int linkFlags = BitConverter.ToInt32(link, 20);
                int offset = BitConverter.ToInt32(link, 0);
                if ((linkFlags & HasLinkTargetIDList) != 0)
                {
                    offset += 2 + BitConverter.ToUInt16(link, offset);
                }
                if ((linkFlags & HasLinkInfo) == 0 || (BitConverter.ToInt32(link, offset + 8) & VolumeIDAndLocalBasePath) == 0)
                {
                    return null;
                }
                string basePath = ReadAnsiString(link, offset + BitConverter.ToInt32(link, offset + 16));
                string suffix = ReadAnsiString(link, offset + BitConverter.ToInt32(link, offset + 24));
                return basePath + suffix;
            }
            catch (ArgumentException)
            {
                // Too short to be a shortcut.
                return null;
            }
        }

        private static string ReadAnsiString(byte[] data, int start)
        {
            int end = Array.IndexOf(data, (byte)0, start);
            return Encoding.Default.GetString(data, start, (end < 0 ? data.Length : end) - start);
        }
    }
}
