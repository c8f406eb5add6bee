using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace SolviRo
{
    /// <summary>
    /// General helpers. Dates are kept in VARCHAR columns as "yyyyMMddHHmmss" text (gettrh), and
    /// searched by day with LIKE "yyyyMMdd%" (gettrhforsearch).
    /// </summary>
    public static class Fonksiyonlar
    {
        /// <summary>
        /// Rounds and formats with the given number of decimals in the current culture; null and
        /// DBNull count as 0.
        /// </summary>
        public static string Yuvarla(this object deger, int basamak = 2)
        {
            decimal d = (deger == null || deger == DBNull.Value || deger.ToString() == "") ? 0 : Convert.ToDecimal(deger);
            return Math.Round(d, basamak, MidpointRounding.AwayFromZero).ToString("N" + basamak);
        }

        /// <summary>
        /// def for null, DBNull or a number that will not convert; any other value passes through.
        /// </summary>
        public static object DBValue(this object val, object def)
        {
            if (val == null || val == DBNull.Value) return def;
            if (val is short || val is int || val is long || val is double || val is decimal || val is float)
            {
                try
                {
                    Convert.ToDecimal(val);
                }
                catch (Exception)
                {
                    return def;
                }
            }
            return val;
        }

        public static string gettrh(DateTime d)
        {
            return d.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        public static string gettrhforsearch(DateTime d)
        {
            return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "%";
        }

        /// <summary>
        /// Reads a "yyyyMMdd[HHmmss]" text (also a search pattern of gettrhforsearch, "%" dropped) back
        /// the current culture.
        /// </summary>
        public static DateTime shorttrh(string s)
        {
            s = (s ?? "").Trim().TrimEnd('%');
            DateTime d;
            if (s.Length >= 8 && long.TryParse(s, out _))
            {
                string bicim = s.Length >= 14 ? "yyyyMMddHHmmss" : "yyyyMMdd";
                if (DateTime.TryParseExact(s.Substring(0, bicim.Length), bicim, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    return d;
            }
            return Convert.ToDateTime(s);
        }

        public static char DecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
        }

        public static string KarakterYarat(int adet, char c)
        {
            return adet > 0 ? new string(c, adet) : "";
        }

        /// <summary>
        /// Turkish letters to their plain Latin forms (for scales, SMS and displays).
        /// </summary>
        public static string IngilizceYap(string s)
        {
            if (s == null) return null;
            const string tr = "çÇğĞıİöÖşŞüÜâÂîÎûÛ";
            const string en = "cCgGiIoOsSuUaAiIuU";
            char[] c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                int k = tr.IndexOf(c[i]);
                if (k >= 0) c[i] = en[k];
            }
            return new string(c);
        }

        /// <summary>
        /// Removes trailing c characters, and a decimal separator left at the end (so "2,500"
        /// gives "2,5" and "3,000" gives "3"). A text with no separator is left as it is.
        /// </summary>
        public static string SagdanTemizle(this string s, char c)
        {
            if (string.IsNullOrEmpty(s)) return s;
            if (c == '0' && s.IndexOf(DecimalSeparator()) < 0 && s.IndexOf('.') < 0 && s.IndexOf(',') < 0) return s;
            s = s.TrimEnd(c);
            if (s.EndsWith(",") || s.EndsWith(".")) s = s.Substring(0, s.Length - 1);
            return s;
        }

        private static readonly string[] bayiTipleri = { "", "Bayi", "Firma", "Tedarikçi", "Şube", "Özel", "Banka", "POS Müşterisi" };

        /// <summary>
        /// Kind name of a frBayiFirinFabrika.bayiCinsiID, as stored in frBakiye.bTip.
        /// </summary>
        public static string BayiTip(long bayiCinsiID)
        {
            return bayiCinsiID > 0 && bayiCinsiID < bayiTipleri.Length ? bayiTipleri[bayiCinsiID] : "";
        }

        public static long BayiCinsi(string bayiTipi)
        {
            int i = Array.IndexOf(bayiTipleri, bayiTipi ?? "");
            return i > 0 ? i : 0;
        }

        public static byte HexToByte(string hex)
        {
            return Convert.ToByte(hex, 16);
        }

        /// <summary>
        /// Four bytes, least significant first, to an unsigned number.
        /// </summary>
        public static uint BytesToInt32(byte[] b)
        {
            return (uint)(b[0] | (b[1] << 8) | (b[2] << 16) | (b[3] << 24));
        }


        public static byte[] Int32ToBytes(uint v)
        {
            return new byte[] { (byte)v, (byte)(v >> 8), (byte)(v >> 16), (byte)(v >> 24) };
        }

        public static byte[] ResimToByte(Image resim)
        {
            if (resim == null) return ResimYok;
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(resim).Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static byte[] ResimToByte(Image resim, Size boyut)
        {
            if (resim == null) return ResimYok;
            using (Bitmap b = new Bitmap(resim, boyut))
                return ResimToByte(b);
        }

        public static Image ByteToResim(byte[] data)
        {
            if (data == null || data.Length == 0) data = ResimYok;
            using (MemoryStream ms = new MemoryStream(data))
                return new Bitmap(Image.FromStream(ms));
        }

        private static byte[] resimYok;

        /// <summary>
        /// The "no picture" image stored where a record has none: a blank 32x32 PNG.
        /// </summary>
        public static byte[] ResimYok
        {
            get
            {
                if (resimYok == null)
                {
                    using (Bitmap b = new Bitmap(32, 32))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.White);
                        b.Save(ms, ImageFormat.Png);
                        resimYok = ms.ToArray();
                    }
                }
                return resimYok;
            }
        }

        /// <summary>
        /// First day of the data: 1 January of the first working year (Genel.BaslangicYili), or of
        /// the current working year when none is set.
        /// </summary>
        public static DateTime IlkTarih()
        {
            return new DateTime(Genel.BaslangicYili > 0 ? Genel.BaslangicYili : Genel.calismaYili, 1, 1);
        }

        private static readonly string[] gunler = { "Pazar", "Pazartesi", "Salı", "Çarşamba", "Perşembe", "Cuma", "Cumartesi" };

        public static string Gun(DateTime d)
        {
            return gunler[(int)d.DayOfWeek];
        }

        /// <summary>
        /// EAN-13 check digit of the first 12 digits.
        /// </summary>
        public static int EAN13_son_dijit_yeni(string ilk12)
        {
            int toplam = 0;
            for (int i = 0; i < 12; i++)
                toplam += (ilk12[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - toplam % 10) % 10;
        }

        private const string TezgahKolonlari = "ID, fisID, islemTarihi, subeKodu, depo, kasa, posKasa, tipi, urunID, urunAdi, birim, miktar, dara, birimFiyat, tutar, " +
            "iskontoOrani, iskontoTutari, iskontoTutari2, iskontoTutari3, ilaveTutari, masaID, sandalye, garsonID, kasiyerID, kasiyerAdi, musteriID, odemeID, " +
            "ambalajID, hesap, iptal, kapali, yazdirildi, geldi, baglanti, [not], transferID";

        /// <summary>
        /// Closes the POS day: the lines of the daily counter book (frGunlukTezgahSatis) move to
        /// the counter sales (frTezgahSatis) with their IDs, so receipt numbers stay the same.
        /// Only closed receipts move unless tumFisler; with sil the moved lines leave the daily
        /// book. False, with the reason in mesaj, when it fails; nothing is moved then.
        /// </summary>
        public static bool POSYeniGun(bool tumFisler, bool sil, ref string mesaj)
        {
            string kosul = tumFisler ? "" : " WHERE fisID NOT IN (SELECT fisID FROM frGunlukTezgahSatis WHERE ISNULL(kapali, 0) = 0)";
            try
            {
                Genel.baglantiPOS.Kaydet("BEGIN TRANSACTION " +
                    "SET IDENTITY_INSERT frTezgahSatis ON " +
                    "INSERT INTO frTezgahSatis(" + TezgahKolonlari + ") SELECT " + TezgahKolonlari + " FROM frGunlukTezgahSatis" + kosul + " " +
                    "SET IDENTITY_INSERT frTezgahSatis OFF " +
                    (sil ? "DELETE FROM frGunlukTezgahSatis WHERE ID IN (SELECT ID FROM frTezgahSatis) " : "") +
                    "COMMIT TRANSACTION");
                return true;
            }
            catch (Exception ex)
            {
                mesaj = ex.Message;
                try { Genel.baglantiPOS.Kaydet("IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION"); } catch (Exception) { }
                return false;
            }
        }

        /// <summary>
        /// Sets the day's production of each product sold that day (deliveries of frSevkiyat and
        /// counter sales of this branch) to the quantity sold; a product with no production row
        /// for the day gets one. When production places are chosen (Satıştan Üretilecek İmalat
        /// Birimleri: frSabitler 'SatistanUretilecek'), only the products of those places
        /// (frUrun.imalatYeri). False, with the reason in hata, when it fails.
        /// </summary>
        public static bool SatistanUret(DateTime tarih, ref string hata)
        {
            try
            {
                string gun = tarih.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                DataTable satislar = Genel.baglanti.dtVeriGoster(
                    "SELECT s.urunID, SUM(s.miktar) AS miktar, MAX(u.urunAdi) AS urunAdi, MAX(u.perakendeFiyati) AS fiyat FROM (" +
                    "SELECT urunNO AS urunID, ISNULL(satisMiktari, 0) AS miktar FROM frSevkiyat WHERE servisTarihi LIKE @gun AND subeKodu = @subeKodu " +
                    "UNION ALL SELECT urunID, ISNULL(miktar, 0) FROM frTezgahSatis WHERE islemTarihi >= @t1 AND islemTarihi < @t2 AND ISNULL(iptal, 0) = 0 AND subeKodu = @subeKodu " +
                    "UNION ALL SELECT urunID, ISNULL(miktar, 0) FROM frGunlukTezgahSatis WHERE islemTarihi >= @t1 AND islemTarihi < @t2 AND ISNULL(iptal, 0) = 0 AND subeKodu = @subeKodu" +
                    ") s LEFT JOIN frUrun u ON u.urunID = s.urunID " +
                    "WHERE NOT EXISTS(SELECT 1 FROM frSabitler WHERE SabitTipi = 'SatistanUretilecek') " +
                    "OR u.imalatYeri IN (SELECT deger1 FROM frSabitler WHERE SabitTipi = 'SatistanUretilecek') GROUP BY s.urunID",
                    Genel.baglanti.SetParameter("@gun", SqlDbType.VarChar, gun + "%"), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                    Genel.baglanti.SetParameter("@t1", SqlDbType.DateTime, tarih.Date), Genel.baglanti.SetParameter("@t2", SqlDbType.DateTime, tarih.Date.AddDays(1)));
                foreach (DataRow r in satislar.Rows)
                {
                    Genel.baglanti.Kaydet(
                        "IF EXISTS(SELECT uretimID FROM frGunlukUretim WHERE uretimTarihi LIKE @gun AND uretimUrunId = @urunID AND subeKodu = @subeKodu) " +
                            "UPDATE frGunlukUretim SET uretimMiktari = @miktar, changeDate = @simdi, changeUser = @user WHERE uretimTarihi LIKE @gun AND uretimUrunId = @urunID AND subeKodu = @subeKodu " +
                        "ELSE " +
                            "INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimUrunAdi, uretimDepo, subeKodu, uretimBirimFiyat, uretimMiktari, createDate, createUser) " +
                            "VALUES(@tarih, @urunID, @urunAdi, @depo, @subeKodu, @fiyat, @miktar, @simdi, @user)",
                        Genel.baglanti.SetParameter("@gun", SqlDbType.VarChar, gun + "%"), Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, r["urunID"]),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""), Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, r["miktar"]),
                        Genel.baglanti.SetParameter("@simdi", SqlDbType.VarChar, gettrh(DateTime.Now)), Genel.baglanti.SetParameter("@user", SqlDbType.VarChar, Genel.User ?? ""),
                        Genel.baglanti.SetParameter("@tarih", SqlDbType.VarChar, gettrh(tarih.Date)), Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, r["urunAdi"]),
                        Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, Genel.DepoKodu ?? ""), Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, r["fiyat"]));
                }
                return true;
            }
            catch (Exception ex)
            {
                hata = ex.Message;
                return false;
            }
        }
    }
}
