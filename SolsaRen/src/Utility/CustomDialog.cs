/*
 * Turns the OK box into a Yes/No question: it reuses the base OK button as Yes, moved left from
 * 160 to 100, and adds No beside it. The static ShowDialog folds every result other than Yes into
 * No.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYVAROUtility
{
    /// <summary>
    /// Small modal question with Yes and No; closing it any other way answers No.
    /// </summary>
    public class CustomDialog : CustomMessageBox
    {
        public Button btnNo = new Button();

        public CustomDialog(string title, string message) : base(message)
        {
            this.Text = title;
            btnOk.Text = "Yes";
            btnOk.DialogResult = DialogResult.Yes;
            btnOk.Left = 100;
            btnNo.Text = "No";
            btnNo.DialogResult = DialogResult.No;
            btnNo.BackColor = Color.FromArgb(44, 49, 55);
            btnNo.FlatStyle = FlatStyle.Flat;
            btnNo.SetBounds(220, 142, 100, 36);
            this.Controls.Add(btnNo);
            // CancelButton makes Escape press No.
            this.CancelButton = btnNo;
        }

        public static DialogResult ShowDialog(IWin32Window owner, string title, string message)
        {
            using (CustomDialog dialog = new CustomDialog(title, message))
            {
                // Closing from the title bar gives Cancel, which this maps to No; the using block
                // disposes the form after it closes.
                return dialog.ShowDialog(owner) == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;
            }
        }
    }
}
