/*
 * Writes audit rows into the frLog table through the shared Genel.baglanti connection. The
 * shortest overload adds an empty old value, and the middle one adds the device type "PC", the
 * current user, the local time and the branch code from Genel. Both then pass down to the full
 * overload, which builds the parameters and runs the insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SolviRo
{
    public class Log
    {
        /// <summary>
        /// Gerçekleştirilen işlemi loglama tablosuna ekler.
        /// </summary>
        public static void LogYaz(string cihazTipi, IslemTipi islemTipi, string kullanici, DateTime zamani, string subeKodu, string tablo, string satir, string alan, string eskideger, string yenideger)
        {
            // Every exception raised inside the try is caught and discarded, so a failed log write
            // returns silently and the caller carries on with no trace of the failure.
            try
            {
                string makina = Environment.MachineName;

                // The machine name is cut to at most 255 characters before binding. For example, a
                // 300-character name keeps only its first 255.
                if (makina.Length > 255)
                    makina = makina.Substring(0, 255);

                // Values are bound as SqlParameters rather than joined into the SQL text, and
                // islemTipi is stored as its int enum value.
                Genel.baglanti.Kaydet("INSERT INTO frLog(cihazTipi, cihazAdi, islemTipi, kullanici, zamani, subeKodu, tablo, satir, alan, eskideger, yenideger) " +
                    "VALUES(@cihazTipi, @cihazAdi, @islemTipi, @kullanici, @zamani, @subeKodu, @tablo, @satir, @alan, @eskideger, @yenideger)",
                    new SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@cihazTipi", SqlDbType.VarChar, cihazTipi),
                        Genel.baglanti.SetParameter("@cihazAdi", SqlDbType.VarChar, makina),
                        Genel.baglanti.SetParameter("@islemTipi", SqlDbType.Int, (int)islemTipi),
                        Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, kullanici),
                        Genel.baglanti.SetParameter("@zamani", SqlDbType.DateTime, zamani),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                        Genel.baglanti.SetParameter("@tablo", SqlDbType.VarChar, tablo),
                        Genel.baglanti.SetParameter("@satir", SqlDbType.VarChar, satir),
                        Genel.baglanti.SetParameter("@alan", SqlDbType.VarChar, alan),
                        Genel.baglanti.SetParameter("@eskideger", SqlDbType.VarChar, eskideger),
                        Genel.baglanti.SetParameter("@yenideger", SqlDbType.VarChar, yenideger)
                    }, false);
            }
            catch (Exception) {}
        }

        public static void LogYaz(IslemTipi islemTipi, string tablo, string satir, string alan, string eskideger, string yenideger)
        {
            // Genel.User and Genel.SubeKodu are read here, outside the full overload's try, so any
            // exception they raise reaches the caller.
            LogYaz("PC", islemTipi, Genel.User, DateTime.Now, Genel.SubeKodu, tablo, satir, alan, eskideger, yenideger);
        }

        public static void LogYaz(IslemTipi islemTipi, string tablo, string satir, string alan, string yenideger)
        {
            // This overload suits records that have no previous value, and it passes an empty
            // string as eskideger.
            LogYaz(islemTipi, tablo, satir, alan, "", yenideger);
        }
    }
}
