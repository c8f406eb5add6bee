/*
 * Computes the figures of a daily POS report for one branch and date range by running a series of
 * SQL aggregate queries and writing each total into a ref argument of gunluk_rapor_hesapla. Sales
 * come from the counter sale tables minus per-receipt discounts. Payment totals come from
 * cash-movement rows, each taken as income minus expense, and most are limited to movements linked
 * to a valid sale receipt through a shared filter fragment that is built first. The optional tip,
 * kasa and kasiyer arguments narrow each query that includes them, sorguParametreleri supplies a
 * fresh parameter set per query, and the open balance is derived from sales and collections.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.Kiosk
{
    public partial class POSRaporu : DevExpress.XtraReports.UI.XtraReport
    {
        private static SqlParameter[] sorguParametreleri(SqlParameter ilkTarihParametresi, SqlParameter sonTarihParametresi, string kasa, string tip)
        {
            return new SqlParameter[] {
                ilkTarihParametresi,
                sonTarihParametresi,
                new SqlParameter("@subeKodu", SqlDbType.NVarChar) { Value = "" + Genel.SubeKodu },
                new SqlParameter("@kasa", SqlDbType.NVarChar) { Value = "" + kasa },
                new SqlParameter("@tip", SqlDbType.NVarChar) { Value = "" + tip }
            };
        }

        /// <summary>
        /// Fills the report totals for the range ilkTarih..sonTarih. An empty tip or kasa, or a
        /// kasiyer of 0, means no filter on that field. Most outputs are overwritten, but
        /// gunluk_devir, gunluk_nakit and gunluk_avans are added to with +=, so whatever the caller
        /// passes in is carried into the result. gunluk_acik is computed from nakit and avans
        /// including that carried amount. kasiyer is written into the SQL text as a number rather
        /// than passed as a parameter.
        /// </summary>
        public static void gunluk_rapor_hesapla(DateTime ilkTarih, DateTime sonTarih, string kasa,
             long kasiyer, ref decimal gunluk_devir, ref decimal gunluk_satis, ref decimal gunluk_nakit, ref decimal gunluk_yemek,
             ref decimal gunluk_yemek_karti, ref decimal gunluk_kredi, ref decimal gunluk_kupon,
             ref decimal gunluk_avans, ref decimal gunluk_acik, ref decimal gunluk_masraf,
             ref decimal gunluk_cari_gelir, ref decimal gunluk_cari_gider, string tip)
        {
            // SQL fragment appended to the cash-movement queries so they count only rows tied to a
            // counter sale receipt (tezgahSatisFisID > 0). The receipt must lie, uncancelled, in
            // the date range and branch in either frTezgahSatis or frGunlukTezgahSatis. The
            // queries that use it have no date condition of their own, so this fragment is what
            // limits them to the range.
            string FaturaFisSatisVar = "";
            // Only a non-empty tip or kasa selects the filtered form. A nonzero kasiyer alone
            // leaves the fragment empty and falls through to the unfiltered form below. Because
            // tip or kasa is set here, the text after "iptal = 0 AND" is never empty.
            if (tip != "" | kasa != "")
            {
                // Each optional condition adds its trailing AND only when a later condition
                // follows, so the joins come out right in every combination. For example, tip =
                // "A", kasiyer = 5, kasa = "" gives "tipi = @tip AND kasiyerID = 5", while tip =
                // "", kasiyer = 0, kasa = "K1" gives just "kasa = @kasa". The same conditions are
                // repeated for the frGunlukTezgahSatis subquery, so both receipt sources are
                // filtered alike.
                FaturaFisSatisVar = " AND tezgahSatisFisID > 0 AND    ((tezgahSatisFisID IN (SELECT fisID FROM frTezgahSatis WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND subeKodu = @subeKodu AND iptal = 0 AND " +
                                        (tip == "" ? "" : "tipi = @tip" + ((kasa != "" | kasiyer != 0) ? " AND " : "")) +
                                        (kasiyer == 0 ? "" : "kasiyerID = " + kasiyer.ToString() + (kasa != "" ? " AND " : "")) +
                                        (kasa == "" ? "" : "kasa = @kasa") +
                                        ")) OR" +

                                   "    (tezgahSatisFisID IN (SELECT fisID FROM frGunlukTezgahSatis WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND subeKodu = @subeKodu AND iptal = 0 AND " +
                                        (tip == "" ? "" : "tipi = @tip" + ((kasa != "" | kasiyer != 0) ? " AND " : "")) +
                                        (kasiyer == 0 ? "" : "kasiyerID = " + kasiyer.ToString() + (kasa != "" ? " AND " : "")) +
                                        (kasa == "" ? "" : "kasa = @kasa") +
                                        "))) ";
            }

            // With no tip and no kasa, the fragment still requires a receipt from either sale
            // table in the range and branch with iptal = 0, but applies no tip, kasiyer or kasa
            // condition.
            if (FaturaFisSatisVar == "") FaturaFisSatisVar = " AND tezgahSatisFisID > 0 AND    ((tezgahSatisFisID IN (SELECT fisID FROM frTezgahSatis WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND subeKodu = @subeKodu AND iptal = 0" + ")) OR" +

                                   "    (tezgahSatisFisID IN (SELECT fisID FROM frGunlukTezgahSatis WHERE (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND subeKodu = @subeKodu AND iptal = 0" +
                                   ")))";

            // Total of frTezgahSatisToplam.tutar in the range. This table is filtered on its tarih
            // column and has no iptal condition, unlike the other sale queries. ISNULL around SUM
            // makes the single result row hold 0 rather than NULL when nothing matches, so
            // Convert.ToDecimal below always gets a number.
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT    ISNULL(SUM(ISNULL(tutar, 0)), 0) AS tutar FROM frTezgahSatisToplam WHERE " +
                                                   (tip == "" ? "" : "tipi = @tip AND ") +
                                                   (kasiyer == 0 ? "" : "kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                   "   (tarih BETWEEN @ilkTarih AND @sonTarih) AND " +
                                                   (kasa == "" ? "" : "   kasa = @kasa AND ") +
                                                   "   subeKodu = @subeKodu",
                                                   sorguParametreleri(
                                                    Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                                                    Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                                                    kasa, tip), false);

            // Total of uncancelled rows in frGunlukTezgahSatis in the range, filtered on
            // islemTarihi. It is added to the total above to give gross sales.
            DataTable dtGunluk = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dtGunluk, "SELECT    ISNULL(SUM(ISNULL(tutar, 0)), 0) AS tutar FROM frGunlukTezgahSatis WHERE " +
                                                   (tip == "" ? "" : "tipi = @tip AND ") +
                                        (kasiyer == 0 ? "" : "kasiyerID = " + kasiyer.ToString() + " AND ") +
                                        "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                        (kasa == "" ? "" : "   kasa = @kasa AND ") +
                                        "   subeKodu = @subeKodu AND iptal = 0 ",
                                        sorguParametreleri(
                                        Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                                        Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                                        kasa, tip), false);

            // One row per receipt with a positive iskontoTutari3, taking MAX per fisID so a
            // discount repeated on several rows of the same receipt is counted once. For example,
            // receipt 17 with three rows each carrying 5 yields a single row with tutar 5.
            DataTable dtIndirim = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dtIndirim, "SELECT    fisID, ISNULL(MAX(iskontoTutari3), 0) AS tutar FROM frTezgahSatis WHERE " +
                                                (tip == "" ? "" : "tipi = @tip AND ") +
                                                (kasiyer == 0 ? "" : "kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                                (kasa == "" ? "" : "   kasa = @kasa AND ") +
                                                "   iskontoTutari3 > 0 AND " +
                                                "   subeKodu = @subeKodu AND iptal = 0 GROUP BY fisID ",
                                                sorguParametreleri(
                                                Genel.baglanti.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                                                Genel.baglanti.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                                                kasa, tip), false);

            // The same discount query for frGunlukTezgahSatis. It fills the same dtIndirim table
            // instead of a new one, so the subtraction loop below takes in whatever rows the table
            // holds after both calls.
            Genel.baglantiPOS.dtVeriDoldur(dtIndirim, "SELECT    fisID, ISNULL(MAX(iskontoTutari3), 0) AS tutar FROM frGunlukTezgahSatis WHERE " +
                                               (tip == "" ? "" : "tipi = @tip AND ") +
                                               (kasiyer == 0 ? "" : "kasiyerID = " + kasiyer.ToString() + " AND ") +
                                               "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " +
                                               (kasa == "" ? "" : "   kasa = @kasa AND ") +
                                               "   iskontoTutari3 > 0 AND " +
                                               "   subeKodu = @subeKodu AND iptal = 0 GROUP BY fisID ",
                                               sorguParametreleri(
                                               Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                                               Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                                               kasa, tip), false);

            // Net sales: both sale totals are added, then every discount row is subtracted. For
            // example, 1000 from frTezgahSatisToplam, 200 from frGunlukTezgahSatis and discounts
            // of 30 and 20 give 1150. The reset to 0 makes the incoming value of gunluk_satis
            // irrelevant.
            gunluk_satis = 0;
            foreach (DataRow dr in dt.Rows)
                gunluk_satis += Convert.ToDecimal(dr["tutar"]);
            foreach (DataRow dr in dtGunluk.Rows)
                gunluk_satis += Convert.ToDecimal(dr["tutar"]);
            foreach (DataRow dr in dtIndirim.Rows)
                gunluk_satis -= Convert.ToDecimal(dr["tutar"]);

            // Adds cash expense movements of the 'Günlük Kasa' box whose source type is 'POS'. The
            // date is compared through dbo.TARIHDONUSTUR(khIslemTarihi), and the kasa argument is
            // matched here against khIslemKaynagiText, not khKasa as in the other queries. The
            // receipt fragment is not applied.
            gunluk_devir += Convert.ToDecimal(Genel.baglantiPOS.TekDeger(@"SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND    khKasa = 'Günlük Kasa' AND    khIslemKaynagiTipi = 'POS' AND " +
                                                            (kasa != "" ? "   khIslemKaynagiText = @kasa AND " : "") +
                                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                            "   khIslemTuru = 'Gider' AND    khIslemTipi = 'Nakit' AND    khSubeKodu = @subeKodu",
            sorguParametreleri(
                  Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                  Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                  kasa, tip), false));

            // Cash income in the POS cash box that belongs to a receipt matched by
            // FaturaFisSatisVar. It is added on top of the incoming gunluk_nakit.
            gunluk_nakit += Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    khKasaTipi = 'POS Kasasi' AND " +
                                                             (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                             (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                            "   khIslemTuru = 'Gelir' AND    khIslemTipi = 'Nakit' AND    khSubeKodu = @subeKodu" + FaturaFisSatisVar,
            sorguParametreleri(
                  Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                  Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                  kasa, tip), false));
            // Cash expenses in the POS cash box tied to a matched receipt are subtracted. Those
            // whose source type is 'Günlük Kasaya Teslim' are excluded and leave the cash figure
            // unchanged.
            gunluk_nakit -= Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    khKasaTipi = 'POS Kasasi' AND " +
                                                             (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                             (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                             "   khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND    khIslemTuru = 'Gider' AND    khIslemTipi = 'Nakit' AND    khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                                                             sorguParametreleri(
                                                                    Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                                                                    Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                                                                    kasa, tip), false));

            // Credit card takings: bank income minus bank expense of type 'Kredi Karti' linked to
            // a matched receipt. There is no khKasa condition here, so kasa, when given, applies
            // only through the receipt fragment. Assigning with = discards the incoming value.
            gunluk_kredi = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(@"SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    khKasaTipi = 'Banka' AND    khIslemTuru = 'Gelir' AND    khIslemTipi = 'Kredi Karti' AND " +
                                                        (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                        "   khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));
            // Bank expenses of the same type reduce the figure, which goes negative when they
            // exceed the income.
            gunluk_kredi -= Convert.ToDecimal(Genel.baglantiPOS.TekDeger(@"SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    khKasaTipi = 'Banka' AND    khIslemTuru = 'Gider' AND    khIslemTipi = 'Kredi Karti' AND " +
                                                        (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                        "   khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));

            // Meal voucher total ('Yemek Ceki'): income minus expense linked to a matched receipt.
            // No khKasaTipi condition is applied, so movements of any cash box type count, and
            // kasa narrows by khKasa when given.
            gunluk_yemek = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE " +
                                                       (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                       "   khIslemTuru = 'Gelir' AND    khIslemTipi = 'Yemek Ceki' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));
            // The expense side uses exactly the same conditions as the income query above, so the
            // two sums cover the same set of movements and only khIslemTuru differs.
            gunluk_yemek -= Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE " +
                                                       (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                       "   khIslemTuru = 'Gider' AND    khIslemTipi = 'Yemek Ceki' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));

            // Meal card total ('Yemek Karti') on the bank side, built like the credit card figure.
            // It has no khKasa condition, and kasa applies only through the receipt fragment.
            gunluk_yemek_karti = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    khKasaTipi = 'Banka' AND    khIslemTuru = 'Gelir' AND    khIslemTipi = 'Yemek Karti' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));
            // Subtracting bank expenses of type 'Yemek Karti' nets the figure the same way as the
            // credit card total.
            gunluk_yemek_karti -= Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    khKasaTipi = 'Banka' AND    khIslemTuru = 'Gider' AND    khIslemTipi = 'Yemek Karti' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));

            // Coupon total: income minus expense of type 'Kupon'. It is filtered like the meal
            // voucher queries, with no khKasaTipi condition.
            gunluk_kupon = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE " +
                                                       (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                       "   khIslemTuru = 'Gelir' AND    khIslemTipi = 'Kupon' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                    sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));
            gunluk_kupon -= Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE " +
                                                       (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                       "   khIslemTuru = 'Gider' AND    khIslemTipi = 'Kupon' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   khSubeKodu = @subeKodu" + FaturaFisSatisVar,
                sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));

            // Adds collected amounts from frSevkiyat whose servisTarihi, passed through
            // dbo.TARIHDONUSTUR, is in the range for the branch. This query has no tip, kasa or
            // kasiyer condition, so the same amount is added whichever filters are chosen.
            gunluk_avans += Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(tahsilatTutari, 0)), 0) FROM frSevkiyat WHERE    (dbo.TARIHDONUSTUR(servisTarihi) BETWEEN @ilkTarih AND @sonTarih) AND    subeKodu = @subeKodu",
            sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));

            // Open balance: net sales not covered by collections. For example, satis 1150, nakit
            // 600, kredi 400, yemek 50, yemek_karti 30, kupon 20 and avans 0 give 1150 - 1100 =
            // 50. A negative value means collections exceeded sales. The expense and cari figures
            // computed below do not enter this balance.
            gunluk_acik = gunluk_satis - (gunluk_nakit + gunluk_kredi + gunluk_yemek + gunluk_yemek_karti + gunluk_kupon + gunluk_avans);
            // Net expenses from the POS cash box: cash 'Gider' movements with source 'Masraf'
            // minus cash 'Gelir' movements with the same source. These are dated directly by
            // dbo.TARIHDONUSTUR(khIslemTarihi) rather than through the receipt fragment.
            gunluk_masraf = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND    khKasaTipi = 'POS Kasasi' AND " +
                                                        (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                        "   khIslemTuru = 'Gider' AND    khIslemTipi = 'Nakit' AND " +
                                                        (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                        "   khIslemKaynagiTipi = 'Masraf' AND    khSubeKodu = @subeKodu",
            sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));
            // Income booked against the 'Masraf' source is netted out here, so the result is
            // negative if such income exceeds the expenses.
            gunluk_masraf -= Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND    khKasaTipi = 'POS Kasasi' AND " +
                                                       (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                       "   khIslemTuru = 'Gelir' AND    khIslemTipi = 'Nakit' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   khIslemKaynagiTipi = 'Masraf' AND    khSubeKodu = @subeKodu",
            sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));

            // Current-account cash income in the POS cash box from the listed source types,
            // restricted to tezgahSatisFisID = 0. This is the complement of the receipt fragment's
            // tezgahSatisFisID > 0, so these rows never overlap with the nakit figure.
            gunluk_cari_gelir = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND    khKasaTipi = 'POS Kasasi' AND " +
                                                       (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                       "   khIslemTuru = 'Gelir' AND    khIslemTipi = 'Nakit' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   (khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Firma' OR khIslemKaynagiTipi = 'Tedarikçi' OR khIslemKaynagiTipi = 'Personel' OR khIslemKaynagiTipi = 'POS Müsterisi') AND    khSubeKodu = @subeKodu AND    tezgahSatisFisID = 0",
            sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));
            // The matching cash expense total for the same sources and conditions. It is kept as a
            // separate output rather than netted against gunluk_cari_gelir.
            gunluk_cari_gider = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) FROM frKasaHareketleri WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND    khKasaTipi = 'POS Kasasi' AND " +
                                                       (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                                       "   khIslemTuru = 'Gider' AND    khIslemTipi = 'Nakit' AND " +
                                                       (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") +
                                                       "   (khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Firma' OR khIslemKaynagiTipi = 'Tedarikçi' OR khIslemKaynagiTipi = 'Personel' OR khIslemKaynagiTipi = 'POS Müsterisi') AND    khSubeKodu = @subeKodu AND    tezgahSatisFisID = 0",
            sorguParametreleri(
                           Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                           Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                           kasa, tip), false));
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. On a finalizer call
            // (false) they are left alone, because they may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both cases, so the report's own resources are released whether
            // or not components were disposed.
            base.Dispose(disposing);
        }
    }
}
