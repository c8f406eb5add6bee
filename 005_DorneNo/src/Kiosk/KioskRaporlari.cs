using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// The receipt-width till report of one day (POSRaporuInce and its variants): the day's
    /// totals from KioskTezgahSatis.gunluk_rapor_hesapla for the till and cashier, one line each,
    /// and with products (…Urunlu) the day's product sales of the till.
    /// </summary>
    public class POSRaporuDar : XtraReport
    {
        protected readonly DetailBand Detail = new DetailBand();
        private float y;

        protected POSRaporuDar(DateTime tarih, string posKasa, string kullanici, long kasiyerID, bool urunlu, int genislik)
        {
            PageWidth = genislik;
            Margins = new System.Drawing.Printing.Margins(5, 5, 5, 5);
            Bands.Add(Detail);

            decimal devir = 0, satis = 0, nakit = 0, iade = 0, yemek = 0, yemekKarti = 0, kredi = 0, kupon = 0, avans = 0, acik = 0, masraf = 0, cariGelir = 0, cariGider = 0;
            KioskTezgahSatis.gunluk_rapor_hesapla(tarih, posKasa ?? "", kasiyerID, ref devir, ref satis, ref nakit, ref iade, ref yemek, ref yemekKarti,
                ref kredi, ref kupon, ref avans, ref acik, ref masraf, ref cariGelir, ref cariGider, "");

            Satir("KASA RAPORU", "");
            Satir(tarih.ToShortDateString(), posKasa ?? "");
            if (!string.IsNullOrEmpty(kullanici)) Satir(kullanici, "");
            Satir("DEVİR", devir);
            Satir("SATIŞ", satis);
            Satir("NAKİT", nakit);
            Satir("İADE", iade);
            Satir("YEMEK ÇEKİ", yemek);
            Satir("YEMEK KARTI", yemekKarti);
            Satir("KREDİ KARTI", kredi);
            Satir("KUPON", kupon);
            Satir("AVANS", avans);
            Satir("AÇIK HESAP", acik);
            Satir("MASRAF", masraf);
            Satir("CARİ GELİR", cariGelir);
            Satir("CARİ GİDER", cariGider);

            if (urunlu)
            {
                Satir("ÜRÜNLER", "");
                DataTable dt = new DataTable();
                Genel.baglantiPOS.dtVeriDoldur(dt,
                    "SELECT urunAdi, SUM(miktar) AS miktar, SUM(tutar) AS tutar FROM frGunlukTezgahSatis " +
                    "WHERE iptal = 0 AND subeKodu = @subeKodu AND dbo.KISATARIH(islemTarihi) = @tarih" +
                    (string.IsNullOrEmpty(posKasa) ? "" : " AND kasa = @kasa") + (kasiyerID > 0 ? " AND kasiyerID = @kasiyerID" : "") +
                    " GROUP BY urunAdi ORDER BY urunAdi",
                    Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                    Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.DateTime, tarih.Date),
                    Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.VarChar, posKasa ?? ""),
                    Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID));
                foreach (DataRow r in dt.Rows)
                    Satir(r["urunAdi"] + " x" + Fonksiyonlar.Yuvarla(r["miktar"], 3), Convert.ToDecimal(Fonksiyonlar.DBValue(r["tutar"], 0)));
            }
            Detail.HeightF = y;
        }

        private void Satir(string sol, decimal tutar)
        {
            Satir(sol, Fonksiyonlar.Yuvarla(tutar, 2));
        }

        private void Satir(string sol, string sag)
        {
            float w = PageWidth - 10;
            XRLabel a = new XRLabel { Text = sol, LocationFloat = new DevExpress.Utils.PointFloat(0, y), SizeF = new System.Drawing.SizeF(w * 0.6f, 18) };
            XRLabel b = new XRLabel { Text = sag, LocationFloat = new DevExpress.Utils.PointFloat(w * 0.6f, y), SizeF = new System.Drawing.SizeF(w * 0.4f, 18) };
            Detail.Controls.Add(a);
            Detail.Controls.Add(b);
            y += 18;
        }
    }

    public class POSRaporuInce : POSRaporuDar
    {
        public POSRaporuInce(DateTime tarih, string posKasa, string kullanici, long kasiyerID) : base(tarih, posKasa, kullanici, kasiyerID, false, 300) { }
    }

    public class POSRaporuInceUrunlu : POSRaporuDar
    {
        public POSRaporuInceUrunlu(DateTime tarih, string posKasa, string kullanici, long kasiyerID) : base(tarih, posKasa, kullanici, kasiyerID, true, 300) { }
    }

    public class POSRaporuUltraInce : POSRaporuDar
    {
        public POSRaporuUltraInce(DateTime tarih, string posKasa, string kullanici, long kasiyerID) : base(tarih, posKasa, kullanici, kasiyerID, false, 220) { }
    }

    public class POSRaporuUltraInceUrunlu : POSRaporuDar
    {
        public POSRaporuUltraInceUrunlu(DateTime tarih, string posKasa, string kullanici, long kasiyerID) : base(tarih, posKasa, kullanici, kasiyerID, true, 220) { }
    }

    /// <summary>Customers' balances this year (dbo.BAKIYE) on the screen's server connection.</summary>
    public class MusteriBakiye : XtraReport
    {
        public MusteriBakiye()
        {
            DetailBand detail = new DetailBand();
            Bands.Add(detail);
            DataTable dt = new DataTable();
            Genel.baglantiServer.dtVeriDoldur(dt, "SELECT unvan, dbo.BAKIYE(ID, @t1, @t2) AS bakiye FROM frBayiFirinFabrika WHERE ISNULL(aktifPasif, 1) = 1 ORDER BY unvan",
                Genel.baglantiServer.SetParameter("@t1", SqlDbType.DateTime, new DateTime(DateTime.Today.Year, 1, 1)),
                Genel.baglantiServer.SetParameter("@t2", SqlDbType.DateTime, DateTime.Now));
            float y = 0;
            foreach (DataRow r in dt.Rows)
            {
                detail.Controls.Add(new XRLabel { Text = r["unvan"].ToString(), LocationFloat = new DevExpress.Utils.PointFloat(0, y), SizeF = new System.Drawing.SizeF(450, 18) });
                detail.Controls.Add(new XRLabel { Text = Fonksiyonlar.Yuvarla(r["bakiye"], 2), LocationFloat = new DevExpress.Utils.PointFloat(450, y), SizeF = new System.Drawing.SizeF(150, 18) });
                y += 18;
            }
            detail.HeightF = y;
        }
    }
}

