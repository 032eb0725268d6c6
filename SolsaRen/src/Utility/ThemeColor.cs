/*
 * Holds a settable primary colour and a fixed list of six hex colour strings.
 */
using System.Collections.Generic;
using System.Drawing;

namespace CYVAROUtility
{
    public static class ThemeColor
    {
        public static Color PrimaryColor { get; set; }

        public static List<string> ColorList = new List<string>()
        {
            "#3CB371", "#1D8348", "#32CD32", "#3FC042", "#2E8B57", "#228B22"
        };
    }
}
