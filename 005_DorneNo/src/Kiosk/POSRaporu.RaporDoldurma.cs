/*
 * Builds a DevExpress point-of-sale summary report for a date range, optionally narrowed to one
 * till (kasaKodu) and one cashier (kasiyerID), all inside the constructor. Per-channel and overall
 * payment totals come from KioskTezgahSatis.gunluk_rapor_hesapla through ref accumulators. Further
 * SQL queries fill the report's datasets with expenses, table and guest counts, per-customer open
 * balances, and till income and expense rows. Layout flags then hide or shift labels and detail
 * bands to match the chosen options. Every query is scoped by the branch code in Genel.SubeKodu,
 * and the customer balance step relies on a temp table created in the same batch.
 */
using System;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.Kiosk
{
    public partial class POSRaporu : XtraReport
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// urunler switches on a product detail band fed from _urunler, masaServis splits sales
        /// into Tezgah, Masa and Servis columns, and kisiSayisi shows the table and guest
        /// statistics; kasaKodu "" and kasiyerID 0 mean no till or cashier filter.
        /// </summary>
        public POSRaporu(DateTime ilkTarih, DateTime sonTarih, bool urunler, bool masaServis, string kasaKodu, long kasiyerID, string kasiyerAdi, DataTable _urunler, bool kisiSayisi)
        {
            // Must run first: every label and dataset touched below is created here, and the
            // header adjustments further down assume the designer's sizes.
            InitializeComponent();

            if (urunler)
                xrLblRaporBasligi.Text += " DETAYLARI";
            // An empty till code and a cashier ID of 0 drop their parts, so with till "K1",
            // cashier "C" and a one-day range the label reads "K1 - C - (d1-d2)", with dates in
            // the current culture's short format.
            xrLblKasa.Text = (kasaKodu == "" ? "" : kasaKodu + " - ") + (kasiyerID > 0 ? kasiyerAdi + " - " : "") + "(" + ilkTarih.ToShortDateString() + "-" + sonTarih.ToShortDateString() + ")";

            // Running totals for the whole report; in split mode each channel's figures are added
            // into them, otherwise the single call below writes into them directly.
            decimal devir = 0;
            decimal toplamSatis = 0;
            decimal toplamNakit = 0;
            decimal toplamIade = 0;
            decimal toplamYemekCeki = 0;
            decimal toplamYemekKarti = 0;
            decimal toplamKrediKarti = 0;
            decimal toplamKupon = 0;
            decimal toplamSiparisAvansi = 0;
            decimal toplamAcikHesap = 0;
            decimal toplamMasraf = 0;
            decimal toplamCariGelir = 0;
            decimal toplamCariGider = 0;

            // Split mode calls the calculator once per channel, names the channel in the last
            // argument, and reuses the same nine tezgah* locals for all three.
            if (masaServis)
            {
                decimal tezgahSatis = 0;
                decimal tezgahNakit = 0;
                decimal tezgahIade = 0;
                decimal tezgahYemekCeki = 0;
                decimal tezgahYemekKarti = 0;
                decimal tezgahKrediKarti = 0;
                decimal tezgahKupon = 0;
                decimal tezgahSiparisAvansi = 0;
                decimal tezgahAcikHesap = 0;

                // devir, toplamMasraf and the two cari totals are passed straight through, so
                // whatever this call leaves in them goes on into the next call.
                KioskTezgahSatis.gunluk_rapor_hesapla(ilkTarih, sonTarih, kasaKodu, kasiyerID, ref devir, ref tezgahSatis, ref tezgahNakit, ref tezgahIade, ref tezgahYemekCeki,
            ref tezgahYemekKarti, ref tezgahKrediKarti, ref tezgahKupon, ref tezgahSiparisAvansi, ref tezgahAcikHesap, ref toplamMasraf, ref toplamCariGelir, ref toplamCariGider, "Tezgah");

                xrLblTezgahSatis.Text = Fonksiyonlar.Yuvarla(tezgahSatis);
                xrLblTezgahNakit.Text = Fonksiyonlar.Yuvarla(tezgahNakit);
                xrLblTezgahIade.Text = Fonksiyonlar.Yuvarla(tezgahIade);
                xrLblTezgahYemekCeki.Text = Fonksiyonlar.Yuvarla(tezgahYemekCeki);
                xrLblTezgahYemekKarti.Text = Fonksiyonlar.Yuvarla(tezgahYemekKarti);
                xrLblTezgahKrediKarti.Text = Fonksiyonlar.Yuvarla(tezgahKrediKarti);
                xrLblTezgahKupon.Text = Fonksiyonlar.Yuvarla(tezgahKupon);
                xrLblTezgahAcikHesap.Text = Fonksiyonlar.Yuvarla(tezgahAcikHesap);

                // Folds the Tezgah channel into the overall totals before the locals are reused
                // for the next channel.
                toplamSatis += tezgahSatis;
                toplamNakit += tezgahNakit;
                toplamIade += tezgahIade;
                toplamYemekCeki += tezgahYemekCeki;
                toplamYemekKarti += tezgahYemekKarti;
                toplamKrediKarti += tezgahKrediKarti;
                toplamKupon += tezgahKupon;
                toplamSiparisAvansi = tezgahSiparisAvansi;
                toplamAcikHesap += tezgahAcikHesap;

                // Zeroing lets the Masa call start clean whether the calculator adds to its ref
                // arguments or overwrites them; otherwise Tezgah figures could leak into the Masa
                // labels.
                tezgahSatis = 0;
                tezgahNakit = 0;
                tezgahIade = 0;
                tezgahYemekCeki = 0;
                tezgahYemekKarti = 0;
                tezgahKrediKarti = 0;
                tezgahKupon = 0;
                tezgahSiparisAvansi = 0;
                tezgahAcikHesap = 0;

                // Same calculator, Masa channel; its results land in the same locals and are
                // displayed and added to the totals in the same way.
                KioskTezgahSatis.gunluk_rapor_hesapla(ilkTarih, sonTarih, kasaKodu, kasiyerID, ref devir, ref tezgahSatis, ref tezgahNakit, ref tezgahIade, ref tezgahYemekCeki,
            ref tezgahYemekKarti, ref tezgahKrediKarti, ref tezgahKupon, ref tezgahSiparisAvansi, ref tezgahAcikHesap, ref toplamMasraf, ref toplamCariGelir, ref toplamCariGider, "Masa");

                xrLblMasaSatis.Text = Fonksiyonlar.Yuvarla(tezgahSatis);
                xrLblMasaNakit.Text = Fonksiyonlar.Yuvarla(tezgahNakit);
                xrLblMasaIade.Text = Fonksiyonlar.Yuvarla(tezgahIade);
                xrLblMasaYemekCeki.Text = Fonksiyonlar.Yuvarla(tezgahYemekCeki);
                xrLblMasaYemekKarti.Text = Fonksiyonlar.Yuvarla(tezgahYemekKarti);
                xrLblMasaKrediKarti.Text = Fonksiyonlar.Yuvarla(tezgahKrediKarti);
                xrLblMasaKupon.Text = Fonksiyonlar.Yuvarla(tezgahKupon);
                xrLblMasaAcikHesap.Text = Fonksiyonlar.Yuvarla(tezgahAcikHesap);

                toplamSatis += tezgahSatis;
                toplamNakit += tezgahNakit;
                toplamIade += tezgahIade;
                toplamYemekCeki += tezgahYemekCeki;
                toplamYemekKarti += tezgahYemekKarti;
                toplamKrediKarti += tezgahKrediKarti;
                toplamKupon += tezgahKupon;
                toplamSiparisAvansi = tezgahSiparisAvansi;
                toplamAcikHesap += tezgahAcikHesap;

                // The values the first two calls left in devir, toplamMasraf and the cari totals
                // are thrown away here, so the printed figures for these four come only from the
                // Servis call, which starts them from zero.
                devir = 0;
                tezgahSatis = 0;
                tezgahNakit = 0;
                tezgahIade = 0;
                tezgahYemekCeki = 0;
                tezgahYemekKarti = 0;
                tezgahKrediKarti = 0;
                tezgahKupon = 0;
                tezgahAcikHesap = 0;
                toplamMasraf = 0;
                toplamCariGelir = 0;
                toplamCariGider = 0;

                // Third and last channel call, for Servis.
                KioskTezgahSatis.gunluk_rapor_hesapla(ilkTarih, sonTarih, kasaKodu, kasiyerID, ref devir, ref tezgahSatis, ref tezgahNakit, ref tezgahIade, ref tezgahYemekCeki,
            ref tezgahYemekKarti, ref tezgahKrediKarti, ref tezgahKupon, ref tezgahSiparisAvansi, ref tezgahAcikHesap, ref toplamMasraf, ref toplamCariGelir, ref toplamCariGider, "Servis");

                xrLblServisSatis.Text = Fonksiyonlar.Yuvarla(tezgahSatis);
                xrLblServisNakit.Text = Fonksiyonlar.Yuvarla(tezgahNakit);
                xrLblServisIade.Text = Fonksiyonlar.Yuvarla(tezgahIade);
                xrLblServisYemekCeki.Text = Fonksiyonlar.Yuvarla(tezgahYemekCeki);
                xrLblServisYemekKarti.Text = Fonksiyonlar.Yuvarla(tezgahYemekKarti);
                xrLblServisKrediKarti.Text = Fonksiyonlar.Yuvarla(tezgahKrediKarti);
                xrLblServisKupon.Text = Fonksiyonlar.Yuvarla(tezgahKupon);
                xrLblServisAcikHesap.Text = Fonksiyonlar.Yuvarla(tezgahAcikHesap);

                toplamSatis += tezgahSatis;
                toplamNakit += tezgahNakit;
                toplamIade += tezgahIade;
                toplamYemekCeki += tezgahYemekCeki;
                toplamYemekKarti += tezgahYemekKarti;
                toplamKrediKarti += tezgahKrediKarti;
                toplamKupon += tezgahKupon;
                toplamSiparisAvansi = tezgahSiparisAvansi;
                toplamAcikHesap += tezgahAcikHesap;
            }
            else
            {
                // Without the split, one call with an empty channel name fills the overall totals
                // directly and leaves the per-channel labels untouched.
                KioskTezgahSatis.gunluk_rapor_hesapla(ilkTarih, sonTarih, kasaKodu, kasiyerID, ref devir, ref toplamSatis, ref toplamNakit, ref toplamIade, ref toplamYemekCeki,
            ref toplamYemekKarti, ref toplamKrediKarti, ref toplamKupon, ref toplamSiparisAvansi, ref toplamAcikHesap, ref toplamMasraf, ref toplamCariGelir, ref toplamCariGider, "");
            }

            // Every figure passes through Fonksiyonlar.Yuvarla, which turns the decimal into the
            // label's text.
            xrLblToplamSatis.Text = Fonksiyonlar.Yuvarla(toplamSatis);
            xrLblToplamNakit.Text = Fonksiyonlar.Yuvarla(toplamNakit);
            xrLblToplamIade.Text = Fonksiyonlar.Yuvarla(toplamIade);
            xrLblToplamYemekCeki.Text = Fonksiyonlar.Yuvarla(toplamYemekCeki);
            xrLblToplamYemekKarti.Text = Fonksiyonlar.Yuvarla(toplamYemekKarti);
            xrLblToplamKrediKarti.Text = Fonksiyonlar.Yuvarla(toplamKrediKarti);
            xrLblToplamKupon.Text = Fonksiyonlar.Yuvarla(toplamKupon);
            xrLblSiparisAvansi.Text = Fonksiyonlar.Yuvarla(toplamSiparisAvansi);
            xrLblToplamAcikHesap.Text = Fonksiyonlar.Yuvarla(toplamAcikHesap);
            xrLblDevir.Text = Fonksiyonlar.Yuvarla(devir);

            xrLblToplamMasraf.Text = Fonksiyonlar.Yuvarla(toplamMasraf);
            xrLblToplamCariGelir.Text = Fonksiyonlar.Yuvarla(toplamCariGelir);
            xrLblToplamCariGider.Text = Fonksiyonlar.Yuvarla(toplamCariGider);

            // Expected cash in the till: carry-over plus account income minus account expenses
            // plus cash sales minus expenses, e.g. 100 + 50 − 20 + 300 − 30 = 400.
            xrLblToplamNakit2.Text = Fonksiyonlar.Yuvarla(devir + (toplamCariGelir - toplamCariGider + toplamNakit - toplamMasraf));

            // Null-coalescing so the SQL parameters below get an empty string instead of null when
            // the branch or till code is missing.
            string subeKodu = Genel.SubeKodu ?? "";
            string kasa = kasaKodu ?? "";

            // With guest statistics off, the eight statistics labels are hidden and the report
            // header shrinks by 60 units to close the gap they leave.
            if (!kisiSayisi)
            {
                xrlblKisiSayisiBaslik.Visible = false;
                xrlblKisiSayisi.Visible = false;
                xrlblMasaAdediBaslik.Visible = false;
                xrlblMasaAdedi.Visible = false;
                xrlblKisiGelirBaslik.Visible = false;
                xrlblKisiGelir.Visible = false;
                xrlblMasaGelirBaslik.Visible = false;
                xrlblMasaGelir.Visible = false;

                ReportHeader.HeightF -= 60;
            }
            else
            {
                DataTable dtKisiSayisi = new DataTable();

                // Counts receipts and sums guest counts by date range and branch only; till and
                // cashier filters do not apply here. As an aggregate without GROUP BY, the query
                // returns one row even when nothing matches, and ISNULL turns that row's values
                // into 0.
                Genel.baglantiPOS.dtVeriDoldur(dtKisiSayisi, "SELECT    ISNULL(COUNT(fisID), 0) AS masaAdedi,    ISNULL(SUM(kisiSayisi), 0) AS kisiSayisi FROM frKisiSayisi WHERE dbo.KISATARIH(fisTarihi) BETWEEN @tarih1 AND @tarih2 AND subeKodu = @subeKodu", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu) });
                if (dtKisiSayisi.Rows.Count > 0)
                {
                    xrlblMasaAdedi.Text = dtKisiSayisi.Rows[0]["masaAdedi"].ToString();
                    xrlblKisiSayisi.Text = dtKisiSayisi.Rows[0]["kisiSayisi"].ToString();

                    decimal masaAdedi = Convert.ToDecimal(dtKisiSayisi.Rows[0]["masaAdedi"]);
                    decimal kisiAdedi = Convert.ToDecimal(dtKisiSayisi.Rows[0]["kisiSayisi"]);
                    // Average revenue reads the Masa sales label's text back as a decimal and
                    // divides it by the count, e.g. 1500 over 30 tables gives 50 and over 60
                    // guests gives 25; a zero count gives 0 and avoids division by zero.
                    xrlblMasaGelir.Text = Fonksiyonlar.Yuvarla(masaAdedi == 0 ? 0m : Convert.ToDecimal(xrLblMasaSatis.Text) / masaAdedi);
                    xrlblKisiGelir.Text = Fonksiyonlar.Yuvarla(kisiAdedi == 0 ? 0m : Convert.ToDecimal(xrLblMasaSatis.Text) / kisiAdedi);
                }
            }

            // Cash expenses from POS tills, summed per expense type into frMasraf. The till and
            // cashier conditions are added to the SQL only when those filters are set, while all
            // five parameters are always supplied.
            Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.frMasraf, "SELECT    khIslemKaynagiText AS MasrafTipi,    ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) AS Tutar FROM frKasaHareketleri WHERE    (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND    khKasaTipi = 'POS Kasası' AND " + (kasaKodu == "" ? "" : "   khKasa = @kasaKodu AND ") + (kasiyerID == 0 ? "" : "   kasiyerID = @kasiyerID AND ") + "   khIslemTuru = 'Gider' AND    khIslemTipi = 'Nakit' AND    khIslemKaynagiTipi = 'Masraf' AND    khSubeKodu = @subeKodu GROUP BY khIslemKaynagiText", new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@kasaKodu", SqlDbType.NVarChar, kasa), Genel.baglanti.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu) });

            // Emptied before the balance query refills it, so a repeat fill cannot stack rows.
            kioskTezgahSatisDataSet1.frBayiFirinFabrika.Rows.Clear();

            // Drops the temp table in case it is still in the session from an earlier run, because
            // CREATE TABLE below would fail if it existed. The exception when it does not exist is
            // deliberately ignored.
            try
            {
                Genel.baglanti.Kaydet("drop table #tst");
            }
            catch (Exception)
            {

            }

            // One batch on Genel.baglanti: it sums each customer's non-cancelled positive sales
            // from both frTezgahSatis and frGunlukTezgahSatis into #tst, then adds the two parts
            // together per customer record. The LEFT JOIN with ID IS NOT NULL keeps only sales
            // whose musteriID matches a customer record. The cashier filter applies only when one
            // is set; the till filter is not used here.
            Genel.baglanti.dtVeriDoldur(kioskTezgahSatisDataSet1.frBayiFirinFabrika, "CREATE TABLE #tst(musteriID bigint, bakiye decimal(28, 8))" +
                "   INSERT INTO #tst" +
                " SELECT musteriID, ISNULL(SUM(tutar), 0)" +
               " FROM frTezgahSatis" +
               " WHERE dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih AND iptal = 0 AND tutar > 0 AND musteriID > 0 " + (kasiyerID == 0 ? "" : " AND kasiyerID = @kasiyerID ") + " AND (subeKodu = @subeKodu)" +
                " GROUP BY musteriID" +

                 "   INSERT INTO #tst" +
                " SELECT musteriID, ISNULL(SUM(tutar), 0)" +
               " FROM frGunlukTezgahSatis" +
               " WHERE dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih AND iptal = 0 AND tutar > 0 AND musteriID > 0 " + (kasiyerID == 0 ? "" : " AND kasiyerID = @kasiyerID ") + " AND (subeKodu = @subeKodu)" +
                " GROUP BY musteriID" +

               "   SELECT" +
               "    frBayiFirinFabrika.ID," +
               "    frBayiFirinFabrika.anaBayiID," +
               "    frBayiFirinFabrika.firinBayi," +
               "    frBayiFirinFabrika.unvan," +
               "    frBayiFirinFabrika.bayiCinsiID," +
               "    frBayiFirinFabrika.aktifPasif," +
               "    frBayiFirinFabrika.vergiDairesi," +
               "    frBayiFirinFabrika.vergiNumarasi," +
               "    frBayiFirinFabrika.tcKimlikNumarasi," +
               "    frBayiFirinFabrika.subeKodu," +
               "    frBayiFirinFabrika.dagitimBirimi," +
               "    frBayiFirinFabrika.subeAdi," +
               "    frBayiFirinFabrika.servisSira," +
               "    frBayiFirinFabrika.kritikSeviye," +
               "    frBayiFirinFabrika.optimalSeviye," +
               "    ISNULL(SUM(bakiye), 0) AS bakiye" +
               "   FROM #tst LEFT JOIN frBayiFirinFabrika ON musteriID = frBayiFirinFabrika.ID" +
               "   WHERE frBayiFirinFabrika.ID IS NOT NULL" +
               "   GROUP BY" +
               "    frBayiFirinFabrika.ID," +
               "    frBayiFirinFabrika.anaBayiID," +
               "    frBayiFirinFabrika.firinBayi," +
               "    frBayiFirinFabrika.unvan," +
               "    frBayiFirinFabrika.bayiCinsiID," +
               "    frBayiFirinFabrika.aktifPasif," +
               "    frBayiFirinFabrika.vergiDairesi," +
               "    frBayiFirinFabrika.vergiNumarasi," +
               "    frBayiFirinFabrika.tcKimlikNumarasi," +
               "    frBayiFirinFabrika.subeKodu," +
               "    frBayiFirinFabrika.dagitimBirimi," +
               "    frBayiFirinFabrika.subeAdi," +
               "    frBayiFirinFabrika.servisSira," +
               "    frBayiFirinFabrika.kritikSeviye," +
               "    frBayiFirinFabrika.optimalSeviye ", new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu) });

            // Turns each customer's gross sales into an open balance by subtracting discounts and
            // payments made within the same range.
            foreach (DataRow dr in kioskTezgahSatisDataSet1.frBayiFirinFabrika.Rows)
            {
                var bakiye = Convert.ToDecimal(dr["bakiye"]);
                // Both start at zero, so a failed lookup below counts as no discount or no
                // payment.
                decimal iskonto = 0, odeme = 0;


                try
                {
                    DataTable dtIskonto = new DataTable();

                    // GROUP BY fisID yields one value per receipt, the largest iskontoTutari3
                    // among its rows; these are added up. A null value falls back to 0 through
                    // Fonksiyonlar.DBValue.
                    Genel.baglantiPOS.dtVeriDoldur(dtIskonto, "SELECT MAX(iskontoTutari3) FROM frTezgahSatis WHERE    subeKodu = @subeKodu AND    (musteriID = @musteriID) AND    (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND    (iptal = 0) AND    (tutar > 0) GROUP BY fisID", new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu), Genel.baglanti.SetParameter("@musteriID", SqlDbType.BigInt, dr["ID"]) });

                    foreach (DataRow dR in dtIskonto.Rows)
                        iskonto += Convert.ToDecimal(Fonksiyonlar.DBValue(dR[0], 0));


                    DataTable dtIskonto2 = new DataTable();

                    // Same discount lookup over the daily sales table, added to the same iskonto
                    // total.
                    Genel.baglantiPOS.dtVeriDoldur(dtIskonto2, "SELECT MAX(iskontoTutari3) FROM frGunlukTezgahSatis WHERE    subeKodu = @subeKodu AND    (musteriID = @musteriID) AND    (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND    (iptal = 0) AND    (tutar > 0) GROUP BY fisID", new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu), Genel.baglanti.SetParameter("@musteriID", SqlDbType.BigInt, dr["ID"]) });

                    foreach (DataRow dR in dtIskonto2.Rows)
                        iskonto += Convert.ToDecimal(Fonksiyonlar.DBValue(dR[0], 0));
                }
                catch (Exception Ex)
                {
                    // A failure is swallowed, and iskonto keeps whatever was added before the
                    // error.
                    Ex.ToString();
                }

                try
                {
                    // Payments are income movements from this POS customer that are tied to a
                    // sales receipt (tezgahSatisFisID > 0), filtered by cashier when one is set
                    // but never by till.
                    odeme = Convert.ToDecimal(Genel.baglantiPOS.TekDeger("SELECT ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE    khSubeKodu = @subeKodu AND    (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND " + (kasiyerID == 0 ? "" : "   kasiyerID = @kasiyerID AND ") + "   khIslemTuru = 'Gelir' AND    (khIslemKaynagiTipi = 'POS Müşterisi') AND    (khIslemKaynagiId = @musteriID) AND    tezgahSatisFisID > 0", new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu), Genel.baglanti.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID), Genel.baglanti.SetParameter("@musteriID", SqlDbType.BigInt, dr["ID"]) }));
                }
                catch (Exception Ex)
                {
                    Ex.ToString();
                }

                // For example, sales of 500 with a discount of 20 and payments of 300 leave a
                // balance of 180.
                dr["bakiye"] = (bakiye - iskonto) - odeme;
            }

            // Removes customers with a zero or negative balance, so only amounts still owed are
            // printed.
            for (int i = 0; i < kioskTezgahSatisDataSet1.frBayiFirinFabrika.Rows.Count; i++)
            {
                if (Convert.ToDecimal(kioskTezgahSatisDataSet1.frBayiFirinFabrika.Rows[i]["bakiye"]) <= 0)
                {
                    kioskTezgahSatisDataSet1.frBayiFirinFabrika.Rows.RemoveAt(i);
                    // RemoveAt shifts later rows down one place, so i steps back and the row that
                    // moved into position i is checked next; without this, one row after each
                    // removal would be skipped.
                    i--;
                }
            }

            // Expense rows from POS tills that are not tied to a sales receipt, skipping
            // hand-overs to the daily till, go into the first dataset.
            Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.frKasaHareketleri, "SELECT    khKasa,    khIslemKaynagiTipi,    khIslemKaynagiText,    khAciklama,    khIslemTutari FROM frKasaHareketleri WHERE    (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND    khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND    khKasaTipi = 'POS Kasası' AND " + (kasaKodu != "" ? "khKasa = @kasaKodu AND " : "") + (kasiyerID == 0 ? "" : "   kasiyerID = @kasiyerID AND ") + "   khIslemTuru = 'Gider' AND    khSubeKodu = @subeKodu AND    tezgahSatisFisID = 0", new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@kasaKodu", SqlDbType.NVarChar, kasa), Genel.baglanti.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu) });
            // Income rows under the same filters go into the second dataset's table.
            Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet2.frKasaHareketleri, "SELECT    khKasa,    khIslemKaynagiTipi,    khIslemKaynagiText,    khAciklama,    khIslemTutari FROM frKasaHareketleri WHERE    (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND    khKasaTipi = 'POS Kasası' AND " + (kasaKodu != "" ? "khKasa = @kasaKodu AND " : "") + (kasiyerID == 0 ? "" : "   kasiyerID = @kasiyerID AND ") + "   khIslemTuru = 'Gelir' AND    khSubeKodu = @subeKodu AND    tezgahSatisFisID = 0", new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@kasaKodu", SqlDbType.NVarChar, kasa), Genel.baglanti.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu) });

            // Loads into the same table as the income rows the daily till's POS-sourced expense
            // entries. The source text is moved into the khKasa column and the description becomes
            // 'Devir', so the rows appear under their POS till; the till filter therefore matches
            // khIslemKaynagiText.
            Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet2.frKasaHareketleri, "SELECT    khIslemKaynagiText AS khKasa,    khIslemKaynagiTipi,    'Devir' AS khIslemKaynagiText,    khAciklama,    khIslemTutari FROM frKasaHareketleri WHERE    (dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND    khKasa = 'Günlük Kasa' AND " + (kasiyerID == 0 ? "" : "   kasiyerID = @kasiyerID AND ") + (kasaKodu != "" ? "khIslemKaynagiText = @kasaKodu AND " : "") + "   khIslemKaynagiTipi = 'POS' AND    khIslemTuru = 'Gider' AND    khSubeKodu = @subeKodu", new SqlParameter[] { Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date), Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date), Genel.baglanti.SetParameter("@kasaKodu", SqlDbType.NVarChar, kasa), Genel.baglanti.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, subeKodu) });

            // Without the split, the totals column shifts 200 units left into the space of the
            // hidden channel columns, and xrLabel58–60 and every Tezgah, Masa and Servis value
            // label are hidden.
            if (!masaServis)
            {
                xrLabel24.LeftF -= 200;
                xrLblToplamSatis.LeftF -= 200;
                xrLblToplamNakit.LeftF -= 200;
                xrLblToplamIade.LeftF -= 200;
                xrLblToplamYemekCeki.LeftF -= 200;
                xrLblToplamYemekKarti.LeftF -= 200;
                xrLblToplamKrediKarti.LeftF -= 200;
                xrLblToplamKupon.LeftF -= 200;
                xrLblToplamAcikHesap.LeftF -= 200;
                xrLabel58.Visible = false;
                xrLabel59.Visible = false;
                xrLabel60.Visible = false;
                xrLblTezgahSatis.Visible = false;
                xrLblTezgahNakit.Visible = false;
                xrLblTezgahIade.Visible = false;
                xrLblTezgahYemekCeki.Visible = false;
                xrLblTezgahYemekKarti.Visible = false;
                xrLblTezgahKrediKarti.Visible = false;
                xrLblTezgahKupon.Visible = false;
                xrLblTezgahAcikHesap.Visible = false;
                xrLblMasaSatis.Visible = false;
                xrLblMasaNakit.Visible = false;
                xrLblMasaIade.Visible = false;
                xrLblMasaYemekCeki.Visible = false;
                xrLblMasaYemekKarti.Visible = false;
                xrLblMasaKrediKarti.Visible = false;
                xrLblMasaKupon.Visible = false;
                xrLblMasaAcikHesap.Visible = false;
                xrLblServisSatis.Visible = false;
                xrLblServisNakit.Visible = false;
                xrLblServisIade.Visible = false;
                xrLblServisYemekCeki.Visible = false;
                xrLblServisYemekKarti.Visible = false;
                xrLblServisKrediKarti.Visible = false;
                xrLblServisKupon.Visible = false;
                xrLblServisAcikHesap.Visible = false;
            }

            // Shows only the product band that fits the layout: the split band in masaServis mode,
            // the plain band otherwise.
            if (urunler)
            {
                if (masaServis)
                    DetailReportUrunler.Visible = false;
                else
                    DetailReportTezgahMasaServisUrunler.Visible = false;

                // Copies rows by ItemArray, so _urunler must match the Urun table's column count
                // and order, or Rows.Add will throw.
                foreach (DataRow dr in _urunler.Rows)
                    kioskTezgahSatisDataSet1.Urun.Rows.Add(dr.ItemArray);
            }
            else
            {
                // Without product details, both product bands are hidden.
                DetailReportUrunler.Visible = false;
                DetailReportTezgahMasaServisUrunler.Visible = false;
            }
        }
    }
}
