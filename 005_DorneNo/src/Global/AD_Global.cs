/*
 * Static helpers for number formatting, a per-branch counter row in the frSabitler table, a
 * serial-port scale reading and a per-user registry setting. The database helpers build their SQL
 * around the database name FKM.VeriTabani and send it on FKM.Con through SQL.RunSQLCommand or
 * SQL.LoadData, which open and close that connection on each call. The scale reader writes
 * numbered progress steps to the system log through Log.Save.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Win32;

namespace Global
{
    public class AD_Global
    {
        /// <summary>
        /// Parses num in the current culture and prints it back with commas and dots swapped, using
        /// '/' as a temporary mark so the second replacement does not undo the first; under a
        /// culture with a dot decimal, "1234.5" becomes "1234,5". A null num goes through
        /// Func.DBValue to 0 and gives "0", while text that does not parse throws.
        /// </summary>
        public static string TRDecimal(string num)
        {
            return Convert.ToDecimal(Convert.ToDouble(Func.DBValue(num, 0))).ToString().Replace(',', '/').Replace('.', ',').Replace('/', '.');
        }

        /// <summary>
        /// Adds one to deger2 in every frSabitler row with the given type and branch code; a null
        /// type or branch is sent as an empty string. No matching row means nothing changes, and
        /// the string RunSQLCommand returns is discarded, so a failure shows up only in the system
        /// log.
        /// </summary>
        public static void IncreaseSlipNo(string Seri, string Type, string SubeKodu)
        {
                SQL.RunSQLCommand("UPDATE [" + FKM.VeriTabani + "].dbo.frSabitler SET deger2 = deger2+1 " +
                                                "WHERE SabitTipi = @sabitTipi AND subeKodu = @subeKodu", FKM.Con,
                                                new SqlParameter[] {
                                                    new SqlParameter("@sabitTipi", Type ?? ""),
                                                    new SqlParameter("@subeKodu", SubeKodu ?? "")
                                                });
        }

        public static bool SlipNoSettingControl(string Type, string SubeKodu)
        {
            // LoadData returns null on error, which is treated as no setting.
            DataTable dt = SQL.LoadData("select * from [" + FKM.VeriTabani + "].dbo.frSabitler " +
                                                                    "where sabitTipi = @sabitTipi  AND subeKodu = @subeKodu", FKM.Con,
                                                                    new SqlParameter[] {
                                                                        new SqlParameter("@sabitTipi", Type ?? ""),
                                                                        new SqlParameter("@subeKodu", SubeKodu ?? "")
                                                                    });
            // One or more matching rows count as the setting being present.
            if (dt == null || dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public static string NullToString(object Value)
        {
            return Value == null ? "" : Value.ToString();
        }

        /// <summary>
        /// Reads from a scale on COM3 at 9600 baud, 8 data bits, no parity, one stop bit, and
        /// returns either the parsed weight as text, an empty string when the frame lacks "S" or
        /// "kg", or "Terazi" followed by the exception message when anything fails, such as a port
        /// that cannot open.
        /// </summary>
        public static string Terazi()
        {
            try
            {
                using (SerialPort port = new SerialPort("COM3", 9600, Parity.None, 8, StopBits.One))
                {
                    string deger = "";
                    Global.Log.Save("2");
                    port.Open();
                    Global.Log.Save("3");
                    port.ReadTimeout = 5;
                    string okunan = "";
                    // Exactly 40 characters are read one at a time; with the 5 ms timeout a pause
                    // in the stream throws TimeoutException and ends in the catch.
                    for (int i = 0; i < 40; i++)
                    {
                        Global.Log.Save("4");
                        // ReadChar waits at most the read timeout set before reading.
                        okunan += ((char)port.ReadChar()).ToString();
                    }
                    Global.Log.Save("5");
                    port.ReadChar();
                    Global.Log.Save("6");
                    if (okunan.Contains("S") & okunan.Contains("kg"))
                    {
                        Global.Log.Save("7");
                        // Takes the seven characters after the first S and parses them with the
                        // dot turned into a comma, under the current culture; for a frame holding
                        // "S012.345kg" the text parsed is "012,345". Fewer than seven characters
                        // after the S make Substring throw, which lands in the catch.
                        deger = Convert.ToDecimal(okunan.Substring(okunan.IndexOf("S") +1,7).Replace(".",",")).ToString();
                    }
                    Log.Save("8");
                    Log.Save("9");
                    port.Close();
                    Log.Save("10");
                    port.Dispose();
                    Log.Save("11");
                    return deger;
                }
            }
            catch (Exception ex)
            {
                return "Terazi" +  ex.Message.ToString();
            }
        }

        /// <summary>
        /// Creates Software\DorneNo under the current user if it is missing, and returns an empty
        /// string when the value does not exist.
        /// </summary>
        public static string AyarGetir(string de)
        {
            string deger = "";
            // Software is opened writable because creating a subkey under it needs write access.
            RegistryKey registry = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey ayarlar = registry.CreateSubKey("DorneNo");
            RegistryKey anahtar = ayarlar;
            if (anahtar.ValueCount > 0)
            {
                deger = anahtar.GetValue(de, "").ToString();

            }
            return deger;
        }

    }
}
