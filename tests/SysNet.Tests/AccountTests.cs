/*
 * Checks My Account through the UI and DBAccess against the CleanerDB connection string from
 * configuration. Each test first empties the table it uses with raw SQL, so earlier runs leave no
 * rows behind. RunMyAccount registers its steps for the next MyAccount form before the click that
 * opens it, then closes that form. Results are read from Ui's captured Messages.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DorlaLin;
using SolsaRen;
using VelleLin;
using Xunit;

namespace SysNet.Tests
{
    /// <summary>My Account: HomePage -> MyAccount -> DBAccess -> the CleanerDB stand-in.</summary>
    public class AccountTests
    {
        private static void Execute(string sql)
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["CleanerDB"].ConnectionString))
            {
                connection.Open();
                new SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        private static void RunMyAccount(Action<MyAccount> steps)
        {
            HomePage home = HomePageTests.OpenHome();
            Ui.When<MyAccount>(form =>
            {
                steps(form);
                form.Close();
            });
            Ui.Click(home, "btnMyAccount");
        }

        private static TextBox Field(Control form, string name)
        {
            return Ui.Find<TextBox>(form, name);
        }

        [Fact]
        public void MyAccountRegistersOnceAndThenShowsTheAccount()
        {
            Execute("DELETE FROM UserDetails");
            // Seeds a row with the current user name but another host, so the form must still open
            // empty: accounts are looked up by user and host together.
            new DBAccess().SaveUser(new UserModel { UserFirstName = "Other", UserLastName = "User", EmailId = "taken@example.com", MobileNo = "1", HostName = "other-host", UserName = Environment.UserName });
            Ui.Run(() =>
            {
                RunMyAccount(form =>
                {
                    Assert.Equal("", Field(form, "txtFirstName").Text);
                    Field(form, "txtFirstName").Text = "Ada";
                    Field(form, "txtLastName").Text = "Lovelace";
                    Field(form, "txtMobile").Text = "5550100";
                    Ui.Click(form, "btnSave");
                    // The email field is still empty, so the first save is refused.
                    Assert.Equal("Please fill all the fields.", Ui.Messages.Last());

                    Field(form, "txtEmail").Text = "taken@example.com";
                    Ui.Click(form, "btnSave");
                    // The seeded row makes this address a duplicate, which is checked before
                    // saving.
                    Assert.Equal("This email is already registered.", Ui.Messages.Last());

                    Field(form, "txtEmail").Text = "ada@example.com";
                    Ui.Click(form, "btnSave");
                    Assert.Equal("Your account has been registered successfully.", Ui.Messages.Last());
                });
                RunMyAccount(form =>
                {
                    // A second opening finds the account for this user and host, fills all six
                    // fields and hides Save, so registration happens only once.
                    Assert.Equal(new[] { "Ada", "Lovelace", "ada@example.com", "5550100", Environment.UserName, Environment.MachineName },
                        new[] { "txtFirstName", "txtLastName", "txtEmail", "txtMobile", "txtUserName", "txtHostName" }.Select(name => Field(form, name).Text));
                    Assert.False(Ui.Find<Button>(form, "btnSave").Visible);
                });
            });
        }

        [Fact]
        public void LoadUserDataAndCheckIfExistsTellFoundFromNotFound()
        {
            Execute("DELETE FROM UserDetails");
            DBAccess db = new DBAccess();
            Assert.True(db.SaveUser(new UserModel { UserFirstName = "G", UserLastName = "H", EmailId = "g@example.com", MobileNo = "2", HostName = "host-g", UserName = "user-g" }));

            UserModel found = db.LoadUserData("user-g", "host-g");
            Assert.Equal("g@example.com", found.EmailId);
            Assert.True(found.IsActive);
            // The same user on another host is not found.
            Assert.Null(db.LoadUserData("user-g", "another-host"));
            Assert.True(db.CheckIfExists("g@example.com"));
            Assert.False(db.CheckIfExists("nobody@example.com"));
        }

        [Fact]
        public void LoadAllFeaturesReturnsTheLastStatusAboveFiveOrZero()
        {
            Execute("DELETE FROM FeatureMaster");
            Execute("INSERT INTO FeatureMaster (FeatureName, FeatureStatus) VALUES ('a', 3)");
            // The only status, 3, is not above five, so the result is 0.
            Assert.Equal(0, new DBAccess().LoadAllFeatures());

            Execute("INSERT INTO FeatureMaster (FeatureName, FeatureStatus) VALUES ('b', 9), ('c', 7), ('d', 2)");
            // The statuses above five are 9 and 7; the later row, 7, is expected rather than the
            // larger value, and 2 is ignored.
            Assert.Equal(7, new DBAccess().LoadAllFeatures());
        }
    }
}
