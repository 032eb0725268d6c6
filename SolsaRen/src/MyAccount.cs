using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorlaLin;
using VelleLin;
using CYVAROUtility;

namespace SolsaRen
{
    /// <summary>
    /// Shows the account registered for this user on this computer, or offers to register one.
    /// </summary>
    public class MyAccount : Form
    {
        private readonly TextBox txtFirstName = new TextBox { Name = "txtFirstName" };
        private readonly TextBox txtLastName = new TextBox { Name = "txtLastName" };
        private readonly TextBox txtEmail = new TextBox { Name = "txtEmail" };
        private readonly TextBox txtMobile = new TextBox { Name = "txtMobile" };
        private readonly TextBox txtUserName = new TextBox { Name = "txtUserName", ReadOnly = true, Text = Environment.UserName };
        private readonly TextBox txtHostName = new TextBox { Name = "txtHostName", ReadOnly = true, Text = Environment.MachineName };
        private readonly CYVAROButton btnSave = new CYVAROButton { Name = "btnSave", Text = "Save", Size = new Size(150, 40), BackColor = Color.FromArgb(63, 192, 66), FlatStyle = FlatStyle.Flat };

        public MyAccount()
        {
            this.Text = "My Account";
            this.ClientSize = new Size(520, 330);
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.BackColor = Color.FromArgb(33, 38, 45);
            this.ForeColor = Color.White;
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(20) };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            string[] captions = { "First Name", "Last Name", "Email", "Mobile No", "User Name", "Host Name" };
            TextBox[] fields = { txtFirstName, txtLastName, txtEmail, txtMobile, txtUserName, txtHostName };
            for (int i = 0; i < fields.Length; i++)
            {
                layout.Controls.Add(new Label { Text = captions[i], AutoSize = true, Anchor = AnchorStyles.Left });
                fields[i].Width = 300;
                fields[i].ForeColor = Color.Black;
                layout.Controls.Add(fields[i]);
            }
            layout.Controls.Add(btnSave, 1, fields.Length);
            btnSave.Click += btnSave_Click;
            this.Controls.Add(layout);
            this.Load += MyAccount_Load;
        }

        private void MyAccount_Load(object sender, EventArgs e)
        {
            UserModel user;
            try
            {
                user = new DBAccess().LoadUserData(Environment.UserName, Environment.MachineName);
            }
            catch (Exception)
            {
                // Without the stored account the form can't tell a new user from a registered one.
                CustomMessageBox.ShowDialog(this, "Your account details could not be loaded. Please try again.");
                this.Close();
                return;
            }
            if (user != null)
            {
                txtFirstName.Text = user.UserFirstName;
                txtLastName.Text = user.UserLastName;
                txtEmail.Text = user.EmailId;
                txtMobile.Text = user.MobileNo;
                txtUserName.Text = user.UserName;
                txtHostName.Text = user.HostName;
                foreach (TextBox field in new[] { txtFirstName, txtLastName, txtEmail, txtMobile })
                {
                    field.ReadOnly = true;
                }
                btnSave.Visible = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (new[] { txtFirstName, txtLastName, txtEmail, txtMobile }.Any(field => string.IsNullOrWhiteSpace(field.Text)))
            {
                CustomMessageBox.ShowDialog(this, "Please fill all the fields.");
                return;
            }
            DBAccess dbAccess = new DBAccess();
            bool emailExists;
            try
            {
                emailExists = dbAccess.CheckIfExists(txtEmail.Text.Trim());
            }
            catch (Exception)
            {
                CustomMessageBox.ShowDialog(this, "Your account could not be registered. Please try again.");
                return;
            }
            if (emailExists)
            {
                CustomMessageBox.ShowDialog(this, "This email is already registered.");
                return;
            }
            bool isSaved = dbAccess.SaveUser(new UserModel
            {
                UserFirstName = txtFirstName.Text.Trim(),
                UserLastName = txtLastName.Text.Trim(),
                EmailId = txtEmail.Text.Trim(),
                MobileNo = txtMobile.Text.Trim(),
                UserName = Environment.UserName,
                HostName = Environment.MachineName
            });
            CustomMessageBox.ShowDialog(this, isSaved ? "Your account has been registered successfully." : "Your account could not be registered. Please try again.");
            if (isSaved)
            {
                this.Close();
            }
        }
    }
}
