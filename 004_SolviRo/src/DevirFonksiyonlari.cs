/*
 * Computes stock balances of a product or material from daily production and counter sales. It
 * also computes a staff member's receivable and payable totals, and clones a company's databases
 * and settings under a new company code. The stock methods query the shared Genel.baglanti
 * connection and end by converting the quantity from unit 0 to the requested unit with
 * dbo.BIRIMDONUSTUR. The staff methods seed their ref totals from an frBakiye opening row, add
 * timesheet, payment and cash movement sums, and can delete the summed rows. FirmaKopyala backs up
 * and restores two databases and inserts the company row. It then calls AyarlariKopyala, which
 * copies configuration rows and printer settings by temporarily switching the global
 * Genel.FirmaKodu and Genel.SubeKodu.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Holds only static methods and no fields. Every query goes through Genel.baglanti, either on
    /// its default connection or on the BaglantiTipi passed in.
    /// </summary>
    public class DevirFonksiyonlari
    {
        /// <summary>
        /// Seçilen tarihe kadar Ürün Malzeme Bakiyesini hesaplayan fonksiyon.
        /// </summary>
        /// <param name="ID">Ürün ID'si</param>
        /// <param name="urunMalzeme">Malzeme mi Ürünmü</param>
        /// <param name="subeKodu">Şubenin Kodu</param>
        /// <param name="depo">Hangi Depoyu Kontrol Edeceğimizin Kodu</param>
        /// <param name="birim">Stok Dönüşümü Yapabilmemiz İçin Lazım Olan Birim Parametresi</param>
        /// <param name="d">Tarih</param>
        /// <returns>Bakiye Miktarı</returns>
        public static decimal UrunMalzemeBakiye(long ID, String urunMalzeme, String subeKodu, String depo, long birim, DateTime d)
        {
            // Passes the shared Genel.baglanti as the connection argument and hands every other
            // argument through unchanged.
            return UrunMalzemeBakiye(Genel.baglanti, ID, urunMalzeme, subeKodu, depo, birim, d);
        }

        /// <summary>
        /// Seçilen tarihe kadar Ürün Malzeme Bakiyesini hesaplayan fonksiyon.
        /// </summary>
        /// <param name="bgl">SQLBaglanti Classı</param>
        /// <param name="ID">Ürün ID'si</param>
        /// <param name="urunMalzeme">Malzeme mi Ürünmü</param>
        /// <param name="subeKodu">Şubenin Kodu</param>
        /// <param name="depo">Hangi Depoyu Kontrol Edeceğimizin Kodu</param>
        /// <param name="birim">Stok Dönüşümü Yapabilmemiz İçin Lazım Olan Birim Parametresi</param>
        /// <param name="d">Tarih</param>
        /// <returns>Bakiye Miktarı</returns>
        public static decimal UrunMalzemeBakiye(ClassSqlSrvBaglan bgl, long ID, String urunMalzeme, String subeKodu, String depo, long birim, DateTime d)
        {
            ////// Aşamalar: //////
            // 1) Üretim Depo İçerisinde olsun olmasın, eğer fiş sonrası tarihi Üretim içerisinde var ise o üretimi dikkate almayacağız. Ona
            // göre 2 seçenek var,
            // Ya SQL Standartlarını bildiğimizden bize gelen tarih büyük ise önceki tarihlere bakmayacağız
            // ya da önceki kodda olduğu gibi Depo Kodlarını (yani ürünlerin üretildiği yerleri) topluyoruz. Sonradan tekrar birleştirmek üzere.
            string Tarih = Fonksiyonlar.gettrhforsearch(d.Date);

            // Gets one row per production depot, holding that depot's latest production timestamp
            // on or before day d. The balance is later built from that last production day only.
            DataTable dtDepolar = new DataTable();
            // uretimTarihi is compared as text. Tarih, with any % removed and 999999 appended,
            // forms an upper bound so that timestamps later on d's own day are still included. A
            // depo of "Tüm Depolar" or empty leaves out the depot condition, so all depots of the
            // branch are grouped; @depoKodu is still sent but is then not referenced.
            Genel.baglanti.dtVeriDoldur(dtDepolar, "SELECT uretimDepo, MAX(uretimTarihi) AS uretimTarihi " +
                                                             "FROM frGunlukUretim " +
                                                             "WHERE " +
                                                             "    subeKodu = @subeKodu AND " +
                                                             ((depo != "Tüm Depolar" && depo != "") ? "   uretimDepo = @depoKodu AND " : "") +
                                                             "   uretimUrunId = " + ID + " AND " +
                                                             "    uretimTarihi IS NOT NULL AND " +
                                                             "    uretimTarihi <= '" + Tarih.Replace("%", "") + "999999' " +
                                                             "GROUP BY uretimDepo", new SqlParameter[]
                                                             {
                                                                 Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                                                 Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, depo ?? "")
                                                             }, false);
            // Running total of the per-depot balances, each already converted to unit birim. It
            // stays 0 when no depot has production up to d.
            decimal bakiye = 0;
            foreach (DataRow r in dtDepolar.Rows)
            {
                // Tarih now holds the first eight characters of this depot's latest production
                // timestamp, taken as its day, plus %. Only those eight characters feed
                // @tarihDesen, so the LIKE below matches every production row of that day in this
                // depot.
                Tarih = r["uretimTarihi"].ToString().Substring(0, 8) + "%";
                // Production of that day minus all non-cancelled counter sales of this product,
                // branch and depot dated on or before d, not only those from the production day.
                // With Genel.EldeKalanOtomatik set, uretimTezgah is summed; otherwise "U" picks
                // uretimEldeKalan and any other value picks uretimTezgah. Each sale is converted
                // to unit 0 from its own unit, found through frSabitler.deger1. Example: 100
                // produced on the last day and 30 sold up to d gives 70 in unit 0.
                decimal bakiyeUretim = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT " +
                                                                                        "    ISNULL(SUM(" + (Genel.EldeKalanOtomatik ? "uretimTezgah" :
                                                                                                             (urunMalzeme == "U" ? "uretimEldeKalan" : "uretimTezgah")) + "), 0) - " +
                                                                                        "    ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(frGunlukTezgahSatis.urunID, frSabitler.sabitID, 0, frGunlukTezgahSatis.miktar)) FROM frGunlukTezgahSatis " +
                                                                                        "LEFT JOIN frSabitler ON frGunlukTezgahSatis.birim = frSabitler.deger1 " +
                                                                                        "WHERE iptal = 0 AND dbo.KISATARIH(islemTarihi) <= @tarih AND frGunlukTezgahSatis.urunID = @urunID AND frGunlukTezgahSatis.subeKodu = @subeKodu AND frGunlukTezgahSatis.depo = @depoKodu), 0) " +
                                                                                        "FROM frGunlukUretim " +
                                                                                        "WHERE " +
                                                                                        "    uretimUrunId = @urunID AND " +
                                                                                        "    subeKodu = @subeKodu AND " +
                                                                                        "    uretimDepo = @depoKodu AND " +
                                                                                        "    uretimTarihi LIKE @tarihDesen", new SqlParameter[]
                                                                                                                                                 {
                                                                                                                                                     Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, ID),
                                                                                                                                                     Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                                                                                                                                                     Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, r["uretimDepo"]),
                                                                                                                                                     Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, d.Date),
                                                                                                                                                     Genel.baglanti.SetParameter("@tarihDesen", SqlDbType.VarChar, Tarih.Substring(0, 8) + "%")
                                                                                                                                                 }, false));
                // Converts the depot balance from unit 0 to the caller's unit birim. The same
                // conversion ends UrunMalzemeBakiye2, so both methods return values in birim.
                bakiyeUretim = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT dbo.BIRIMDONUSTUR(" + ID + ", 0, " + birim + ", @miktar)", new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, bakiyeUretim)
            }, false));
                bakiye += bakiyeUretim;
            }
            return bakiye;
        }

        /// <summary>
        /// Computes the same balance in a single pass. It finds the single latest production
        /// timestamp across the filtered depots and sums that day's production over all of them,
        /// whereas UrunMalzemeBakiye uses each depot's own last day. Counter sales are filtered by
        /// Genel.SubeKodu rather than by the subeKodu argument. Example with "Tüm Depolar": depot A
        /// last produced on day 5 and depot B on day 3, so only day-5 rows are counted and B's
        /// day-3 production drops out.
        /// </summary>
        public static decimal UrunMalzemeBakiye2(ClassSqlSrvBaglan bgl, long ID, String urunMalzeme,
            String subeKodu, String depo, long birim, DateTime d)
        {
            ////// Aşamalar: //////
            // 1) Üretim Depo İçerisinde olsun olmasın, eğer fiş sonrası tarihi Üretim içerisinde var ise o üretimi dikkate almayacağız. Ona
            // göre 2 seçenek var,
            // Ya SQL Standartlarını bildiğimizden bize gelen tarih büyük ise önceki tarihlere bakmayacağız
            // ya da önceki kodda olduğu gibi Depo Kodlarını (yani ürünlerin üretildiği yerleri) topluyoruz. Sonradan tekrar birleştirmek üzere.
            string Tarih = Fonksiyonlar.gettrhforsearch(d.Date);
            // If the lookup throws, the exception is ignored and Tarih keeps the string built from
            // d, so the day pattern below falls back to d's own day.
            try
            {
                // TOP 1 with ORDER BY uretimTarihi DESC picks the latest production timestamp on
                // or before day d. It uses the same text bound and the same optional depot filter
                // as UrunMalzemeBakiye.
                Tarih = Genel.baglanti.TekDeger("SELECT TOP 1 ISNULL(uretimTarihi, '') FROM frGunlukUretim " +
                                     "WHERE " +
                                     "    subeKodu = @subeKodu AND " +
                                     ((depo != "Tüm Depolar" && depo != "") ? "   uretimDepo = @depoKodu AND " : "") +
                                     "   uretimUrunId = " + ID + " AND " +
                                     "    uretimTarihi <= '" + Tarih.Replace("%", "") + "999999' ORDER BY uretimTarihi DESC", new SqlParameter[]
                                     {
                                         Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                         Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, depo ?? "")
                                     }, false).ToString();
            }
            catch (Exception)
            {
            }
            // Production of the chosen day minus counter sales up to d. The column choice and the
            // sales unit conversion work as in UrunMalzemeBakiye. The depot condition is added to
            // both the production part and the sales part only when a single depot is chosen.
            decimal bakiye = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT " +
                                                                                    "    ISNULL(SUM(" + (Genel.EldeKalanOtomatik ? "uretimTezgah" :
                                                                                                        (urunMalzeme == "U" ? "uretimEldeKalan" : "uretimTezgah")) + "), 0) - " +
                                                                                    "    ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(frGunlukTezgahSatis.urunID, frSabitler.sabitID, 0, frGunlukTezgahSatis.miktar)) FROM frGunlukTezgahSatis " +
                                                                                    "LEFT JOIN frSabitler ON frGunlukTezgahSatis.birim = frSabitler.deger1 " +
                                                                                    "WHERE iptal = 0 AND dbo.KISATARIH(islemTarihi) <= @tarih AND frGunlukTezgahSatis.urunID = @urunID AND frGunlukTezgahSatis.subeKodu = @genelSubeKodu" + ((depo != "Tüm Depolar" && depo != "") ? " AND frGunlukTezgahSatis.depo = @depoKodu" : "") + "), 0) " +
                                                                                    "FROM frGunlukUretim " +
                                                                                    "WHERE " +
                                                                                    "    uretimUrunId = @urunID AND " +
                                                                                    "    subeKodu = @subeKodu AND " +
                                                                                    ((depo != "Tüm Depolar" && depo != "") ? "   uretimDepo = @depoKodu AND " : "") +
                                                                                    "   uretimTarihi LIKE @tarihDesen", new SqlParameter[]
                                                                                                                                             {
                                                                                                                                                 Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, ID),
                                                                                                                                                 Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                                                                                                                                                 Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, depo),
                                                                                                                                                 Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, d.Date),
                                                                                                                                                 Genel.baglanti.SetParameter("@genelSubeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                                                                                                                                                 Genel.baglanti.SetParameter("@tarihDesen", SqlDbType.VarChar, Tarih.Substring(0, 8) + "%")
                                                                                                                                             }, false));

            // Converts the total from unit 0 to unit birim before it is returned.
            bakiye = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT dbo.BIRIMDONUSTUR(" + ID + ", 0, " + birim + ", @miktar)", new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, bakiye)
            }, false));

            return bakiye;
        }

        /// <summary>
        /// Forwards with sil false, so nothing is deleted; the next overload supplies the remaining
        /// defaults.
        /// </summary>
        public static void PersonelBakiyeHesapla(long pid, String mt, DateTime d1, DateTime d2, DateTime d3, ref decimal Alacak, ref decimal Borc)
        {
            PersonelBakiyeHesapla(pid, mt, d1, d2, d3, ref Alacak, ref Borc, false);
        }

        /// <summary>
        /// Uses the active connection and takes the opening balance year from d2, the end of the
        /// range.
        /// </summary>
        public static void PersonelBakiyeHesapla(long pid, String mt, DateTime d1, DateTime d2, DateTime d3, ref decimal Alacak, ref decimal Borc, bool sil)
        {
            PersonelBakiyeHesapla(BaglantiTipi.Aktif, pid, mt, d1, d2, d3, ref Alacak, ref Borc, sil, d2.Year);
        }

        /// <summary>
        /// Lets the caller choose the opening balance year while keeping the active connection and
        /// sil false.
        /// </summary>
        public static void PersonelBakiyeHesapla(long pid, String mt, DateTime d1, DateTime d2, DateTime d3, ref decimal Alacak, ref decimal Borc, int acilisYili)
        {
            PersonelBakiyeHesapla(BaglantiTipi.Aktif, pid, mt, d1, d2, d3, ref Alacak, ref Borc, false, acilisYili);
        }

        /// <summary>
        /// Adds a staff member's earnings and cash movements in d1..d2 to Alacak and Borc. When
        /// frBakiye has an opening row for pid and acilisYili, both ref values are first
        /// overwritten with it; otherwise the caller's incoming values are kept and added to. mt
        /// selects how timesheet amounts are adjusted: "Aylık" per month, "Haftalık" per week,
        /// anything else plain sums. Income cash entries go to Alacak and expense entries to Borc,
        /// and with sil set the summed rows are deleted afterwards.
        /// </summary>
        public static void PersonelBakiyeHesapla(BaglantiTipi bt, long pid, String mt, DateTime d1, DateTime d2, DateTime d3, ref decimal Alacak, ref decimal Borc, bool sil, int acilisYili)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(bt, dt, "SELECT * FROM frBakiye WHERE " +
                                                        "    bTip='Personel' AND " +
                                                        "    bTipId=" + pid.ToString() + " AND " +
                                                        "    bIslemYili = " + acilisYili.ToString(), null, false);
            // Only the first matching opening row is read.
            if (dt.Rows.Count > 0)
            {
                Borc = Convert.ToDecimal(dt.Rows[0]["bAcilisBorc"]);
                Alacak = Convert.ToDecimal(dt.Rows[0]["bAcilisAlacak"]);
            }
            if (mt == "Aylık")
            {
                DataTable dtPR = new DataTable();
                // Groups timesheet rows per year, month, salary and salary type. CS is the largest
                // calismaSaati over all shifts, the same value for every group. Each Replace call
                // binds to its single string literal before the concatenation, so it only adds
                // line breaks after the commas in that fragment and leaves the SQL meaning
                // unchanged.
                Genel.baglanti.dtVeriDoldur(bt, dtPR, "SELECT " +
                                                              "    YEAR(tarih) YIL," +
                                                              "    MONTH(tarih) AY," +
                                                              "    ISNULL(MAAS, 0) AS MAAS,".Replace(",", "," + Environment.NewLine) +
                                                              "    ISNULL(MAASTIPI, 0) AS MAASTIPI," +
                                                              "    ISNULL((SELECT MAX(frVardiya.calismaSaati) FROM frVardiya), 0) AS CS," +
                                                              "    ISNULL(SUM(ISNULL(NC, 0)), 0) AS NC," +
                                                              "    ISNULL(SUM(ISNULL(FM, 0)), 0) AS FM," +
                                                              "    ISNULL(SUM(ISNULL(NCT, 0)), 0) AS NCT," +
                                                              "    ISNULL(SUM(ISNULL(FMT, 0)), 0) AS FMT".Replace(",", "," + Environment.NewLine) + " " +
                                                              "FROM " +
                                                              "    frPuantaj " +
                                                              "WHERE " +
                                                              "    personelID = " + pid + " AND " +
                                                              "    dbo.KISATARIH(tarih) BETWEEN @tarih1 AND @tarih2 " +
                                                              "GROUP BY " +
                                                              "    YEAR(tarih)," +
                                                              "    MONTH(tarih)," +
                                                              "    MAAS," +
                                                              "    MAASTIPI ", new SqlParameter[]
                                                                              {
                                                                                  Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                                                                  Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                                                              }, false);
                // For each group, the normal work amount NCT is adjusted so that a month is paid
                // as 30 days of Maas / 30 each; FMT is added as it is.
                foreach (DataRow r in dtPR.Rows)
                {
                    int Yil = Convert.ToInt32(r["YIL"]);
                    int Ay = Convert.ToInt32(r["AY"]);
                    decimal Maas = Convert.ToDecimal(r["MAAS"]);
                    long MasTip = Convert.ToInt32(r["MAASTIPI"]);
                    decimal CalismaSaat = Convert.ToDecimal(r["CS"]);
                    decimal NormalCalisma = Convert.ToDecimal(r["NC"]);
                    decimal NormalCalismaTutari = Convert.ToDecimal(r["NCT"]);
                    // For February, when the timesheet row of its last day has geldiGelmedi set,
                    // the missing days up to 30 are paid. The rate per hour is Maas / 30 /
                    // CalismaSaat. Example: Maas 3000 and CS 10 give 10 per hour; a 28-day
                    // February adds (30 - 28) * 10 * 10 = 200, and a 29-day one adds 100.
                    if (Ay == 2)
                    {
                        bool geldiGelmediGunDahilMi = false;
                        DataTable dtGeldiGelmedi = new DataTable();
                        // Looks up the row dated on the last day of February of that year;
                        // DaysInMonth gives 28 or 29 depending on the leap year.
                        Genel.baglanti.dtVeriDoldur(bt, dtGeldiGelmedi, "SELECT geldiGelmedi FROM frPuantaj WHERE " +
                                                                                    "  personelID = " + pid + " AND dbo.KISATARIH(tarih) = " +
                                                                                    "dbo.KISATARIH(@tarih)", new SqlParameter[]
                                                                                                             {
                                                                                                                 Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, new DateTime(Yil, 2, DateTime.DaysInMonth(Yil, 2)))
                                                                                                             }, false);
                        // Only the first row is read. With no row for that day the flag stays
                        // false and nothing is added.
                        if (dtGeldiGelmedi.Rows.Count > 0)
                            geldiGelmediGunDahilMi = Convert.ToBoolean(Fonksiyonlar.DBValue(dtGeldiGelmedi.Rows[0]["geldiGelmedi"], false));
                        if (geldiGelmediGunDahilMi)
                        {
                            if (Maas > 0)
                            {
                                decimal gunlukMaas = Maas / 30 / CalismaSaat;
                                NormalCalismaTutari = NormalCalismaTutari + (30 - DateTime.DaysInMonth(Yil, Ay)) * CalismaSaat * gunlukMaas;
                            }
                        }
                    }
                    else if (DateTime.DaysInMonth(Yil, Ay) == 31)
                    {
                        // NC / CalismaSaat is the number of full shifts. When CalismaSaat is 0,
                        // this decimal division throws DivideByZeroException, which the method
                        // does not catch.
                        if ((NormalCalisma / CalismaSaat) >= 30)
                        {
                            decimal gunlukMaas = Maas / 30 / CalismaSaat;
                            NormalCalismaTutari = NormalCalismaTutari - (CalismaSaat * gunlukMaas);
                        }
                    }
                    // The adjusted value is written back into the row and then read from it, so
                    // the NCT in the DataTable matches the amount added.
                    r["NCT"] = NormalCalismaTutari;
                    Alacak += Convert.ToDecimal(r["NCT"]);
                    Alacak += Convert.ToDecimal(r["FMT"]);
                }
            }
            else if (mt == "Haftalık")
            {
                DataTable dtPR = new DataTable();
                // Groups by week number, salary, salary type and shift. Here CS is the
                // calismaSaati of each group's own shift, not the maximum over all shifts.
                Genel.baglanti.dtVeriDoldur(bt, dtPR, "SELECT " +
                                                              "    DATEPART(wk, tarih) AS HAFTA," +
                                                              "    MAAS," +
                                                              "    MAASTIPI," +
                                                              "    ISNULL((SELECT MAX(frVardiya.calismaSaati) FROM frVardiya WHERE frVardiya.ID = frPuantaj.vardiya), 0) AS CS," +
                                                              "    ISNULL(SUM(ISNULL(NC, 0)), 0) AS NC," +
                                                              "    ISNULL(SUM(ISNULL(FM, 0)), 0) AS FM," +
                                                              "    ISNULL(SUM(ISNULL(NCT, 0)), 0) AS NCT," +
                                                              "    ISNULL(SUM(ISNULL(FMT, 0)), 0) AS FMT".Replace(",", "," + Environment.NewLine) + " " +
                                                              "FROM " +
                                                              "    frPuantaj " +
                                                              "WHERE " +
                                                              "    personelID = " + pid + " AND " +
                                                              "    dbo.KISATARIH(tarih) BETWEEN @tarih1 AND @tarih2 " +
                                                              "GROUP BY " +
                                                              "    DATEPART(wk, tarih)," +
                                                              "    MAAS," +
                                                              "    MAASTIPI," +
                                                              "    frPuantaj.vardiya ", new SqlParameter[]
                                                                                        {
                                                                                            Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                                                                            Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                                                                        }, false);
                foreach (DataRow r in dtPR.Rows)
                {
                    int Hafta = Convert.ToInt32(r["HAFTA"]);
                    decimal Maas = Convert.ToDecimal(r["MAAS"]);
                    long MasTip = Convert.ToInt32(r["MAASTIPI"]);
                    decimal CalismaSaat = Convert.ToDecimal(r["CS"]);
                    decimal NormalCalisma = Convert.ToDecimal(r["NC"]);
                    decimal NormalCalismaTutari = Convert.ToDecimal(r["NCT"]);
                    // Adds one day's pay, Maas / 30, when the week has at least 5 but fewer than 7
                    // full shifts. Example with CS 8 and Maas 3000: NC 40 gives 5 shifts and adds
                    // 100; NC 56 gives 7 and adds nothing; NC 32 gives 4 and adds nothing.
                    if (NormalCalisma / CalismaSaat >= 5 && NormalCalisma / CalismaSaat < 7)
                    {
                        decimal gunlukMaas = (Maas / 30 / CalismaSaat);
                        NormalCalismaTutari = NormalCalismaTutari + (CalismaSaat * gunlukMaas);
                    }
                    r["NCT"] = NormalCalismaTutari;
                    Alacak += Convert.ToDecimal(r["NCT"]);
                    Alacak += Convert.ToDecimal(r["FMT"]);
                }
            }
            else
            {
                // Without an mt adjustment only the NCT and FMT totals are needed. An aggregate
                // query without GROUP BY returns one row, with 0 values when nothing matches.
                DataTable dtPR = new DataTable();
                Genel.baglanti.dtVeriDoldur(bt, dtPR, "SELECT " +
                                                              "    ISNULL(SUM(ISNULL(NCT, 0)), 0) AS NCT," +
                                                              "    ISNULL(SUM(ISNULL(FMT, 0)), 0) AS FMT".Replace(",", "," + Environment.NewLine) + " " +
                                                              "FROM " +
                                                              "    frPuantaj " +
                                                              "WHERE " +
                                                              "    personelID = " + pid + " AND " +
                                                              "    dbo.KISATARIH(tarih) BETWEEN @tarih1 AND @tarih2 ", new SqlParameter[]
                                                                                                                      {
                                                                                                                          Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                                                                                                          Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                                                                                                      }, false);
                foreach (DataRow r in dtPR.Rows)
                {
                    Alacak += Convert.ToDecimal(r["NCT"]);
                    Alacak += Convert.ToDecimal(r["FMT"]);
                }
            }
            // Adds asgariGecimIndirimi and ekKazanc from the monthly payment rows. A row counts
            // when the first day of its yil/ay month lies in d1..d2, so a month whose first day is
            // before d1 is left out even if the rest of it is in range.
            Alacak += Convert.ToDecimal(Genel.baglanti.TekDeger(bt, "SELECT ISNULL(SUM( " +
                                                                        "          ISNULL(asgariGecimIndirimi, 0) + " +
                                                                        "          ISNULL(ekKazanc, 0)), 0) FROM frPersonelOdeme WHERE " +
                                                                        "    personel_ID = " + pid + " AND " +
                                                                        "    CONVERT(DATETIME, CONVERT(VARCHAR(4), yil) + '-' + CONVERT(VARCHAR(2), ay) + '-1') BETWEEN @tarih1 AND @tarih2", new SqlParameter[]
                                                                                                                                                                     {
                                                                                                                                                                         Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                                                                                                                                                         Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                                                                                                                                                     }, false));
            // Adds the income ('Gelir') cash movements booked to this staff member, excluding the
            // 'POS Kasası' register. The movement date goes through dbo.TARIHDONUSTUR and
            // dbo.KISATARIH before the range check.
            Alacak += Convert.ToDecimal(Genel.baglanti.TekDeger(bt, "SELECT " +
                                                                        "    ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE " +
                                                                        "    khKasaTipi <> 'POS Kasası' AND " +
                                                                        "    khIslemKaynagiTipi = 'Personel' AND " +
                                                                        "    khIslemTuru = 'Gelir' AND " +
                                                                        "    khIslemKaynagiId = " + pid + " AND " +
                                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @tarih1 AND @tarih2", new SqlParameter[]
                                                                                                                                                                 {
                                                                                                                                                                     Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                                                                                                                                                     Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                                                                                                                                                 }, false));
            // Expense ('Gider') cash movements with the same filters go to Borc.
            Borc += Convert.ToDecimal(Genel.baglanti.TekDeger(bt, "SELECT " +
                                                                        "    ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE " +
                                                                        "    khKasaTipi <> 'POS Kasası' AND " +
                                                                        "    khIslemKaynagiTipi = 'Personel' AND " +
                                                                        "    khIslemTuru = 'Gider' AND " +
                                                                        "    khIslemKaynagiId = " + pid + " AND " +
                                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @tarih1 AND @tarih2", new SqlParameter[]
                                                                                                                                                                 {
                                                                                                                                                                     Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                                                                                                                                                     Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                                                                                                                                                 }, false));
            // sil removes the timesheets, extra payments and cash expenses within d1..d2 that were
            // just totalled. Income cash entries are kept. Each delete runs on its own, with no transaction.
            if (sil)
            {
                // Deletes the timesheet rows in the range, whichever mt mode was used for the
                // totals.
                Genel.baglanti.TekDeger(bt, "DELETE FROM frPuantaj WHERE " +
                                 "    personelID = " + pid.ToString() + " AND " +
                                 "    dbo.KISATARIH(tarih) BETWEEN @tarih1 AND @tarih2", new SqlParameter[]
                                 {
                                     Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                     Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                 }, false);
                // Uses the same month-start rule as the payment total above, so exactly the months
                // that were added are deleted.
                Genel.baglanti.TekDeger(bt, "DELETE FROM frPersonelOdeme WHERE " +
                                 "    personel_ID = " + pid.ToString() + " AND " +
                                 "    CONVERT(DATETIME, CONVERT(VARCHAR(4), yil) + '-' + CONVERT(VARCHAR(2), ay) + '-1') BETWEEN @tarih1 AND @tarih2", new SqlParameter[]
                                 {
                                     Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                     Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                 }, false);
                // This delete has no khKasaTipi condition, so expense rows of the 'POS Kasası'
                // register in the range are removed as well, although they were not added to Borc.
                Genel.baglanti.TekDeger(bt, "DELETE FROM frKasaHareketleri WHERE " +
                                 "    khIslemKaynagiTipi = 'Personel' AND " +
                                 "    khIslemTuru = 'Gider' AND " +
                                 "    khIslemKaynagiId = " + pid.ToString() + " AND " +
                                 "    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @tarih1 AND @tarih2", new SqlParameter[]
                                 {
                                     Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, d1),
                                     Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, d2)
                                 }, false);

            }
        }

        /// <summary>
        /// Forwards on the active connection.
        /// </summary>
        public static void QuanenixPersonelBakiyeHesapla(long pid, DateTime iseGiris, DateTime calismaTarihi, ref decimal borc, ref decimal alacak)
        {
            QuanenixPersonelBakiyeHesapla(BaglantiTipi.Aktif, pid, iseGiris, calismaTarihi, ref borc, ref alacak);
        }

        /// <summary>
        /// Totals a staff member's cash movements from the hiring date iseGiris up to the day
        /// before calismaTarihi. The opening row is looked up for the year of that day, so a
        /// calismaTarihi on the first day of a year uses the previous year's opening balance. Here
        /// expense ('Gider') movements are added to alacak and income ('Gelir') to borc, the
        /// reverse of PersonelBakiyeHesapla, and the 'POS Kasası' register is not excluded.
        /// </summary>
        public static void QuanenixPersonelBakiyeHesapla(BaglantiTipi bt, long pid, DateTime iseGiris, DateTime calismaTarihi, ref decimal borc, ref decimal alacak)
        {
            DateTime alimTarihi = calismaTarihi.AddDays(-1);
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(bt, dt, "SELECT * FROM frBakiye WHERE " +
                                                        "    bTip='Personel' AND " +
                                                        "    bTipId=" + pid.ToString() + " AND " +
                                                        "    bIslemYili = " + alimTarihi.Year.ToString(), null, false);
            // When an opening row exists it overwrites borc and alacak; otherwise the caller's
            // values are kept and added to.
            if (dt.Rows.Count > 0)
            {
                borc = Convert.ToDecimal(dt.Rows[0]["bAcilisBorc"]);
                alacak = Convert.ToDecimal(dt.Rows[0]["bAcilisAlacak"]);
            }
            // Both ends are cut to the date by dbo.KISATARIH in the query, so the time of day in
            // iseGiris and alimTarihi does not matter and both end days are included.
            SqlParameter[] spt = new SqlParameter[] { 
                Genel.baglanti.SetParameter("@perid", SqlDbType.Int, pid),
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, iseGiris),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, alimTarihi) };
            alacak += Convert.ToDecimal(Genel.baglanti.TekDeger(bt, "SELECT " +
                                                                        "    ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE " +
                                                                        "    khIslemKaynagiTipi = 'Personel' AND " +
                                                                        "    khIslemTuru = 'Gider' AND " +
                                                                        "    khIslemKaynagiId = @perid AND " +
                                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2)", spt, false));
            // A new array is built instead of reusing spt, because ADO.NET rejects a SqlParameter
            // that is still in another command's parameter collection.
            SqlParameter[] sptalc = new SqlParameter[] { 
                Genel.baglanti.SetParameter("@perid", SqlDbType.Int, pid),
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, iseGiris),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, alimTarihi) };
            borc += Convert.ToDecimal(Genel.baglanti.TekDeger(bt, "SELECT " +
                                                                        "    ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE " +
                                                                        "    khIslemKaynagiTipi = 'Personel' AND " +
                                                                        "    khIslemTuru = 'Gelir' AND " +
                                                                        "    khIslemKaynagiId = @perid AND " +
                                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2)", sptalc, false));
        }

        private static SqlParameter[] KodParametreleri(String fkod, String ykod)
        {
            return new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@fkod", SqlDbType.VarChar, fkod ?? ""),
                Genel.baglanti.SetParameter("@ykod", SqlDbType.VarChar, ykod ?? "")
            };
        }

        /// <summary>
        /// Builds the BACKUP and RESTORE parameters. The backup goes to the relative file name
        /// kaynak + "_bck.bak", and the restored data and log files are placed in path as hedef.mdf
        /// and hedef_Log.ldf. MOVE needs the source's logical file names, and the log's logical
        /// name is formed as dosyaAdi + "_Log", so a source whose log is named differently makes
        /// the restore fail. Example: hedef B and path P give PB.mdf and PB_Log.ldf.
        /// </summary>
        private static SqlParameter[] YedekParametreleri(String kaynak, String hedef, String path, String dosyaAdi)
        {
            return new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@kaynak", SqlDbType.NVarChar, kaynak),
                Genel.baglanti.SetParameter("@hedef", SqlDbType.NVarChar, hedef),
                Genel.baglanti.SetParameter("@yedek", SqlDbType.NVarChar, kaynak + "_bck.bak"),
                Genel.baglanti.SetParameter("@veriAdi", SqlDbType.NVarChar, dosyaAdi),
                Genel.baglanti.SetParameter("@veriDosyasi", SqlDbType.NVarChar, path + hedef + ".mdf"),
                Genel.baglanti.SetParameter("@logAdi", SqlDbType.NVarChar, dosyaAdi + "_Log"),
                Genel.baglanti.SetParameter("@logDosyasi", SqlDbType.NVarChar, path + hedef + "_Log.ldf")
            };
        }

        /// <summary>
        /// Copies configuration rows from company fkod to company ykod on the Master connection,
        /// then copies each branch's printer settings. Each step runs on its own with no
        /// transaction, so a failure leaves the earlier inserts in place, shows the error and
        /// returns false.
        /// </summary>
        public static bool AyarlariKopyala(String fkod, String ykod)
        {
            try
            {
                // Each insert copies only the keys that ykod does not have yet: branches by
                // subeKodu here, then users by kullaniciKodu, permissions by kullanici, POS
                // registers by kasaKodu and depots by depoKodu. Running it again adds only the
                // missing keys. For permissions, a user who already has any row under ykod gets no
                // further rows.
                Genel.baglanti.TekDeger(BaglantiTipi.Master, "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani, adres, il, " +
                                                                    "ilce, telefon, fax, vergiDairesi, vergiNumarasi, sbDisarida, sbSunucu, " +
                                                                    "sbTumlesik, sbParola, " +
                                                                    "sbVeriTabani, sbKullaniciAdi) " +
                                                                    "SELECT @ykod, subeKodu, subeUnvani, adres, il, ilce, telefon, " +
                                                                    "fax, vergiDairesi, vergiNumarasi, sbDisarida, sbSunucu, " +
                                                                    "sbTumlesik, sbParola, " +
                                                                    "sbVeriTabani, sbKullaniciAdi FROM frSubeler WHERE firmaKodu = @fkod AND subeKodu NOT IN (SELECT subeKodu FROM frSubeler WHERE firmaKodu = @ykod)", KodParametreleri(fkod, ykod), false);
                Genel.baglanti.TekDeger(BaglantiTipi.Master, "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, yetkiAlani, " +
                                                                    "etkiAlani, parola) " +
                                                                    "SELECT @ykod, subeKodu, kullaniciKodu, yetkiAlani, " +
                                                                    "etkiAlani, parola FROM frUser WHERE firmaKodu = @fkod AND kullaniciKodu NOT IN (SELECT kullaniciKodu FROM frUser WHERE firmaKodu = @ykod)", KodParametreleri(fkod, ykod), false);
                Genel.baglanti.TekDeger(BaglantiTipi.Master, "INSERT INTO frYetki(firmaKodu, subeKodu, kullanici, yetkiID, " +
                                                                    "okuma, yazma, " +
                                                                    "silme) " +
                                                                    "SELECT @ykod, subeKodu, kullanici, yetkiID, okuma, yazma, " +
                                                                    "silme FROM frYetki WHERE firmaKodu = @fkod AND kullanici NOT IN (SELECT kullanici FROM frYetki WHERE firmaKodu = @ykod)", KodParametreleri(fkod, ykod), false);
                Genel.baglanti.TekDeger(BaglantiTipi.Master, "INSERT INTO frPOSKasa(firmaKodu, subeKodu, kasaKodu) " +
                                                                    "SELECT @ykod, subeKodu, kasaKodu FROM frPOSKasa WHERE firmaKodu = @fkod AND kasaKodu NOT IN (SELECT kasaKodu FROM frPOSKasa WHERE firmaKodu = @ykod)", KodParametreleri(fkod, ykod), false);
                Genel.baglanti.TekDeger(BaglantiTipi.Master, "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu, depoAciklama, adres, " +
                                                                        "il, ilce, telefon, fax, " +
                                                                        "dpDisarida, dpSunucu, " +
                                                                        "dpTumlesik, dpParola, " +
                                                                        "dpVeriTabani, dpKullaniciAdi) " +
                                                                        "SELECT @ykod, subeKodu, depoKodu, depoAciklama, adres, " +
                                                                        "il, ilce, telefon, fax, " +
                                                                        "dpDisarida, dpSunucu, " +
                                                                        "dpTumlesik, dpParola, " +
                                                                        "dpVeriTabani, dpKullaniciAdi FROM frDepo WHERE firmaKodu = @fkod AND depoKodu NOT IN (SELECT depoKodu FROM frDepo WHERE firmaKodu = @ykod)", KodParametreleri(fkod, ykod), false);
                // Settings have no existence check, so each call inserts all of fkod's parameter
                // rows again.
                Genel.baglanti.TekDeger(BaglantiTipi.Master, "INSERT INTO frAyarlar(firmaKodu, subeKodu, parametre, deger) " +
                                                                    "SELECT @ykod, subeKodu, parametre, deger " +
                                                                    "FROM frAyarlar WHERE firmaKodu = @fkod", KodParametreleri(fkod, ykod), false);

                #region Yazıcı Ayarları
                // Yazici reads and writes printer settings for the company and branch held in
                // Genel.FirmaKodu and Genel.SubeKodu, so the current values are saved here and
                // restored after the loop.
                String fk = Genel.FirmaKodu;
                String sk = Genel.SubeKodu;
                DataTable dtSubeler = new DataTable();
                // Lists the branches of the source company fkod.
                Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, dtSubeler, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @fkod", KodParametreleri(fkod, ykod), false);
                foreach (DataRow dr in dtSubeler.Rows)
                {
                    // Order matters. The source branch's settings are read while FirmaKodu is
                    // fkod; then only FirmaKodu is switched to ykod before writing, so the same
                    // branch code is kept.
                    Genel.FirmaKodu = fkod;
                    Genel.SubeKodu = dr["subeKodu"].ToString().Trim();
                    Yazici.YaziciOku();
                    Genel.FirmaKodu = ykod;
                    Yazici.YaziciYaz();
                }
                // Restores the caller's company and branch and reloads their printer settings,
                // which the loop replaced in memory. This runs only when the loop finishes; an
                // exception jumps to the catch with the codes still switched.
                Genel.FirmaKodu = fk;
                Genel.SubeKodu = sk;
                Yazici.YaziciOku();
                #endregion
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clones company fkod under the new code ykod. It restores a copy of the main database and
        /// of its companion database, inserts the frFirmalar row with baslangicYili and copies the
        /// settings; mesaj controls whether message boxes are shown. It returns false on an empty
        /// or unchanged name or on any exception. A false from AyarlariKopyala still leads to true
        /// here, only without the success message.
        /// </summary>
        public static bool FirmaKopyala(String fkod, ref String ykod, int baslangicYili, bool mesaj)
        {
            // Keeps the codes as entered, since fkod and ykod get suffixes for the second copy.
            String fk = fkod;
            String yk = ykod;
            // An empty new code, or one equal to fkod, is refused before any database work.
            if (String.IsNullOrEmpty(ykod) || ykod == fkod)
            {
                if (mesaj) MesajKutusu.Goster("Geçerli bir isim yazmalısınız.", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // Gets the server's data folder by cutting the physical path of master.mdf
                // (database 1, file 1) just before the file name. The restored files are placed in
                // that folder.
                string path = Genel.baglanti.TekDeger("DECLARE @data_path nvarchar(256) SET @data_path = (SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1) FROM master.sys.master_files WHERE database_id = 1 AND file_id = 1) SELECT @data_path", null, false).ToString();
                // Reads the logical name of the source's first data file. Any ] is doubled so the
                // name stays valid inside the bracketed identifier.
                string veriAdi = Genel.baglanti.TekDeger("USE [" + fkod.Replace("]", "]]") + "] SELECT name FROM sys.sysfiles where fileid = 1", null, false).ToString();
                // Backs up fkod WITH INIT, which overwrites any earlier backup in that file, and
                // restores it as ykod in the data folder.
                Genel.baglanti.Kaydet("BACKUP DATABASE @kaynak TO DISK = @yedek WITH INIT RESTORE DATABASE @hedef FROM DISK = @yedek  " +
                                            "WITH FILE = 1,  " +
                                            "MOVE @veriAdi TO @veriDosyasi,  " +
                                            "MOVE @logAdi TO @logDosyasi,  " +
                                            "NOUNLOAD,  STATS = 10", YedekParametreleri(fkod, ykod, path, veriAdi), false);
                // The companion database is fkod with every _H removed, plus _H, when that
                // database exists; otherwise it is fkod plus _GR, whose existence is not checked.
                // Either way the copy is named ykod_H. Example: fkod X with X_H present copies X_H
                // to Y_H; without X_H, X_GR becomes Y_H.
                String gk = "_H";
                int hVeriTabaniVar = Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Master, "if exists(select * from sys.databases where name = @vtAdi) select 1 else select 0", new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@vtAdi", SqlDbType.NVarChar, fkod.Replace(gk, "") + gk)
                }, false));
                if (hVeriTabaniVar != 1) gk = "_GR";
                fkod = fkod + gk;
                // ykod is a ref argument, so the caller's variable holds the suffixed name until
                // it is reset below. On an exception after this point it stays suffixed.
                ykod = ykod + "_H";
                // Reads the logical data file name again, now from the companion source database.
                veriAdi = Genel.baglanti.TekDeger("USE [" + fkod.Replace("]", "]]") + "] SELECT name FROM sys.sysfiles where fileid = 1", null, false).ToString();
                Genel.baglanti.Kaydet("BACKUP DATABASE @kaynak TO DISK = @yedek WITH INIT RESTORE DATABASE @hedef FROM DISK = @yedek  WITH FILE = 1,  MOVE @veriAdi TO @veriDosyasi,  MOVE @logAdi TO @logDosyasi,  NOUNLOAD,  STATS = 10", YedekParametreleri(fkod, ykod, path, veriAdi), false);
                // Inserts the company row with the unsuffixed codes and the given baslangicYili,
                // copying the other fields from fkod. baslangicYili is an int and is placed into
                // the query text.
                Genel.baglanti.Kaydet(BaglantiTipi.Master, "INSERT INTO frFirmalar(firmaKodu, firmaUnvani, adres, binaNo, daireNo, " +
                                                                    "il, ilce, telefon, fax, vergiDairesi, vergiNumarasi, " +
                                                                    "ePosta, webAdresi, baslangicYili) " +
                                                                    "SELECT @ykod, firmaUnvani, adres, binaNo, daireNo, " +
                                                                    "il, ilce, telefon, fax, vergiDairesi, vergiNumarasi, " +
                                                                    "ePosta, webAdresi, " + baslangicYili + " FROM frFirmalar WHERE firmaKodu = @fkod", KodParametreleri(fk, yk), false);

                // Passes the unsuffixed codes, so the configuration rows are copied under the
                // company code as entered.
                if (AyarlariKopyala(fk, yk))
                {
                    if (mesaj) MesajKutusu.Goster("İşlem başarıyla tamamlandı.", "Tamam!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Hands the caller back the new code as it was entered.
                ykod = yk;
            }
            catch (Exception e)
            {
                // On failure, the backups, restores and inserts done before the exception are not
                // undone.
                if (mesaj) MesajKutusu.Goster("Aşağıdaki hata oluştu. " + e.Message, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
}
