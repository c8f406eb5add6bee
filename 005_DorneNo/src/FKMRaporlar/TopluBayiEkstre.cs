using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // The statement of many dealers on one report (frmBayiEkstre's "Yazdır" for chosen categories and
    // "all dealers"): the dtCariEkstresi rows of each dealer one after the other, with the date range
    // and the group's name above, and the group's opening and closing balances and totals below.
    public class TopluBayiEkstre : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public TopluBayiEkstre(DataTable ekstre, string tarihAraligi, string dagitimBirimleri, decimal acilis, decimal kapanis)
        {
            // the Ürün column: the name of the product each row carries as urunKodu
            DataTable urunler = Genel.baglanti.dtVeriGoster("SELECT urunID, urunAdi FROM frUrun");
            foreach (DataRow r in ekstre.Rows)
                foreach (DataRow u in urunler.Select("urunID = " + r["urunKodu"])) r["urunAdi"] = u["urunAdi"];
            DataSource = ekstre;
            Font baslik = new Font("Tahoma", 11f, FontStyle.Bold), yazi = new Font("Tahoma", 8f), kalin = new Font("Tahoma", 8f, FontStyle.Bold);
            ReportHeader = new ReportHeaderBand { HeightF = 75 };
            ReportHeader.Controls.Add(Etiket("TOPLU BAYİ EKSTRESİ " + tarihAraligi, 0, 0, 650, baslik, null, ""));
            ReportHeader.Controls.Add(Etiket(dagitimBirimleri, 0, 25, 650, yazi, null, ""));
            ReportHeader.Controls.Add(Etiket("Açılış Bakiyesi : " + acilis.ToString("N2"), 0, 48, 650, kalin, null, ""));

            string[] basliklar = { "Bayi", "Tarih", "Açıklama", "Ürün", "Miktar", "Tutar", "Tahsilat", "Bakiye" };
            string[] alanlar = { "bayiAdi", "tarih", "aciklama", "urunAdi", "verilenMiktar", "tutar", "tahsilat", "sonBakiye" };
            string[] bicimler = { "", "{0:d}", "", "", "{0:N2}", "{0:N2}", "{0:N2}", "{0:N2}" };
            float[] genislik = { 120, 65, 130, 110, 55, 60, 55, 55 };
            PageHeader = new PageHeaderBand { HeightF = 22 };
            Detail = new DetailBand { HeightF = 18 };
            float x = 0;
            for (int i = 0; i < alanlar.Length; i++)
            {
                PageHeader.Controls.Add(Etiket(basliklar[i], x, 0, genislik[i], kalin, null, ""));
                Detail.Controls.Add(Etiket("", x, 0, genislik[i], yazi, alanlar[i], bicimler[i]));
                x += genislik[i];
            }

            ReportFooter = new ReportFooterBand { HeightF = 50 };
            XRLabel tutar = Etiket("", 480, 0, 60, kalin, "tutar", "{0:N2}"), tahsilat = Etiket("", 540, 0, 55, kalin, "tahsilat", "{0:N2}");
            tutar.Summary = new XRSummary { Running = SummaryRunning.Report };
            tahsilat.Summary = new XRSummary { Running = SummaryRunning.Report };
            ReportFooter.Controls.Add(Etiket("Toplam", 0, 0, 420, kalin, null, ""));
            ReportFooter.Controls.Add(tutar);
            ReportFooter.Controls.Add(tahsilat);
            ReportFooter.Controls.Add(Etiket("Kapanış Bakiyesi : " + kapanis.ToString("N2"), 0, 25, 650, kalin, null, ""));
            Bands.AddRange(new Band[] { ReportHeader, PageHeader, Detail, ReportFooter });
        }

        private static XRLabel Etiket(string metin, float x, float y, float w, Font font, string alan, string bicim)
        {
            XRLabel l = new XRLabel { Text = metin, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, 18), Font = font };
            if (alan != null) l.DataBindings.Add(new XRBinding("Text", null, alan, bicim));
            return l;
        }
    }
}
