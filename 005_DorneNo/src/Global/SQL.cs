/*
 * Wraps SQL Server access in two ways. An SQL instance holds one SqlConnection made from its
 * connection string, opens it on demand and leaves it open, and each query method builds its
 * command through GetCommand, which enlists any Transaction set on the instance, after DBName has
 * put a USE line or a database prefix in front of the text. The static LoadData and RunSQLCommand
 * work on a connection passed in, open and close it per call, log through Log.Save, and return
 * null or an error string instead of throwing. ConnectionString and MakeConnectionString produce
 * connection details, with staticTimeOut overriding the timeout when set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;



namespace Global
{
    public class SQL
    {
        /// <summary>
        /// Created by the DorneNoConnectionString setter and cleared by Dispose; while it is null,
        /// Open returns false and the query methods give up.
        /// </summary>
        public System.Data.SqlClient.SqlConnection con = null;
        /// <summary>
        /// When not null, every command from GetCommand joins this transaction, which must belong
        /// to con or executing the command throws.
        /// </summary>
        public SqlTransaction Transaction = null;
        private string m_ConStr;
        // DB SERVER
        public string MasterDB = "";
        /// <summary>
        /// These names, with MasterDB, are what DBName writes for each ConnectionType; only
        /// CurrentDB is checked for being empty.
        /// </summary>
        public string ResmiDB = "";
        public string GayriResmiDB = "";
        public string ExternalDB = "";
        public string CurrentDB = "";
        public string TransferDB = "";

        /// <summary>
        /// Readers handed out by drKayitGetir; the class does not close them, so each caller owns
        /// its reader.
        /// </summary>
        private List<SqlDataReader> readers = new List<SqlDataReader>();

        /// <summary>
        /// When not zero, ConnectionString uses this connect timeout in place of its timeOut
        /// argument.
        /// </summary>
        public static int staticTimeOut;
        public static SQL myself;

        public SQL(string sConStr)
        {
            DorneNoConnectionString = sConStr;

            myself = this;
        }

        public string DorneNoConnectionString
        {
            get { return m_ConStr; }
            // The SqlConnection constructor throws on a malformed string; the catch keeps the
            // previous con, which is null on a new instance, so Open then reports false.
            set
            {
                m_ConStr = value;

                try
                {
                    con = new System.Data.SqlClient.SqlConnection(value);
                }
                catch (Exception)
                {

                }
            }
        }

        public System.Data.SqlClient.SqlConnection Connection()
        {
            return con;
        }

        public static string ConnectionString(bool PersistSecurityInfo, string DataSource, string ins, string InitialCatalog, string UserID, string Password, int timeOut)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();

            b.DataSource = DataSource;
            if (!PersistSecurityInfo)
            {
                b.IntegratedSecurity = true;
            }
            // With staticTimeOut 0 and timeOut 30 the connect timeout is 30 seconds; with
            // staticTimeOut 10 it is 10 whatever timeOut says.
            b.ConnectTimeout = staticTimeOut == 0 ? timeOut : staticTimeOut;
            b.PersistSecurityInfo = PersistSecurityInfo;//keep the password information in the program
            b.UserID = UserID;
            b.Password = Password;
            // Multiple active result sets let a reader from drKayitGetir stay open while other
            // commands run on the same connection.
            b.MultipleActiveResultSets = true;
            if (InitialCatalog != "") b.InitialCatalog = InitialCatalog;

            return b.ConnectionString;
        }

        public bool Open()
        {
            return Open(true);
        }

        public bool Open(bool mesaj)
        {
            try
            {
                // Opening an already open connection throws, so Open is called only otherwise; any
                // exception, including a null con, returns false.
                if (!(con.State == ConnectionState.Open))
                    con.Open();
                return true;
            }
            catch (Exception)
            {
                if (mesaj)
                {
                }

                return false;
            }

        }

        public void Close()
        {
            try
            {
                if (con != null)
                    con.Close();
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            if (con != null)
            {
                con.Dispose();
                con = null;
            }
        }

        /// <summary>
        /// For text commands returns a USE [name] line placed before the statement, and for stored
        /// procedures a [name].dbo. prefix that makes the procedure name three-part: with CurrentDB
        /// "D1", Active turns procedure spX into "[D1].dbo.spX". Active with an empty CurrentDB,
        /// and Empty, give an empty string, so the command runs in the connection's current
        /// database.
        /// </summary>
        private string DBName(ConnectionType t, bool sp)
        {
            string vt = "";
            switch (t)
            {
                case ConnectionType.Active:
                    if (CurrentDB != "")
                        if (!sp) vt = "USE [" + CurrentDB + "] " + Environment.NewLine;
                        else vt = "[" + CurrentDB + "].dbo.";
                    else vt = "";
                    break;
                case ConnectionType.Master:
                    {
                        if (!sp) vt = "USE [" + MasterDB + "] " + Environment.NewLine;
                        else vt = "[" + MasterDB + "].dbo.";
                        break;
                    }
                case ConnectionType.Resmi:
                    {
                        if (!sp) vt = "USE [" + ResmiDB + "] " + Environment.NewLine;
                        else vt = "[" + ResmiDB + "].dbo.";
                        break;
                    }
                case ConnectionType.GayriResmi:
                    {
                        if (!sp) vt = "USE [" + GayriResmiDB + "] " + Environment.NewLine;
                        else vt = "[" + GayriResmiDB + "].dbo.";
                        break;
                    }
                case ConnectionType.External:
                    {
                        if (!sp) vt = "USE [" + ExternalDB + "] " + Environment.NewLine;
                        else vt = "[" + ExternalDB + "].dbo.";
                        break;
                    }
                case ConnectionType.Transfer:
                    {
                        if (!sp) vt = "USE [" + TransferDB + "] " + Environment.NewLine;
                        else vt = "[" + TransferDB + "].dbo.";
                        break;
                    }
                case ConnectionType.Empty:
                    vt = "";
                    break;
            }

            return vt;
        }

        /// <summary>
        /// Maps 0 to Input, 1 to InputOutput, 2 to Output and 3 to ReturnValue; any other number
        /// falls back to Input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public SqlParameter SetParameter(string sParamName, SqlDbType dbType, object oParamValue, int iParametreYonu)
        {
            SqlParameter param = new SqlParameter(sParamName, dbType);

            switch (iParametreYonu)
            {
                case 0: param.Direction = ParameterDirection.Input;
                    break;
                case 1: param.Direction = ParameterDirection.InputOutput;
                    break;
                case 2: param.Direction = ParameterDirection.Output;
                    break;
                case 3: param.Direction = ParameterDirection.ReturnValue;
                    break;
                default: param.Direction = ParameterDirection.Input;
                    break;

            }

            param.Value = oParamValue;
            return param;
        }

        /// <summary>
        /// A CommandTimeout of 0 lets the command run without a time limit. A SqlParameter already
        /// held by another command's collection makes Add throw, so one parameter array cannot
        /// serve two commands at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public SqlCommand GetCommand(string sqlCumle, SqlParameter[] prms, bool useSproc)
        {
            SqlCommand cmd = new SqlCommand(sqlCumle, con);
            cmd.CommandTimeout = 0;
            if (useSproc)
            { cmd.CommandType = CommandType.StoredProcedure; }
            else
            {
                cmd.CommandType = CommandType.Text;
            }

            if (Transaction != null)
                cmd.Transaction = Transaction;

            if (prms != null)
            {
                foreach (SqlParameter parameter in prms)
                    cmd.Parameters.Add(parameter);
            }
            return cmd;
        }

        /// <summary>
        /// Runs the text or procedure as given, with no DBName prefix, into a table named myTable.
        /// Null comes back only when the connection cannot open; an error during the fill is
        /// swallowed and an empty or partly filled DataSet is returned.
        /// </summary>
        public DataSet GetDataSet(string sProcName, SqlParameter[] prms, bool useSproc)
        {
            DataSet result = new DataSet();

            try
            {
                if (!Open()) return null;
                SqlCommand cmd;
                cmd = GetCommand(sProcName, prms, useSproc);
                if (Transaction != null)
                    cmd.Transaction = Transaction;
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(result, "myTable");
            }
            catch (Exception)
            {

            }
            finally
            {
                
            }
            return result;
        }

        /// <summary>
        /// Returns an open reader that the caller must close, with the connection left open; a
        /// failed Open gives null, and errors from ExecuteReader reach the caller.
        /// </summary>
        public SqlDataReader drKayitGetir(ConnectionType tip, string sqlRead, SqlParameter[] prms, bool useSproc)
        {
           
            if (!Open())
            {
                
                return null;
            }
            else
            {
                
                SqlCommand cmd = GetCommand(DBName(tip, useSproc) + sqlRead, prms, useSproc);
                
                if (Transaction != null)
                    cmd.Transaction = Transaction;

                SqlDataReader dr = cmd.ExecuteReader();

                // Before the new reader is added, the scan removes readers it finds already
                // closed.
                int i = 0;
                while (i < readers.Count)
                {
                    if (readers[i].IsClosed)
                        readers.RemoveAt(i);
                    i++;
                }
                readers.Add(dr);

                return dr;
            }
        }

        public SqlDataReader drKayitGetir(string sqlRead, SqlParameter[] prms, bool useSproc)
        {
            return drKayitGetir(ConnectionType.Active, sqlRead, prms, useSproc);
        }

        /// <summary>
        /// Adds the result rows to dtGoster without clearing it; since con is already open, the
        /// adapter leaves it open. A failed Open returns without touching the table, and query
        /// errors propagate.
        /// </summary>
        public void FillDataTable(ConnectionType tip, DataTable dtGoster, string sqlRead, SqlParameter[] prms, bool useSproc)
        {
            if (!Open())
            {
                return;
            }
            else
            {
                SqlCommand cmd = GetCommand(DBName(tip, useSproc) + sqlRead, prms, useSproc);
                if (Transaction != null)
                    cmd.Transaction = Transaction;

                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                da.Fill(dtGoster);
            }
        }

        public void FillDataTable(DataTable dtGoster, string sqlRead, SqlParameter[] prms, bool useSproc)
        {
            FillDataTable(ConnectionType.Active, dtGoster, sqlRead, prms, useSproc);
        }

        /// <summary>
        /// Null means the connection could not open, while an empty table means the query returned
        /// no rows.
        /// </summary>
        public DataTable ReadToDataTable(ConnectionType tip, string sqlRead, SqlParameter[] prms, bool useSproc)
        {
            if (!Open())
            {
                return null;
            }
            else
            {
                SqlCommand cmd = GetCommand(DBName(tip, useSproc) + sqlRead, prms, useSproc);
                if (Transaction != null)
                    cmd.Transaction = Transaction;

                DataTable result = new DataTable("tablogoster");
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                
                da.Fill(result);
                return result;
            }


        }

        public DataTable ReadToDataTable(string sqlRead, SqlParameter[] prms, bool useSproc)
        {
            return ReadToDataTable(ConnectionType.Active, sqlRead, prms, useSproc);
        }

        /// <summary>
        /// ExecuteScalar gives the first column of the first row, null when there are no rows and
        /// DBNull.Value when that cell is null; a failed Open also gives null, so those two cases
        /// look alike to the caller.
        /// </summary>
        public object TekDeger(ConnectionType tip, string sqlSave, SqlParameter[] prms, bool useSproc)
        {
            object result = null;
            if (!Open())
            {
                return null;
            }
            else
            {
                SqlCommand cmd = GetCommand(DBName(tip, useSproc) + sqlSave, prms, useSproc);
                if (Transaction != null)
                    cmd.Transaction = Transaction;
                result = cmd.ExecuteScalar();
                cmd.Dispose();
                return result;
            }
        }

        public object TekDeger(string sqlSave, SqlParameter[] prms, bool useSproc)
        {
            return TekDeger(ConnectionType.Active, sqlSave, prms, useSproc);
        }

        /// <summary>
        /// Runs a separate USE command first so the statement executes in database vt. The
        /// parameter array is handed only to the statement command.
        /// </summary>
        public int vtKaydet(string vt, string sqlSave, SqlParameter[] prms, bool useSproc)
        {
            // -1 signals that the connection could not open; otherwise the value is
            // ExecuteNonQuery's count, which is also -1 for statements that report no affected
            // rows.
            int result = -1;
            if (!Open())
            {
                return result;
            }
            else
            {
                // A SqlParameter can belong to only one command, so the USE command takes none
                // and always runs as text.
                SqlCommand vtcmd = GetCommand("USE [" + vt + "] ", null, false);
                SqlCommand cmd = GetCommand(sqlSave, prms, useSproc);
                if (Transaction != null)
                    cmd.Transaction = Transaction;

                // The USE runs as its own batch, so con stays in vt afterwards while it remains
                // open and later unprefixed commands run there too.
                vtcmd.ExecuteNonQuery();
                result = cmd.ExecuteNonQuery();
                cmd.Dispose();
                return result;
            }

        }

        /// <summary>
        /// The affected-row count is dropped; a failed Open returns silently, and errors from the
        /// statement propagate.
        /// </summary>
        public void Save(ConnectionType tip, string sqlSave, SqlParameter[] prms, bool useSproc)
        {
            int result = -1;
            if (!Open())
            {
                return;
            }
            else
            {
                SqlCommand cmd = GetCommand(DBName(tip, useSproc) + sqlSave, prms, useSproc);
                if (Transaction != null)
                    cmd.Transaction = Transaction;

                result = cmd.ExecuteNonQuery();
                cmd.Dispose();
                return;
            }
        }

        public void Save(string sqlSave, SqlParameter[] prms, bool useSproc)
        {
            Save(ConnectionType.Active, sqlSave, prms, useSproc);
        }

        /// <summary>
        /// Joins the values into a SQL-login connection string as they are, with a 15-second
        /// connect timeout, and returns an unopened connection. A malformed result makes the
        /// constructor throw; the error is logged with the password masked and null is returned.
        /// </summary>
        public static SqlConnection MakeConnectionString(string DBPassword, string DBUsername, string DBServerIP, string Database)
        {
            try
            {
                return new SqlConnection("Password=" + DBPassword + ";Persist Security Info=True;User ID=" + DBUsername + ";"
                    + "Connection TimeOut = 15;" + "Initial Catalog=" + Database + " ;Data Source=" + DBServerIP);
            }
            catch (Exception ex)
            {
                Log.Save("Error at making database parameters  :\n" + ex.Message.ToString() + "\n Parameteres : \nPassword=######"
                + ";Persist Security Info=True;User ID=" + DBUsername + ";" + "Initial Catalog=" + Database + " ;Data Source=" + DBServerIP);
                return null;
            }

        }

        /// <summary>
        /// Drops the Password key and returns the text from the first "Persist" on, or the whole
        /// text when there is none; any failure gives an empty string.
        /// </summary>
        private static string ConnectionInfo(SqlConnection SqlCon)
        {
            try
            {
                SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(SqlCon.ConnectionString);
                b.Remove("Password");
                string info = b.ConnectionString;
                int index = info.IndexOf("Persist");
                return index >= 0 ? info.Substring(index) : info;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static DataTable LoadData(string Query, SqlConnection SqlCon)
        {
            return LoadData(Query, SqlCon, null);
        }

        /// <summary>
        /// Every query is written to the system log before it runs, with a 300-second command
        /// timeout. Fill opens the connection when needed, and the Close afterwards shuts it even
        /// if it was open before the call. On error the query and the password-free connection
        /// details are logged and null is returned.
        /// </summary>
        internal static DataTable LoadData(string Query, SqlConnection SqlCon, SqlParameter[] prms)
        {
            try
            {
                Log.Save(Query);

                SqlDataAdapter SqlDA = new SqlDataAdapter(Query, SqlCon);
                SqlDA.SelectCommand.CommandTimeout = 300;
                if (prms != null)
                    SqlDA.SelectCommand.Parameters.AddRange(prms);
                DataTable DT = new DataTable();
                SqlDA.Fill(DT);
                SqlCon.Close();
                return DT;
            }
            catch (Exception ex)
            {
                Log.Save("Error at reading data : \n" + ex.Message.ToString() + "\n Command : \n" + Query + "\n Database connection information  : \n" + ConnectionInfo(SqlCon));

                return null;
            }
        }

        public static string RunSQLCommand(string Query, SqlConnection ConStr)
        {
            return RunSQLCommand(Query, ConStr, null);
        }

        /// <summary>
        /// Returns the text "true" on success, or "false : " followed by the error, the command and
        /// the connection details, which are also logged, so callers check the returned text rather
        /// than catch an exception.
        /// </summary>
        internal static string RunSQLCommand(string Query, SqlConnection ConStr, SqlParameter[] prms)
        {

            try
            {
                SqlCommand Komut = new SqlCommand(Query, ConStr);
                if (prms != null)
                    Komut.Parameters.AddRange(prms);
                // An open connection is closed first because opening one that is already open
                // throws; it is closed again after the statement on both the success and the error
                // path.
                if (ConStr.State != ConnectionState.Closed)
                {
                    ConStr.Close();
                }

                Komut.CommandTimeout = 300;
                ConStr.Open();

                Komut.ExecuteNonQuery();
                ConStr.Close();
                return "true";
            }
            catch (Exception Ex)
            {
                if (ConStr.State != ConnectionState.Closed)
                {
                    ConStr.Close();
                }

                string result = "false : Error in saving data : \n" + Ex.Message.ToString() + "\nCommand : \n" + Query + "\n Database conection information : \n" + ConnectionInfo(ConStr);

                Log.Save(result);

                return result;
            }
        }



    }
}
