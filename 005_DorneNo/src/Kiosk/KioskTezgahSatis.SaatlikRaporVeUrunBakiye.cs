/*
 * Builds the figures for a kiosk counter-sales form: cash-register totals for a date range, and a
 * per-product stock table for the login day. saatlik_rapor_hesapla runs a series of sum queries
 * against the POS connection and reports sales, each payment type, refunds, expenses and account
 * movements through ref arguments. Each of its queries gets a new parameter array from
 * rapor_parametreleri and is limited to the current branch code. urun_bakiye refills the form's
 * Urun table from production and sales records. Unless GlobalDegiskenler.BakiyeUretimden is set,
 * it then overwrites the opening and closing quantities with a computed stock balance.
 */
using DevExpress.XtraEditors;
using System;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns a new five-parameter array for a single query call: the two dates, the register
        /// and type texts, and the branch code. A null register, type or branch code is sent as an
        /// empty string, so the SQL comparisons never see NULL.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] rapor_parametreleri(DateTime ilkTarih, DateTime sonTarih, string kasa, string tip)
        {
            return new System.Data.SqlClient.SqlParameter[]
            {
                SolviRo.Genel.baglantiPOS.SetParameter("@ilkTarih", System.Data.SqlDbType.DateTime, ilkTarih, 0),
                SolviRo.Genel.baglantiPOS.SetParameter("@sonTarih", System.Data.SqlDbType.DateTime, sonTarih, 0),
                SolviRo.Genel.baglantiPOS.SetParameter("@kasa", System.Data.SqlDbType.NVarChar, kasa ?? "", 0),
                SolviRo.Genel.baglantiPOS.SetParameter("@tip", System.Data.SqlDbType.NVarChar, tip ?? "", 0),
                SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", System.Data.SqlDbType.NVarChar, SolviRo.Genel.SubeKodu ?? "", 0)
            };
        }

        /// <summary>
        /// Accumulates register totals between ilkTarih and sonTarih (BETWEEN includes both ends).
        /// An empty kasa or tip, or a kasiyer of 0, drops that filter. gunluk_devir, gunluk_nakit
        /// and gunluk_iade are added to the values the caller passes in. Every other ref total is
        /// overwritten, so the caller must initialise those three. The tip argument reaches the
        /// movement queries only through fisFiltresi.
        /// </summary>
        public static void saatlik_rapor_hesapla(DateTime ilkTarih, DateTime sonTarih, string kasa, long kasiyer, ref decimal gunluk_devir, ref decimal gunluk_satis, ref decimal gunluk_nakit, ref decimal gunluk_iade, ref decimal gunluk_yemek, ref decimal gunluk_yemek_karti, ref decimal gunluk_kredi, ref decimal gunluk_kupon, ref decimal gunluk_acik, ref decimal gunluk_masraf, ref decimal gunluk_cari_gelir, ref decimal gunluk_cari_gider, string tip)
        {
            string fisFiltresi;
            // When a type or register is given, movement rows are limited to those tied to a
            // receipt that matches the same filters in either sales table. When neither is given,
            // fisFiltresi stays empty and the movement queries are not tied to receipts at all.
            if (tip != "" || kasa != "")
            {
                // The condition list after the subqueries' trailing AND joins only the filters
                // that are present. For example, tip "A", kasiyer 0 and kasa "K1" give "tipi =
                // @tip AND kasa = @kasa". A kasiyer alone never reaches this branch, because the
                // outer test checks only tip and kasa.
                fisFiltresi = " AND tezgahSatisFisID > 0 AND ((tezgahSatisFisID IN (SELECT fisID " + " FROM frTezgahSatis " + " WHERE subeKodu = @subeKodu " + "   AND iptal = 0 " + "   AND " + (tip == "" ? "" : "tipi = @tip" + (kasa != "" || kasiyer != 0L ? " AND " : "")) + (kasiyer == 0L ? "" : "kasiyerID = " + kasiyer.ToString() + (kasa != "" ? " AND " : "")) + (kasa == "" ? "" : "kasa = @kasa") + ")" + ") OR " + "(tezgahSatisFisID IN (SELECT fisID " + " FROM frGunlukTezgahSatis " + " WHERE subeKodu = @subeKodu " + "   AND iptal = 0 " + "   AND " + (tip == "" ? "" : "tipi = @tip" + (kasa != "" || kasiyer != 0L ? " AND " : "")) + (kasiyer == 0L ? "" : "kasiyerID = " + kasiyer.ToString() + (kasa != "" ? " AND " : "")) + (kasa == "" ? "" : "kasa = @kasa") + "))" + ")";
            }
            else
                fisFiltresi = tip == "" ? "" : "";
            System.Data.DataTable satisTablosu = new System.Data.DataTable();
            // Both sales tables are summed with identical filters, and each query yields one row,
            // which is 0 when nothing matches. The cashier ID is written into the SQL text, while
            // the other filters go in as parameters.
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(satisTablosu, "SELECT    ISNULL(SUM(ISNULL(tutar, 0)), 0) AS tutar " + "FROM frTezgahSatis " + "WHERE " + (tip == "" ? "" : "tipi = @tip AND ") + (kasiyer == 0L ? "" : "kasiyerID = " + kasiyer.ToString() + " AND ") + "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " + (kasa == "" ? "" : "   kasa = @kasa AND ") + "   subeKodu = @subeKodu AND iptal = 0 ", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false);
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(satisTablosu, "SELECT    ISNULL(SUM(ISNULL(tutar, 0)), 0) AS tutar " + "FROM frGunlukTezgahSatis " + "WHERE " + (tip == "" ? "" : "tipi = @tip AND ") + (kasiyer == 0L ? "" : "kasiyerID = " + kasiyer.ToString() + " AND ") + "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " + (kasa == "" ? "" : "   kasa = @kasa AND ") + "   subeKodu = @subeKodu AND iptal = 0 ", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false);
            System.Data.DataTable iskontoTablosu = new System.Data.DataTable();
            // Receipt discounts come from iskontoTutari3, taken once per fisID through MAX. A
            // receipt whose three rows all carry 5 therefore adds one row of 5, not 15. Rows with
            // no discount are excluded.
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(iskontoTablosu, "SELECT    fisID, ISNULL(MAX(iskontoTutari3), 0) AS tutar " + "FROM frTezgahSatis " + "WHERE " + (tip == "" ? "" : "tipi = @tip AND ") + (kasiyer == 0L ? "" : "kasiyerID = " + kasiyer.ToString() + " AND ") + "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " + (kasa == "" ? "" : "   kasa = @kasa AND ") + "   iskontoTutari3 > 0 AND " + "   subeKodu = @subeKodu AND iptal = 0 " + "GROUP BY fisID ", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false);
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(iskontoTablosu, "SELECT    fisID, ISNULL(MAX(iskontoTutari3), 0) AS tutar " + "FROM frGunlukTezgahSatis " + "WHERE " + (tip == "" ? "" : "tipi = @tip AND ") + (kasiyer == 0L ? "" : "kasiyerID = " + kasiyer.ToString() + " AND ") + "   (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND " + (kasa == "" ? "" : "   kasa = @kasa AND ") + "   iskontoTutari3 > 0 AND " + "   subeKodu = @subeKodu AND iptal = 0 " + "GROUP BY fisID", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false);
            // The net sales figure is rebuilt from scratch: every row that the two fills left in
            // satisTablosu is added up.
            gunluk_satis = 0M;
            foreach (System.Data.DataRow row in satisTablosu.Rows)
                gunluk_satis += Convert.ToDecimal(row["tutar"]);
            // Each per-receipt discount is then subtracted. For example, sums of 100 and 50 with
            // discounts of 5 and 3 give 142.
            foreach (System.Data.DataRow row in iskontoTablosu.Rows)
                gunluk_satis -= Convert.ToDecimal(row["tutar"]);
            // Sums cash expense rows booked to the 'Günlük Kasa' account with source 'POS'. Here
            // the register is matched on khIslemKaynagiText, not on khKasa, and fisFiltresi is not
            // applied.
            gunluk_devir += Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasa = 'Günlük Kasa' AND " + "   khIslemKaynagiTipi = 'POS' AND " + (kasa != "" ? "   khIslemKaynagiText = @kasa AND " : "") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gider' AND " + "   khIslemTipi = 'Nakit' AND " + "   khSubeKodu = @subeKodu", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // Cash income on POS registers is added to gunluk_nakit; the next query subtracts cash
            // expenses on the same filters.
            gunluk_nakit += Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'POS Kasası' AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gelir' AND " + "   khIslemTipi = 'Nakit' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // Expenses whose source is 'Günlük Kasaya Teslim' are excluded, so those transfers do
            // not lower the cash total.
            gunluk_nakit -= Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'POS Kasası' AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND " + "   khIslemTuru = 'Gider' AND " + "   khIslemTipi = 'Nakit' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // Refunds are summed from cash rows with source 'İade' and type 'Gelir'. This total is
            // not used in the gunluk_acik calculation below.
            gunluk_iade += Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'POS Kasası' AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemKaynagiTipi = 'İade' AND " + "   khIslemTuru = 'Gelir' AND " + "   khIslemTipi = 'Nakit' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // Credit card is net bank income minus bank expense. These two queries carry no khKasa
            // condition, so a register filter reaches them only through fisFiltresi.
            gunluk_kredi = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'Banka' AND " + "   khIslemTuru = 'Gelir' AND " + "   khIslemTipi = 'Kredi Kartı' AND " + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            gunluk_kredi -= Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'Banka' AND " + "   khIslemTuru = 'Gider' AND " + "   khIslemTipi = 'Kredi Kartı' AND " + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // Meal voucher total is income minus expense of type 'Yemek Çeki', on any account
            // type, filtered by register.
            gunluk_yemek = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gelir' AND " + "   khIslemTipi = 'Yemek Çeki' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            gunluk_yemek -= Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gider' AND " + "   khIslemTipi = 'Yemek Çeki' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // Meal card is net bank income minus expense, built like the credit-card pair with no
            // khKasa condition.
            gunluk_yemek_karti = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'Banka' AND " + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gelir' AND " + "   khIslemTipi = 'Yemek Kartı' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            gunluk_yemek_karti -= Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'Banka' AND " + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gider' AND " + "   khIslemTipi = 'Yemek Kartı' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // Coupon total is income minus expense of type 'Kupon', on any account type, filtered
            // by register.
            gunluk_kupon = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gelir' AND " + "   khIslemTipi = 'Kupon' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            gunluk_kupon -= Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gider' AND " + "   khIslemTipi = 'Kupon' AND " + "   khSubeKodu = @subeKodu" + fisFiltresi, rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // The open (uncollected) amount is net sales minus all collected payment types. For
            // example, sales 142, cash 100, card 30 and nothing else give 12. A nonzero
            // gunluk_nakit passed in by the caller also lowers this figure.
            gunluk_acik = gunluk_satis - (gunluk_nakit + gunluk_kredi + gunluk_yemek + gunluk_yemek_karti + gunluk_kupon);
            // Expenses are POS-register cash 'Masraf' outgoings minus 'Masraf' incomings. No
            // receipt filter is applied, so tip does not affect this figure.
            gunluk_masraf = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'POS Kasası' AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gider' AND " + "   khIslemTipi = 'Nakit' AND " + "   khIslemKaynagiTipi = 'Masraf' AND " + "   khSubeKodu = @subeKodu", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            gunluk_masraf -= Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'POS Kasası' AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gelir' AND " + "   khIslemTipi = 'Nakit' AND " + "   khIslemKaynagiTipi = 'Masraf' AND " + "   khSubeKodu = @subeKodu", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            // Account income and expense cover cash movements with the listed counterparty
            // sources. tezgahSatisFisID = 0 restricts both to rows not tied to a counter-sales
            // receipt.
            gunluk_cari_gelir = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'POS Kasası' AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gelir' AND " + "   khIslemTipi = 'Nakit' AND " + "   (khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Firma' OR khIslemKaynagiTipi = 'Tedarikçi' OR khIslemKaynagiTipi = 'Personel' OR khIslemKaynagiTipi = 'POS Müşterisi') AND " + "   khSubeKodu = @subeKodu AND " + "   tezgahSatisFisID = 0", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
            gunluk_cari_gider = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " + "FROM frKasaHareketleri " + "WHERE    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " + "   khKasaTipi = 'POS Kasası' AND " + (kasa == "" ? "" : "   khKasa = @kasa AND ") + (kasiyer == 0L ? "" : "   kasiyerID = " + kasiyer.ToString() + " AND ") + "   khIslemTuru = 'Gider' AND " + "   khIslemTipi = 'Nakit' AND " + "   (khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Firma' OR khIslemKaynagiTipi = 'Tedarikçi' OR khIslemKaynagiTipi = 'Personel' OR khIslemKaynagiTipi = 'POS Müşterisi') AND " + "   khSubeKodu = @subeKodu AND " + "   tezgahSatisFisID = 0", rapor_parametreleri(ilkTarih, sonTarih, kasa, tip), false));
        }

        /// <summary>
        /// Rebuilds the Urun table with one row per product whose urunMalzeme is 'U'. Each row
        /// holds the previous day's counter quantity, today's production, the login day's sales and
        /// the closing quantity.
        /// </summary>
        private void urun_bakiye()
        {
            // tezgahGuncelle runs on a new FrUretim instance before the production tables are read
            // here.
            FrUretim frUretim = new FrUretim();
            frUretim.tezgahGuncelle();
            // Rows are cleared first, so the query below does not add to the previous contents.
            this.kioskTezgahSatisDataSet1.Tables["Urun"].Rows.Clear();
            // Builds the search text for the day before aramaTarihi, used to pick up yesterday's
            // production record.
            string timeforsearch = SolviRo.Fonksiyonlar.gettrhforsearch(SolviRo.Fonksiyonlar.shorttrh(GlobalDegiskenler.aramaTarihi).AddDays(-1.0));
            // Production rows are matched by LIKE with a trailing '%', so any uretimTarihi
            // beginning with the search text joins. Sales come from frTezgahSatisToplam for the
            // date of logindatetime, which must have a value or .Value throws. The genel column is
            // always 0 here.
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(this.kioskTezgahSatisDataSet1.Tables["Urun"], "SELECT    frUrun.urunID, " + "   frUrun.urunAdi, " + "   ISNULL(gu2.uretimTezgah, 0) AS dunden, " + "   ISNULL(gu1.uretimMiktari, 0) AS uretimMiktari, " + "   ISNULL((SELECT SUM(frTezgahSatisToplam.miktar) " + "           FROM   frTezgahSatisToplam " + "           WHERE  frTezgahSatisToplam.tarih = @tarih AND " + "                  frTezgahSatisToplam.urunID = frUrun.urunID AND " + "                  frTezgahSatisToplam.subeKodu = @subeKodu AND " + "                  frTezgahSatisToplam.depoKodu = @depoKodu), 0) AS satisMiktari, " + "   0 AS genel, " + "   ISNULL(gu1.uretimTezgah, 0) AS bakiye " + "FROM frUrun " + "     LEFT JOIN frGunlukUretim gu1 ON frUrun.urunID = gu1.uretimUrunId " + "                AND gu1.uretimTarihi LIKE @aramaTarihi " + "                AND gu1.subeKodu = @subeKodu " + "                AND gu1.uretimDepo = @depoKodu     LEFT JOIN frGunlukUretim gu2 ON frUrun.urunID = gu2.uretimUrunId " + "                AND gu2.uretimTarihi LIKE @dunkuTarih " + "                AND gu2.subeKodu = @subeKodu " + "                AND gu2.uretimDepo = @depoKodu " + "WHERE    frUrun.urunMalzeme = 'U' " + "ORDER BY frUrun.urunAdi ASC", new System.Data.SqlClient.SqlParameter[]
            {
                SolviRo.Genel.baglantiPOS.SetParameter("@tarih", System.Data.SqlDbType.DateTime, GlobalDegiskenler.logindatetime.Value.Date, 0),
                SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", System.Data.SqlDbType.NVarChar, SolviRo.Genel.SubeKodu ?? "", 0),
                SolviRo.Genel.baglantiPOS.SetParameter("@depoKodu", System.Data.SqlDbType.NVarChar, SolviRo.Genel.DepoKodu ?? "", 0),
                SolviRo.Genel.baglantiPOS.SetParameter("@aramaTarihi", System.Data.SqlDbType.NVarChar, GlobalDegiskenler.aramaTarihi + "%", 0),
                SolviRo.Genel.baglantiPOS.SetParameter("@dunkuTarih", System.Data.SqlDbType.NVarChar, timeforsearch + "%", 0)
            }, false);
            // With BakiyeUretimden set, dunden and bakiye keep the production-table values.
            if (GlobalDegiskenler.BakiyeUretimden)
                return;
            foreach (System.Data.DataRow row in this.kioskTezgahSatisDataSet1.Urun.Rows)
            {
                // Computes the product's stock balance for the branch, depot and login date
                // through DevirFonksiyonlari.
                decimal urunBakiyesi = SolviRo.DevirFonksiyonlari.UrunMalzemeBakiye(Convert.ToInt64(row["urunID"]), "U", SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu, 0L, GlobalDegiskenler.logindatetime.Value.Date);
                // The opening quantity is worked back from the balance: closing minus production
                // plus sales. For example, a balance of 20, production 50 and sales 40 give 10.
                row["dunden"] = urunBakiyesi - Convert.ToDecimal(row["uretimMiktari"]) + Convert.ToDecimal(row["satisMiktari"]);
                row["bakiye"] = urunBakiyesi;
            }
        }
    }
}
