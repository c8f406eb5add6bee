/*
 * Builds a printable income-and-expense statement for a date range and fills its value labels from
 * database queries as soon as the report object is created. The constructor gets the active
 * products with a unit price each and values their stock at the start and at the end of the
 * period. It totals purchases, cash-register expenses and sales in between, using the three
 * private helpers for the per-category sums. It then sets the two side subtotals, the period
 * profit or loss, the balancing grand totals and a profitability percentage. Every query goes
 * through the shared Genel.baglanti connection object, and the bounds it uses are the two date
 * fields.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.LORSANORRaporlar
{
    /// <summary>
    /// A DevExpress XtraReport whose values are all computed in the constructor, so there is no
    /// data binding; creating an instance runs every query once.
    /// </summary>
    public class Bilanco : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Period bounds taken from the constructor; the helper methods read them as SQL
        /// parameters, so they must be set before any helper runs.
        /// </summary>
        private DateTime ilkTarih;
        private DateTime sonTarih;

        /// <summary>
        /// Every label and line is added to TopMargin, whose height (693) matches the report's top
        /// margin, so the whole statement prints in the margin band while Detail holds no controls.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The lbl* labels receive computed amounts at run time; the numbered xrLabel* controls
        /// carry fixed captions set in InitializeComponent.
        /// </summary>
        private XRLabel lblDigerSatislar;
        private XRLabel lblMalzemeSatis;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel lblUrunSatis;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel lblDonemBasiUrunDepo;
        private XRLabel lblDonemBasiMalzemeDepo;
        private XRLabel xrLabel6;
        private XRLabel lblDonemBasiMevcutlar;
        private XRLabel lblSatislar;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private XRLabel lblKarlilikOrani;
        private XRLabel xrLabel36;
        private XRLabel lblGelirGenelToplam;
        private XRLabel xrLabel32;
        private XRLabel lblDonemZarari;
        private XRLabel xrLabel29;
        private XRLabel lblGiderGenelToplam;
        private XRLabel xrLabel27;
        private XRLabel xrLabel22;
        private XRLabel lblDonemKari;
        private XRLabel lblGelirAraToplam;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel lblGiderAraToplam;
        private XRLabel lblDonemSonuMalzeme;
        private XRLabel xrLabel35;
        private XRLabel lblDonemSonuUrun;
        private XRLabel xrLabel31;
        private XRLabel lblDonemSonuMevcutlar;
        private XRLabel xrLabel33;
        private XRLabel lblDiger;
        private XRLabel lblPersonel;
        private XRLabel lblYemek;
        private XRLabel lblBenzin;
        private XRLabel xrLabel26;
        private XRLabel xrLabel25;
        private XRLabel xrLabel24;
        private XRLabel xrLabel23;
        private XRLabel lblElektrik;
        private XRLabel xrLabel21;
        private XRLabel lblDigerGelirler;
        private XRLabel xrLabel19;
        private XRLabel lblGiderlerGiderler;
        private XRLabel xrLabel17;
        private XRLabel lblMalzemeAlis;
        private XRLabel lblUrunAlis;
        private XRLabel xrLabel16;
        private XRLabel xrLabel7;
        private XRLabel lblDonemIciAlislar;
        private XRLabel xrLabel11;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The fields must be assigned before the queries run, and InitializeComponent must run
        /// before any label Text is set, because it creates the labels.
        /// </summary>
        public Bilanco(DateTime _ilkTarih, DateTime _sonTarih)
        {
            ilkTarih = _ilkTarih;
            sonTarih = _sonTarih;
            InitializeComponent();

            DataTable dt = new DataTable();
            // Lists active products (aktifPasif = 1) with a unit price: the birimFiyat of the
            // incoming-invoice detail row with the highest ID for that product, or perakendeFiyati
            // when no such row exists.
            Genel.baglanti.dtVeriDoldur(dt, "SELECT " +
                "   frUrun.urunID, " +
                "   frUrun.urunMalzeme, " +
                "   ISNULL((SELECT TOP 1 birimFiyat FROM frGelenFaturaDetay WHERE malzemeID = urunID ORDER BY ID DESC), frUrun.perakendeFiyati) AS birimFiyat " +
                "FROM frUrun " +
                "WHERE aktifPasif = 1", null);

            // #############################
            // #  Dönem Başı Mevcutlar
            // #############################
            // Malzeme Depo
            decimal donemBasiMalzemeDepo = 0;
            // Ürün Depo
            decimal donemBasiUrunDepo = 0;

            foreach (DataRow row in dt.Rows)
            {
                // This conversion sits outside the try block, so if both price sources are NULL
                // the DBNull value makes Convert.ToDecimal throw and the constructor fails.
                decimal birimFiyat = Convert.ToDecimal(row["birimFiyat"]);
                decimal stok = 0;
                // Any exception from the query or the conversion is swallowed and stok stays 0, so
                // that product adds nothing to opening stock.
                try
                {
                    // Takes the most recent uretimTezgah value for the product dated strictly
                    // before the first day (<), as a single stock level rather than a sum of rows.
                    stok = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT TOP 1 uretimTezgah FROM frGunlukUretim WHERE " +
                        "   dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) < @uretimTarihi AND " +
                        "   uretimUrunId = @uretimUrunId " +
                        "ORDER BY uretimTarihi DESC", new SqlParameter[] {
                            Genel.baglanti.SetParameter("@uretimTarihi", SqlDbType.DateTime, ilkTarih.Date),
                            Genel.baglanti.SetParameter("@uretimUrunId", SqlDbType.BigInt, row["urunID"])
                    }));
                }
                catch (Exception)
                {
                    // ignora
                }

                // Only the exact code "U" counts as product depot; any other code, including
                // empty, goes to material depot. Example: stok 10 at birimFiyat 2.50 adds 25 to
                // the chosen bucket.
                if (row["urunMalzeme"].ToString() == "U")
                    donemBasiUrunDepo += stok * birimFiyat;
                else
                    donemBasiMalzemeDepo += stok * birimFiyat;

            }

            // Yuvarla(..., 2) turns each decimal into the string shown; the result section later
            // parses these strings back.
            lblDonemBasiMalzemeDepo.Text = Fonksiyonlar.Yuvarla(donemBasiMalzemeDepo, 2);
            lblDonemBasiUrunDepo.Text = Fonksiyonlar.Yuvarla(donemBasiUrunDepo, 2);
            lblDonemBasiMevcutlar.Text = Fonksiyonlar.Yuvarla(donemBasiMalzemeDepo + donemBasiUrunDepo, 2);
            
            // #############################
            // #  Dönem İçi Alışlar
            // #############################
            decimal yeniAlisMalzeme = AlisTutari("M");
            // AlisTutari runs one query per category code, "M" for materials and "U" for products,
            // over the same period.
            decimal yeniAlisUrun = AlisTutari("U");

            lblMalzemeAlis.Text = Fonksiyonlar.Yuvarla(yeniAlisMalzeme, 2);
            lblUrunAlis.Text = Fonksiyonlar.Yuvarla(yeniAlisUrun, 2);
            lblDonemIciAlislar.Text = Fonksiyonlar.Yuvarla(yeniAlisMalzeme + yeniAlisUrun, 2);

            // #############################
            // #  Dönem İçi Giderler
            // #############################
            decimal gider_elektrik = 0;
            decimal gider_benzin = 0;
            decimal gider_yemek = 0;
            decimal gider_diger = 0;
            decimal gider_personel = 0;


            DataTable dt_diger = new DataTable();
            // Sums cash movements of source type 'Masraf' and kind 'Gider' in the period, one row
            // per source text, so the loop below sees each text once.
            Genel.baglanti.dtVeriDoldur(dt_diger, "SELECT khIslemKaynagiText, SUM(khIslemTutari) AS khIslemTutari " +
                "FROM frKasaHareketleri " +
                "WHERE " +
                "   dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih AND " +
                "   khIslemKaynagiTipi = 'Masraf' AND " +
                "   khIslemTuru = 'Gider' " +
                "GROUP BY khIslemKaynagiText", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih)
            });

            foreach (DataRow row in dt_diger.Rows)
            {
                // Trimmed text must equal "Elektrik", "Benzin" or "Yemek" exactly
                // (case-sensitive); every other text, including a different spelling, is added to
                // gider_diger.
                string tuzatulmusText = row["khIslemKaynagiText"].ToString().Trim();
                decimal toplam = Convert.ToDecimal(row["khIslemTutari"]);

                if (tuzatulmusText == "Elektrik")
                    gider_elektrik += toplam;
                else if (tuzatulmusText == "Benzin")
                    gider_benzin += toplam;
                else if (tuzatulmusText == "Yemek")
                    gider_yemek += toplam;
                else
                    gider_diger += toplam;
            }

            // Personnel expenses are summed in a separate query on source type 'Personel'; ISNULL
            // makes an empty period give 0 instead of NULL.
            gider_personel = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(SUM(khIslemTutari), 0) " +
                "FROM frKasaHareketleri " +
                "WHERE " +
                "   dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @ilkTarih AND @sonTarih AND " +
                "   khIslemKaynagiTipi = 'Personel' AND " +
                "   khIslemTuru = 'Gider' ", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih)
            }));

            lblElektrik.Text = Fonksiyonlar.Yuvarla(gider_elektrik, 2);
            lblBenzin.Text = Fonksiyonlar.Yuvarla(gider_benzin, 2);
            lblYemek.Text = Fonksiyonlar.Yuvarla(gider_yemek, 2);
            lblPersonel.Text = Fonksiyonlar.Yuvarla(gider_personel, 2);
            lblDiger.Text = Fonksiyonlar.Yuvarla(gider_diger, 2);
            // The expense line total adds all five categories, personnel included.
            lblGiderlerGiderler.Text = Fonksiyonlar.Yuvarla(gider_elektrik + gider_benzin + gider_yemek + gider_personel + gider_diger, 2);

            // #############################
            // #  Dönem İçi Satışlar
            // #############################
            decimal satisMalzeme = 0;
            decimal satisUrun = 0;
            decimal satisDiger = 0;

            // Each category's sales are shipment totals plus counter-sale totals for the same
            // product code.
            satisMalzeme += SevkiyatTutari("M");
            satisMalzeme += TezgahSatisTutari("M");
            satisUrun += SevkiyatTutari("U");
            satisUrun += TezgahSatisTutari("U");

            lblMalzemeSatis.Text = Fonksiyonlar.Yuvarla(satisMalzeme, 2);
            lblUrunSatis.Text = Fonksiyonlar.Yuvarla(satisUrun, 2);
            lblDigerSatislar.Text = Fonksiyonlar.Yuvarla(satisDiger, 2);
            lblSatislar.Text = Fonksiyonlar.Yuvarla(satisMalzeme + satisUrun + satisDiger, 2);

            // #############################
            // #  Dönem Sonu Mevcutlar
            // #############################
            decimal donemSonuMalzemeDepo = 0;
            decimal donemSonuUrunDepo = 0;

            DataTable dt_malzemeler = new DataTable();
            // Runs the same price query again, so closing stock uses the latest invoice prices, as
            // opening stock does.
            Genel.baglanti.dtVeriDoldur(dt_malzemeler, "SELECT " +
                "   frUrun.urunID, " +
                "   frUrun.urunMalzeme, " +
                "   ISNULL((SELECT TOP 1 birimFiyat FROM frGelenFaturaDetay WHERE malzemeID = urunID ORDER BY ID DESC), frUrun.perakendeFiyati) AS birimFiyat " +
                "FROM frUrun " +
                "WHERE aktifPasif = 1", null);

            foreach (DataRow row in dt_malzemeler.Rows)
            {
                decimal birimFiyat = Convert.ToDecimal(row["birimFiyat"]);
                decimal stok = 0;
                try
                {
                    // Closing stock uses the latest production row dated on or before the last
                    // day of the period (<=). A product with no such row is valued at 0.
                    stok = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT TOP 1 uretimTezgah FROM frGunlukUretim WHERE " +
                        "   dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) <= @uretimTarihi AND " +
                        "   uretimUrunId = @uretimUrunId " +
                        "ORDER BY uretimTarihi DESC", new SqlParameter[] {
                            Genel.baglanti.SetParameter("@uretimTarihi", SqlDbType.DateTime, sonTarih.Date),
                            Genel.baglanti.SetParameter("@uretimUrunId", SqlDbType.BigInt, row["urunID"])
                    }));
                }
                catch (Exception)
                {
                    // ignora
                }

                // Same split as for opening stock: "U" goes to product depot, anything else to
                // material depot.
                if (row["urunMalzeme"].ToString() == "U")
                    donemSonuUrunDepo += stok * birimFiyat;
                else
                    donemSonuMalzemeDepo += stok * birimFiyat;

            }

            lblDonemSonuMalzeme.Text = Fonksiyonlar.Yuvarla(donemSonuMalzemeDepo, 2);
            lblDonemSonuUrun.Text = Fonksiyonlar.Yuvarla(donemSonuUrunDepo, 2);
            lblDonemSonuMevcutlar.Text = Fonksiyonlar.Yuvarla(donemSonuMalzemeDepo + donemSonuUrunDepo, 2);
            
            
            // #############################
            // #  Sonuç
            // #############################
            decimal gider_araToplam = Convert.ToDecimal(lblDonemBasiMevcutlar.Text) + Convert.ToDecimal(lblDonemIciAlislar.Text) + Convert.ToDecimal(lblGiderlerGiderler.Text);
            // Both subtotals are parsed back from label text, so they add the displayed strings.
            // The expense side is opening stock + purchases + expenses; the income side is sales +
            // lblDigerGelirler + closing stock. lblDigerGelirler is not set in this constructor,
            // so its designer text "0,00" is what gets parsed.
            decimal gelir_araToplam = Convert.ToDecimal(lblSatislar.Text) + Convert.ToDecimal(lblDigerGelirler.Text) + Convert.ToDecimal(lblDonemSonuMevcutlar.Text);
            lblGiderAraToplam.Text = Fonksiyonlar.Yuvarla(gider_araToplam, 2);
            lblGelirAraToplam.Text = Fonksiyonlar.Yuvarla(gelir_araToplam, 2);

            // Both differences are computed and negatives clamped to zero, so at most one of
            // profit and loss is non-zero. Example: income 1500, expense 1200 gives profit 300 and
            // loss 0.
            decimal donemKari = gelir_araToplam - gider_araToplam;
            decimal donemZarari = gider_araToplam - gelir_araToplam;
            if (donemKari <= 0) donemKari = 0;
            if (donemZarari <= 0) donemZarari = 0;
            lblDonemKari.Text = Fonksiyonlar.Yuvarla(donemKari, 2);
            lblDonemZarari.Text = Fonksiyonlar.Yuvarla(donemZarari, 2);

            // Genel Toplam Hesabı
            decimal genelToplamGider = gider_araToplam + donemKari;
            // Adding profit to the expense side and loss to the income side makes the two grand
            // totals equal. With the example, both come to 1500.
            decimal genelToplamGelir = gelir_araToplam + donemZarari;

            lblGiderGenelToplam.Text = Fonksiyonlar.Yuvarla(genelToplamGider, 2);
            lblGelirGenelToplam.Text = Fonksiyonlar.Yuvarla(genelToplamGelir, 2);

            // Karlılık Oranı Hesabı
            decimal karlilikOrani = 0;
            // The guard avoids division by zero when everything is zero. With the example, 300 *
            // 100 / 1500 = 20, shown as the percentage; a loss always gives 0.
            if (genelToplamGider != 0)
                karlilikOrani = (donemKari * 100) / genelToplamGider;
            lblKarlilikOrani.Text = Fonksiyonlar.Yuvarla(karlilikOrani, 2);
        }

        /// <summary>
        /// Sums VAT-inclusive amounts (kdvliTutar) of incoming-invoice details whose header
        /// faturaTarihi falls in the period and whose product has the given urunMalzeme code; the
        /// header date goes through KISATARIH only, without TARIHDONUSTUR.
        /// </summary>
        private decimal AlisTutari(string urunMalzeme)
        {

            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT ISNULL(SUM(kdvliTutar), 0) FROM frGelenFaturaDetay " +
                "WHERE " +
                "   gelenFaturaID IN (SELECT ID FROM frGelenFaturaHeader WHERE dbo.KISATARIH(faturaTarihi) BETWEEN @ilkTarih AND @sonTarih) AND " +
                "   malzemeID IN (SELECT urunID FROM frUrun WHERE urunMalzeme = @urunMalzeme)", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                    Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunMalzeme)
            });

            // An aggregate query returns one row and ISNULL turns an empty match into 0; the
            // row-count check only covers a table that comes back empty.
            if (dt.Rows.Count > 0)
                return Convert.ToDecimal(dt.Rows[0][0]);
            else
                return 0;
        }

        /// <summary>
        /// Sums shipment toplamTutar by servisTarihi in the period, matching urunNO against product
        /// IDs of the given category code.
        /// </summary>
        private decimal SevkiyatTutari(string urunMalzeme)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT ISNULL(SUM(toplamTutar), 0) FROM frSevkiyat " +
                "WHERE " +
                "   dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih AND " +
                "   urunNO IN (SELECT urunID FROM frUrun WHERE urunMalzeme = @urunMalzeme)", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                    Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunMalzeme)
            });

            if (dt.Rows.Count > 0)
                return Convert.ToDecimal(dt.Rows[0][0]);
            else
                return 0;
        }

        /// <summary>
        /// Sums counter-sale tutar from frTezgahSatisToplam by tarih in the period for products of
        /// the given category code.
        /// </summary>
        private decimal TezgahSatisTutari(string urunMalzeme)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT ISNULL(SUM(tutar), 0) FROM frTezgahSatisToplam " +
                "WHERE " +
                "   dbo.KISATARIH(tarih) BETWEEN @ilkTarih AND @sonTarih AND " +
                "   urunID IN (SELECT urunID FROM frUrun WHERE urunMalzeme = @urunMalzeme)", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                    Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, urunMalzeme)
            });

            if (dt.Rows.Count > 0)
                return Convert.ToDecimal(dt.Rows[0][0]);
            else
                return 0;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal; the base class still
            // releases the report's own resources in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblKarlilikOrani = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGelirGenelToplam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemZarari = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGiderGenelToplam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemKari = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGelirAraToplam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGiderAraToplam = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemSonuMalzeme = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemSonuUrun = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemSonuMevcutlar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiger = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPersonel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYemek = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBenzin = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblElektrik = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDigerGelirler = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGiderlerGiderler = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMalzemeAlis = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUrunAlis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemIciAlislar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDigerSatislar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMalzemeSatis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUrunSatis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemBasiUrunDepo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemBasiMalzemeDepo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDonemBasiMevcutlar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatislar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 17.79166F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblKarlilikOrani,
            this.xrLabel36,
            this.lblGelirGenelToplam,
            this.xrLabel32,
            this.lblDonemZarari,
            this.xrLabel29,
            this.lblGiderGenelToplam,
            this.xrLabel27,
            this.xrLabel22,
            this.lblDonemKari,
            this.lblGelirAraToplam,
            this.xrLabel14,
            this.xrLabel15,
            this.lblGiderAraToplam,
            this.lblDonemSonuMalzeme,
            this.xrLabel35,
            this.lblDonemSonuUrun,
            this.xrLabel31,
            this.lblDonemSonuMevcutlar,
            this.xrLabel33,
            this.lblDiger,
            this.lblPersonel,
            this.lblYemek,
            this.lblBenzin,
            this.xrLabel26,
            this.xrLabel25,
            this.xrLabel24,
            this.xrLabel23,
            this.lblElektrik,
            this.xrLabel21,
            this.lblDigerGelirler,
            this.xrLabel19,
            this.lblGiderlerGiderler,
            this.xrLabel17,
            this.lblMalzemeAlis,
            this.lblUrunAlis,
            this.xrLabel16,
            this.xrLabel7,
            this.lblDonemIciAlislar,
            this.xrLabel11,
            this.lblDigerSatislar,
            this.lblMalzemeSatis,
            this.xrLabel13,
            this.xrLabel12,
            this.lblUrunSatis,
            this.xrLabel10,
            this.xrLabel9,
            this.lblDonemBasiUrunDepo,
            this.lblDonemBasiMalzemeDepo,
            this.xrLabel6,
            this.lblDonemBasiMevcutlar,
            this.lblSatislar,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLine1,
            this.xrLabel1});
            this.TopMargin.HeightF = 693.4167F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblKarlilikOrani
            // 
            this.lblKarlilikOrani.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblKarlilikOrani.LocationFloat = new DevExpress.Utils.PointFloat(527.1251F, 592.7083F);
            this.lblKarlilikOrani.Name = "lblKarlilikOrani";
            this.lblKarlilikOrani.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblKarlilikOrani.SizeF = new System.Drawing.SizeF(121.8749F, 17.79169F);
            this.lblKarlilikOrani.StylePriority.UseFont = false;
            this.lblKarlilikOrani.StylePriority.UseTextAlignment = false;
            this.lblKarlilikOrani.Text = "0,00";
            this.lblKarlilikOrani.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(375F, 592.7083F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(152.125F, 17.79169F);
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            this.xrLabel36.Text = "KARLILIK ORANI  %";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGelirGenelToplam
            // 
            this.lblGelirGenelToplam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblGelirGenelToplam.LocationFloat = new DevExpress.Utils.PointFloat(510.4583F, 564.5833F);
            this.lblGelirGenelToplam.Name = "lblGelirGenelToplam";
            this.lblGelirGenelToplam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGelirGenelToplam.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblGelirGenelToplam.StylePriority.UseFont = false;
            this.lblGelirGenelToplam.StylePriority.UseTextAlignment = false;
            this.lblGelirGenelToplam.Text = "0,00";
            this.lblGelirGenelToplam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(375F, 564.5833F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(135.4583F, 17.79166F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "GENEL TOPLAM";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDonemZarari
            // 
            this.lblDonemZarari.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDonemZarari.LocationFloat = new DevExpress.Utils.PointFloat(510.4583F, 536.4583F);
            this.lblDonemZarari.Name = "lblDonemZarari";
            this.lblDonemZarari.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemZarari.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDonemZarari.StylePriority.UseFont = false;
            this.lblDonemZarari.StylePriority.UseTextAlignment = false;
            this.lblDonemZarari.Text = "0,00";
            this.lblDonemZarari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(375F, 536.4583F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(135.4583F, 17.79166F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "DÖNEM ZARARI";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGiderGenelToplam
            // 
            this.lblGiderGenelToplam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblGiderGenelToplam.LocationFloat = new DevExpress.Utils.PointFloat(216F, 564.5833F);
            this.lblGiderGenelToplam.Name = "lblGiderGenelToplam";
            this.lblGiderGenelToplam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGiderGenelToplam.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblGiderGenelToplam.StylePriority.UseFont = false;
            this.lblGiderGenelToplam.StylePriority.UseTextAlignment = false;
            this.lblGiderGenelToplam.Text = "0,00";
            this.lblGiderGenelToplam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 564.5833F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(206F, 17.79166F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "GENEL TOPLAM";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 536.4583F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(206F, 17.79166F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "DÖNEM KARI";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDonemKari
            // 
            this.lblDonemKari.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDonemKari.LocationFloat = new DevExpress.Utils.PointFloat(216F, 536.4583F);
            this.lblDonemKari.Name = "lblDonemKari";
            this.lblDonemKari.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemKari.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDonemKari.StylePriority.UseFont = false;
            this.lblDonemKari.StylePriority.UseTextAlignment = false;
            this.lblDonemKari.Text = "0,00";
            this.lblDonemKari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblGelirAraToplam
            // 
            this.lblGelirAraToplam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblGelirAraToplam.LocationFloat = new DevExpress.Utils.PointFloat(510.4583F, 508.3333F);
            this.lblGelirAraToplam.Name = "lblGelirAraToplam";
            this.lblGelirAraToplam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGelirAraToplam.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblGelirAraToplam.StylePriority.UseFont = false;
            this.lblGelirAraToplam.StylePriority.UseTextAlignment = false;
            this.lblGelirAraToplam.Text = "0,00";
            this.lblGelirAraToplam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(375F, 508.3333F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(135.4583F, 17.79166F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "ARA TOPLAM";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 508.3333F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(206F, 17.79166F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "ARA TOPLAM";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGiderAraToplam
            // 
            this.lblGiderAraToplam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblGiderAraToplam.LocationFloat = new DevExpress.Utils.PointFloat(216F, 508.3333F);
            this.lblGiderAraToplam.Name = "lblGiderAraToplam";
            this.lblGiderAraToplam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGiderAraToplam.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblGiderAraToplam.StylePriority.UseFont = false;
            this.lblGiderAraToplam.StylePriority.UseTextAlignment = false;
            this.lblGiderAraToplam.Text = "0,00";
            this.lblGiderAraToplam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDonemSonuMalzeme
            // 
            this.lblDonemSonuMalzeme.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDonemSonuMalzeme.LocationFloat = new DevExpress.Utils.PointFloat(498.7083F, 402.4166F);
            this.lblDonemSonuMalzeme.Name = "lblDonemSonuMalzeme";
            this.lblDonemSonuMalzeme.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemSonuMalzeme.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDonemSonuMalzeme.StylePriority.UseFont = false;
            this.lblDonemSonuMalzeme.StylePriority.UseTextAlignment = false;
            this.lblDonemSonuMalzeme.Text = "0,00";
            this.lblDonemSonuMalzeme.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(375F, 420.2083F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "URUN DEPO";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDonemSonuUrun
            // 
            this.lblDonemSonuUrun.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDonemSonuUrun.LocationFloat = new DevExpress.Utils.PointFloat(498.7083F, 420.2083F);
            this.lblDonemSonuUrun.Name = "lblDonemSonuUrun";
            this.lblDonemSonuUrun.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemSonuUrun.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDonemSonuUrun.StylePriority.UseFont = false;
            this.lblDonemSonuUrun.StylePriority.UseTextAlignment = false;
            this.lblDonemSonuUrun.Text = "0,00";
            this.lblDonemSonuUrun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(375F, 384.625F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(167.75F, 17.79166F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "DÖNEM SONU MEVCUT";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDonemSonuMevcutlar
            // 
            this.lblDonemSonuMevcutlar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDonemSonuMevcutlar.LocationFloat = new DevExpress.Utils.PointFloat(542.7501F, 384.625F);
            this.lblDonemSonuMevcutlar.Name = "lblDonemSonuMevcutlar";
            this.lblDonemSonuMevcutlar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemSonuMevcutlar.SizeF = new System.Drawing.SizeF(106.2499F, 17.79166F);
            this.lblDonemSonuMevcutlar.StylePriority.UseFont = false;
            this.lblDonemSonuMevcutlar.StylePriority.UseTextAlignment = false;
            this.lblDonemSonuMevcutlar.Text = "0,00";
            this.lblDonemSonuMevcutlar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(375F, 402.4166F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "MALZEME DEPO";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDiger
            // 
            this.lblDiger.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDiger.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 420.2083F);
            this.lblDiger.Name = "lblDiger";
            this.lblDiger.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDiger.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDiger.StylePriority.UseFont = false;
            this.lblDiger.StylePriority.UseTextAlignment = false;
            this.lblDiger.Text = "0,00";
            this.lblDiger.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPersonel
            // 
            this.lblPersonel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPersonel.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 402.4166F);
            this.lblPersonel.Name = "lblPersonel";
            this.lblPersonel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPersonel.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblPersonel.StylePriority.UseFont = false;
            this.lblPersonel.StylePriority.UseTextAlignment = false;
            this.lblPersonel.Text = "0,00";
            this.lblPersonel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYemek
            // 
            this.lblYemek.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblYemek.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 384.625F);
            this.lblYemek.Name = "lblYemek";
            this.lblYemek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYemek.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblYemek.StylePriority.UseFont = false;
            this.lblYemek.StylePriority.UseTextAlignment = false;
            this.lblYemek.Text = "0,00";
            this.lblYemek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblBenzin
            // 
            this.lblBenzin.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblBenzin.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 366.8333F);
            this.lblBenzin.Name = "lblBenzin";
            this.lblBenzin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBenzin.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblBenzin.StylePriority.UseFont = false;
            this.lblBenzin.StylePriority.UseTextAlignment = false;
            this.lblBenzin.Text = "0,00";
            this.lblBenzin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 420.2083F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "DIĞER";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 402.4167F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "PERSONEL";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 384.625F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "YEMEK";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 366.8333F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "BENZIN";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblElektrik
            // 
            this.lblElektrik.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblElektrik.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 349.0417F);
            this.lblElektrik.Name = "lblElektrik";
            this.lblElektrik.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblElektrik.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblElektrik.StylePriority.UseFont = false;
            this.lblElektrik.StylePriority.UseTextAlignment = false;
            this.lblElektrik.Text = "0,00";
            this.lblElektrik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 349.0417F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "ELEKTRIK";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDigerGelirler
            // 
            this.lblDigerGelirler.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDigerGelirler.LocationFloat = new DevExpress.Utils.PointFloat(510.4584F, 331.25F);
            this.lblDigerGelirler.Name = "lblDigerGelirler";
            this.lblDigerGelirler.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDigerGelirler.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDigerGelirler.StylePriority.UseFont = false;
            this.lblDigerGelirler.StylePriority.UseTextAlignment = false;
            this.lblDigerGelirler.Text = "0,00";
            this.lblDigerGelirler.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(375F, 331.25F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(135.4583F, 17.79166F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "DIĞER GELIRLER";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGiderlerGiderler
            // 
            this.lblGiderlerGiderler.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblGiderlerGiderler.LocationFloat = new DevExpress.Utils.PointFloat(216F, 331.25F);
            this.lblGiderlerGiderler.Name = "lblGiderlerGiderler";
            this.lblGiderlerGiderler.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGiderlerGiderler.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblGiderlerGiderler.StylePriority.UseFont = false;
            this.lblGiderlerGiderler.StylePriority.UseTextAlignment = false;
            this.lblGiderlerGiderler.Text = "0,00";
            this.lblGiderlerGiderler.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 331.25F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(206F, 17.79166F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "GIDERLER";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblMalzemeAlis
            // 
            this.lblMalzemeAlis.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblMalzemeAlis.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 269.875F);
            this.lblMalzemeAlis.Name = "lblMalzemeAlis";
            this.lblMalzemeAlis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMalzemeAlis.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblMalzemeAlis.StylePriority.UseFont = false;
            this.lblMalzemeAlis.StylePriority.UseTextAlignment = false;
            this.lblMalzemeAlis.Text = "0,00";
            this.lblMalzemeAlis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblUrunAlis
            // 
            this.lblUrunAlis.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUrunAlis.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 287.6667F);
            this.lblUrunAlis.Name = "lblUrunAlis";
            this.lblUrunAlis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUrunAlis.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblUrunAlis.StylePriority.UseFont = false;
            this.lblUrunAlis.StylePriority.UseTextAlignment = false;
            this.lblUrunAlis.Text = "0,00";
            this.lblUrunAlis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 287.6666F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "URUN ALIS";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 252.0833F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(206F, 17.79166F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "DÖNEM ICI ALISLAR";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDonemIciAlislar
            // 
            this.lblDonemIciAlislar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDonemIciAlislar.LocationFloat = new DevExpress.Utils.PointFloat(216F, 252.0833F);
            this.lblDonemIciAlislar.Name = "lblDonemIciAlislar";
            this.lblDonemIciAlislar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemIciAlislar.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDonemIciAlislar.StylePriority.UseFont = false;
            this.lblDonemIciAlislar.StylePriority.UseTextAlignment = false;
            this.lblDonemIciAlislar.Text = "0,00";
            this.lblDonemIciAlislar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 269.875F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "MALZEME ALIS";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDigerSatislar
            // 
            this.lblDigerSatislar.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDigerSatislar.LocationFloat = new DevExpress.Utils.PointFloat(498.7083F, 226.0466F);
            this.lblDigerSatislar.Name = "lblDigerSatislar";
            this.lblDigerSatislar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDigerSatislar.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDigerSatislar.StylePriority.UseFont = false;
            this.lblDigerSatislar.StylePriority.UseTextAlignment = false;
            this.lblDigerSatislar.Text = "0,00";
            this.lblDigerSatislar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMalzemeSatis
            // 
            this.lblMalzemeSatis.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblMalzemeSatis.LocationFloat = new DevExpress.Utils.PointFloat(498.7083F, 208.255F);
            this.lblMalzemeSatis.Name = "lblMalzemeSatis";
            this.lblMalzemeSatis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMalzemeSatis.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblMalzemeSatis.StylePriority.UseFont = false;
            this.lblMalzemeSatis.StylePriority.UseTextAlignment = false;
            this.lblMalzemeSatis.Text = "0,00";
            this.lblMalzemeSatis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(375F, 226.0466F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "DIĞER SATISLAR";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(375F, 208.255F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "MALZEME SATIS";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUrunSatis
            // 
            this.lblUrunSatis.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUrunSatis.LocationFloat = new DevExpress.Utils.PointFloat(498.7083F, 190.4583F);
            this.lblUrunSatis.Name = "lblUrunSatis";
            this.lblUrunSatis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUrunSatis.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblUrunSatis.StylePriority.UseFont = false;
            this.lblUrunSatis.StylePriority.UseTextAlignment = false;
            this.lblUrunSatis.Text = "0,00";
            this.lblUrunSatis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(375F, 190.4583F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "URUN SATIS";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 208.255F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "URUN DEPO";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDonemBasiUrunDepo
            // 
            this.lblDonemBasiUrunDepo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDonemBasiUrunDepo.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 208.255F);
            this.lblDonemBasiUrunDepo.Name = "lblDonemBasiUrunDepo";
            this.lblDonemBasiUrunDepo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemBasiUrunDepo.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDonemBasiUrunDepo.StylePriority.UseFont = false;
            this.lblDonemBasiUrunDepo.StylePriority.UseTextAlignment = false;
            this.lblDonemBasiUrunDepo.Text = "0,00";
            this.lblDonemBasiUrunDepo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDonemBasiMalzemeDepo
            // 
            this.lblDonemBasiMalzemeDepo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDonemBasiMalzemeDepo.LocationFloat = new DevExpress.Utils.PointFloat(133.7083F, 190.4633F);
            this.lblDonemBasiMalzemeDepo.Name = "lblDonemBasiMalzemeDepo";
            this.lblDonemBasiMalzemeDepo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemBasiMalzemeDepo.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDonemBasiMalzemeDepo.StylePriority.UseFont = false;
            this.lblDonemBasiMalzemeDepo.StylePriority.UseTextAlignment = false;
            this.lblDonemBasiMalzemeDepo.Text = "0,00";
            this.lblDonemBasiMalzemeDepo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 190.4633F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(123.7083F, 17.79166F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "MALZEME DEPO";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDonemBasiMevcutlar
            // 
            this.lblDonemBasiMevcutlar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDonemBasiMevcutlar.LocationFloat = new DevExpress.Utils.PointFloat(216F, 172.6717F);
            this.lblDonemBasiMevcutlar.Name = "lblDonemBasiMevcutlar";
            this.lblDonemBasiMevcutlar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDonemBasiMevcutlar.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblDonemBasiMevcutlar.StylePriority.UseFont = false;
            this.lblDonemBasiMevcutlar.StylePriority.UseTextAlignment = false;
            this.lblDonemBasiMevcutlar.Text = "0,00";
            this.lblDonemBasiMevcutlar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSatislar
            // 
            this.lblSatislar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatislar.LocationFloat = new DevExpress.Utils.PointFloat(510.4584F, 172.6667F);
            this.lblSatislar.Name = "lblSatislar";
            this.lblSatislar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSatislar.SizeF = new System.Drawing.SizeF(138.5417F, 17.79166F);
            this.lblSatislar.StylePriority.UseFont = false;
            this.lblSatislar.StylePriority.UseTextAlignment = false;
            this.lblSatislar.Text = "0,00";
            this.lblSatislar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(375F, 172.6667F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(135.4583F, 17.79166F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "SATISLAR";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 172.6667F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(206F, 17.79166F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "DÖNEM BASI MEVCUTLAR";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 689.6667F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(658.3333F, 3.750061F);
            // 
            // xrLine3
            // 
            this.xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(656.25F, 82.29166F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2.083313F, 607.375F);
            // 
            // xrLine2
            // 
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.29166F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2.083341F, 607.375F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(364.5834F, 128.8333F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(291.6666F, 32.375F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "GELIRLER";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2.083333F, 128.8333F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(360.4167F, 32.375F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "GIDERLER";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(362.5F, 128.8333F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2.083344F, 560.8334F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2.083333F, 82.29166F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(654.1667F, 46.54168F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "GELIR GIDER CETVELI";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 27F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Bilanco
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(78, 90, 693, 27);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
