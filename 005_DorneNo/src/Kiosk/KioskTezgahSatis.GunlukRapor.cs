/*
 * Builds a till report for one branch (Genel.SubeKodu) over a date range and returns every figure
 * through ref parameters. The sales total is read first: the ticket-total table plus the daily
 * sales table, less one discount per receipt. Most payment totals are then income minus expense
 * from frKasaHareketleri, and these are tied to the date range only through the receipt filter
 * built at the start. All queries run on Genel.baglantiPOS with the same five named parameters.
 * gunluk_acik is computed from values set earlier, so it must stay after them.
 */
using DevExpress.XtraEditors;
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : XtraForm
    {
        /// <summary>
        /// kasa "" means no till filter, kasiyer 0 means no cashier filter and tip "" means no type
        /// filter; a null kasa or tip is not equal to "", so its clause is still added and compared
        /// with the empty string that "?? ''" supplies. gunluk_devir, gunluk_nakit, gunluk_iade and
        /// gunluk_avans are added to the values the caller passes in, so they must start at zero
        /// for a fresh report. gunluk_satis, gunluk_kredi, gunluk_yemek, gunluk_yemek_karti,
        /// gunluk_kupon, gunluk_acik, gunluk_masraf, gunluk_cari_gelir and gunluk_cari_gider are
        /// overwritten.
        /// </summary>
        public static void gunluk_rapor_hesapla(DateTime ilkTarih, DateTime sonTarih, string kasa, long kasiyer, ref decimal gunluk_devir, ref decimal gunluk_satis, ref decimal gunluk_nakit, ref decimal gunluk_iade, ref decimal gunluk_yemek, ref decimal gunluk_yemek_karti, ref decimal gunluk_kredi, ref decimal gunluk_kupon, ref decimal gunluk_avans, ref decimal gunluk_acik, ref decimal gunluk_masraf, ref decimal gunluk_cari_gelir, ref decimal gunluk_cari_gider, string tip)
        {
            // fisFiltresi is appended after "khSubeKodu = @subeKodu" in the movement queries that
            // have no date column of their own. It always begins with " AND ", so it can be
            // appended directly.
            string fisFiltresi = "";
            // The non-short-circuit "|" gives the same result as "||" on two bools. The branch
            // runs only when a type or a till is given; a cashier on its own does not enter it,
            // and the default filter below is used instead.
            if (tip != "" | kasa != "")      
            {
                // This keeps only movements whose tezgahSatisFisID is positive and points to a
                // non-cancelled receipt of this branch in the date range, in either frTezgahSatis
                // or frGunlukTezgahSatis. The type, cashier and till clauses are joined so that
                // each "AND" appears only between two present clauses. Example: tip "A", kasiyer
                // 7, kasa "" gives "iptal = 0 AND tipi = @tip AND kasiyerID = 7". With tip "",
                // kasiyer 7, kasa "K1" it gives "iptal = 0 AND kasiyerID = 7 AND kasa = @kasa".
                fisFiltresi = " AND " +
                                  "tezgahSatisFisID > 0 AND " +
                                  "   ((tezgahSatisFisID IN (SELECT fisID FROM frTezgahSatis WHERE" +
                                  "       (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND" +
                                  "       subeKodu = @subeKodu AND iptal = 0 AND " +
                                          (tip == "" ? "" : "tipi = @tip" + ((!(kasa != "")) && kasiyer == 0 ? "" : " AND ")) +
                                          (kasiyer == 0 ? "" : "kasiyerID = " + kasiyer + ((kasa != "") ? " AND " : "")) + 
                                          (kasa == "" ? "" : "kasa = @kasa") + ")) OR " +
                                  "   (tezgahSatisFisID IN (SELECT fisID FROM frGunlukTezgahSatis WHERE" +
                                  "       (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND" +
                                  "       subeKodu = @subeKodu AND iptal = 0 AND " +
                                    (tip == "" ? "" : "tipi = @tip" + ((!(kasa != "")) && kasiyer == 0 ? "" : " AND ")) +
                                          (kasiyer == 0 ? "" : "kasiyerID = " + kasiyer + ((kasa != "") ? " AND " : "")) +
                                          (kasa == "" ? "" : "kasa = @kasa") + "))) ";
            }
            // fisFiltresi is only still empty here when the branch above was skipped. This default
            // keeps the receipt-id and date-range link but has no type, cashier or till clause.
            // The cashier restriction then comes only from each outer query's own kasiyerID
            // clause.
            if (fisFiltresi == "") fisFiltresi =" AND " +
                                  "tezgahSatisFisID > 0 AND " +
                                  "   ((tezgahSatisFisID IN (SELECT fisID FROM frTezgahSatis WHERE" +
                                  "       (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND" +
                                  "       subeKodu = @subeKodu AND iptal = 0)) OR " +
                                  "   (tezgahSatisFisID IN (SELECT fisID FROM frGunlukTezgahSatis WHERE" +
                                  "       (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND" +
                                  "       subeKodu = @subeKodu AND iptal = 0)))";

            // This table receives one aggregate row: the ticket-total sum for the range.
            DataTable dtPosSatisToplam = new DataTable();

            // The query reads frTezgahSatisToplam and compares its tarih column, not islemTarihi,
            // and it has no iptal clause. SUM over no rows gives NULL, and the outer ISNULL turns
            // it into 0, so the conversion below always receives a number. kasiyer is written into
            // the SQL text as digits; the other filters go through parameters. BETWEEN includes
            // both ends, and both dates are cut to .Date, so the same day passed twice selects
            // that single day.
            Genel.baglantiPOS.dtVeriDoldur(dtPosSatisToplam,
                                        "SELECT " +
                                        "   ISNULL(SUM(ISNULL(tutar, 0)), 0) AS tutar " +
                                        "FROM frTezgahSatisToplam " +
                                        "WHERE " +
                                            (tip == "" ? "" : ("tipi = @tip AND ")) +
                                            (kasiyer == 0 ? "" : ("kasiyerID = " + kasiyer + " AND ")) +
                                        "   (dbo.KISATARIH(tarih) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                        (kasa == "" ? "" : ("   kasa = @kasa AND ")) +
                                        "   subeKodu = @subeKodu",
                                        new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                             Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                             Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                             Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                             Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") });



            // This table holds a second one-row sum, taken from the daily sales table.
            DataTable dtGunlukPosSatisToplam = new DataTable();

            // This sum comes from frGunlukTezgahSatis, skips cancelled rows (iptal = 0) and uses
            // the same type, cashier, till and branch clauses as the query above.
            Genel.baglantiPOS.dtVeriDoldur(dtGunlukPosSatisToplam,
                                        "SELECT " +
                                        "   ISNULL(SUM(ISNULL(tutar, 0)), 0) AS tutar " +
                                        "FROM frGunlukTezgahSatis " +
                                        "WHERE " +
                                            (tip == "" ? "" : ("tipi = @tip AND ")) +
                                            (kasiyer == 0 ? "" : ("kasiyerID = " + kasiyer + " AND ")) +
                                        "   (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                        (kasa == "" ? "" : ("   kasa = @kasa AND ")) +
                                        "   subeKodu = @subeKodu AND iptal = 0 ",
                                        new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                             Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                             Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                             Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                             Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") });




            // This table holds one row per receipt that carries a discount; it is filled from both
            // sales tables.
            DataTable dtToplamIsk = new DataTable();

            // GROUP BY fisID with MAX(iskontoTutari3) yields one discount value per receipt. A
            // discount repeated on several lines of the same receipt is therefore subtracted only
            // once. Receipts without a positive iskontoTutari3 give no row. The parameters here
            // are built through Genel.baglanti.SetParameter, but the query runs on
            // Genel.baglantiPOS.
            Genel.baglantiPOS.dtVeriDoldur(dtToplamIsk,
                                        "SELECT " +
                                        "   fisID, "+
                                        "   ISNULL(MAX(iskontoTutari3), 0) AS tutar " +
                                        "FROM frTezgahSatis " +
                                        "WHERE " +
                                            (tip == "" ? "" : ("tipi = @tip AND ")) +
                                            (kasiyer == 0 ? "" : ("kasiyerID = " + kasiyer + " AND ")) +
                                        "   (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                        (kasa == "" ? "" : ("   kasa = @kasa AND ")) +
                                        "   iskontoTutari3 > 0 AND " +
                                        "   subeKodu = @subeKodu AND iptal = 0 " +
                                        "GROUP BY " +
                                        "   fisID ",        
                                        new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                             Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                             Genel.baglanti.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                             Genel.baglanti.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                             Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") });

            // The same per-receipt discount query runs against frGunlukTezgahSatis and fills the
            // same dtToplamIsk, so the subtraction loop below runs over that one table.
            Genel.baglantiPOS.dtVeriDoldur(dtToplamIsk,
                                        "SELECT " +
                                        "   fisID, "+
                                        "   ISNULL(MAX(iskontoTutari3), 0) AS tutar " +
                                        "FROM frGunlukTezgahSatis " +
                                        "WHERE " +
                                            (tip == "" ? "" : ("tipi = @tip AND ")) +
                                            (kasiyer == 0 ? "" : ("kasiyerID = " + kasiyer + " AND ")) +
                                        "   (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                        (kasa == "" ? "" : ("   kasa = @kasa AND ")) +
                                        "   iskontoTutari3 > 0 AND " +
                                        "   subeKodu = @subeKodu AND iptal = 0 " +
                                        "GROUP BY " +
                                        "   fisID ",
                                        new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                             Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                             Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                             Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                             Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") });

            // gunluk_satis is reset because it is a ref value. The ticket sum and the daily sum
            // are then added, and each receipt's discount is subtracted. Example: ticket sum 800,
            // daily sum 300, and two discounted receipts with 10 and 15 give 800 + 300 − 10 − 15 =
            // 1075.
            gunluk_satis = 0;

            //pos satışı
            foreach (DataRow dR in dtPosSatisToplam.Rows)
                gunluk_satis = gunluk_satis + Convert.ToDecimal(dR["tutar"]);

            // The daily sales sum is added next; the discount loop follows. The gunluk_devir query
            // after that adds Gider/Nakit movements of 'Günlük Kasa' whose source type is 'POS'.
            // That query checks its own khIslemTarihi range, matches the till through
            // khIslemKaynagiText rather than khKasa, and does not use fisFiltresi.
            foreach (DataRow dR in dtGunlukPosSatisToplam.Rows)
                gunluk_satis = gunluk_satis + Convert.ToDecimal(dR["tutar"]);

            //iskonto toplamının çıkartılması
            foreach (DataRow dR in dtToplamIsk.Rows)
                gunluk_satis = gunluk_satis - Convert.ToDecimal(dR["tutar"]);

            //Günlük kasaya aktarılan kayıtlar
            gunluk_devir = gunluk_devir + Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                            "   khKasa = 'Günlük Kasa' AND " +
                                            "   khIslemKaynagiTipi = 'POS' AND " +
                                            (kasa != "" ?
                                            "   khIslemKaynagiText = @kasa AND " : "") +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khIslemTuru = 'Gider' AND " +
                                            "   khIslemTipi = 'Nakit' AND " +
                                            "   khSubeKodu = @subeKodu",
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // gunluk_nakit adds Gelir/Nakit on 'POS Kasası', and the next statement subtracts
            // Gider/Nakit on 'POS Kasası' except movements with source 'Günlük Kasaya Teslim'.
            // Neither query has a date clause on the movement itself; the range comes only through
            // fisFiltresi, so movements with tezgahSatisFisID 0 are left out. Example: starting
            // from 0, with 500 income, 60 expense and 300 handed to the daily till, the result is
            // 500 − 60 = 440.
            gunluk_nakit = gunluk_nakit + Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   khKasaTipi = 'POS Kasası' AND " +
                                            (kasa == ""?"":"   khKasa = @kasa AND ") +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khIslemTuru = 'Gelir' AND " +
                                            "   khIslemTipi = 'Nakit' AND " +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            //Günlük kasadan pos kasasına aktarılan kayıtlar hariç diğer giderlerin çıkartılması
            gunluk_nakit = gunluk_nakit - Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   khKasaTipi = 'POS Kasası' AND " +
                                            (kasa == ""?"":"   khKasa = @kasa AND ") +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND " +
                                            "   khIslemTuru = 'Gider' AND " +
                                            "   khIslemTipi = 'Nakit' AND " +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Counts Gelir/Nakit movements on the POS till whose source type is 'İade', and adds
            // them to the caller's value. These rows also satisfy the gelir query for
            // gunluk_nakit, which has no source filter. gunluk_iade itself does not enter
            // gunluk_acik.
            gunluk_iade = gunluk_iade + Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   khKasaTipi = 'POS Kasası' AND " +
                                            (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khIslemKaynagiTipi = 'İade' AND " +
                                            "   khIslemTuru = 'Gelir' AND " +
                                            "   khIslemTipi = 'Nakit' AND " +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // The credit card total is overwritten here with Banka Gelir 'Kredi Kartı' movements.
            // There is no khKasa clause, so a till restricts this figure only through the kasa
            // clause inside fisFiltresi.
            gunluk_kredi = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   khKasaTipi = 'Banka' AND " +
                                            "   khIslemTuru = 'Gelir' AND " +
                                            "   khIslemTipi = 'Kredi Kartı' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Banka Gider card movements, such as refunds to a card, are subtracted. The result
            // can be negative if expenses exceed income in the range.
            gunluk_kredi = gunluk_kredi - Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   khKasaTipi = 'Banka' AND " +
                                            "   khIslemTuru = 'Gider' AND " +
                                            "   khIslemTipi = 'Kredi Kartı' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Meal voucher ('Yemek Çeki') income is counted with no khKasaTipi clause, so it is
            // read from any till type. When kasa is given, it is still restricted through khKasa.
            gunluk_yemek = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            "   khIslemTuru = 'Gelir' AND " +
                                            "   khIslemTipi = 'Yemek Çeki' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Meal voucher expenses are subtracted with the same clauses as the income query
            // above, so the two sides cover the same set of tills.
            gunluk_yemek = gunluk_yemek - Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            "   khIslemTuru = 'Gider' AND " +
                                            "   khIslemTipi = 'Yemek Çeki' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Meal card ('Yemek Kartı') income is taken from Banka movements and, like the credit
            // card total, has no direct khKasa clause.
            gunluk_yemek_karti = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   khKasaTipi = 'Banka' AND " +
                                            "   khIslemTuru = 'Gelir' AND " +
                                            "   khIslemTipi = 'Yemek Kartı' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Banka Gider meal card movements are subtracted to give the net meal card figure.
            gunluk_yemek_karti = gunluk_yemek_karti - Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   khKasaTipi = 'Banka' AND " +
                                            "   khIslemTuru = 'Gider' AND " +
                                            "   khIslemTipi = 'Yemek Kartı' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // The coupon ('Kupon') total is computed like the meal voucher figure: any till type,
            // and khKasa only when kasa is given.
            gunluk_kupon = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            "   khIslemTuru = 'Gelir' AND " +
                                            "   khIslemTipi = 'Kupon' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Coupon expenses are subtracted, so coupons issued back reduce the total.
            gunluk_kupon = gunluk_kupon - Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            "   khIslemTuru = 'Gider' AND " +
                                            "   khIslemTipi = 'Kupon' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khSubeKodu = @subeKodu" + fisFiltresi,
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // gunluk_avans sums tahsilatTutari from frSevkiyat by servisTarihi and branch only.
            // kasa, kasiyer and tip are not used in this SQL even though their parameters are
            // sent. The result is added to the caller's value.
            gunluk_avans = gunluk_avans + Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(tahsilatTutari, 0)), 0) " +
                                            "FROM frSevkiyat " +
                                            "WHERE " +
                                            "   (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                            "   subeKodu = @subeKodu",
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // gunluk_acik is sales minus all collected forms of payment; gunluk_iade, gunluk_devir
            // and gunluk_masraf are not part of it. Example: satis 1000, nakit 400, kredi 350,
            // yemek 50, yemek_karti 100, kupon 0 and avans 20 give 1000 − 920 = 80. Because
            // gunluk_nakit and gunluk_avans include the caller's starting values, nonzero inputs
            // shift this result.
            gunluk_acik = gunluk_satis - (gunluk_nakit + gunluk_kredi + gunluk_yemek + gunluk_yemek_karti + gunluk_kupon + gunluk_avans);

            // The expense figure uses its own khIslemTarihi range and no fisFiltresi, so expenses
            // not linked to a receipt are counted too. Only Nakit Gider movements on the POS till
            // with source 'Masraf' are summed.
            gunluk_masraf = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                            "   khKasaTipi = 'POS Kasası' AND " +
                                             (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            "   khIslemTuru = 'Gider' AND " +
                                            "   khIslemTipi = 'Nakit' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khIslemKaynagiTipi = 'Masraf' AND " +
                                            "   khSubeKodu = @subeKodu",
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Nakit Gelir movements with source 'Masraf' are subtracted, giving a net amount.
            // Example: 120 paid out and 20 returned give 100.
            gunluk_masraf = gunluk_masraf - Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                            "   khKasaTipi = 'POS Kasası' AND " +
                                            (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            "   khIslemTuru = 'Gelir' AND " +
                                            "   khIslemTipi = 'Nakit' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   khIslemKaynagiTipi = 'Masraf' AND " +
                                            "   khSubeKodu = @subeKodu",
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Current-account cash income on the POS till is counted only for the listed source
            // types. tezgahSatisFisID = 0 keeps only movements not linked to a receipt, so these
            // never overlap the totals that go through fisFiltresi, which requires a positive
            // receipt id. The range comes from the movement's own date.
            gunluk_cari_gelir = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                            "   khKasaTipi = 'POS Kasası' AND " +
                                            (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            "   khIslemTuru = 'Gelir' AND " +
                                            "   khIslemTipi = 'Nakit' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   (khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Firma' OR khIslemKaynagiTipi = 'Tedarikçi' OR khIslemKaynagiTipi = 'Personel' OR khIslemKaynagiTipi = 'POS Müşterisi') AND " +
                                            "   khSubeKodu = @subeKodu AND " +
                                            "   tezgahSatisFisID = 0",
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));

            // Mirrors the current-account income query, with Gider in place of Gelir, the same
            // source types and the same tezgahSatisFisID = 0 rule. It is a plain overwrite and is
            // not used in gunluk_acik.
            gunluk_cari_gider = Convert.ToDecimal(Genel.baglantiPOS.TekDeger(
                                            "SELECT " +
                                            "   ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) " +
                                            "FROM frKasaHareketleri " +
                                            "WHERE " +
                                            "   (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND " +
                                            "   khKasaTipi = 'POS Kasası' AND " +
                                            (kasa == "" ? "" : "   khKasa = @kasa AND ") +
                                            "   khIslemTuru = 'Gider' AND " +
                                            "   khIslemTipi = 'Nakit' AND " +
                                            (kasiyer == 0 ? "" : "   kasiyerID = " + kasiyer + " AND ") +
                                            "   (khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Bayi' OR khIslemKaynagiTipi = 'Firma' OR khIslemKaynagiTipi = 'Tedarikçi' OR khIslemKaynagiTipi = 'Personel' OR khIslemKaynagiTipi = 'POS Müşterisi') AND " +
                                            "   khSubeKodu = @subeKodu AND " +
                                            "   tezgahSatisFisID = 0",                                             
                                            new SqlParameter[] { Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                                                                 Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@tip", SqlDbType.NVarChar, tip ?? ""),
                                                                 Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? "") }));
        }

    }
}