namespace DorneNo.Reports
{
    /// <summary>
    /// The table's order slip for the barcode printer: customer, phone and table, and the ordered
    /// products with their add-ons (one per line in xrRichText1).
    /// </summary>
    public class TableDetails : XtraReport
    {
        public XRLabel lblCustomerName = new XRLabel();
        public XRLabel lblCustomerTel = new XRLabel();
        public XRLabel lblTableNo = new XRLabel();
        // the report stand-in has no rich-text control; the slip's text is a label
        public XRLabel xrRichText1 = new XRLabel();

        /// <summary>The printer it goes to.</summary>
        public string PrinterName { get; set; }

        public TableDetails()
        {
            PageWidth = 300;
            DetailBand detail = new DetailBand();
            lblCustomerName.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
            lblCustomerTel.LocationFloat = new DevExpress.Utils.PointFloat(0, 20);
            lblTableNo.LocationFloat = new DevExpress.Utils.PointFloat(0, 40);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0, 64);
            foreach (XRLabel l in new[] { lblCustomerName, lblCustomerTel, lblTableNo }) l.SizeF = new System.Drawing.SizeF(290, 20);
            xrRichText1.SizeF = new System.Drawing.SizeF(290, 200);
            detail.Controls.AddRange(new XRControl[] { lblCustomerName, lblCustomerTel, lblTableNo, xrRichText1 });
            detail.HeightF = 270;
            Bands.Add(detail);
        }
    }
}
