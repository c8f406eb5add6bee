/*
 * Static helpers shared across the program: registry values under one current-user key, SQL Server
 * connections and queries, a size-capped log file beside the assembly, DBNull/null value defaults,
 * spelling an amount in Turkish words, per-branch counter rows in frSabitler, and a weight read
 * from a serial scale. LoadData and RunSQLCommand close the connection they are given after each
 * call, so one connection object can be reused. The frSabitler methods use
 * SolviRo.Genel.baglanti.con and its active database name instead of a passed connection. Failures
 * are mostly swallowed and signalled by "", null, a "false…" string or a log entry.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace DorneNo
{
    class AD_Global
    {
        #region Variables
        /// <summary>
        /// Static state shared with callers; every method below takes its connection as a parameter
        /// or uses SolviRo.Genel.baglanti.con rather than these fields.
        /// </summary>
        public static SqlConnection Con;
        public static SqlConnection MasterCon;
        public static string Lang;
        /// <summary>
        /// Created at type load, so callers can fill or query it without first checking for null.
        /// </summary>
        public static System.Data.DataTable dtTranslates = new System.Data.DataTable();
        public static string FaturaNoList;
        public static string Description;
        public static string LUserName;
        public static string Log;
        public static decimal Tutar;
        public static string Message;
        #endregion

        #region Functions
        //Virgülle Nokta Sorunu İçin Yazıldığı Yer
        public static string TRDecimal(string num)
        {

            // DBValue turns null or DBNull into 0. Both parse and print use the current culture,
            // then ',' and '.' are swapped through '/' as a temporary. For example, under a
            // culture with '.' as decimal mark, "1234.5" becomes "1234,5", and 0 comes back as
            // "0".
            return Convert.ToDecimal(Convert.ToDouble(DBValue(num, 0))).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.');
        }

        /// <summary>
        /// A missing subkey or value throws inside the try, on rk or on ToString, so the caller
        /// gets "" rather than an exception.
        /// </summary>
        public static string LoadKey(string Key)
        {
            try
            {

                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\DalraRa");
                string val = rk.GetValue(Key).ToString();
                rk.Close();
                return val;

            }
            catch { return ""; }
        }

        public static void SaveKey(string Key, string val)
        {
            try
            {

                // CreateSubKey opens the key for writing if it exists and creates it otherwise;
                // the value is always stored as a string.
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\DalraRa");
                rk.SetValue(Key, val);
                rk.Close();

            }
            catch { }
        }

        public static void DeleteKey(string Key)
        {
            try
            {

                // Opened writable (true) so DeleteValue is allowed; passing false makes a missing
                // value a no-op, and a missing subkey ends in the catch.
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\DalraRa", true);

                rk.DeleteValue(Key, false);
                rk.Close();
            }
            catch { }

        }

        /// <summary>
        /// For creating connection string to connect database
        /// </summary>
        /// <param name="DBPassword">Database Password</param>
        /// <param name="DBUsername">Database UserName</param>
        /// <param name="DBServerIP">Database Server IP</param>
        /// <param name="Database">Database</param>
        /// <returns></returns>
        public static SqlConnection MakeConnectionString(string DBPassword, string DBUsername, string DBServerIP, string Database)
        {
            try
            {
                // The SqlConnection constructor parses the string and throws on a malformed one;
                // the connection is not opened here.
                return new SqlConnection("Password=" + DBPassword + ";Persist Security Info=True;User ID=" + DBUsername + ";Connection TimeOut = 15;Initial Catalog=" + Database + " ;Data Source=" + DBServerIP);

            }
            catch (Exception er)
            {
                // The password is masked before logging. Callers receive null and must check for
                // it.
                AD_Global.Savelog("Error at making database parameters  :\n" + er.Message.ToString() + "\n Parameteres : \nPassword=######;Persist Security Info=True;User ID=" + DBUsername + ";Initial Catalog=" + Database + " ;Data Source=" + DBServerIP);
                return null;
            }




        }

        /// <summary>
        /// For getting data from database. Dont use for running queries that have insert,delete and update
        /// </summary>
        /// <param name="Query">Query</param>
        /// <param name="SqlCon">Database Conenction</param>
        /// <returns></returns>
        public static DataTable LoadData(string Query, SqlConnection SqlCon, SqlParameter[] prms = null)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, SqlCon);
                // 300 seconds, far above the 15-second connect timeout written into the connection
                // string.
                da.SelectCommand.CommandTimeout = 300;
                if (prms != null)
                    da.SelectCommand.Parameters.AddRange(prms);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                // Fill leaves the connection as it found it; this Close also closes a connection
                // the caller had opened.
                SqlCon.Close();
                return dt;
            }
            catch (Exception er)
            {
                // The connection string is cut from "Persist" onward, which in strings built by
                // MakeConnectionString drops the leading password part.
                AD_Global.Savelog("Error at reading data : \n" + er.Message.ToString() + "\n Command : \n" + Query + "\n Database connection information  : \n" + SqlCon.ConnectionString.Substring(SqlCon.ConnectionString.IndexOf("Persist")));
                AD_Global.Savelog(Query);
                return null;
            }
        }

        /// <summary>
        ///Dont use for select querys. Only for run querys that have insert,update and delete 
        /// </summary>
        /// <param name="Query">SQL Query</param>
        /// <param name="ConStr">Database Connection</param>
        /// <returns></returns>
        public static string RunSQLCommand(string Query, SqlConnection ConStr)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, ConStr);
                // A nonzero State means not Closed; closing first keeps Open from throwing on an
                // already open connection.
                if (ConStr.State != 0)
                {
                    ConStr.Close();
                }
                cmd.CommandTimeout = 300;
                ConStr.Open();
                cmd.ExecuteNonQuery();
                ConStr.Close();
                // The result is a string, not a bool: "true" on success, otherwise text beginning
                // "false : " with the error and command.
                return "true";
            }
            catch (Exception er)
            {
                if (ConStr.State != 0)
                {
                    ConStr.Close();
                }
                return "false : Error in saving data : \n" + er.Message.ToString() + "\nCommand : \n" + Query + "\n Database conection information : \n" + ConStr.ConnectionString.Substring(ConStr.ConnectionString.IndexOf("Persist"));

            }
        }

        /// <summary>
        /// For adding log to file. The file is started anew when it is missing or too large.
        /// </summary>
        /// <param name="LogText"></param>
        public static void Savelog(string LogText)
        {
            // The log lives in the folder of the assembly file, not the working directory.
            string path = Path.GetDirectoryName(typeof(AD_Global).Assembly.Location);

            try
            {

                if (File.Exists(path + "\\SystemLog.log"))
                {
                    long length = new System.IO.FileInfo(path + "\\SystemLog.log").Length;

                    // Below 1,100,000 bytes the entry is appended; at or above it the file is
                    // overwritten with only this entry, so the log restarts.
                    if (length < 1100000)
                    {
                        // One entry per call, local time plus a separator; a LogText containing
                        // line breaks spans several lines.
                        string[] Logs = new string[] { DateTime.Now.ToString() + "***#####***" + LogText };
                        File.AppendAllLines(path + "\\SystemLog.log", Logs);
                    }
                    else
                    {
                        string[] Logs = new string[] { DateTime.Now.ToString() + "***#####***" + LogText };
                        File.WriteAllLines(path + "\\SystemLog.log", Logs);
                    }
                }
                else
                {
                    string[] Logs = new string[] { DateTime.Now.ToString() + "***#####***" + LogText };
                    File.WriteAllLines(path + "\\SystemLog.log", Logs);
                }




            }
            catch (Exception er)
            {
                try
                {
                    // Only the latest logging failure is kept, since the file is overwritten; the
                    // inner catch ensures logging itself never throws.
                    File.WriteAllText(path + "\\LogFileError.log", er.Message.ToString());
                }
                catch { }
            }
        }

        public static void Clearlog()
        {
            string path = Path.GetDirectoryName(typeof(AD_Global).Assembly.Location);
            try
            {

                // Writes one empty line, so the file keeps a line break rather than becoming zero
                // bytes.
                string[] Logs = new string[] { "" };
                File.WriteAllLines(path + "\\SystemLog.log", Logs);
            }
            catch (Exception er)
            {
                try
                {
                    File.WriteAllText(path + "\\LogFileError.log", er.Message.ToString());
                }
                catch { }
            }
        }

        /// <summary>
        /// For parameters that gets from database
        /// </summary>
        /// <param name="val">Value that get from database</param>
        /// <param name="def">Default Value</param>
        /// <returns></returns>
        public static object DBValue(object val, object def)
        {
            // Null is not DBNull; it reaches TryConvert, which returns false, so DBValue(null, 0)
            // gives 0.
            if (val == DBNull.Value)
                return def;
            else
            {
                if (TryConvert(val) == true)
                    return val;
                else
                    return def;
            }

        }

        /// <summary>
        /// For Controlling Data Types
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static bool TryConvert(object val)
        {
            if (val == null)
                return false;

            string _type = val.GetType().ToString();
            // Integer types always convert to Int64. A Double that Convert.ToDecimal rejects, such
            // as NaN, yields false, so DBValue then returns the default. Strings and every other
            // type pass.
            switch (_type)
            {
                case ("System.Int16"):
                case ("System.Int32"):
                case ("System.Int64"):
                    {
                        try
                        {
                            long i = Convert.ToInt64(val);

                            return true;
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                case ("System.Double"):
                case ("System.Decimal"):
                case ("System.Float"):
                    {
                        try
                        {
                            decimal i = Convert.ToDecimal(val);
                            return true;
                        }
                        catch (Exception)
                        { return false; }
                    }

                case ("System.String"):
                    return true;

                default:
                    return true;


            }

        }
        public static string yaziyaCevir(decimal tutar)
        {
            // The sign is dropped and F2 rounds to two decimals; '.' becomes ',' so the split
            // below works whichever mark the culture prints.
            string tl = Math.Abs(tutar).ToString("F2").Replace('.' , ',');
            string liraki;
            liraki = tl.Substring(0, tl.IndexOf(','));
            string k = tl.Substring(tl.IndexOf(',') + 1, 2);
            string y = "";
            string[] birler = { "", "BİR", "İKİ", "Üç", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };

            string[] onlar = { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            string[] ustalar = { " KATRİLYON ", " TRİLYON ", " MİLYAR ", " MİLYON ", " BİN ", "" };
            int maxBasamak = 6;
            int i;
            // Padded to 18 digits, six groups of three, each matched to ustalar[i / 3]. For
            // example, 1234.56 gives "000000000000001234": group "001" yields "BİR BİN " → "BİN ",
            // group "234" yields "İKİYÜZOTUZDÖRT".
            liraki = liraki.PadLeft(maxBasamak * 3, '0');
            string ct;
            int yLen;

            for (i = 0; i < (maxBasamak * 3); i = i + 3)
            {
                ct = "";

                if (liraki.Substring(i, 1) != "0")
                    ct = ct + birler[Convert.ToInt32(liraki.Substring(i, 1))] + "YÜZ";

                // A leading one in the hundreds is spoken without "BİR", so 100 reads "YÜZ".
                if (ct == "BİRYÜZ" | ct == "BİR YÜZ ")
                    ct = "YÜZ ";

                ct += onlar[Convert.ToInt32(liraki.Substring(i + 1, 1))];
                ct += birler[Convert.ToInt32(liraki.Substring(i + 2, 1))];

                if (ct != "")
                    ct += ustalar[i / 3];

                // Likewise 1000 to 1999 read "BİN …" rather than "BİR BİN …".
                if (ct == "BİRBİN" | ct == "BİR BİN ")
                    ct = "BİN ";

                y += ct;
            }
            // " TL " is added only when the lira part is nonzero, so 0.50 reads "ELLİ Kr." with no
            // lira words.
            if (y != "") y += " TL ";
            yLen = y.Length;
            if (k.Substring(0, 1) != "0") y += onlar[Convert.ToInt32(k.Substring(0, 1))];
            if (k.Substring(1, 1) != "0") y += birler[Convert.ToInt32(k.Substring(1, 1))];
            // The length check tells whether any kuruş words were added; continuing the example
            // gives "BİN İKİYÜZOTUZDÖRT TL ELLİALTI Kr.", and a zero amount gives "SIFIR Kr.".
            if (y.Length > yLen)
                y += " Kr.";
            else
                y += "SIFIR Kr.";

            return y;
        }
        public static void IncreaseSlipNo(string Seri, string Type)
        {
            SqlConnection con = SolviRo.Genel.baglanti.con;
            try
            {
                // The database name is placed inside brackets in the SQL text, while type and
                // branch go in as parameters, with null turned into "".
                SqlCommand cmd = new SqlCommand(@"UPDATE [" + SolviRo.Genel.baglanti.AktifVeriTabani + @"].dbo.frSabitler SET deger2 = deger2+1 
                            WHERE SabitTipi = @Type AND subeKodu = @SubeKodu", con);
                cmd.Parameters.AddWithValue("@Type", NullToString(Type));
                cmd.Parameters.AddWithValue("@SubeKodu", NullToString(SolviRo.Genel.SubeKodu));
                // Close before Open, as in RunSQLCommand, so an already open shared connection
                // does not make Open throw.
                if (con.State != 0)
                {
                    con.Close();
                }
                cmd.CommandTimeout = 300;
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (Exception)
            {
                // Errors are not logged or returned; the caller cannot tell whether the counter
                // was increased.
                if (con.State != 0)
                {
                    con.Close();
                }
            }
        }
        public static bool SlipNoSettingControl(string Type)
        {

            System.Data.DataTable dt = null;
            string query = @"select * from [" + SolviRo.Genel.baglanti.AktifVeriTabani + @"].dbo.frSabitler 
                                                where sabitTipi = @Type  AND subeKodu = @SubeKodu";
            try
            {
                // Fill opens and closes the shared connection itself; the explicit Close below
                // also closes it if a caller had left it open.
                SqlDataAdapter da = new SqlDataAdapter(query, SolviRo.Genel.baglanti.con);
                da.SelectCommand.Parameters.AddWithValue("@Type", NullToString(Type));
                da.SelectCommand.Parameters.AddWithValue("@SubeKodu", NullToString(SolviRo.Genel.SubeKodu));
                da.SelectCommand.CommandTimeout = 300;
                dt = new System.Data.DataTable();
                da.Fill(dt);
                SolviRo.Genel.baglanti.con.Close();
            }
            catch (Exception er)
            {
                dt = null;
                AD_Global.Savelog("Error at reading data : \n" + er.Message.ToString() + "\n Command : \n" + query);
            }
            // After a failed read, dt is null here and the method returns false.
            // When no read error occurs, it returns true only if a counter row exists for this
            // type and branch.
            if (dt == null || dt.Rows.Count == 0)
                return false;
            else
                return true;

        }
        public static string NullToString(Object Value)
        {
            // Keeps null parameter values out of AddWithValue by sending "" instead.
            return Value == null ? "" : Value.ToString();
        }
        public static string Terazi()
        {
            try
            {
                // Port name and framing are fixed: COM3, 9600 baud, no parity, 8 data bits, one
                // stop bit.
                using (System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort("COM3", 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One))
                {
                    string weight = "";
                    // The numbered Savelog calls mark how far the read got, so a hang or failure
                    // can be located in SystemLog.log.
                    Savelog("2");
                    sp.Open();
                    Savelog("3");
                    // Each read waits at most 5 ms; a slow or silent scale raises
                    // TimeoutException, which ends in the catch.
                    sp.ReadTimeout = 5;
                    string sdis = "";
                    // Reads a fixed frame of 40 characters. Each ReadChar waits at most the read
                    // timeout set before reading. The extra read after the loop skips one more
                    // character.
                    for (int i = 0; i < 40; i++)
                    {
                        Savelog("4");
                        sdis += Convert.ToChar(sp.ReadChar()).ToString();
                    }
                    Savelog("5");
                    sp.ReadChar();
                    Savelog("6");
                    // A weight is read only when the frame holds both "S" and "kg". The 7
                    // characters after the first "S" get '.' replaced by ',' and are parsed under
                    // the current culture, so "0012.50" becomes "0012,50" and then 12.50. Text
                    // that does not parse throws and goes to the catch.
                    if (sdis.Contains("S") & sdis.Contains("kg"))
                    {
                        Savelog("7");
                        weight = Convert.ToDecimal(sdis.Substring(sdis.IndexOf("S") + 1, 7).Replace(".", ",")).ToString();

                    }
                    Savelog("8");
                    Savelog("9");
                    sp.Close();
                    Savelog("10");
                    sp.Dispose();
                    Savelog("11");
                    // Returns "" when the frame lacks the markers, so callers should check for an
                    // empty result.
                    return weight;
                }
            }
            catch (Exception er)
            {
                // Errors come back in the same string as a weight, prefixed with "Terazi", so
                // callers must check that prefix before parsing.
                return "Terazi" + er.Message.ToString();

            }






        }


        #endregion
    }

}
