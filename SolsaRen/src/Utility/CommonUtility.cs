using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CYVAROUtility
{
    public static class CommonUtility
    {
        /// <summary>The main window's top-left corner on the screen, kept by HomePage.</summary>
        public static int ScreenX { get; set; }
        public static int ScreenY { get; set; }

        /// <summary>
        /// Removes and disposes every control a panel holds, so a page that is replaced releases
        /// its window handles at once.
        /// </summary>
        public static void ClearAndDispose(Control parent)
        {
            foreach (Control child in parent.Controls.Cast<Control>().ToList())
            {
                child.Dispose();
            }
        }

        /// <summary>
        /// Fills a page with one centred row of picture tiles, in the look of the Scan page.
        /// </summary>
        public static void AddTiles(Control page, params (string text, Image image, EventHandler click)[] tiles)
        {
            TableLayoutPanel layout = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = tiles.Length + 2,
                RowCount = 3
            };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 210F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            for (int i = 0; i < tiles.Length; i++)
            {
                Button tile = new Button
                {
                    Name = "btn" + tiles[i].text.Replace(" ", ""),
                    Text = tiles[i].text,
                    Image = tiles[i].image,
                    Size = new Size(248, 210),
                    BackColor = Color.FromArgb(21, 28, 38),
                    ForeColor = Color.White,
                    Font = new Font("Microsoft YaHei UI", 9F),
                    ImageAlign = ContentAlignment.TopCenter,
                    TextAlign = ContentAlignment.BottomCenter,
                    UseVisualStyleBackColor = false
                };
                tile.Click += tiles[i].click;
                layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 256F));
                layout.Controls.Add(tile, i + 1, 1);
            }
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            page.BackColor = Color.FromArgb(33, 38, 45);
            page.Dock = DockStyle.Fill;
            page.Controls.Add(layout);
        }
    }
}
