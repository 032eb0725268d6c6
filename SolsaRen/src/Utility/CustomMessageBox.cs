/*
 * Builds a fixed-size dark dialog with a message label and one OK button. The static ShowDialog
 * creates it, shows it modally and disposes it. CustomDialog derives from this class and reuses
 * btnOk as its Yes button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYVAROUtility
{
    /// <summary>
    /// Small modal message with an OK button, in the program's colours.
    /// </summary>
    public class CustomMessageBox : Form
    {
        public Label lblMessage = new Label();
        public Button btnOk = new Button();

        public CustomMessageBox(string message)
        {
            this.Text = "SysNet Cleaner";
            this.BackColor = Color.FromArgb(33, 38, 45);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 190);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            lblMessage.Text = message;
            // The label is fixed at 396 by 120 pixels, so longer text is cut off with an ellipsis
            // and the box does not grow.
            lblMessage.SetBounds(12, 12, 396, 120);
            lblMessage.AutoEllipsis = true;
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.BackColor = Color.FromArgb(63, 192, 66);
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.SetBounds(160, 142, 100, 36);
            this.Controls.Add(lblMessage);
            this.Controls.Add(btnOk);
            // AcceptButton lets Enter press OK.
            this.AcceptButton = btnOk;
        }

        public static DialogResult ShowDialog(IWin32Window owner, string message)
        {
            using (CustomMessageBox box = new CustomMessageBox(message))
            {
                // Returns whatever result closed the box: OK from the button, or Cancel if it was
                // closed from the title bar.
                return box.ShowDialog(owner);
            }
        }
    }
}
