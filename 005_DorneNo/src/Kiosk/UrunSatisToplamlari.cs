/*
 * Builds a narrow product sales report for a date range, optionally narrowed to one waiter. The
 * constructor first lays out the report, then reads the waiter's name, the table and guest counts
 * into the header labels, and fills the dataset's Urun table that the detail rows are bound to.
 * Sales come from both frTezgahSatis and frGunlukTezgahSatis for the current branch and are merged
 * per product and price.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolviRo;

#endregion

namespace DorneNo.Kiosk
{
    /// <summary>
    ///     Restoran için masalardaki ürünlerin toplamını gösteren rapor gösterir.
    /// </summary>
    public class UrunSatisToplamlari : XtraReport
    {
        #region Degiskenler

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLblRaporBasligi;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLblKasa;

        /// <summary>
        /// A garsonID of zero or less means all waiters; any positive value filters every query to
        /// that waiter.
        /// </summary>
        public UrunSatisToplamlari(DateTime ilkTarih, DateTime sonTarih, long garsonID)
        {
            // Must run first, because it creates the labels and the dataset that the rest of the
            // constructor writes to.
            InitializeComponent();
            var garson = @"";
            if (garsonID > 0)
            {
                // Reads one value: the waiter's first name (or 'Garson' when null) and surname,
                // joined with a space.
                garson =
                    Genel.baglantiPOS.TekDeger(
                        @"SELECT ISNULL(adi, 'Garson') + ' ' + ISNULL(soyadi, '') FROM frPersonel WHERE personel_ID = (SELECT personelID FROM frGarson WHERE ID = " +
                        garsonID + ")", null, false).ToString();
            }
            // With no waiter the text is only the start date and the end time in parentheses;
            // otherwise the waiter's name and " - " come before it.
            xrLblKasa.Text = (garsonID > 0 ? garson + " - " : "") + "(" + ilkTarih.ToShortDateString() + " " +
                             sonTarih.ToShortTimeString() + ")";
            var dtKisiSayi = new DataTable();
            // Both date bounds are passed as their date part only, so the time of sonTarih does
            // not narrow the range. @garsonID is always passed but only used when the filter text
            // is appended.
            Genel.baglanti.dtVeriDoldur(dtKisiSayi, @"SELECT    ISNULL(COUNT(fisID), 0) AS masaAdedi,    ISNULL(SUM(kisiSayisi), 0) AS kisiSayisi
FROM frKisiSayisi
WHERE
    fisID IN (SELECT fisID FROM frTezgahSatis WHERE (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND subeKodu = @subeKodu" + (garsonID > 0 ? " AND garsonID = @garsonID" : "") + @")
    OR
    fisID IN (SELECT fisID FROM frGunlukTezgahSatis WHERE (dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND subeKodu = @subeKodu" + (garsonID > 0 ? " AND garsonID = @garsonID" : "") + @") ",
                new[]
                {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@garsonID", SqlDbType.BigInt, garsonID)
                }, false);
            // With no row, both labels keep their designer text "0,00".
            if (dtKisiSayi.Rows.Count > 0)
            {
                xrLblMasaSayisi.Text = dtKisiSayi.Rows[0]["masaAdedi"].ToString();
                xrLblKisiSayisi.Text = dtKisiSayi.Rows[0]["kisiSayisi"].ToString();
            }

            // Fills the table the report's DataMember points to. Each branch sums quantity and
            // amount per product and unit price, skipping rows with iptal set; the outer query
            // adds the two branches together. For example, 2 units in frTezgahSatis and 3 in
            // frGunlukTezgahSatis at the same price give one row of 5; at different prices they
            // stay two rows.
            Genel.baglanti.dtVeriDoldur(
                kioskTezgahSatisDataSet1.Urun, @"; WITH ts AS (SELECT
    frTezgahSatis.urunID,
    frTezgahSatis.urunAdi,
    SUM(frTezgahSatis.miktar) AS satisMiktari,
    frTezgahSatis.birimFiyat AS perakendeFiyati,
    SUM(frTezgahSatis.tutar) AS satisTutari,
    frUrun.kategoriKodu AS kategori
FROM frTezgahSatis
 LEFT JOIN frUrun ON frUrun.urunID = frTezgahSatis.urunID
 WHERE
    (dbo.KISATARIH(frTezgahSatis.islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
    frTezgahSatis.subeKodu = @subeKodu AND iptal = 0 " + (garsonID > 0 ? " AND frTezgahSatis.garsonID = " + garsonID + " " : "") + @"
GROUP BY
    frTezgahSatis.urunID,
    frTezgahSatis.urunAdi,
    frTezgahSatis.birim,
    frTezgahSatis.birimFiyat,
    frUrun.kategoriKodu
UNION ALL
SELECT
    frGunlukTezgahSatis.urunID,
    frGunlukTezgahSatis.urunAdi,
    SUM(frGunlukTezgahSatis.miktar) AS satisMiktari,
    frGunlukTezgahSatis.birimFiyat AS perakendeFiyati,
    SUM(frGunlukTezgahSatis.tutar) AS satisTutari,
    frUrun.kategoriKodu AS kategori 
FROM frGunlukTezgahSatis 
LEFT JOIN frUrun ON frUrun.urunID = frGunlukTezgahSatis.urunID
WHERE
    (dbo.KISATARIH(frGunlukTezgahSatis.islemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
    frGunlukTezgahSatis.subeKodu = @subeKodu AND iptal = 0 " + (garsonID > 0 ? " AND frGunlukTezgahSatis.garsonID = " + garsonID + " " : "") + @"
GROUP BY
    frGunlukTezgahSatis.urunID,
    frGunlukTezgahSatis.urunAdi,
    frGunlukTezgahSatis.birimFiyat,
    frUrun.kategoriKodu 
) SELECT
    urunID,
    urunAdi,
    SUM(satisMiktari) AS satisMiktari,
    perakendeFiyati,
    SUM(satisTutari) AS satisTutari,
    kategori
FROM ts
 
GROUP BY
    urunID,
    urunAdi,
    perakendeFiyati,
    kategori ",
                new[]
                {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih.Date),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih.Date),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                }, false);
        }

        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        /// <summary>
        /// Holds the Urun table that the report and formattingRule1 read from.
        /// </summary>
        private KioskTezgahSatisDataSet kioskTezgahSatisDataSet1;

        #endregion

        #region Kullanılan kaynakların temizlenmesi

        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLblKisiSayisi;
        private DevExpress.XtraReports.UI.XRLabel xrLblMasaSayisi;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        /// <summary>
        ///     Raporu attıktan sonra varsa kullanılan kaynakları temizler
        /// </summary>
        /// <param name="disposing">True ise silme işlemi yapılacak</param>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then lets the base report
            // release its own resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;

        /// <summary>
        /// Detail repeats once per Urun row, ReportHeader prints once and PageHeader prints on
        /// every page. Binding paths such as "Urun.satisTutari" must match the column aliases of
        /// the constructor's query, or those cells stay empty. The page is 300 units wide on custom
        /// paper with zero margins.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLblRaporBasligi = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLblKisiSayisi = new DevExpress.XtraReports.UI.XRLabel();
            xrLblMasaSayisi = new DevExpress.XtraReports.UI.XRLabel();
            xrLblKasa = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            kioskTezgahSatisDataSet1 = new DorneNo.Kiosk.KioskTezgahSatisDataSet();
            ((System.ComponentModel.ISupportInitialize)(kioskTezgahSatisDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
                {xrLabel3, xrLabel19, xrLabel15, xrLabel11, xrLabel13});
            Detail.HeightF = 20F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel3
            //
            xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding("Text", null, "Urun.kategori")});
            xrLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            xrLabel3.ForeColor = System.Drawing.Color.Black;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(236.4583F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(55.41652F, 20F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "xrLabel3";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel19
            //
            xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding(
                    "Text", null, "Urun.satisTutari", "{0:n3}")});
            xrLabel19.Font = new System.Drawing.Font("Tahoma", 8F);
            xrLabel19.ForeColor = System.Drawing.Color.Black;
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(191.4583F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(45F, 20F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseForeColor = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "xrLabel19";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel15
            //
            xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding(
                    "Text", null, "Urun.satisMiktari", "{0:n3}")});
            xrLabel15.Font = new System.Drawing.Font("Tahoma", 8F);
            xrLabel15.ForeColor = System.Drawing.Color.Black;
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(101.4582F, 0F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(45.00011F, 20F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseForeColor = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "xrLabel15";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel11
            //
            xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding(
                    "Text", null, "Urun.urunAdi")});
            xrLabel11.Font = new System.Drawing.Font("Tahoma", 8F);
            xrLabel11.ForeColor = System.Drawing.Color.Black;
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-05F, 0F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(101.4583F, 20F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseForeColor = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "xrLabel11";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel11.WordWrap = false;
            //
            // xrLabel13
            //
            xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {new DevExpress.XtraReports.UI.XRBinding(
                    "Text", null, "Urun.perakendeFiyati", "{0:n3}")});
            xrLabel13.Font = new System.Drawing.Font("Tahoma", 8F);
            xrLabel13.ForeColor = System.Drawing.Color.Black;
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(146.4583F, 0F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(45F, 20F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseForeColor = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "xrLabel13";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // TopMargin
            //
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLblRaporBasligi
            //
            xrLblRaporBasligi.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            xrLblRaporBasligi.ForeColor = System.Drawing.Color.Black;
            xrLblRaporBasligi.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-05F, 0F);
            xrLblRaporBasligi.Name = "xrLblRaporBasligi";
            xrLblRaporBasligi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLblRaporBasligi.SizeF = new System.Drawing.SizeF(289.9999F, 34.375F);
            xrLblRaporBasligi.StylePriority.UseFont = false;
            xrLblRaporBasligi.StylePriority.UseForeColor = false;
            xrLblRaporBasligi.StylePriority.UseTextAlignment = false;
            xrLblRaporBasligi.Text = "URUN SATIS TOPLAMLARI";
            xrLblRaporBasligi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel2
            //
            xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            xrLabel2.ForeColor = System.Drawing.Color.Black;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 69.79166F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(151.4583F, 17F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Toplam Satis";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // ReportHeader
            //
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                xrLine3, xrLblKisiSayisi, xrLblMasaSayisi, xrLblKasa, xrLabel5, xrLblRaporBasligi, xrLabel2
            });
            ReportHeader.HeightF = 120.8745F;
            ReportHeader.Name = "ReportHeader";
            //
            // xrLine3
            //
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.2917F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(286.4583F, 2F);
            //
            // xrLblKisiSayisi
            //
            xrLblKisiSayisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            xrLblKisiSayisi.ForeColor = System.Drawing.Color.Black;
            xrLblKisiSayisi.LocationFloat = new DevExpress.Utils.PointFloat(151.4583F, 86.79167F);
            xrLblKisiSayisi.Name = "xrLblKisiSayisi";
            xrLblKisiSayisi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLblKisiSayisi.SizeF = new System.Drawing.SizeF(127.9181F, 17F);
            xrLblKisiSayisi.StylePriority.UseFont = false;
            xrLblKisiSayisi.StylePriority.UseForeColor = false;
            xrLblKisiSayisi.StylePriority.UseTextAlignment = false;
            xrLblKisiSayisi.Text = "0,00";
            xrLblKisiSayisi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLblMasaSayisi
            //
            xrLblMasaSayisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            xrLblMasaSayisi.ForeColor = System.Drawing.Color.Black;
            xrLblMasaSayisi.LocationFloat = new DevExpress.Utils.PointFloat(151.4583F, 69.79166F);
            xrLblMasaSayisi.Name = "xrLblMasaSayisi";
            xrLblMasaSayisi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLblMasaSayisi.SizeF = new System.Drawing.SizeF(127.9181F, 17.00002F);
            xrLblMasaSayisi.StylePriority.UseFont = false;
            xrLblMasaSayisi.StylePriority.UseForeColor = false;
            xrLblMasaSayisi.StylePriority.UseTextAlignment = false;
            xrLblMasaSayisi.Text = "0,00";
            xrLblMasaSayisi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLblKasa
            //
            xrLblKasa.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            xrLblKasa.ForeColor = System.Drawing.Color.Black;
            xrLblKasa.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-05F, 34.375F);
            xrLblKasa.Name = "xrLblKasa";
            xrLblKasa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLblKasa.SizeF = new System.Drawing.SizeF(290F, 26.04166F);
            xrLblKasa.StylePriority.UseFont = false;
            xrLblKasa.StylePriority.UseForeColor = false;
            xrLblKasa.StylePriority.UseTextAlignment = false;
            xrLblKasa.Text = "KASA & TEZGAH RAPORU";
            xrLblKasa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel5
            //
            xrLabel5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            xrLabel5.ForeColor = System.Drawing.Color.Black;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.79167F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(151.4583F, 17.00001F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Nakit";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                xrLabel18, xrLabel16, xrLabel14, xrLabel10, xrLine2, xrLabel1
            });
            PageHeader.HeightF = 23.20835F;
            PageHeader.Name = "PageHeader";
            //
            // xrLabel18
            //
            xrLabel18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            xrLabel18.ForeColor = System.Drawing.Color.Black;
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(191.4583F, 0F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(45F, 20F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseForeColor = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "Tutar";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            //
            // xrLabel16
            //
            xrLabel16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            xrLabel16.ForeColor = System.Drawing.Color.Black;
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(236.4582F, 0F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(55.41667F, 20F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseForeColor = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "Kategori";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            //
            // xrLabel14
            //
            xrLabel14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            xrLabel14.ForeColor = System.Drawing.Color.Black;
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(101.4583F, 0F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(45F, 20F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseForeColor = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Miktar";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            //
            // xrLabel10
            //
            xrLabel10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            xrLabel10.ForeColor = System.Drawing.Color.Black;
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(101.4583F, 20F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseForeColor = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Urün Adi";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            //
            // xrLine2
            //
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.00001F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(291.8749F, 3.208342F);
            //
            // xrLabel1
            //
            xrLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            xrLabel1.ForeColor = System.Drawing.Color.Black;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(146.4583F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(45F, 20F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Fiyat";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            //
            // formattingRule1
            //
            formattingRule1.DataSource = kioskTezgahSatisDataSet1;
            formattingRule1.Name = "formattingRule1";
            //
            // kioskTezgahSatisDataSet1
            //
            kioskTezgahSatisDataSet1.DataSetName = "KioskTezgahSatisDataSet";
            kioskTezgahSatisDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // UrunSatisToplamlari
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {Detail, TopMargin, BottomMargin, ReportHeader, PageHeader});
            DataMember = "Urun";
            DataSource = kioskTezgahSatisDataSet1;
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {formattingRule1});
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            PageWidth = 300;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(kioskTezgahSatisDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
