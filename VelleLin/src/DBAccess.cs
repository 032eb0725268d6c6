/*
 * Reads and writes user records and a feature setting in a SQL Server database. Each public method
 * builds its own SqlConnection from the connection string chosen in the constructor, so calls do
 * not share an open connection and need no particular order. SaveUser reports failure by returning
 * false. CheckIfExists and LoadUserData log errors to the console and then rethrow them.
 * LoadAllFeatures logs nothing on failure and returns a number either way.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using DorlaLin;

namespace VelleLin
{
    public class DBAccess
    {
        /// <summary>
        /// Holds the connection string read by every method; each method creates a fresh connection
        /// from it instead of opening this instance.
        /// </summary>
        private readonly SqlConnection connection;
        private readonly SqlCommand command;

        public DBAccess()
        {
            // Uses the "CleanerDB" entry from the application configuration, falling back to the
            // inline string when that entry is absent.
            connection = new SqlConnection
            {
                ConnectionString = ConfigurationManager.ConnectionStrings["CleanerDB"]?.ConnectionString ?? "Data Source=203.0.113.10,1433; Integrated Security=false;Initial Catalog=CleanerDB;User ID=<db-user>;Password=<db-password>;"
            };

            command = new SqlCommand
            {
                Connection = connection,
                CommandType = CommandType.Text
            };
        }

        /// <summary>
        /// Inserts a user through the sp_InsertUser stored procedure and returns true when the call
        /// reports affected rows; any exception is logged and turned into false.
        /// </summary>
        public bool SaveUser(UserModel user)
        {
            SqlConnection conn = new SqlConnection(connection.ConnectionString);

            bool isInserted = false;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_InsertUser", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };

                // Parameterize your SQL queries
               
                cmd.Parameters.AddWithValue("FirstName", user.UserFirstName);
                cmd.Parameters.AddWithValue("LastName", user.UserLastName);
                cmd.Parameters.AddWithValue("EmailId", user.EmailId);
                cmd.Parameters.AddWithValue("MobileNo", user.MobileNo);
                cmd.Parameters.AddWithValue("HostName", user.HostName);
                cmd.Parameters.AddWithValue("UserName", user.UserName);
                // Both timestamps are the same local time, passed as strings formatted by the
                // current culture rather than as date values.
                cmd.Parameters.AddWithValue("CreatedOn", DateTime.Now.ToString());
                cmd.Parameters.AddWithValue("UpdatedOn", DateTime.Now.ToString());
                cmd.Parameters.AddWithValue("IsActive", true);                

                conn.Open();

                // ExecuteNonQuery returns -1 when the procedure suppresses row counts, and -1 also
                // counts as inserted here; only an exact 0 leaves the result false.
                if (cmd.ExecuteNonQuery() != 0)
                {
                    isInserted = true;
                }

                conn.Close();

            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred while saving the user: " + ex.Message);
                conn.Close();
                isInserted = false;
            }

            return isInserted;
        }

        /// <summary>
        /// Returns true when at least one UserDetails row has this email, using a parameterized
        /// COUNT(*) query.
        /// </summary>
        public bool CheckIfExists(string emailId)
        {
            string query = "SELECT COUNT(*) FROM UserDetails WHERE EMAILID = @EmailValue";
            using (SqlConnection connection = new SqlConnection(this.connection.ConnectionString))
            {
                try
                {
                    connection.Open();

                    using (SqlCommand checkCommand = new SqlCommand(query, connection))
                    {
                        checkCommand.Parameters.AddWithValue("@EmailValue", emailId);

                        // COUNT(*) comes back as a SQL int, so the direct cast to int matches the
                        // scalar's type.
                        int count = (int)checkCommand.ExecuteScalar();
                        return count > 0; // If count is greater than 0, a record already exists
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("An error occurred while checking for existing record: " + ex.Message);
                    // Rethrowing keeps the exception for the caller, so a failed lookup is not
                    // mistaken for "no record".
                    throw;
                }
            }
        }

        /// <summary>
        /// Looks up a user by user name and host name together and maps the columns onto a
        /// UserModel. Returns null when nothing matches.
        /// </summary>
        public UserModel LoadUserData(string userName, string hostName)
        {
            string query = "SELECT ID, FirstName,LastName, EmailID,MobileNo, HostName, UserName, CreatedOn, UpdatedOn, IsActive FROM UserDetails WHERE UserName = @UserName AND HostName = @HostName";

            // Create a connection to the database
            using (SqlConnection connection = new SqlConnection(this.connection.ConnectionString))
            {
                try {
                    // Create a command with the query
                    using (SqlCommand command = new SqlCommand(query, connection))
                    {
                        connection.Open();
                        // Add parameters
                        command.Parameters.AddWithValue("@UserName", userName);
                        command.Parameters.AddWithValue("@HostName", hostName);

                        // Execute the query
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Only the first matching row is used; any further rows with the same
                            // user name and host name are ignored.
                            if (reader.Read())
                            {
                                var userModel = new UserModel();
                                userModel.Id = Convert.ToInt32(reader["ID"]);
                                userModel.UserName = reader["UserName"].ToString();
                                userModel.UserFirstName = reader["FirstName"].ToString();
                                userModel.UserLastName = reader["LastName"].ToString();
                                userModel.EmailId = reader["EmailId"].ToString();
                                userModel.HostName = reader["HostName"].ToString();
                                userModel.IsActive = Convert.ToBoolean(reader["IsActive"]);
                                // The names "Createdon" and "Updatedon" still resolve, because the
                                // reader's name lookup falls back to case-insensitive matching.
                                userModel.CreatedOn = reader["Createdon"].ToString();
                                userModel.UpdatedOn = reader["Updatedon"].ToString();
                                userModel.MobileNo = reader["MobileNo"].ToString();
                                connection.Close();
                                // Return the user data
                                return userModel;
                            }
                        }
                    }
                }
                catch (Exception ex) {
                    // Handle any exceptions here
                    Console.WriteLine("An error occurred: " + ex.Message);
                    throw;
                }
            }

            // Return null if no user data is found
            return null;
        }

        /// <summary>
        /// Scans every FeatureStatus value and keeps the last one above 5 in read order. With no
        /// such row the result is 0. For example, the rows 3, 7, 6 give 6, and the rows 2, 4 give
        /// 0.
        /// </summary>
        public int LoadAllFeatures()
        {
            string query = "SELECT FeatureStatus FROM FeatureMaster";

            int days = 0;

            // Create a connection to the database
            using (SqlConnection connection = new SqlConnection(this.connection.ConnectionString))
            {
                try
                {
                    // Create a command with the query
                    using (SqlCommand command = new SqlCommand(query, connection))
                    {
                        connection.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // The threshold is strict: a value of exactly 5 is never kept.
                                if (Convert.ToInt32(reader["FeatureStatus"]) > 5)
                                {
                                    days = Convert.ToInt32(reader["FeatureStatus"]);
                                }
                            }
                            connection.Close();
                            return days;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Handle any exceptions here
                }
            }

            // Reached only when an exception was swallowed. It returns whatever value was kept
            // before the failure, which is 0 if the failure happened while opening the connection.
            return days;
        }
    }
}
