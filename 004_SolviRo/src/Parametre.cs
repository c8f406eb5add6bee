/*
 * Reads and writes named settings in the frAyarlar table, where each row is keyed by parameter,
 * company code and branch code and holds its value as text. Each typed reader runs the same query,
 * which matches rows for the given branch or for branch '-1', converts the value, and returns the
 * caller's default when anything throws. Overloads that take no branch use Genel.SubeKodu. The
 * writers upsert an exact key, and SubesizKaydet targets branch '-1'. Every query takes its key
 * parameters from AnahtarParametreleri.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SolviRo
{
    public class Parametre
    {
        private static SqlParameter[] AnahtarParametreleri(string param, string subeKodu, params SqlParameter[] ekler)
        {
            List<SqlParameter> liste = new List<SqlParameter>();
            if (ekler != null)
                liste.AddRange(ekler);
            liste.Add(Genel.baglanti.SetParameter("@parametre", SqlDbType.VarChar, param ?? ""));
            liste.Add(Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, "" + Genel.FirmaKodu));
            liste.Add(Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""));
            return liste.ToArray();
        }

        public static long DegerLong(string param)
        {
            return DegerLong(param, 0, Genel.SubeKodu);
        }

        public static long DegerLong(string param, long def)
        {
            return DegerLong(param, def, Genel.SubeKodu);
        }

        public static long DegerLong(string param, long def, string subeKodu)
        {
            long deger = def;

            try
            {
                // The ?? turns a null result into DBNull.Value, which Convert.ToInt64 rejects with
                // an InvalidCastException, so the catch returns def instead of the 0 that
                // Convert.ToInt64(null) would give. Stored text "42" parses to 42, while "abc"
                // throws and also yields def.
                deger = Convert.ToInt64(Genel.baglanti.TekDeger(BaglantiTipi.Master, "SELECT deger FROM frAyarlar " +
                    "WHERE parametre = @parametre AND firmaKodu = @firmaKodu AND subeKodu in ('-1', @subeKodu)",
                    AnahtarParametreleri(param, subeKodu), false) ?? DBNull.Value);
            }
            catch (Exception ex)
            {
                deger = def;
            }

            return deger;
        }

        public static decimal DegerDecimal(string param)
        {
            return DegerDecimal(param, 0, Genel.SubeKodu);
        }

        public static decimal DegerDecimal(string param, long def)
        {
            return DegerDecimal(param, def, Genel.SubeKodu);
        }

        /// <summary>
        /// The stored text is read as a decimal number; any failure gives def.
        /// </summary>
        public static decimal DegerDecimal(string param, long def, string subeKodu)
        {
            decimal deger = Convert.ToDecimal(0);

            try
            {
                deger = Convert.ToDecimal(Genel.baglanti.TekDeger(BaglantiTipi.Master, "SELECT deger FROM frAyarlar " +
                    "WHERE parametre = @parametre AND firmaKodu = @firmaKodu AND subeKodu in ('-1', @subeKodu)",
                    AnahtarParametreleri(param, subeKodu), false) ?? DBNull.Value);
            }
            catch (Exception ex)
            {
                // The long default is widened to decimal, so DegerDecimal("x", 5) returns 5m when
                // the read or conversion fails.
                deger = Convert.ToDecimal(def);
            }

            return deger;
        }

        public static string DegerText(string param)
        {
            return DegerText(param, "", Genel.SubeKodu);
        }

        public static string DegerText(string param, string def)
        {
            return DegerText(param, def, Genel.SubeKodu);
        }

        public static string DegerText(string param, string def, string subeKodu)
        {
            string deger = "";

            try
            {
                // There is no DBNull substitution here: a null result makes ToString throw, and
                // the catch turns that into def.
                deger = Genel.baglanti.TekDeger(BaglantiTipi.Master, "SELECT deger FROM frAyarlar " +
                    "WHERE parametre = @parametre AND firmaKodu = @firmaKodu AND subeKodu in ('-1', @subeKodu)",
                    AnahtarParametreleri(param, subeKodu), false).ToString();
            }
            catch (Exception ex)
            {
                deger = def;
            }

            return deger;
        }

        public static bool DegerBool(string param)
        {
            return DegerBool(param, false, Genel.SubeKodu);
        }

        public static bool DegerBool(string param, bool def)
        {
            return DegerBool(param, def, Genel.SubeKodu);
        }

        public static bool DegerBool(string param, bool def, string subeKodu)
        {
            bool deger = false;

            try
            {
                // Convert.ToBoolean accepts only text reading True or False in any letter case. A
                // stored "1" throws a FormatException and returns def, and so does a null result
                // through DBNull.
                deger = Convert.ToBoolean(Genel.baglanti.TekDeger(BaglantiTipi.Master, "SELECT deger FROM frAyarlar " +
                    "WHERE parametre = @parametre AND firmaKodu = @firmaKodu AND subeKodu in ('-1', @subeKodu)",
                    AnahtarParametreleri(param, subeKodu), false) ?? DBNull.Value);
            }
            catch (Exception ex)
            {
                deger = def;
            }

            return deger;
        }

        public static void Kaydet(string param, object deger)
        {
            Kaydet(param, deger, Genel.SubeKodu);
        }

        public static void Kaydet(string param, object deger, string subeKodu)
        {
            // The count, update and insert all match subeKodu exactly, without the '-1' fallback
            // the readers use, so saving for a branch adds a branch row even when a '-1' row
            // exists. The value is stored as deger.ToString(), which is why the readers parse text
            // back, and a null deger throws before the database call.
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DECLARE @SAY INT " +
                        "SELECT @SAY = COUNT(*) FROM frAyarlar " +
                        "WHERE parametre = @parametre AND firmaKodu = @firmaKodu AND subeKodu = @subeKodu " +
                        "IF @SAY > 0 " +
                            "UPDATE frAyarlar SET deger = @deger " +
                            "WHERE parametre = @parametre AND firmaKodu = @firmaKodu AND subeKodu = @subeKodu " +
                        "ELSE " +
                            "INSERT INTO frAyarlar(parametre, deger, firmaKodu, subeKodu) " +
                                "VALUES(@parametre, @deger, @firmaKodu, @subeKodu) ",
                        AnahtarParametreleri(param, subeKodu,
                            Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, deger.ToString())),
                        false);
        }

        public static void SubesizKaydet(string param, object deger)
        {
            // Writes to branch '-1', the row that the Deger readers match for every branch.
            SubesizKaydet(param, deger, "-1");
        }

        public static void SubesizKaydet(string param, object deger, string subeKodu)
        {
            // Runs the same upsert as Kaydet; only the default branch of the shorter overload
            // differs.
            Genel.baglanti.Kaydet(BaglantiTipi.Master, "DECLARE @SAY INT " +
                        "SELECT @SAY = COUNT(*) FROM frAyarlar " +
                        "WHERE parametre = @parametre AND firmaKodu = @firmaKodu AND subeKodu = @subeKodu " +
                        "IF @SAY > 0 " +
                            "UPDATE frAyarlar SET deger = @deger " +
                            "WHERE parametre = @parametre AND firmaKodu = @firmaKodu AND subeKodu = @subeKodu " +
                        "ELSE " +
                            "INSERT INTO frAyarlar(parametre, deger, firmaKodu, subeKodu) " +
                                "VALUES(@parametre, @deger, @firmaKodu, @subeKodu) ",
                        AnahtarParametreleri(param, subeKodu,
                            Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, deger.ToString())),
                        false);
        }
    }
}
