using System;
using System.IO;

namespace CYVAROUtility
{
    /// <summary>
    /// The notification log behind the bell: one line per action, kept in the user's local
    /// application data.
    /// </summary>
    public static class LogNotification
    {
        private static string LogFilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SysNetCleaner", "LogNotification.txt");
            }
        }

        public static void WriteTextToFile(string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
            File.AppendAllText(LogFilePath, text + Environment.NewLine);
        }

        public static string ReadTextFromFile()
        {
            return File.Exists(LogFilePath) ? File.ReadAllText(LogFilePath) : null;
        }
    }
}
