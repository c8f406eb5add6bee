using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.SatisSevkiyatTransfer
{
    /// <summary>
    /// Loading list of a delivery day (aramaTarihi, a "yyyyMMdd%" pattern): the quantity of each
    /// product sold on the day's deliveries, of one round (servisNo above 0) and one distribution
    /// unit (dagitimBirimi not empty) or of all; konsolide takes every branch, otherwise the
    /// current one. The variants below list the quantities per distribution unit and/or in the
    /// products' second unit.
    /// </summary>
    public class SevkiyatRaporu : XtraReport
    {
        public SevkiyatRaporu(string aramaTarihi, int servisNo, string dagitimBirimi, bool konsolide)
            : this(aramaTarihi, servisNo, dagitimBirimi, konsolide, false, false)
        {
        }

        protected SevkiyatRaporu(string aramaTarihi, int servisNo, string dagitimBirimi, bool konsolide, bool dagitimBirimleri, bool ikinciBirim)
        {
            string miktar = ikinciBirim ? "satisMiktari2Birim" : "satisMiktari";
            List<SqlParameter> prm = new List<SqlParameter> { Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, aramaTarihi ?? "") };
            string sql = "SELECT " + (dagitimBirimleri ? "DagitimBirimiAdi, " : "") + "urunAdi, SUM(" + miktar + ") AS miktar FROM frSevkiyat WHERE servisTarihi LIKE @servisTarihi AND " + miktar + " > 0";
            if (!konsolide)
            {
                sql += " AND subeKodu = @subeKodu";
                prm.Add(Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu));
            }
            if (servisNo > 0)
            {
                sql += " AND servisNo = @servisNo";
                prm.Add(Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo));
            }
            if (!string.IsNullOrEmpty(dagitimBirimi))
            {
                sql += " AND DagitimBirimiAdi = @dagitimBirimi";
                prm.Add(Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi));
            }
            sql += dagitimBirimleri ? " GROUP BY DagitimBirimiAdi, urunAdi ORDER BY DagitimBirimiAdi, urunAdi" : " GROUP BY urunAdi ORDER BY urunAdi";
            DataTable dt = new DataTable("frSevkiyat");
            Genel.baglanti.dtVeriDoldur(dt, sql, prm.ToArray(), false);
            this.DataSource = dt;

            // layout: title, the day, round and unit; the column captions; a line per row; the total
            string baslik = "Sevkiyat Raporu" + (dagitimBirimleri ? " (Dağıtım Birimleri)" : "") + (ikinciBirim ? " - 2. Birim" : "");
            string alt = "Tarih : " + Tarih(aramaTarihi) + "   Servis : " + (servisNo > 0 ? servisNo.ToString() : "Tümü") +
                (string.IsNullOrEmpty(dagitimBirimi) ? "" : "   Dağıtım Birimi : " + dagitimBirimi);
            ReportHeaderBand rh = new ReportHeaderBand { HeightF = 60F };
            rh.Controls.Add(Etiket(baslik, 0, 0, 650, new Font("Times New Roman", 16F, FontStyle.Bold)));
            rh.Controls.Add(Etiket(alt, 0, 32, 650, null));
            PageHeaderBand ph = new PageHeaderBand { HeightF = 22F };
            DetailBand detay = new DetailBand { HeightF = 20F };
            ReportFooterBand rf = new ReportFooterBand { HeightF = 24F };
            float x = 0;
            if (dagitimBirimleri)
            {
                ph.Controls.Add(Etiket("DAĞITIM BİRİMİ", x, 0, 200, null));
                detay.Controls.Add(Alan("DagitimBirimiAdi", x, 200, ""));
                x += 200;
            }
            ph.Controls.Add(Etiket("ÜRÜN ADI", x, 0, 300, null));
            detay.Controls.Add(Alan("urunAdi", x, 300, ""));
            x += 300;
            ph.Controls.Add(Etiket(ikinciBirim ? "MİKTAR (2. BİRİM)" : "MİKTAR", x, 0, 150, null));
            detay.Controls.Add(Alan("miktar", x, 150, "{0:N2}"));
            rf.Controls.Add(Etiket("TOPLAM :", x - 150, 2, 150, null));
            XRLabel toplam = Alan("miktar", x, 150, "{0:N2}");
            toplam.Summary = new XRSummary { FormatString = "{0:N2}", Running = SummaryRunning.Report };
            rf.Controls.Add(toplam);
            this.Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 40F }, rh, ph, detay, rf, new BottomMarginBand { HeightF = 40F } });
            this.Margins = new System.Drawing.Printing.Margins(60, 60, 40, 40);
        }

        private static string Tarih(string aramaTarihi)
        {
            string t = (aramaTarihi ?? "").TrimEnd('%');
            return t.Length >= 8 ? t.Substring(6, 2) + "." + t.Substring(4, 2) + "." + t.Substring(0, 4) : t;
        }

        private static XRLabel Etiket(string metin, float x, float y, float genislik, Font yazi)
        {
            return new XRLabel { Text = metin, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(genislik, yazi == null ? 20F : 30F), Font = yazi ?? new Font("Times New Roman", 9.75F, FontStyle.Bold) };
        }

        private static XRLabel Alan(string alan, float x, float genislik, string bicim)
        {
            XRLabel l = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, 0), SizeF = new SizeF(genislik, 20F) };
            l.DataBindings.Add(new XRBinding("Text", null, "frSevkiyat." + alan, bicim));
            return l;
        }
    }

    public class SevkiyatRaporu2Birim : SevkiyatRaporu
    {
        public SevkiyatRaporu2Birim(string aramaTarihi, int servisNo, string dagitimBirimi, bool konsolide)
            : base(aramaTarihi, servisNo, dagitimBirimi, konsolide, false, true)
        {
        }
    }

    public class SevkiyatRaporuDagitimBirimleri : SevkiyatRaporu
    {
        public SevkiyatRaporuDagitimBirimleri(string aramaTarihi, int servisNo, bool konsolide)
            : base(aramaTarihi, servisNo, "", konsolide, true, false)
        {
        }
    }

    public class SevkiyatRaporuDagitimBirimleri2Birim : SevkiyatRaporu
    {
        public SevkiyatRaporuDagitimBirimleri2Birim(string aramaTarihi, int servisNo, bool konsolide)
            : base(aramaTarihi, servisNo, "", konsolide, true, true)
        {
        }
    }
}
