/*
 * Provides static SqlClient helpers that build a connection, read a query into a DataTable and run
 * non-query commands. Each method catches its own exceptions, logs them through Log.Save and
 * reports failure by its return value: null, a string starting "false : " or -1. After a
 * successful run, LoadData and both RunSQLCommand overloads close the connection. The two command
 * methods also close an open connection before opening it, so one SqlConnection can be passed in
 * repeatedly.
 */
using System;

namespace Global
{
    public class SQL
    {
        /// <summary>
        /// Only the SqlConnection constructor can fail here, for example on a malformed string. The
        /// log masks the password and null is returned.
        /// </summary>
        public static System.Data.SqlClient.SqlConnection MakeConnectionString(string DBPassword, string DBUsername, string DBServerIP, string Database)
        {
            try
            {
                return new System.Data.SqlClient.SqlConnection("Password=" + DBPassword + ";Persist Security Info=True;User ID=" + DBUsername + ";Connection TimeOut = 15;Initial Catalog=" + Database + " ;Data Source=" + DBServerIP);
            }
            catch (Exception ex)
            {
                Log.Save("Error at making database parameters  :\n" + ex.Message.ToString() + "\n Parameteres : \nPassword=######;Persist Security Info=True;User ID=" + DBUsername + ";Initial Catalog=" + Database + " ;Data Source=" + DBServerIP);
                return null;
            }
        }
        public static System.Data.DataTable LoadData(string Query, System.Data.SqlClient.SqlConnection SqlCon)
        {
            try
            {
                // Every query text is logged before it runs, whether it succeeds or not.
                Log.Save(Query);
                System.Data.SqlClient.SqlDataAdapter o_DA = new System.Data.SqlClient.SqlDataAdapter(Query, SqlCon);
                // Gives long queries 300 seconds instead of the SqlCommand default.
                o_DA.SelectCommand.CommandTimeout = 300;
                System.Data.DataTable o_DT = new System.Data.DataTable();
                // Fill opens a closed connection itself, so the caller need not open it first.
                o_DA.Fill(o_DT);
                SqlCon.Close();
                return o_DT;
            }
            catch (Exception ex)
            {
                // Logging from "Persist" onward leaves out the Password entry, which
                // MakeConnectionString places first.
                Log.Save("Error at reading data : \n" + ex.Message.ToString() + "\n Command : \n" + Query + "\n Database connection information  : \n" + SqlCon.ConnectionString.Substring(SqlCon.ConnectionString.IndexOf("Persist")));
                return null;
            }

        }

        /// <summary>
        /// Callers learn the outcome only from the text: exactly "true", or "false : " followed by
        /// the error, the query and the connection details.
        /// </summary>
        public static string RunSQLCommand(string Query, System.Data.SqlClient.SqlConnection ConStr)
        {
            try
            {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(Query, ConStr);
                // Closing first means the Open below never meets a connection that is already
                // open.
                if (ConStr.State != System.Data.ConnectionState.Closed)
                {
                    ConStr.Close();
                }
                command.CommandTimeout = 300;
                ConStr.Open();
                command.ExecuteNonQuery();
                ConStr.Close();
                return "true";
            }
            catch (Exception ex)
            {

                if (ConStr.State != System.Data.ConnectionState.Closed)
                {
                    ConStr.Close();
                }
                string Result = "false : Error in saving data : \n" + ex.Message.ToString() + "\nCommand : \n" + Query + "\n Database conection information : \n" + ConStr.ConnectionString.Substring(ConStr.ConnectionString.IndexOf("Persist"));
                Log.Save(Result);
                return Result;
            }

        }
            /// <summary>
        /// Runs a command whose values are given as parameters @p0, @p1, ... in order. Returns the
        /// rows it changed, or -1 after logging an error.
        /// </summary>
        public static int RunSQLCommand(string Query, System.Data.SqlClient.SqlConnection ConStr, params object[] Values)
        {
            try
            {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(Query, ConStr);
                // Each value binds to @p plus its index, and null becomes DBNull so it is sent as
                // SQL NULL.
                for (int i = 0; i < Values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, Values[i] ?? System.DBNull.Value);
                if (ConStr.State != System.Data.ConnectionState.Closed)
                    ConStr.Close();
                ConStr.Open();
                // No CommandTimeout is set in this overload, so SqlCommand's default applies
                // rather than 300 seconds.
                int n = command.ExecuteNonQuery();
                ConStr.Close();
                return n;
            }
            catch (Exception ex)
            {
                if (ConStr.State != System.Data.ConnectionState.Closed)
                    ConStr.Close();
                // Unlike the string overload, this log entry leaves out the connection details.
                Log.Save("false : Error in saving data : \n" + ex.Message + "\nCommand : \n" + Query);
                return -1;
            }
        }
    }
}
