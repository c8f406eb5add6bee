using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.PersonelIslemleri
{
    // Earnings of the branch's staff over a span of days: worked days, normal and overtime hours
    // and their pay from the timesheet (frPuantaj), advances paid (personnel cash 'Gider'
    // movements) and what is left to pay.
    public class frmHakedisRaporu : XtraForm
    {
        private DateEdit dtBas, dtBit;
        private GridView gridRapor;
        internal DataTable rapor = new DataTable();

        public frmHakedisRaporu()
        {
            this.Text = "Hakediş Raporu";
            this.ClientSize = new System.Drawing.Size(900, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            DateTime bugun = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dtBas = MenuFormu.Tarih(ust, "Başlangıç :", new DateTime(bugun.Year, bugun.Month, 1));
            dtBit = MenuFormu.Tarih(ust, "Bitiş :", bugun);
            MenuFormu.Dugme(ust, "Listele", delegate { Listele(); });
            MenuFormu.Dugme(ust, "Yazdır", delegate { XtraReport r = new XtraReport(); MenuFormu.Tablo(r, this.Text, rapor, "adi:Adı", "soyadi:Soyadı", "gun:Gün", "NC:Normal", "FM:F.Mesai", "hakedis:Hakediş", "avans:Avans", "kalan:Kalan"); r.ShowPreview(); });
            gridRapor = MenuFormu.Izgara(this);
            gridRapor.OptionsBehavior.Editable = false;
        }

        internal void Listele()
        {
            rapor = new DataTable();
            Genel.baglanti.dtVeriDoldur(rapor,
                "SELECT p.personel_ID, p.adi, p.soyadi, " +
                "  (SELECT COUNT(*) FROM frPuantaj z WHERE z.personelID = p.personel_ID AND z.geldiGelmedi = 1 AND z.tarih >= @t1 AND z.tarih < @t2) AS gun, " +
                "  ISNULL((SELECT SUM(z.NC) FROM frPuantaj z WHERE z.personelID = p.personel_ID AND z.tarih >= @t1 AND z.tarih < @t2), 0) AS NC, " +
                "  ISNULL((SELECT SUM(z.FM) FROM frPuantaj z WHERE z.personelID = p.personel_ID AND z.tarih >= @t1 AND z.tarih < @t2), 0) AS FM, " +
                "  ISNULL((SELECT SUM(z.NCT + z.FMT) FROM frPuantaj z WHERE z.personelID = p.personel_ID AND z.tarih >= @t1 AND z.tarih < @t2), 0) AS hakedis, " +
                "  ISNULL((SELECT SUM(k.khIslemTutari) FROM frKasaHareketleri k WHERE k.khIslemKaynagiTipi = 'Personel' AND k.khIslemTuru = 'Gider' AND k.khIslemKaynagiId = p.personel_ID " +
                "     AND dbo.TARIHDONUSTUR(k.khIslemTarihi) >= @t1 AND dbo.TARIHDONUSTUR(k.khIslemTarihi) < @t2), 0) AS avans " +
                "FROM frPersonel p WHERE p.subeKodu = @subeKodu ORDER BY p.adi, p.soyadi",
                new SqlParameter[] { new SqlParameter("@t1", MenuFormu.Gun(dtBas)), new SqlParameter("@t2", MenuFormu.Gun(dtBit).AddDays(1)), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? "") }, false);
            rapor.Columns.Add("kalan", typeof(decimal));
            foreach (DataRow r in rapor.Rows) r["kalan"] = Convert.ToDecimal(r["hakedis"]) - Convert.ToDecimal(r["avans"]);
            MenuFormu.Doldur(gridRapor, rapor);
            gridRapor.Columns["personel_ID"].Visible = false;
        }
    }
}
