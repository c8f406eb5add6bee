/*
 * Builds a point-of-sale summary report inside the constructor, so every figure is computed when
 * the report object is created. The constructor calls gunluk_rapor_hesapla once for each sale kind
 * ("Tezgah", "Masa", "Servis") through shared ref locals, adds each call's results into grand
 * totals and writes rounded values into labels. It then repeats the helper for each of the five
 * preceding days to fill the day-by-day revenue labels. Finally it runs a series of SQL queries,
 * mostly limited to the date range and the branch in SolviRo.Genel.SubeKodu, that fill the tables
 * of kioskTezgahSatisDataSet1 and kioskTezgahSatisDataSet2, and it post-processes the
 * product-group table in memory to add percentage shares.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace DorneNo.Kiosk
{
    public partial class POSRaporu : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every label and dataset is filled here, so all queries run when the report is created.
        /// In the cash-movement queries below, kasaKodu "" means no register filter and kasiyerID 0
        /// means no cashier filter. Most queries take the branch from SolviRo.Genel.SubeKodu,
        /// not from depoKodu. kisiSayisi switches the guest and table block on or off.
        /// </summary>
        public POSRaporu(DateTime ilkTarih, DateTime sonTarih, string depoKodu, string kasaKodu, long kasiyerID, string kasiyerAdi, bool kisiSayisi)
        {
            // Must run before anything else here, because every label, the ReportHeader band and
            // both datasets are created in it and are written to directly below.
            InitializeComponent();
            xrLblRaporBasligi.Text = SolviRo.Genel.FirmaKodu;
            // The register label gets the start date followed directly by the current clock time,
            // not the end of the range.
            xrLblKasa.Text = ilkTarih.ToShortDateString() + DateTime.Now.ToShortTimeString();

            // The T-suffixed values are grand totals across the three sale kinds; each helper
            // call's result is added into them after it returns.
            decimal toplamCiroT = new decimal();
            decimal toplamNakitT = new decimal();
            decimal toplamYemekCekiT = new decimal();
            decimal toplamYemekKartiT = new decimal();
            decimal toplamKrediKartiT = new decimal();
            decimal toplamKuponT = new decimal();
            decimal toplamSiparisAvansiT = new decimal();
            decimal toplamAcikHesapT = new decimal();
            // Holds the table-sale revenue alone, which the guest block further down divides by
            // table and guest counts.
            decimal ciroMasaT = 0;

            // Per-call outputs that gunluk_rapor_hesapla fills by ref; devir and the masraf and
            // cari values feed the cash-in-hand line rather than the sale-kind totals.
            decimal devir = new decimal();
            decimal toplamCiro = new decimal();
            decimal toplamNakit = new decimal();
            decimal toplamYemekCeki = new decimal();
            decimal toplamYemekKarti = new decimal();
            decimal toplamKrediKarti = new decimal();
            decimal toplamKupon = new decimal();
            decimal toplamSiparisAvansi = new decimal();
            decimal toplamAcikHesap = new decimal();
            decimal toplamMasraf = new decimal();
            decimal toplamCariGelir = new decimal();
            decimal toplamCariGider = new decimal();

            gunluk_rapor_hesapla(ilkTarih, sonTarih, kasaKodu, kasiyerID, ref devir,
                ref toplamCiro, ref toplamNakit, ref toplamYemekCeki, ref toplamYemekKarti,
                ref toplamKrediKarti, ref toplamKupon, ref toplamSiparisAvansi, ref toplamAcikHesap,
                ref toplamMasraf, ref toplamCariGelir, ref toplamCariGider, "Tezgah");
            // Toplam tezgahtan satış tutarları
            xrLblToplamTezgahSatis.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamCiro, 2);
            // Toplam tezgahtan ciroyu üzerine ekle
            toplamCiroT += toplamCiro;
            // Each payment-type amount from the counter call is added to its grand total in the
            // same way as revenue.
            toplamNakitT += toplamNakit;
            toplamYemekCekiT += toplamYemekCeki;
            toplamYemekKartiT += toplamYemekKarti;
            toplamKrediKartiT += toplamKrediKarti;
            toplamKuponT += toplamKupon;
            toplamSiparisAvansiT = toplamSiparisAvansi;
            toplamAcikHesapT += toplamAcikHesap;

            // The per-kind outputs are zeroed before the next call, so the Masa figures start from
            // zero instead of on top of the Tezgah figures.
            toplamCiro = new decimal();
            toplamNakit = new decimal();
            toplamYemekCeki = new decimal();
            toplamYemekKarti = new decimal();
            toplamKrediKarti = new decimal();
            toplamKupon = new decimal();
            toplamSiparisAvansi = new decimal();
            toplamAcikHesap = new decimal();

            gunluk_rapor_hesapla(ilkTarih, sonTarih, kasaKodu, kasiyerID, ref devir,
                ref toplamCiro, ref toplamNakit, ref toplamYemekCeki, ref toplamYemekKarti,
                ref toplamKrediKarti, ref toplamKupon, ref toplamSiparisAvansi, ref toplamAcikHesap,
                ref toplamMasraf, ref toplamCariGelir, ref toplamCariGider, "Masa");
            // Toplam masalardan satış tutarları
            xrLblToplamMasaSatis.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamCiro, 2);
            // Copied now because toplamCiro is reset before the Servis call and the table revenue
            // is needed later for the per-table and per-guest figures.
            ciroMasaT = toplamCiro;
            // Toplam masalardan ciroyu üzerine ekle
            toplamCiroT += toplamCiro;
            // Same accumulation as after the counter call, now adding the table-sale amounts.
            toplamNakitT += toplamNakit;
            toplamYemekCekiT += toplamYemekCeki;
            toplamYemekKartiT += toplamYemekKarti;
            toplamKrediKartiT += toplamKrediKarti;
            toplamKuponT += toplamKupon;
            toplamSiparisAvansiT = toplamSiparisAvansi;
            toplamAcikHesapT += toplamAcikHesap;

            // devir and the masraf and cari totals are cleared here as well, so the labels filled
            // below show what they hold after the Servis call alone.
            devir = new decimal();
            toplamCiro = new decimal();
            toplamNakit = new decimal();
            toplamYemekCeki = new decimal();
            toplamYemekKarti = new decimal();
            toplamKrediKarti = new decimal();
            toplamKupon = new decimal();
            toplamAcikHesap = new decimal();
            toplamMasraf = new decimal();
            toplamCariGelir = new decimal();
            toplamCariGider = new decimal();

            gunluk_rapor_hesapla(ilkTarih, sonTarih, kasaKodu, kasiyerID, ref devir,
                ref toplamCiro, ref toplamNakit, ref toplamYemekCeki, ref toplamYemekKarti,
                ref toplamKrediKarti, ref toplamKupon, ref toplamSiparisAvansi, ref toplamAcikHesap,
                ref toplamMasraf, ref toplamCariGelir, ref toplamCariGider, "Servis");
            // Toplam servis satış tutarları
            xrLblToplamServisSatis.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamCiro, 2);
            // Toplam servis cirosunu üzerine ekle
            toplamCiroT += toplamCiro;
            // Adds the service-sale amounts, after which the grand totals cover all three kinds.
            toplamNakitT += toplamNakit;
            toplamYemekCekiT += toplamYemekCeki;
            toplamYemekKartiT += toplamYemekKarti;
            toplamKrediKartiT += toplamKrediKarti;
            toplamKuponT += toplamKupon;
            toplamSiparisAvansiT = toplamSiparisAvansi;
            toplamAcikHesapT += toplamAcikHesap;

            // Grand totals are shown rounded to two decimals through SolviRo.Fonksiyonlar.Yuvarla.
            xrLblToplamSatis.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamCiroT, 2);
            xrLblToplamNakit.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamNakitT, 2);
            xrLblToplamYemekCeki.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamYemekCekiT, 2);
            xrLblToplamYemekKarti.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamYemekKartiT, 2);
            xrLblToplamKrediKarti.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamKrediKartiT, 2);
            xrLblToplamKupon.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamKuponT, 2);
            xrLblSiparisAvansi.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamSiparisAvansiT, 2);
            xrLblToplamAcikHesap.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamAcikHesapT, 2);
            // These four labels take the values left by the Servis call, before the five-day loop
            // below reuses the same variables.
            xrLblDevir.Text = SolviRo.Fonksiyonlar.Yuvarla(devir, 2);
            xrLblToplamMasraf.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamMasraf, 2);
            xrLblToplamCariGelir.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamCariGelir, 2);
            xrLblToplamCariGider.Text = SolviRo.Fonksiyonlar.Yuvarla(toplamCariGider, 2);
            // Cash on hand equals carry-over plus current-account income minus current-account
            // expense plus total cash minus expenses; for example, devir 100, gelir 50, gider 20,
            // nakit 500 and masraf 30 give 600.
            xrLblToplamNakit2.Text = SolviRo.Fonksiyonlar.Yuvarla(devir + (toplamCariGelir - toplamCariGider + toplamNakitT - toplamMasraf), 2);
            
            // Runs five times, with i from -1 to -5, and covers the same time window shifted back
            // one to five days.
            for (int i = -1; i >= -5; i--)
            {
                // Both ends shift by the same number of days, so a range from 10th 08:00 to 11th
                // 02:00 with i = -2 becomes 8th 08:00 to 9th 02:00.
                DateTime r1 = ilkTarih.AddDays(i);
                DateTime r2 = sonTarih.AddDays(i);

                // Only the per-kind outputs are zeroed for each day; devir and the masraf and cari
                // values keep changing through the ref calls, but nothing after this loop reads
                // them.
                toplamCiro = new decimal();
                toplamNakit = new decimal();
                toplamYemekCeki = new decimal();
                toplamYemekKarti = new decimal();
                toplamKrediKarti = new decimal();
                toplamKupon = new decimal();
                toplamSiparisAvansi = new decimal();
                toplamAcikHesap = new decimal();

                // Passes an empty kind string instead of one of the three kinds used for the main
                // period.
                gunluk_rapor_hesapla(r1, r2, kasaKodu, kasiyerID, ref devir,
                ref toplamCiro, ref toplamNakit, ref toplamYemekCeki, ref toplamYemekKarti,
                ref toplamKrediKarti, ref toplamKupon, ref toplamSiparisAvansi, ref toplamAcikHesap,
                ref toplamMasraf, ref toplamCariGelir, ref toplamCariGider, "");

                // The label name comes from i with its minus sign removed, so i = -3 targets
                // lblGun3; the loop therefore expects controls lblGun1 to lblGun5 and lblGunCiro1
                // to lblGunCiro5 in ReportHeader.
                ReportHeader.Controls["lblGun" + i.ToString().Replace("-", "")].Text = r1.ToShortDateString() + " " + r1.ToShortTimeString() + " - " + r2.ToShortDateString() + " " + r2.ToShortTimeString();
                // Only the revenue of each earlier day is shown; the other amounts from that call
                // are not displayed.
                ReportHeader.Controls["lblGunCiro" + i.ToString().Replace("-", "")].Text = SolviRo.Fonksiyonlar.Yuvarla(toplamCiro, 2);
            }

            // Kişi sayısı gözüksün mü yoksa gizlensin mi durumlarına göre gerekli ayarlamaları yapar
            if (kisiSayisi == false)
            {
                // gözükmesin ise her bir labelı gizliyorum
                xrlblKisiSayisiBaslik.Visible = false;
                // All eight guest and table labels, titles and values are hidden together.
                xrlblKisiSayisi.Visible = false;
                xrlblMasaAdediBaslik.Visible = false;
                xrlblMasaAdedi.Visible = false;
                xrlblKisiGelirBaslik.Visible = false;
                xrlblKisiGelir.Visible = false;
                xrlblMasaGelirBaslik.Visible = false;
                xrlblMasaGelir.Visible = false;
                // Shrinks the header by 60 units so that the hidden guest block leaves no empty
                // space.
                ReportHeader.HeightF = ReportHeader.HeightF - 60;
            }
            if (kisiSayisi == true)
            {
                // Gözükecekse veritabanından gerekli satırları çekip labellara gerekli değerleri atıyorum. Masa geliri ve kişi geliri bulunuyor.
                DataTable dtKisiSayisi = new DataTable();
                // Counts rows of frKisiSayisi as tables and sums their kisiSayisi as guests, for
                // the branch and date range only, without the register or cashier filters.
                SolviRo.Genel.baglantiPOS.dtVeriDoldur
                (
                dtKisiSayisi,
                @"SELECT 
                    ISNULL(COUNT(fisID), 0) AS masaAdedi,
                    ISNULL(SUM(kisiSayisi), 0) AS kisiSayisi
                FROM frKisiSayisi
                WHERE fisTarihi BETWEEN @tarih1 AND @tarih2
                AND subeKodu = @subeKodu",
                new SqlParameter[] {
                SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? ""),
                SolviRo.Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, sonTarih) }
                );
                // An aggregate query without GROUP BY returns one row even when nothing matches,
                // in which case the counts are 0.
                if (dtKisiSayisi.Rows.Count > 0)
                {
                    xrlblMasaAdedi.Text = dtKisiSayisi.Rows[0]["masaAdedi"].ToString();
                    xrlblKisiSayisi.Text = dtKisiSayisi.Rows[0]["kisiSayisi"].ToString();
                    // Both averages need a positive table revenue and positive counts; this check
                    // keeps a division by zero from happening when no table or guest was recorded.
                    if (ciroMasaT > 0 && Convert.ToDecimal(dtKisiSayisi.Rows[0]["masaAdedi"]) > 0 && Convert.ToDecimal(dtKisiSayisi.Rows[0]["kisiSayisi"]) > 0)
                    {
                        // Average per table and per guest; for example, 1200 in table revenue with
                        // 4 tables and 10 guests gives 300.00 and 120.00.
                        xrlblMasaGelir.Text = SolviRo.Fonksiyonlar.Yuvarla((ciroMasaT / Convert.ToDecimal(dtKisiSayisi.Rows[0]["masaAdedi"])), 2);
                        xrlblKisiGelir.Text = SolviRo.Fonksiyonlar.Yuvarla((ciroMasaT / Convert.ToDecimal(dtKisiSayisi.Rows[0]["kisiSayisi"])), 2);
                    }
                    else
                    {
                        // When any of the three values is zero, both averages show a rounded 0.
                        xrlblMasaGelir.Text = SolviRo.Fonksiyonlar.Yuvarla(0, 2);
                        xrlblKisiGelir.Text = SolviRo.Fonksiyonlar.Yuvarla(0, 2);
                    }
                }
            }


            // Cash expenses of POS registers grouped by source text; the register and cashier
            // conditions are spliced into the text only when kasaKodu is non-empty or kasiyerID is
            // non-zero, and kasiyerID goes in as its number text.
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.frMasraf,
                @"SELECT 
                    khIslemKaynagiText AS MasrafTipi,
                    ISNULL(SUM(ISNULL(khIslemTutari, 0)), 0) AS Tutar
                FROM frKasaHareketleri
                WHERE 
                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
                    khKasaTipi = 'POS Kasasi' AND " + (kasaKodu == "" ? "" : "   khKasa = @kasaKodu AND ") + (kasiyerID == 0 ? "" : "   kasiyerID = " + kasiyerID.ToString() + " AND ") + @"
                    khIslemTuru = 'Gider' AND
                    khIslemTipi = 'Nakit' AND
                    khIslemKaynagiTipi = 'Masraf' AND
                    khSubeKodu = @subeKodu
                GROUP BY khIslemKaynagiText",
                new SqlParameter[] {
                SolviRo.Genel.baglanti.SetParameter("@kasaKodu", SqlDbType.VarChar, kasaKodu ?? ""),
                SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? ""),
                SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // İkram not dökümü
            kioskTezgahSatisDataSet1.frNot3.Rows.Clear();
            // Groups discounted sale lines by discount rate: a rate of 100 is labelled 'IKRAM
            // %100' and any other rate becomes, for instance, '%15.00 INDIRIM'. Unlike most
            // queries here, this one and the next two use baglanti and filter only by date, not by
            // branch.
            SolviRo.Genel.baglanti.dtVeriDoldur(
                kioskTezgahSatisDataSet1.frNot3,
                @"SELECT 
                    (CASE WHEN gts.iskontoOrani = 100 THEN 'IKRAM %100' ELSE '%' + CONVERT(VARCHAR(5), CONVERT(DECIMAL(28, 2), gts.iskontoOrani)) + ' INDIRIM' END) AS notu,
                    gts.iskontoOrani,
                    SUM(ISNULL(gts.iskontoTutari, 0)) AS Tutar
                FROM frGunlukTezgahSatis gts
                WHERE
                    gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND
                    gts.iskontoOrani > 0
                GROUP BY
                    gts.iskontoOrani ",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // İkram not fişleri
            kioskTezgahSatisDataSet1.frNot.Rows.Clear();
            // Lists fully discounted receipts with the sum of their discounts; the LEFT JOIN keeps
            // receipts that have no frNot row and gives them an empty note.
            SolviRo.Genel.baglanti.dtVeriDoldur(
                kioskTezgahSatisDataSet1.frNot,
                @"SELECT 
                    gts.fisID,
                    ISNULL(nt.[not], '') AS notu,
                    SUM(ISNULL(gts.iskontoTutari, 0)) AS Tutar
                FROM frGunlukTezgahSatis gts
                LEFT JOIN frNot nt ON nt.fisID = gts.fisID
                WHERE
                    gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND
                    gts.iskontoOrani = 100
                GROUP BY
                    gts.fisID,
                    ISNULL(nt.[not], '') ",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // Fişe not girilenler
            kioskTezgahSatisDataSet1.frNot2.Rows.Clear();
            // Selects lines with iptal = 1 and groups them by receipt, product and line note,
            // summing quantity and amount.
            SolviRo.Genel.baglanti.dtVeriDoldur(
                kioskTezgahSatisDataSet1.frNot2,
                @"SELECT 
                    gts.fisID,
                    gts.urunAdi,
                    ISNULL(gts.[not], '') AS notu,
                    SUM(ISNULL(gts.miktar, 0)) AS Miktar,
                    SUM(ISNULL(gts.tutar, 0)) AS Tutar
                FROM frGunlukTezgahSatis gts
                WHERE
                    gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND
                    gts.iptal = 1
                GROUP BY
                    gts.fisID,
                    gts.urunAdi,
                    ISNULL(gts.[not], '') ",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // Ödeme dökümü
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.Odeme,
                @"SELECT 
                    ISNULL(frOdemeTipleri.aciklama, 'Nakit') AS Aciklama,
                    SUM(khIslemTutari) AS Tutar
                FROM frKasaHareketleri
                LEFT JOIN frOdemeTipleri ON 
                    kodu = 
                        (CASE 
                            WHEN khIslemTipi = 'Nakit' THEN 'Nakit' 
                            ELSE khKasa
                        END)
                    AND
                    (CASE
                        WHEN tipi = 1 THEN 'Kredi Kartı'
                        WHEN tipi = 2 THEN 'Yemek Ceki'
                        WHEN tipi = 3 THEN 'Yemek Karti'
                        ELSE 'Nakit'
                    END) = khIslemTipi
                WHERE 
                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
                    khSubeKodu = @subeKodu AND
                    khIslemTuru = 'Gelir' AND
                    tezgahSatisFisID IN (SELECT fisID FROM frGunlukTezgahSatis WHERE iptal = 0 AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND subeKodu = @subeKodu)
                GROUP BY
                    frOdemeTipleri.aciklama 
                ",
                new SqlParameter[] {
                SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // Gider dökümü
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.frKasaHareketleri,
                @"SELECT
                    khKasa,
                    khIslemKaynagiTipi,
                    khIslemKaynagiText,
                    khAciklama,
                    khIslemTutari
                FROM frKasaHareketleri
                WHERE 
                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
                    khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND
                    khKasaTipi = 'POS Kasasi' AND " + (kasaKodu != "" ? "khKasa = @kasaKodu AND " : "") + (kasiyerID == 0 ? "" : "   kasiyerID = " + kasiyerID.ToString() + " AND ") + @"
                    khIslemTuru = 'Gider' AND
                    khSubeKodu = @subeKodu AND 
                    tezgahSatisFisID = 0",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@kasaKodu", SqlDbType.VarChar, kasaKodu ?? ""),
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? ""),
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // Gelir dökümü
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet2.frKasaHareketleri,
                @"SELECT
                    khKasa,
                    khIslemKaynagiTipi,
                    khIslemKaynagiText,
                    khAciklama,
                    khIslemTutari
                FROM frKasaHareketleri
                WHERE 
                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
                    khKasaTipi = 'POS Kasasi' AND " + (kasaKodu != "" ? "khKasa = @kasaKodu AND " : "") + (kasiyerID == 0 ? "" : "   kasiyerID = " + kasiyerID.ToString() + " AND ") + @"
                    khIslemTuru = 'Gelir' AND
                    khSubeKodu = @subeKodu AND
                    tezgahSatisFisID = 0",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@kasaKodu", SqlDbType.VarChar, kasaKodu ?? ""),
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? ""),
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // frKasaHareketleri tablosunda bulunan 'devir' değerlerini kioskTezgahSatisDataSet2 nin frKasaHareketleri tablosuna ekler
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet2.frKasaHareketleri,
                @"SELECT
                    khIslemKaynagiText AS khKasa,
                    khIslemKaynagiTipi,
                    'Devir' AS khIslemKaynagiText,
                    khAciklama,
                    khIslemTutari
                FROM frKasaHareketleri 
                WHERE
                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
                    khKasa = 'Günlük Kasa' AND " + (kasiyerID == 0 ? "" : "   kasiyerID = " + kasiyerID.ToString() + " AND ") + (kasaKodu != "" ? "khIslemKaynagiText = @kasaKodu AND " : "") +@"
                    khIslemKaynagiTipi = 'POS' AND
                    khIslemTuru = 'Gider' AND
                    khSubeKodu = @subeKodu",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@kasaKodu", SqlDbType.VarChar, kasaKodu ?? ""),
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? ""),
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // Garson döküm tablosu
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet2.Garson,
                @"SELECT
                    (frPersonel.adi + ' ' + frPersonel.soyadi) AS Garson,
                    SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi,
                    COUNT(gts.fisID) AS Adet,
                    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro
                FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, garsonID ORDER BY (SELECT NULL)) AS satirNo
                      FROM frGunlukTezgahSatis
                      WHERE subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts
                LEFT JOIN frGarson ON frGarson.ID = gts.garsonID
                LEFT JOIN frPersonel ON frPersonel.personel_ID = frGarson.personelID
                LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1
                WHERE
                    gts.subeKodu = @subeKodu AND
                    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
                    gts.iptal = 0 AND gts.garsonID IS NOT NULL AND gts.garsonID > 0
                GROUP BY
                    (frPersonel.adi + ' ' + frPersonel.soyadi)
                ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // Salon döküm tablosu
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.Salon,
                @"SELECT
                    frSalon.aciklama AS Salon,
                    SUM(ISNULL(frKisiSayisi.kisiSayisi, 0)) AS KisiSayisi,
                    COUNT(gts.fisID) AS Adet,
                    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Ciro
                FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY fisID, masaID ORDER BY (SELECT NULL)) AS satirNo
                      FROM frGunlukTezgahSatis
                      WHERE subeKodu = @subeKodu AND (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND iptal = 0) AS gts
                LEFT JOIN frMasa ON frMasa.ID = gts.masaID
                LEFT JOIN frSalon ON frSalon.ID = frMasa.salonID
                LEFT JOIN frKisiSayisi ON frKisiSayisi.fisID = gts.fisID AND gts.satirNo = 1
                WHERE
                    gts.subeKodu = @subeKodu AND
                    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
                    gts.iptal = 0 AND gts.masaID IS NOT NULL AND gts.masaID > 0
                GROUP BY
                    frSalon.aciklama
                ORDER BY ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) DESC",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // Ürün grup döküm tablosu
            SolviRo.Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.UrunGrup,
                    @"SELECT
                    ISNULL(frUrun.kategoriKodu, '...') AS Oran,
                    frUrun.kategoriKodu AS Grup,
                    ISNULL(SUM(gts.miktar), 0) AS Miktar,
                    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS Tutar
                FROM frGunlukTezgahSatis AS gts
                LEFT JOIN frUrun ON gts.urunID = frUrun.urunID
                WHERE
                    gts.subeKodu = @subeKodu AND
                    (gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
                    gts.iptal = 0
                GROUP BY
                    frUrun.kategoriKodu
                ORDER BY ISNULL(SUM(gts.miktar), 0) DESC",
                    new SqlParameter[] {
                       SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );

            // Two passes are needed because every group's share depends on the total quantity,
            // which is known only after the first pass.
            decimal toplamAdet = 0;
            decimal toplamCiro2 = 0;
            foreach (DataRow dr in kioskTezgahSatisDataSet1.UrunGrup.Rows)
            {
                toplamAdet += Convert.ToDecimal(dr["miktar"]);
                toplamCiro2 += Convert.ToDecimal(dr["tutar"]);
            }
            foreach (DataRow dr in kioskTezgahSatisDataSet1.UrunGrup.Rows)
            {
                // Appends the group's share of total quantity, rounded to whole numbers; for
                // example, 30 out of 200 turns '...' into '... %15'. If the quantities sum to zero
                // while rows exist, this division throws.
                dr["Oran"] = dr["Oran"].ToString().Trim() + " %" + SolviRo.Fonksiyonlar.Yuvarla(((((100) * (Convert.ToDecimal(dr["miktar"]))) / toplamAdet)), 0);
            }


            // Ürünler döküm tablosu
            SolviRo.Genel.baglanti.dtVeriDoldur(kioskTezgahSatisDataSet1.Urun,
                @"SELECT
                    gts.urunID,
                    gts.urunAdi,
                    SUM(dbo.BIRIMDONUSTUR(gts.urunID, frSabitler.sabitID, 0, gts.miktar)) AS satisMiktari,
                    ISNULL(SUM(gts.tutar + gts.iskontoTutari + gts.iskontoTutari2), 0) AS bakiye
                FROM frGunlukTezgahSatis gts
                LEFT JOIN frSabitler ON gts.birim = frSabitler.deger1
                WHERE 
                    gts.islemTarihi BETWEEN @ilkTarih AND @sonTarih AND 
                    gts.iptal = 0 AND 
                    gts.subeKodu = @subeKodu
                GROUP BY
                    gts.urunID,
                    gts.urunAdi
                ORDER BY
                    SUM(dbo.BIRIMDONUSTUR(gts.urunID, frSabitler.sabitID, 0, gts.miktar)) DESC ",
                    new SqlParameter[] {
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                    SolviRo.Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih), SolviRo.Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih) }
                );


        }

    }
}
