using System;
using System.Globalization;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Date texts of the VARCHAR date columns: "yyyyMMdd" for searching (callers add "%"),
    /// "yyyyMMddHHmmss" for saving.
    /// </summary>
    public static class clsTarihIslemleri
    {
        public static string tarihFormatiYapAramaIcin(DateTime d)
        {
            return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public static string tarihFormatiYapAramaIcin(DateTimePicker d)
        {
            return tarihFormatiYapAramaIcin(d.Value);
        }

        public static string tarihFormatiYapAramaIcinGunOncesiSonrasi(DateTime d, int gunFarki)
        {
            return tarihFormatiYapAramaIcin(d.AddDays(gunFarki));
        }

        public static string tarihFormatiYapAramaIcinGunOncesiSonrasi(DateTimePicker d, int gunFarki)
        {
            return tarihFormatiYapAramaIcinGunOncesiSonrasi(d.Value, gunFarki);
        }

        /// <summary>
        /// The day gunFarki days from the picker's date, at midnight.
        /// </summary>
        public static DateTime tarihFormatiYapAramaIcinGunOncesiSonrasi2(DateTimePicker d, int gunFarki)
        {
            return d.Value.Date.AddDays(gunFarki);
        }

        public static string tarihFormatiYapKayitIcin()
        {
            return tarihFormatiYapKayitIcin(DateTime.Now);
        }

        public static string tarihFormatiYapKayitIcin(DateTime d)
        {
            return d.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        public static string tarihFormatiYapKayitIcin(DateTimePicker d)
        {
            return tarihFormatiYapKayitIcin(d.Value);
        }

        /// <summary>
        /// The month of the date as the two-digit balance period ("01".."12").
        /// </summary>
        public static string hangiAy(DateTimePicker d)
        {
            return d.Value.Month.ToString("00");
        }

        public static DateTime tarihCozumle(string s)
        {
            return Fonksiyonlar.shorttrh(s);
        }
    }
}
