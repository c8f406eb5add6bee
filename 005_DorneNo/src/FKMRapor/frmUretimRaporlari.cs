using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.FKMRapor
{
    // The production orders of the branch over a span: per production unit and product the amount
    // planned, the amount produced and the difference (the daily production sheets have their own
    // report, frmUretimTarihAralikli).
    public class frmUretimRaporlari : XtraForm
    {
        private DateEdit dtBas, dtBit;
        private GridView gridRapor;
        internal DataTable rapor = new DataTable();

        public frmUretimRaporlari()
        {
            this.Text = "Üretim Raporları";
            this.ClientSize = new System.Drawing.Size(800, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            DateTime bugun = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dtBas = MenuFormu.Tarih(ust, "Başlangıç :", bugun);
            dtBit = MenuFormu.Tarih(ust, "Bitiş :", bugun);
            MenuFormu.Dugme(ust, "Listele", delegate { Listele(); });
            MenuFormu.Dugme(ust, "Yazdır", delegate { XtraReport r = new XtraReport(); MenuFormu.Tablo(r, this.Text, rapor, "birim:İmalat Birimi", "urunAdi:Ürün", "uretilecek:Planlanan", "uretilen:Üretilen", "fark:Fark"); r.ShowPreview(); });
            gridRapor = MenuFormu.Izgara(this);
            gridRapor.OptionsBehavior.Editable = false;
        }

        internal void Listele()
        {
            rapor = new DataTable();
            Genel.baglanti.dtVeriDoldur(rapor,
                "SELECT e.birim, u.urunAdi, SUM(e.uretilecekMiktar) AS uretilecek, SUM(e.uretimMiktar) AS uretilen, SUM(e.uretimMiktar - e.uretilecekMiktar) AS fark " +
                "FROM frUretimEmri e LEFT JOIN frUrun u ON u.urunID = e.urunID " +
                "WHERE e.subeKodu = @subeKodu AND dbo.KISATARIH(e.tarih) BETWEEN @t1 AND @t2 GROUP BY e.birim, u.urunAdi ORDER BY e.birim, u.urunAdi",
                new SqlParameter[] { new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@t1", MenuFormu.Gun(dtBas)), new SqlParameter("@t2", MenuFormu.Gun(dtBit)) }, false);
            MenuFormu.Doldur(gridRapor, rapor);
        }
    }
}
