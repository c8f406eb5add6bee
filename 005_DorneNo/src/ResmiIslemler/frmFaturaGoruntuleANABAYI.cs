using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo.FKMRaporlar;
using SolviRo;

namespace DorneNo.ResmiIslemler
{
    // "Ana Bayi Fatura Detay Görüntüle": the invoices cut to main dealers in a date range
    // (FaturaKesAnaBayi.GetDataByFaturalanmis), and below, the lines of the chosen invoice.
    public class frmFaturaGoruntuleANABAYI : RaporFormu
    {
        private GridControl gridDetay;
        private GridView gridDetayView;

        public frmFaturaGoruntuleANABAYI()
        {
            Text = "Ana Bayi Fatura Detay";
            gridDetay = new GridControl { Dock = DockStyle.Bottom, Height = 220 };
            gridDetayView = new GridView(gridDetay);
            gridDetay.MainView = gridDetayView;
            gridDetayView.OptionsBehavior.Editable = false;
            Controls.Add(gridDetay);
            gridDetay.SendToBack();
            gridView1.FocusedRowChanged += delegate { DetayGoster(); };
        }

        protected override void Listele(DataTable dt)
        {
            DataTable sonuc = FaturaKesAnaBayi.GetDataByFaturalanmis(IlkTarih, SonTarih);
            if (sonuc == null) return;
            sonuc.Columns.Remove("FaturaKes");
            dt.Merge(sonuc);
        }

        private void DetayGoster()
        {
            DataRow r = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            DataTable dt = new DataTable();
            if (r != null)
                Genel.baglanti.dtVeriDoldur(dt, @"SELECT s.faturaTarihi, s.frBayiAdi, s.irsaliyeSeriNo, s.irsaliyeSiraNo, s.urunAdi, s.satisMiktari, s.ondalikFiyati, s.kdvOrani, s.kdvTutari, s.toplamTutar
                    FROM frSevkiyat AS s INNER JOIN frBayiFirinFabrika AS b ON b.ID = s.frBayiNo
                    WHERE s.faturaSeriNo = @seri AND s.faturaSiraNo = @no AND b.anaBayiID = @anaBayi ORDER BY s.frBayiAdi, s.urunAdi",
                    new SqlParameter[] { new SqlParameter("@seri", r["faturaSeriNo"].ToString()), new SqlParameter("@no", r["faturaSiraNo"].ToString()), new SqlParameter("@anaBayi", Convert.ToInt64(r["frBayiNo"])) }, false);
            gridDetayView.Columns.Clear();
            gridDetay.DataSource = dt;
        }
    }
}
