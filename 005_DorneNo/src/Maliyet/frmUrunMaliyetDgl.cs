using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Maliyet
{
    // How the costs of a span of days fall on the products made: for each product the amount
    // produced (production orders), the material cost of its recipe for that amount, its share of
    // all material cost in %, and that share of the monthly average expenses for the span (a month
    // counted as 30 days).
    public class frmUrunMaliyetDgl : XtraForm
    {
        private DateEdit dtBas, dtBit;
        private GridView gridDagilim;
        internal DataTable dagilim = new DataTable();

        public frmUrunMaliyetDgl()
        {
            this.Text = "Maliyetlerin Ürün % Dağılımı";
            this.ClientSize = new System.Drawing.Size(800, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            DateTime bugun = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dtBas = MenuFormu.Tarih(ust, "Başlangıç :", new DateTime(bugun.Year, bugun.Month, 1));
            dtBit = MenuFormu.Tarih(ust, "Bitiş :", bugun);
            MenuFormu.Dugme(ust, "Listele", delegate { Listele(); });
            gridDagilim = MenuFormu.Izgara(this);
            gridDagilim.OptionsBehavior.Editable = false;
        }

        internal void Listele()
        {
            DateTime t1 = MenuFormu.Gun(dtBas), t2 = MenuFormu.Gun(dtBit);
            dagilim = new DataTable();
            Genel.baglanti.dtVeriDoldur(dagilim,
                "SELECT e.urunID, u.urunAdi, SUM(e.uretimMiktar) AS miktar, " +
                "  CAST(ISNULL(SUM(e.uretimMiktar * (SELECT SUM(r.tuketimMiktari / r.uretimIcınMiktar * ISNULL(m.perakendeFiyati, 0)) FROM frUrunRecete r LEFT JOIN frUrun m ON m.urunID = r.malzemeID " +
                "     WHERE r.urunID = e.urunID AND r.uretimIcınMiktar > 0)), 0) AS DECIMAL(28, 8)) AS malzemeMaliyeti " +
                "FROM frUretimEmri e LEFT JOIN frUrun u ON u.urunID = e.urunID " +
                "WHERE dbo.KISATARIH(e.tarih) BETWEEN @t1 AND @t2 AND e.uretimMiktar > 0 GROUP BY e.urunID, u.urunAdi ORDER BY u.urunAdi",
                new SqlParameter[] { new SqlParameter("@t1", t1), new SqlParameter("@t2", t2) }, false);
            decimal aylik = Convert.ToDecimal(Fonksiyonlar.DBValue(Genel.baglanti.TekDeger("SELECT SUM(ortalamaTutar) FROM frMaliyetOrtalamaGider", null, false), 0));
            decimal gider = aylik / 30 * ((t2 - t1).Days + 1);
            decimal toplam = dagilim.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["malzemeMaliyeti"]));
            dagilim.Columns.Add("yuzde", typeof(decimal));
            dagilim.Columns.Add("giderPayi", typeof(decimal));
            foreach (DataRow r in dagilim.Rows)
            {
                decimal yuzde = toplam == 0 ? 0 : Convert.ToDecimal(r["malzemeMaliyeti"]) * 100 / toplam;
                r["yuzde"] = Math.Round(yuzde, 2);
                r["giderPayi"] = Math.Round(gider * yuzde / 100, 2);
            }
            MenuFormu.Doldur(gridDagilim, dagilim);
            gridDagilim.Columns["urunID"].Visible = false;
            gridDagilim.Columns["urunAdi"].Caption = "Ürün";
            gridDagilim.Columns["miktar"].Caption = "Üretim Miktarı";
            gridDagilim.Columns["miktar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridDagilim.Columns["miktar"].DisplayFormat.FormatString = "n3";
            gridDagilim.Columns["malzemeMaliyeti"].Caption = "Malzeme Maliyeti";
            gridDagilim.Columns["yuzde"].Caption = "Maliyet %";
            gridDagilim.Columns["giderPayi"].Caption = "Gider Payı";
            Tasarim.Tutarlar(gridDagilim.Columns["malzemeMaliyeti"], gridDagilim.Columns["yuzde"], gridDagilim.Columns["giderPayi"]);
        }
    }
}
