using System.Drawing;
using System.Windows.Forms;

namespace CYVAROUtility
{
    /// <summary>
    /// Small modeless "please wait" window shown while a scan or clean-up runs. Each Show opens a
    /// new window, so the same object can be shown again after Close.
    /// </summary>
    public class CustomLoderFunc
    {
        private Form loaderForm;

        public void Show(Form owner)
        {
            Close();
            loaderForm = new Form
            {
                Text = "Loader",
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                ClientSize = new Size(260, 80),
                BackColor = Color.FromArgb(44, 49, 55),
                ShowInTaskbar = false
            };
            loaderForm.Controls.Add(new Label
            {
                Text = "Please wait...",
                ForeColor = Color.White,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter
            });
            loaderForm.Show(owner);
            Application.DoEvents();
        }

        public void Close()
        {
            if (loaderForm != null)
            {
                loaderForm.Close();
                loaderForm = null;
            }
        }
    }
}
