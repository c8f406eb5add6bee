/*
 * Loads every figure for a narrow-page daily slip whose footer labels read "Day Total Sales" and
 * "Day Total Income". The constructor runs a chain of parameterised SQL queries over the
 * fr...TezgahSatis tables and frKasaHareketleri, fills tables of posDataSet1 and writes computed
 * totals straight into labels. The designer half binds DetailReport1 to posDataSet1.Odeme, so the
 * rows the payment query leaves there drive that section and its running summary.
 * GlobalDegiskenler.kasiyerdenGeldim selects one of two parallel branches, the second adding
 * Genel.User and GlobalDegiskenler.POSKasa conditions to most queries. All of it must follow
 * InitializeComponent, which creates the dataset and labels.
 */
using DorneNo.FKMRaporlar;
using SolviRo;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SqlClient = System.Data.SqlClient;

namespace DorneNo.Kiosk
{
    public partial class GunlukRaporEnOzet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// ilkTarih and sonTarih are the inclusive BETWEEN bounds of every query. subeKodu narrows
        /// most queries to one branch unless it is the empty string. gunluk is pasted between "fr"
        /// and "TezgahSatis" to pick the table name, so gunluk "" gives frTezgahSatis and gunluk
        /// "Gunluk" gives frGunlukTezgahSatis. Nothing is loaded later: when the constructor
        /// returns, the dataset tables and label texts already hold everything the layout prints.
        /// </summary>
        public GunlukRaporEnOzet(DateTime ilkTarih, DateTime sonTarih, string subeKodu, string gunluk)
        {
            // Must run first, because it creates posDataSet1, the bands and every label. Touching
            // lblKasiyer or posDataSet1.UrunGrup before this call would dereference a null field.
            InitializeComponent();

            // The flag chooses between two copies of the same pipeline. When
            // GlobalDegiskenler.kasiyerdenGeldim is false, this branch runs without cashier or
            // till conditions. When it is true, the else branch repeats the queries with
            // kasiyerAdi/posKasa (or khKasiyerAdi/khPosKasa) conditions bound to Genel.User and
            // GlobalDegiskenler.POSKasa. Each branch holds its own SQL text, so editing a query in
            // one branch leaves the other unchanged.
            if (!GlobalDegiskenler.kasiyerdenGeldim)
            {
                // The four cashier and till labels occupy the two header rows below the date and
                // branch rows. Hiding them blanks those rows, while the date, branch code, title
                // and address labels still print.
                lblKasiyer.Visible = false;
                lblKasa.Visible = false;
                lblKasiyerAdi.Visible = false;
                lblKasaAdi.Visible = false;

                // Prints the start date once, followed by the start and end times. A window from
                // 08:00 to 02:00 the next day therefore shows the start date and "08:00 - 02:00",
                // and the end date never appears. Both parts use the current culture's short date
                // and time formats.
                lblTarih.Text = ilkTarih.ToShortDateString() + " " + ilkTarih.ToShortTimeString()
                                + " - " + sonTarih.ToShortTimeString();
                // An empty subeKodu also drops the branch condition from the queries below, and it
                // is shown as "TUM SUBELER". A null subeKodu takes neither path. null == "" is
                // false, so the label text becomes null. Each later subeKodu != "" test is true,
                // so the branch condition is added and bound to "" through the ?? fallback.
                lblSubeKodu.Text = subeKodu == "" ? "TUM SUBELER" : subeKodu;
                //// Ozet
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.UrunGrup,
                                               "SELECT" +
                                               "    '' AS Oran,"+
                                               "    frUrun.kategoriKodu AS Grup," +
                                               "    ISNULL(SUM(gts.miktar), 0) AS miktar," +
                                               "    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS tutar " +
                                               "FROM fr" + gunluk + "TezgahSatis AS gts " +
                                               "LEFT JOIN frUrun ON gts.urunID = frUrun.urunID " +
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   gts.subeKodu = @subeKodu AND " : "") +
                                               "   (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    gts.iptal = 0  " +
                                               "GROUP BY" +
                                               "    frUrun.kategoriKodu"+
                                               (gunluk != "" ?
                                               " union all SELECT" +
                                              "    '' AS Oran," +
                                              "    frUrun.kategoriKodu AS Grup," +
                                              "    ISNULL(SUM(gts.miktar), 0) AS miktar," +
                                              "    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS tutar " +
                                              "FROM frTezgahSatis AS gts " +
                                              "LEFT JOIN frUrun ON gts.urunID = frUrun.urunID " +
                                              "WHERE " +
                                              (subeKodu != "" ?
                                              "   gts.subeKodu = @subeKodu AND " : "") +
                                              "   (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                              "    gts.iptal = 0  " +
                                              "GROUP BY" +
                                              "    frUrun.kategoriKodu " : ""),
                                              new SqlClient.SqlParameter[] 
                                              {
                                                  Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                  Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                  Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                              }, false);

                // With a daily table the category query unions it with frTezgahSatis, so one category
                // can come back as two rows. Adding every row still gives the right overall
                // totals.
                decimal topMiktar = 0;
                // The category query's tutar column is gts.tutar plus iskontoTutari plus
                // iskontoTutari2, so a row with tutar 8, iskontoTutari 2 and iskontoTutari2 0
                // contributes 10. A row where any of the three columns is NULL contributes
                // nothing: the addition yields NULL and SUM skips it.
                decimal topTutar = 0;

                // Plain sums over every returned category row. In this branch the Oran column
                // keeps the empty string the query selected; only the else branch fills it with
                // percentages. An empty result leaves both totals at 0.
                foreach (DataRow dr in posDataSet1.UrunGrup.Rows)
                {
                    // ISNULL around each SUM keeps miktar and tutar non-null in every group, so
                    // Convert.ToDecimal always receives a number here. Rows whose urunID has no
                    // frUrun match get a NULL kategoriKodu. They form one group of their own and
                    // are still counted.
                    topMiktar += Convert.ToDecimal(dr["miktar"]);
                    topTutar += Convert.ToDecimal(dr["tutar"]);
                }

                // The label beside "Day Total Sales" replaces its designer placeholder with "£"
                // followed by the Fonksiyonlar.Yuvarla result for topTutar with 2 as the second
                // argument.
                lblTopTut.Text = "£" + Fonksiyonlar.Yuvarla(topTutar, 2);

                // Returns one row per fisID that has an iptal = 0 row with iskontoTutari3 above
                // zero in the window. MAX rather than SUM is taken per fisID, so a value repeated
                // on each of that fisID's rows counts once: three rows each carrying 5 give 5, not
                // 15. A fisID whose rows all have zero or NULL iskontoTutari3 returns no row at
                // all.
                DataTable dtIsk = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtIsk,
                                            "SELECT" +
                                            "    fisID,"+
                                            "    ISNULL(MAX(iskontoTutari3), 0) AS tutar " +
                                            "FROM fr" + gunluk + "TezgahSatis " +
                                            "WHERE " +
                                            (subeKodu != "" ?
                                            "   subeKodu = @subeKodu AND " : "") +
                                            "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                            "    iskontoTutari3 > 0 AND " +
                                            "    iptal = 0"
                                            +" GROUP BY fisID "
                                            ,
                                            new SqlClient.SqlParameter[]
                                            {
                                                Genel.baglantiPOS.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                Genel.baglantiPOS.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                Genel.baglantiPOS.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                            }, false);

                // Adds the per-fisID maxima. With the example above plus another fisID at 2.50,
                // the total is 7.50. An empty dtIsk leaves it at 0.
                decimal topIskontoTutari = 0;
                foreach(DataRow dr in dtIsk.Rows)
                    topIskontoTutari += Convert.ToDecimal(dr["tutar"]);

                // Groups rows by birimFiyat, iskontoOrani and iptal without filtering on iptal, so
                // iptal rows arrive as their own groups and are separated in the loop below. The
                // GROUP BY repeats the ISNULL expressions of the SELECT. As a result, a NULL rate
                // and a 0 rate fall into one group, and likewise NULL and 0 prices and flags.
                DataTable dt = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dt,
                                            "SELECT" +
                                            "    ISNULL(iskontoOrani, 0) AS iskontoOrani," +
                                            "    SUM(miktar) AS miktar," +
                                            "    ISNULL(birimFiyat, 0) AS birimFiyat," +
                                            "    SUM(tutar) AS tutar," +
                                            "    SUM(iskontoTutari + iskontoTutari2) AS iskontoTutari," +
                                            "    ISNULL(iptal, 0) AS iptal " +
                                            "FROM fr" + gunluk + "TezgahSatis " +
                                            "WHERE " +
                                            (subeKodu != "" ?
                                            "   subeKodu = @subeKodu AND " : "") +
                                            "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) " +
                                            "GROUP BY" +
                                            "    ISNULL(birimFiyat, 0),"+
                                            "    ISNULL(iskontoOrani, 0),"+
                                            "    ISNULL(iptal, 0) "
                                            ,
                                            new SqlClient.SqlParameter[]
                                            {
                                                Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                            }, false);

                // Six running totals filled by the classification loop. Each row of dt adds to at
                // most one of the three pairs.
                decimal FreeMeals = 0;
                decimal FreeMealTutari = 0;
                decimal IptalMiktar = 0;
                decimal IptalTutar = 0;
                decimal DiscountMiktar = 0;
                decimal DiscountTutari = 0;

                // Each row is tested in a fixed order: iptal first, then an iskontoOrani of 100,
                // then a positive iskontoTutari. An iptal row with rate 100 therefore counts only
                // under iptal. A non-iptal row with rate 100 never reaches the discount test, even
                // when its iskontoTutari is positive.
                foreach (DataRow dr in dt.Rows)
                {
                    // ISNULL(iptal, 0) in the query keeps the value non-null. Convert.ToBoolean
                    // turns a true bit, or any non-zero number, into true.
                    if (Convert.ToBoolean(dr["iptal"]))
                    {
                        IptalMiktar += Convert.ToDecimal(dr["miktar"]);
                        IptalTutar += Convert.ToDecimal(dr["tutar"]);
                        // continue keeps an iptal group out of the free-meal and discount totals
                        // entirely.
                        continue;
                    }

                    // Only a rate of exactly 100 matches; 99.5 or 100.01 fall through to the
                    // discount test. The amount is miktar times birimFiyat, not tutar. Because
                    // birimFiyat is a grouping key, each row carries one price, so a group of 3 at
                    // 4.50 adds 3 to FreeMeals and 13.50 to FreeMealTutari.
                    if (Convert.ToDecimal(dr["iskontoOrani"]) == 100)
                    {
                        FreeMeals += Convert.ToDecimal(dr["miktar"]);
                        FreeMealTutari += (Convert.ToDecimal(dr["miktar"]) * Convert.ToDecimal(dr["birimFiyat"]));
                    }
                    else if(Convert.ToDecimal(dr["iskontoTutari"])>0)
                    {
                        // Any other non-iptal group counts as discounted only when its summed
                        // iskontoTutari plus iskontoTutari2 is above zero, whatever its rate. A
                        // group of 2 units with 1.20 of discount adds 2 to DiscountMiktar and 1.20
                        // to DiscountTutari. A group with zero discount adds nothing.
                        DiscountMiktar += Convert.ToDecimal(dr["miktar"]);
                        DiscountTutari += Convert.ToDecimal(dr["iskontoTutari"]);
                    }
                }

                decimal odenmemis = 0;
                DataTable dtOd = new DataTable();
                // Reads kapali = 0, iptal = 0 rows from frgunlukTezgahSatis and frTezgahSatis
                // through a UNION ALL, whatever gunluk holds. tutar and ilaveTutari are summed and
                // wrapped in ISNULL separately, so a column whose values are all NULL adds 0
                // instead of blanking the total. For example, tutar 40 with only NULL ilaveTutari
                // gives 40.
                Genel.baglantiPOS.dtVeriDoldur(dtOd,
                                               "SELECT" +
                                               "    ISNULL(SUM(tutar), 0)+ISNULL(SUM(ilaveTutari), 0) AS tutar " +
                                               "FROM " + 
                                               "	(select * from frgunlukTezgahSatis " +
                                               "	union all"+
                                               "	select * from frTezgahSatis ) R"+
                                               "	"+
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   subeKodu = @subeKodu AND " : "") +
                                               "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    kapali = 0 AND iptal = 0 "
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                // An aggregate SELECT without GROUP BY returns one row even when nothing matches,
                // and ISNULL turns that row's value into 0. After a successful query the row is
                // present and holds at least 0.
                if (dtOd.Rows.Count > 0)
                {
                    odenmemis = Convert.ToDecimal(dtOd.Rows[0]["tutar"]);
                }

                // Sums movements whose tezgahSatisFisID points at a kapali = 0, iptal = 0 fisID
                // from either sale table. Two date tests apply: the movement's khIslemTarihi,
                // passed through dbo.TARIHDONUSTUR, must fall in the window, and so must the sale
                // row's islemTarihi. A movement booked outside the window against a fisID inside
                // it is not counted.
                DataTable dtOdendi = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtOdendi,
                                               "SELECT" +
                                               "    ISNULL(SUM(khIslemTutari), 0) AS tutar " +
                                               "FROM frKasaHareketleri " +
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "   (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    tezgahSatisFisID IN" +
                                               "    (SELECT fisID FROM " +
                                               "	(select * from frgunlukTezgahSatis " +
                                               "	union all"+
                                               "	select * from frTezgahSatis ) R"+
                                               "	WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND kapali = 0 AND iptal = 0" +
                                               (subeKodu != "" ? 
                                               " AND subeKodu = @subeKodu" : "") + ")"
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);

                decimal odendi = 0;

                // Sums tutar plus ilaveTutari over kapali = 1, iptal = 0, odemeID = 0 rows that
                // carry a musteriID above 0, across both sale tables. The AcikHesap fill further
                // down uses the same row selection but sums tutar only and splits the result per
                // musteriID.
                DataTable dtOdendiLinkstaki = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtOdendiLinkstaki,
                                               "SELECT" +
                                               "    ISNULL(SUM(tutar), 0)+ISNULL(SUM(ilaveTutari), 0) AS tutar " +
                                               "FROM " +
                                               "	(select * from frgunlukTezgahSatis " +
                                               "	union all"+
                                               "	select * from frTezgahSatis ) R"+
                                               "	"+
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   subeKodu = @subeKodu AND " : "") +
                                               "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND kapali = 1 and odemeID = 0 and " +
                                               " iptal = 0 and (musteriID>0) "
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                if (dtOdendiLinkstaki.Rows.Count > 0)
                {
                    // odendi starts at 0, and in this branch this is its only addition, so it
                    // equals the amount just read.
                    odendi += Convert.ToDecimal(dtOdendiLinkstaki.Rows[0]["tutar"]);
                }
                
                // Sums every frKasaHareketleri row linked to an iptal = 0 fisID with musteriID
                // above 0 in the window. Only the sale row's islemTarihi is tested; the movement's
                // own date is not. A movement made outside the window against such a fisID is
                // therefore included. With a branch set, both khSubeKodu and the sale row's
                // subeKodu must match.
                DataTable dtOdendiLinkstaki2 = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtOdendiLinkstaki2,
                                               "SELECT" +
                                               "    ISNULL(SUM(khIslemTutari), 0) AS tutar " +
                                               "FROM frKasaHareketleri " +
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "   tezgahSatisFisID IN" +
                                               "    (SELECT fisID FROM " +
                                               "	(select * from frgunlukTezgahSatis " +
                                               "	union all"+
                                               "	select * from frTezgahSatis ) R" +
                                               "     WHERE " +
                                               (subeKodu != "" ?
                                               "   subeKodu = @subeKodu AND " : "") +
                                               "(islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0 AND musteriID > 0)"
                                               , 
                                               new SqlClient.SqlParameter[] 
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                
                // This total and the two below compare dbo.TARIHDONUSTUR(khIslemTarihi) with the
                // window instead of the raw column, as dtOdendi does. The window bounds are
                // matched against whatever that function returns.
                decimal borclariOdenen = 0;
                DataTable dtBorcOdeme = new DataTable();
                // Cash income into the POS till, excluding refunds ('İade').
                Genel.baglantiPOS.dtVeriDoldur(dtBorcOdeme,
                                               "select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri  WHERE " +
                                               "khIslemTuru ='Gelir'  and " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "khIslemTipi ='Nakit' and khIslemKaynagiTipi!='İade'  and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) " +
                                               " and khKasaTipi = 'POS Kasası' "
                                               ,
                                               new SqlClient.SqlParameter[] 
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                // The aggregate row exists after a successful query, and its ISNULL value, 0 when
                // nothing matched, becomes borclariOdenen.
                if (dtBorcOdeme.Rows.Count > 0)
                {
                    borclariOdenen = Convert.ToDecimal(dtBorcOdeme.Rows[0]["tutar"]);
                }
                //Gider hareketi
                decimal giderKasa = 0;
                DataTable dtGider = new DataTable();
                // Sums 'Gider' movements from the 'POS Kasası' till. It leaves out rows whose
                // khIslemKaynagiId is 3 and rows whose khAciklama starts with 'Günlük Kasaya'.
                // LIKE with a trailing % is a prefix match, so any longer text with that start is
                // excluded too.
                Genel.baglantiPOS.dtVeriDoldur(dtGider,
                                               "select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri where khIslemTuru ='Gider' and " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "khKasaTipi ='POS Kasası' and khIslemKaynagiId != 3 AND khAciklama NOT LIKE 'Günlük Kasaya%' and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) "
                                               ,
                                               new SqlClient.SqlParameter[] 
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                if (dtGider.Rows.Count > 0)
                {
                    giderKasa = Convert.ToDecimal(dtGider.Rows[0]["tutar"]);
                }
                
                decimal kasaIadeNakit = 0;
                DataTable dtKasaIadeNakit = new DataTable();
                // Uses the same 'Gelir', 'Nakit', 'POS Kasası' filter as borclariOdenen, with the
                // source test flipped to khIslemKaynagiTipi = 'İade'. The two totals never
                // overlap. A row with a NULL khIslemKaynagiTipi satisfies neither comparison and
                // lands in neither total.
                Genel.baglantiPOS.dtVeriDoldur(dtKasaIadeNakit,
                                               "select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri" +
                                               "  WHERE " +
                                               "khIslemTuru ='Gelir'  and " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               " khIslemTipi ='Nakit' and khIslemKaynagiTipi='İade'  and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih)" +
                                               " and khKasaTipi = 'POS Kasası' "
                                               ,
                                               new SqlClient.SqlParameter[] 
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                if (dtKasaIadeNakit.Rows.Count > 0)
                {
                    kasaIadeNakit = Convert.ToDecimal(dtKasaIadeNakit.Rows[0]["tutar"]);
                }

                // Eski rapordaki odeme tablosu
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Odeme,
                                                "SELECT" +
                                                "    ISNULL(frOdemeTipleri.aciklama, 'Nakit') AS aciklama," +
                                                "    SUM(khIslemTutari) AS tutar " +
                                                "FROM frKasaHareketleri " +
                                                "LEFT JOIN frOdemeTipleri ON " +
                                                "    kodu = (CASE WHEN khIslemTipi = 'Nakit' THEN 'Nakit' ELSE khKasa END) AND" +
                                                "    (CASE" +
                                                "    	WHEN tipi = 1 THEN 'Kredi Kartı'" +
                                                "        WHEN tipi = 2 THEN 'Yemek Çeki'" +
                                                "        WHEN tipi = 3 THEN 'Yemek Kartı'" +
                                                "        ELSE 'Nakit'" +
                                                "    END) = khIslemTipi " +
                                                "WHERE " +
                                                "    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                                (subeKodu != "" ?
                                                "   khSubeKodu = @subeKodu AND " : "") +
                                                "   khIslemTuru = 'Gelir' AND " +
                                                "    tezgahSatisFisID IN (SELECT fisID FROM fr" + gunluk + "TezgahSatis WHERE iptal = 0 AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih)" +
                                                (subeKodu != "" ?
                                                " AND subeKodu = @subeKodu" : "") + @"

                        union all SELECT fisID FROM frTezgahSatis WHERE iptal = 0 AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih)" +
                                                (subeKodu != "" ?
                                                " AND subeKodu = @subeKodu" : "") + @") GROUP BY" +
                                                "    frOdemeTipleri.aciklama "
                                                ,
                                                new SqlClient.SqlParameter[] 
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);

                // The Odeme rows read below come from the fill above, which groups 'Gelir'
                // movements by frOdemeTipleri.aciklama. A movement joins a payment type when kodu
                // equals 'Nakit' for a cash movement, or equals khKasa otherwise, and when the
                // CASE text derived from the type's tipi equals khIslemTipi. Movements that match
                // no type get a NULL aciklama, which ISNULL turns into 'Nakit'.
                decimal odemeNakit = 0;
                decimal odemeKart = 0;

                // The fisID subquery behind these rows unions fr+gunluk+TezgahSatis with
                // frTezgahSatis. When gunluk is "", both halves read frTezgahSatis; IN ignores the
                // duplicate fisIDs, so the payments are not doubled.
                foreach (DataRow dr in posDataSet1.Odeme.Rows)
                {
                    // Exact ordinal match on 'Nakit'; every other description counts toward the
                    // Credit Card figure. Because ISNULL gave unmatched movements the text
                    // 'Nakit', a card movement whose khKasa has no frOdemeTipleri row is added to
                    // odemeNakit. A matched type with tipi 2 or 3 and any description other than
                    // 'Nakit' is added to odemeKart.
                    if (dr["aciklama"].ToString() == "Nakit")
                    {
                        odemeNakit += Convert.ToDecimal(dr["tutar"]);
                    }
                    else
                    {
                        odemeKart += Convert.ToDecimal(dr["tutar"]);
                    }
                }

                // The Cash, Credit Card and "Day Total Income" labels get "£" plus the
                // Fonksiyonlar.Yuvarla result with 2. For rows 'Nakit' 120.50 and one card type at
                // 80.00, the inputs are 120.50, 80.00 and 200.50. The sum for lblTotIn is formed
                // from the unprocessed totals before that call.
                lblCash.Text = "£" + Fonksiyonlar.Yuvarla(odemeNakit, 2);
                lblCreditCard.Text = "£" + Fonksiyonlar.Yuvarla(odemeKart, 2);
                lblTotIn.Text = "£" + Fonksiyonlar.Yuvarla(odemeNakit + odemeKart, 2);

                // Groups by khIslemKaynagiText and splits the amounts with CASE into separate
                // Gelir and Gider columns, so one row can carry both. A source with 50 of 'Gelir'
                // and 15 of 'Gider' gives Gelir 50 and Gider 15. Only rows with tezgahSatisFisID =
                // 0 and kasiyerID above 0 are read, excluding khIslemKaynagiTipi 'Günlük Kasaya
                // Teslim' and khKasa 'Günlük Kasa'.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.KasaHareket,
                                               "SELECT" +
                                               "    khIslemKaynagiText AS aciklama," +
                                               "    ISNULL(SUM((CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END)), 0) AS Gelir," +
                                               "    ISNULL(SUM((CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END)), 0) AS Gider " +
                                               "FROM frKasaHareketleri " +
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "   (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND khKasa <> 'Günlük Kasa' AND " +
                                               "    kasiyerID > 0 AND " +
                                               "    tezgahSatisFisID = 0 " +
                                               "GROUP BY" +
                                               "    khIslemKaynagiText"
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);

                //// Garson Ozet
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Garson,
                                                "SELECT" +
                                                "    (frPersonel.adi + ' ' + frPersonel.soyadi) AS Garson," +
                                                "    SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi," +
                                                "    COUNT(gts.fisID) AS Adet," +
                                                "    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro " +
                                                "FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, garsonID ORDER BY (SELECT NULL)) AS satirNo " +
                                                "      FROM frGunlukTezgahSatis " +
                                                "      WHERE subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts " +
                                                "LEFT JOIN frGarson ON frGarson.ID = gts.garsonID " +
                                                "LEFT JOIN frPersonel ON frPersonel.personel_ID = frGarson.personelID " +
                                                "LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1 " +
                                                "WHERE " +
                                                "    gts.subeKodu = @subeKodu AND " +
                                                "    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                                "    gts.iptal = 0 AND gts.garsonID IS NOT NULL AND gts.garsonID > 0 " +
                                                "GROUP BY" +
                                                "    (frPersonel.adi + ' ' + frPersonel.soyadi) ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC"
                                                ,
                                                new SqlClient.SqlParameter[]
                                                {
                                                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,Genel.SubeKodu),
                                                    Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                    Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih)
                                                }, false);

                // Masa ozet
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Salon,
                                               "SELECT" +
                                               "    frSalon.aciklama AS Salon," +
                                               "    SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi," +
                                               "    COUNT(gts.fisID) AS Adet," +
                                               "    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro " +
                                               "FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, masaID ORDER BY (SELECT NULL)) AS satirNo " +
                                               "      FROM frGunlukTezgahSatis " +
                                               "      WHERE subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts " +
                                               "LEFT JOIN frMasa ON frMasa.ID = gts.masaID " +
                                               "LEFT JOIN frSalon ON frSalon.ID = frMasa.salonID " +
                                               "LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1 " +
                                               "WHERE " +
                                               "    gts.subeKodu = @subeKodu AND " +
                                               "    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    gts.iptal = 0 AND gts.masaID IS NOT NULL AND gts.masaID > 0 " +
                                               "GROUP BY" +
                                               "    frSalon.aciklama ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",
                                               new SqlClient.SqlParameter[]
                                                {
                                                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,Genel.SubeKodu),
                                                    Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                    Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih)
                                                }, false);

                // Clears frNot2 before the fill, so the table holds only this query's rows even if
                // it already had some. The Garson and Salon fills just above join frKisiSayisi
                // only where ROW_NUMBER gives satirNo 1 per fisID and garsonID (or masaID) pair. A
                // fisID's kisiSayisi is therefore added once, while COUNT(gts.fisID) still counts
                // every row: five rows of one fisID with kisiSayisi 4 give KisiSayisi 4 and Adet
                // 5.
                posDataSet1.frNot2.Rows.Clear();

                // Reads iptal = 1 rows from frGunlukTezgahSatis whatever gunluk holds, grouped by
                // fisID, urunAdi and note. A NULL note and an empty note merge into one group
                // because both sides use ISNULL(gts.[not], ''). This fill goes through
                // Genel.baglanti rather than Genel.baglantiPOS.
                Genel.baglanti.dtVeriDoldur(posDataSet1.frNot2,
                                            "SELECT" +
                                            "    gts.fisID," +
                                            "    gts.urunAdi," +
                                            "    ISNULL(gts.[not], '') AS notu," +
                                            "    SUM(ISNULL(gts.miktar, 0)) AS Miktar," +
                                            "    SUM(ISNULL(gts.tutar, 0)) AS Tutar " +
                                            "FROM frGunlukTezgahSatis gts " +
                                            "WHERE " +
                                            (subeKodu != "" ?
                                            "   gts.subeKodu = @subeKodu AND " : "") +
                                            "   gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND " +
                                            "    gts.iptal = 1 " +
                                            "GROUP BY" +
                                            "    gts.fisID," +
                                            "    gts.urunAdi," +
                                            "    ISNULL(gts.[not], '') "
                                            ,
                                            new SqlClient.SqlParameter[]
                                            {
                                                Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                            }, false);

                // Produces one row per musteriID with kapali = 1, iptal = 0, odemeID = 0 rows from
                // both sale tables. Musteri comes from a LEFT JOIN, so a musteriID with no
                // frBayiFirinFabrika row still appears, with a NULL name. Grouping on both the ID
                // and unvan keeps one row per ID.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.AcikHesap,
                                                "SELECT" +
                                                "    gts.musteriID," +
                                                "    frBayiFirinFabrika.unvan AS Musteri," +
                                                "    SUM(gts.tutar) AS tutar " +
                                                "FROM " +
                                                "	(select * from frgunlukTezgahSatis " +
                                                "	union all"+
                                                "	select * from frTezgahSatis ) AS gts " +
                                                "LEFT JOIN frBayiFirinFabrika ON gts.musteriID = frBayiFirinFabrika.ID " +
                                                "WHERE " +
                                                (subeKodu != "" ?
                                                "   gts.subeKodu = @subeKodu AND " : "") +
                                                "   (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                                "    gts.kapali = 1 AND gts.iptal = 0 AND gts.odemeID = 0 AND gts.musteriID > 0 " +
                                                "GROUP BY" +
                                                "    gts.musteriID," +
                                                "    frBayiFirinFabrika.unvan "
                                                ,
                                                new SqlClient.SqlParameter[]
                                                {
                                                    Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                    Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                                }, false);

                // Only when gunluk is non-empty are the names re-read, one musteriID at a time
                // through Genel.baglanti. This costs one extra query per AcikHesap row. With
                // gunluk "", the names from the join above stand.
                if (gunluk != "")
                {
                    foreach (DataRow dr in posDataSet1.AcikHesap.Rows)
                    {
                        DataTable dt2 = new DataTable();
                        // musteriID is bound as BigInt straight from the row. Editing rows of the
                        // table being enumerated is allowed here because only a column value
                        // changes, not the row collection.
                        Genel.baglanti.dtVeriDoldur(dt2, "SELECT unvan FROM frBayiFirinFabrika WHERE ID = @musteriID",
                                                    new SqlClient.SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@musteriID",SqlDbType.BigInt,dr["musteriID"])
                                                    }, false);
                        // When the lookup finds no row, Musteri keeps what the join produced,
                        // which is NULL if the join also missed.
                        if (dt2.Rows.Count > 0)
                        {
                            dr["Musteri"] = dt2.Rows[0]["unvan"];
                        }
                    }
                }
            }
            else
            {
                lblTarih.Text = ilkTarih.ToShortDateString() + " " +
                                ilkTarih.ToShortTimeString()+" - "+
                                sonTarih.ToShortTimeString();
                lblSubeKodu.Text = subeKodu == "" ? "TUM SUBELER" : subeKodu;
                //// Ozet
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.UrunGrup,
                                               "SELECT" +
                                               "    '' AS Oran," +
                                               "    frUrun.kategoriKodu AS Grup," +
                                               "    ISNULL(SUM(gts.miktar), 0) AS miktar," +
                                               "    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS tutar " +
                                               "FROM fr" + gunluk + "TezgahSatis AS gts " +
                                               "LEFT JOIN frUrun ON gts.urunID = frUrun.urunID " +
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   gts.subeKodu = @subeKodu AND " : "") +
                                               "   (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    gts.iptal = 0 " +
                                               "GROUP BY" +
                                               "    frUrun.kategoriKodu"
                                               ,
                                               new SqlClient.SqlParameter[] 
                                               {
                                                    Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                    Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);

                // The category fill above is the single-table form, with no UNION with
                // frTezgahSatis. Unlike the rest of this branch it has no cashier or till
                // condition, so these totals cover every kasiyerAdi in the window.
                decimal topMiktar = 0;
                decimal topTutar = 0;

                // Both totals must be complete before the next loop, because each percentage
                // divides by the full topMiktar.
                foreach (DataRow dr in posDataSet1.UrunGrup.Rows)
                {
                    topMiktar += Convert.ToDecimal(dr["miktar"]);
                    topTutar += Convert.ToDecimal(dr["tutar"]);
                }

                // Oran becomes each category's share of the summed quantity. With two categories
                // of 30 and 10 units, topMiktar is 40, and the rows get "%" plus the
                // Fonksiyonlar.Yuvarla result for 75 and for 25 with 0 as the second argument.
                // With no rows neither loop runs, so the division is never reached.
                foreach (DataRow dr in posDataSet1.UrunGrup.Rows)
                {
                    dr["Oran"] = "%" + Fonksiyonlar.Yuvarla(((100 * Convert.ToDecimal(dr["miktar"])) / topMiktar), 0);
                }

                lblTopTut.Text = "£" + Fonksiyonlar.Yuvarla(topTutar, 2);

                // Takes the same per-fisID MAX of iskontoTutari3 as the other branch, narrowed to
                // rows whose kasiyerAdi equals Genel.User and posKasa equals
                // GlobalDegiskenler.POSKasa. A null User or POSKasa is bound as "". Only rows
                // stored with an empty value then match, not all rows.
                DataTable dtIsk = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtIsk,
                                            "SELECT" +
                                            "    fisID," +
                                            "    ISNULL(MAX(iskontoTutari3), 0) AS tutar " +
                                            "FROM fr" + gunluk + "TezgahSatis " +
                                            "WHERE kasiyerAdi = @kasiyerAdi and posKasa = @posKasa and " +
                                            (subeKodu != "" ?
                                            "   subeKodu = @subeKodu AND " : "") +
                                            "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                            "    iskontoTutari3 > 0 AND " +
                                            "    iptal = 0"
                                            + " GROUP BY fisID "
                                            ,
                                            new SqlClient.SqlParameter[]
                                            {
                                                Genel.baglantiPOS.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                Genel.baglantiPOS.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                Genel.baglantiPOS.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? ""),
                                                Genel.baglantiPOS.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                Genel.baglantiPOS.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                            }, false);

                decimal topIskontoTutari = 0;
                foreach (DataRow dr in dtIsk.Rows)
                    topIskontoTutari += Convert.ToDecimal(dr["tutar"]);

                // Uses the same birimFiyat, iskontoOrani and iptal grouping as the other branch,
                // limited to the current cashier and till by the same two conditions.
                DataTable dt = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dt,
                                            "SELECT" +
                                            "    ISNULL(iskontoOrani, 0) AS iskontoOrani," +
                                            "    SUM(miktar) AS miktar," +
                                            "    ISNULL(birimFiyat, 0) AS birimFiyat," +
                                            "    SUM(tutar) AS tutar," +
                                            "    SUM(iskontoTutari + iskontoTutari2) AS iskontoTutari," +
                                            "    ISNULL(iptal, 0) AS iptal " +
                                            "FROM fr" + gunluk + "TezgahSatis " +
                                            "WHERE kasiyerAdi = @kasiyerAdi and posKasa = @posKasa and " +
                                            (subeKodu != "" ?
                                            "   subeKodu = @subeKodu AND " : "") +
                                            "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) " +
                                            "GROUP BY" +
                                            "    ISNULL(birimFiyat, 0)," +
                                            "    ISNULL(iskontoOrani, 0)," +
                                            "    ISNULL(iptal, 0) "
                                            ,
                                            new SqlClient.SqlParameter[]
                                            {
                                                Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? ""),
                                                Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                            }, false);

                decimal FreeMeals = 0;
                decimal FreeMealTutari = 0;
                decimal IptalMiktar = 0;
                decimal IptalTutar = 0;
                decimal DiscountMiktar = 0;
                decimal DiscountTutari = 0;

                // Uses the same test order as the other branch: iptal first, then rate 100, then a
                // positive iskontoTutari.
                foreach (DataRow dr in dt.Rows)
                {
                    if (Convert.ToBoolean(dr["iptal"]))
                    {
                        IptalMiktar += Convert.ToDecimal(dr["miktar"]);
                        IptalTutar += Convert.ToDecimal(dr["tutar"]);
                        continue;
                    }

                    if (Convert.ToDecimal(dr["iskontoOrani"]) == 100)
                    {
                        FreeMeals += Convert.ToDecimal(dr["miktar"]);
                        FreeMealTutari += (Convert.ToDecimal(dr["miktar"]) * Convert.ToDecimal(dr["birimFiyat"]));
                    }
                    else if (Convert.ToDecimal(dr["iskontoTutari"]) > 0)
                    {
                        DiscountMiktar += Convert.ToDecimal(dr["miktar"]);
                        DiscountTutari += Convert.ToDecimal(dr["iskontoTutari"]);
                    }
                }

                // This total carries no cashier or till condition. It reads both sale tables
                // through the UNION ALL, with the same text as the all-cashier query.
                decimal odenmemis = 0;
                DataTable dtOd = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtOd,
                                               "SELECT" +
                                               "    ISNULL(SUM(tutar), 0)+ISNULL(SUM(ilaveTutari), 0) AS tutar " +
                                               "FROM " +
                                               "	(select * from frgunlukTezgahSatis " +
                                               "	union all" +
                                               "	select * from frTezgahSatis ) R" +
                                               "	" +
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   subeKodu = @subeKodu AND " : "") +
                                               "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    kapali = 0 AND iptal = 0 "
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                if (dtOd.Rows.Count > 0)
                {
                    odenmemis = Convert.ToDecimal(dtOd.Rows[0]["tutar"]);
                }

                // Sums movements against kapali = 0, iptal = 0 fisIDs. Here the fisID list comes
                // from fr+gunluk+TezgahSatis only, again without a cashier condition.
                DataTable dtOdendi = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtOdendi,
                                               "SELECT" +
                                               "    ISNULL(SUM(khIslemTutari), 0) AS tutar " +
                                               "FROM frKasaHareketleri " +
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "   (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    tezgahSatisFisID IN" +
                                               "    (SELECT fisID FROM fr" + gunluk + "TezgahSatis WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND kapali = 0 AND iptal = 0" +
                                               (subeKodu != "" ?
                                               " AND subeKodu = @subeKodu" : "") + ")"
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                // In this branch the result is subtracted. kapali = 0 rows worth 50 with 20
                // already booked against them leave odenmemis at 30. If the booked amount exceeds
                // the row total, the value goes below zero.
                if (dtOdendi.Rows.Count > 0)
                {
                    odenmemis -= Convert.ToDecimal(dtOdendi.Rows[0]["tutar"]);
                }

                decimal odendi = 0;

                // Uses the same kapali = 1, odemeID = 0, musteriID above 0 selection as the other
                // branch. It reads fr+gunluk+TezgahSatis only, rather than both tables, and has no
                // cashier or till condition.
                DataTable dtOdendiLinkstaki = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtOdendiLinkstaki,
                                               "SELECT" +
                                               "    ISNULL(SUM(tutar), 0)+ISNULL(SUM(ilaveTutari), 0) AS tutar " +
                                               "FROM fr" + gunluk + "TezgahSatis " +
                                               "WHERE " +
                                               (subeKodu != "" ?
                                               "   subeKodu = @subeKodu AND " : "") +
                                               "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               " iptal = 0 and (musteriID>0) and odemeID=0 and kapali=1 "
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                if (dtOdendiLinkstaki.Rows.Count > 0)
                {
                    odendi += Convert.ToDecimal(dtOdendiLinkstaki.Rows[0]["tutar"]);
                }

                DataTable dtOdendiLinkstaki2 = new DataTable();
                // Movements are limited by khKasiyerAdi and khPosKasa to this cashier and till.
                // The fisID list still spans both sale tables, and, as in the other branch, only
                // the sale row's islemTarihi is tested against the window.
                Genel.baglantiPOS.dtVeriDoldur(dtOdendiLinkstaki2,
                                               "SELECT" +
                                               "    ISNULL(SUM(khIslemTutari), 0) AS tutar " +
                                               "FROM frKasaHareketleri " +
                                               "WHERE khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "   tezgahSatisFisID IN" +
                                               "    (SELECT fisID FROM " +
                                               "	(select * from frgunlukTezgahSatis " +
                                               "	union all" +
                                               "	select * from frTezgahSatis ) R" +
                                               "     WHERE " +
                                               (subeKodu != "" ?
                                               "   subeKodu = @subeKodu AND " : "") +
                                               "(islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0 AND musteriID > 0)"
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? ""),
                                                   Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                   Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                               }, false);

                decimal borclariOdenen = 0;
                DataTable dtBorcOdeme = new DataTable();
                // Uses the same 'Gelir', 'Nakit', non-'İade', 'POS Kasası' filter as the other
                // branch, with khKasiyerAdi and khPosKasa conditions added.
                Genel.baglantiPOS.dtVeriDoldur(dtBorcOdeme,
                                               "select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri  WHERE " +
                                               "khIslemTuru ='Gelir'  and khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa  and " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "khIslemTipi ='Nakit' and khIslemKaynagiTipi!='İade'  and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) " +
                                               " and khKasaTipi = 'POS Kasası' "
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? ""),
                                                   Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                   Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                               }, false);
                if (dtBorcOdeme.Rows.Count > 0)
                {
                    borclariOdenen = Convert.ToDecimal(dtBorcOdeme.Rows[0]["tutar"]);
                }

                decimal giderKasa = 0;
                DataTable dtGider = new DataTable();
                // Keeps the same exclusions as the other branch: khIslemKaynagiId 3 and khAciklama
                // starting with 'Günlük Kasaya'. It adds the cashier and till conditions.
                Genel.baglantiPOS.dtVeriDoldur(dtGider,
                                               "select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri where khIslemTuru ='Gider'  and khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "khKasaTipi ='POS Kasası' and khIslemKaynagiId != 3 AND khAciklama NOT LIKE 'Günlük Kasaya%' and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih) "
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? ""),
                                                   Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                   Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                               }, false);
                if (dtGider.Rows.Count > 0)
                {
                    giderKasa = Convert.ToDecimal(dtGider.Rows[0]["tutar"]);
                }

                decimal kasaIadeNakit = 0;
                DataTable dtKasaIadeNakit = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dtKasaIadeNakit,
                                               "select ISNULL(SUM(khIslemTutari), 0) AS tutar from frKasaHareketleri" +
                                               "  WHERE " +
                                               "khIslemTuru ='Gelir'  and " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               " khIslemTipi ='Nakit' and khIslemKaynagiTipi='İade'  and (dbo.TARIHDONUSTUR(khIslemTarihi) between @ilkTarih AND @sonTarih)" +
                                               " and khKasaTipi = 'POS Kasası' "
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? "")
                                               }, false);
                if (dtKasaIadeNakit.Rows.Count > 0)
                {
                    kasaIadeNakit = Convert.ToDecimal(dtKasaIadeNakit.Rows[0]["tutar"]);
                }

                lblTopTut.Text = "£" + Fonksiyonlar.Yuvarla(giderKasa, 2);

                // The header shows the same Genel.User and GlobalDegiskenler.POSKasa values that
                // filter this branch's queries. These labels are visible here because only the
                // other branch hides them.
                lblKasiyerAdi.Text = Genel.User;
                lblKasaAdi.Text = GlobalDegiskenler.POSKasa;
                // Builds payment rows for this cashier and till, grouped by payment-type
                // description with the same join and 'Nakit' fallback as the other branch. The
                // fisID subquery here reads only fr+gunluk+TezgahSatis, with no UNION with
                // frTezgahSatis.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Odeme,
                                                "SELECT" +
                                                "    ISNULL(frOdemeTipleri.aciklama, 'Nakit') AS aciklama," +
                                                "    SUM(khIslemTutari) AS tutar " +
                                                "FROM frKasaHareketleri " +
                                                "LEFT JOIN frOdemeTipleri ON " +
                                                "    kodu = (CASE WHEN khIslemTipi = 'Nakit' THEN 'Nakit' ELSE khKasa END) AND" +
                                                "    (CASE" +
                                                "    	WHEN tipi = 1 THEN 'Kredi Kartı'" +
                                                "        WHEN tipi = 2 THEN 'Yemek Çeki'" +
                                                "        WHEN tipi = 3 THEN 'Yemek Kartı'" +
                                                "        ELSE 'Nakit'" +
                                                "    END) = khIslemTipi " +
                                                "WHERE frKasaHareketleri.khKasiyerAdi = @kasiyerAdi and frKasaHareketleri.khPosKasa = @posKasa and " +
                                                "    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                                (subeKodu != "" ?
                                                "   khSubeKodu = @subeKodu AND " : "") +
                                                "   khIslemTuru = 'Gelir' AND " +
                                                "    tezgahSatisFisID IN (SELECT fisID FROM fr" + gunluk + "TezgahSatis WHERE iptal = 0 AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih)" +
                                                (subeKodu != "" ?
                                                " AND subeKodu = @subeKodu" : "") +

                                                @") GROUP BY" +
                                                "    frOdemeTipleri.aciklama "
                                                ,
                                                new SqlClient.SqlParameter[] 
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? ""),
                                                   Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                   Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                               }, false);

                decimal odemeNakit = 0;
                decimal odemeKart = 0;

                // Cash and card totals from the Odeme rows filled just above.
                foreach (DataRow dr in posDataSet1.Odeme.Rows)
                {
                    // Uses the same exact 'Nakit' split as the other branch. Any other description
                    // counts as card, and movements with no matching type already carry 'Nakit'.
                    if (dr["aciklama"].ToString() == "Nakit")
                    {
                        odemeNakit += Convert.ToDecimal(dr["tutar"]);
                    }
                    else
                    {
                        odemeKart += Convert.ToDecimal(dr["tutar"]);
                    }
                }

                lblCash.Text = "£" + Fonksiyonlar.Yuvarla(odemeNakit, 2);
                lblCreditCard.Text = "£" + Fonksiyonlar.Yuvarla(odemeKart, 2);

                // Groups non-receipt movements per khIslemKaynagiText, limited by khKasiyerAdi and
                // khPosKasa. All other conditions match the all-cashier version.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.KasaHareket,
                                               "SELECT" +
                                               "    khIslemKaynagiText AS aciklama," +
                                               "    ISNULL(SUM((CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END)), 0) AS Gelir," +
                                               "    ISNULL(SUM((CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END)), 0) AS Gider " +
                                               "FROM frKasaHareketleri " +
                                               "WHERE khKasiyerAdi = @kasiyerAdi and khPosKasa = @posKasa and " +
                                               (subeKodu != "" ?
                                               "   khSubeKodu = @subeKodu AND " : "") +
                                               "   (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND khKasa <> 'Günlük Kasa' AND " +
                                               "    kasiyerID > 0 AND " +
                                               "    tezgahSatisFisID = 0 " +
                                               "GROUP BY" +
                                               "    khIslemKaynagiText"
                                               ,
                                               new SqlClient.SqlParameter[]
                                               {
                                                   Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                   Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? ""),
                                                   Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                   Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                               }, false);

                //// Garson Ozet
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Garson,
                                                "SELECT" +
                                                "    (frPersonel.adi + ' ' + frPersonel.soyadi) AS Garson," +
                                                "    SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi," +
                                                "    COUNT(gts.fisID) AS Adet," +
                                                "    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro " +
                                                "FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, garsonID ORDER BY (SELECT NULL)) AS satirNo " +
                                                "      FROM frGunlukTezgahSatis " +
                                                "      WHERE kasiyerAdi = @kasiyerAdi AND posKasa = @posKasa AND subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts " +
                                                "LEFT JOIN frGarson ON frGarson.ID = gts.garsonID " +
                                                "LEFT JOIN frPersonel ON frPersonel.personel_ID = frGarson.personelID " +
                                                "LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1 " +
                                                "WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and " +
                                                "    gts.subeKodu = @subeKodu AND " +
                                                "    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                                "    gts.iptal = 0 AND gts.garsonID IS NOT NULL AND gts.garsonID > 0 " +
                                                "GROUP BY" +
                                                "    (frPersonel.adi + ' ' + frPersonel.soyadi) ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC"
                                                ,
                                                new SqlClient.SqlParameter[]
                                                {
                                                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,Genel.SubeKodu),
                                                    Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                    Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                    Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                    Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                                }, false);

                //// Masa ozet
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.Salon,
                                               "SELECT" +
                                               "    frSalon.aciklama AS Salon," +
                                               "    SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi," +
                                               "    COUNT(gts.fisID) AS Adet," +
                                               "    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro " +
                                               "FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, masaID ORDER BY (SELECT NULL)) AS satirNo " +
                                               "      FROM frGunlukTezgahSatis " +
                                               "      WHERE kasiyerAdi = @kasiyerAdi AND posKasa = @posKasa AND subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts " +
                                               "LEFT JOIN frMasa ON frMasa.ID = gts.masaID " +
                                               "LEFT JOIN frSalon ON frSalon.ID = frMasa.salonID " +
                                               "LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1 " +
                                               "WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and " +
                                               "    gts.subeKodu = @subeKodu AND " +
                                               "    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               "    gts.iptal = 0 AND gts.masaID IS NOT NULL AND gts.masaID > 0 " +
                                               "GROUP BY" +
                                               "    frSalon.aciklama ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",
                                               new SqlClient.SqlParameter[]
                                                {
                                                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,Genel.SubeKodu),
                                                    Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                    Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                    Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                    Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                                }, false);

                // In both branches, the Garson and Salon fills bind @subeKodu from Genel.SubeKodu
                // rather than the subeKodu argument, and their branch condition is always present,
                // so an empty subeKodu does not widen them. Here they also repeat kasiyerAdi and
                // posKasa both inside the ROW_NUMBER subquery and in the outer WHERE. The Clear
                // below keeps frNot2 limited to this fill's rows.
                posDataSet1.frNot2.Rows.Clear();

                // Reads iptal = 1 rows for this cashier and till from frGunlukTezgahSatis. This
                // query has no branch condition and binds no @subeKodu parameter.
                Genel.baglanti.dtVeriDoldur(posDataSet1.frNot2,
                                            "SELECT" +
                                            "    gts.fisID," +
                                            "    gts.urunAdi," +
                                            "    ISNULL(gts.[not], '') AS notu," +
                                            "    SUM(ISNULL(gts.miktar, 0)) AS Miktar," +
                                            "    SUM(ISNULL(gts.tutar, 0)) AS Tutar " +
                                            "FROM frGunlukTezgahSatis gts " +
                                            "WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and " +
                                            "   gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND " +
                                            "    gts.iptal = 1 " +
                                            "GROUP BY" +
                                            "    gts.fisID," +
                                            "    gts.urunAdi," +
                                            "    ISNULL(gts.[not], '') "
                                            ,
                                            new SqlClient.SqlParameter[]
                                            {
                                                Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                            }, false);

                // Builds per-musteriID totals for this cashier and till from fr+gunluk+TezgahSatis
                // only, without the UNION the other branch uses.
                Genel.baglantiPOS.dtVeriDoldur(posDataSet1.AcikHesap,
                                                "SELECT" +
                                                "    gts.musteriID," +
                                                "    frBayiFirinFabrika.unvan AS Musteri," +
                                                "    SUM(gts.tutar) AS tutar " +
                                                "FROM fr" + gunluk + "TezgahSatis AS gts " +
                                                "LEFT JOIN frBayiFirinFabrika ON gts.musteriID = frBayiFirinFabrika.ID " +
                                                "WHERE gts.kasiyerAdi = @kasiyerAdi and gts.posKasa = @posKasa and " +
                                                (subeKodu != "" ?
                                                "   gts.subeKodu = @subeKodu AND " : "") +
                                                "   (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                                "    gts.kapali = 1 AND gts.iptal = 0 AND gts.odemeID = 0 AND gts.musteriID > 0 " +
                                                "GROUP BY" +
                                                "    gts.musteriID," +
                                                "    frBayiFirinFabrika.unvan "
                                                ,
                                                new SqlClient.SqlParameter[]
                                                {
                                                    Genel.baglanti.SetParameter("@ilkTarih",SqlDbType.DateTime,ilkTarih),
                                                    Genel.baglanti.SetParameter("@sonTarih",SqlDbType.DateTime,sonTarih),
                                                    Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,subeKodu ?? ""),
                                                    Genel.baglanti.SetParameter("@kasiyerAdi",SqlDbType.VarChar,Genel.User ?? ""),
                                                    Genel.baglanti.SetParameter("@posKasa",SqlDbType.VarChar,GlobalDegiskenler.POSKasa ?? "")
                                                }, false);

                // Refreshes the names per row, as in the other branch, only when gunluk is
                // non-empty.
                if (gunluk != "")
                {
                    foreach (DataRow dr in posDataSet1.AcikHesap.Rows)
                    {
                        DataTable dt2 = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dt2, "SELECT unvan FROM frBayiFirinFabrika WHERE ID = @musteriID",
                                                    new SqlClient.SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@musteriID",SqlDbType.BigInt,dr["musteriID"])
                                                    }, false);
                        if (dt2.Rows.Count > 0)
                        {
                            // Overwrites the joined name only when a frBayiFirinFabrika row exists
                            // for that musteriID.
                            dr["Musteri"] = dt2.Rows[0]["unvan"];
                        }
                    }
                }
            }
        }
    }
}
