using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.UretimIslemleri
{
    // The shop floor's view of a day's production orders of the branch and depot: each product
    // with the amount to make, where the produced amount is entered; an entry is saved on the
    // order at once.
    public class frmUretimSaha : XtraForm
    {
        private DateEdit dtTarih;
        private GridView gridSaha;
        internal DataTable emirler = new DataTable();

        public frmUretimSaha()
        {
            this.Text = "Üretim Saha";
            this.ClientSize = new System.Drawing.Size(700, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            dtTarih = MenuFormu.Tarih(ust, "Tarih :", GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Today);
            MenuFormu.Dugme(ust, "Listele", delegate { Listele(); });
            gridSaha = MenuFormu.Izgara(this);
            gridSaha.CellValueChanged += delegate (object s, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
            {
                DataRow r = gridSaha.GetDataRow(e.RowHandle);
                if (r != null && e.Column.FieldName == "uretimMiktar") Kaydet(r);
            };
            Listele();
        }

        internal void Listele()
        {
            emirler = new DataTable();
            Genel.baglanti.dtVeriDoldur(emirler,
                "SELECT e.ID, e.birim, u.urunAdi, e.uretilecekMiktar, e.uretimMiktar, e.aciklama FROM frUretimEmri e LEFT JOIN frUrun u ON u.urunID = e.urunID " +
                "WHERE dbo.KISATARIH(e.tarih) = dbo.KISATARIH(@tarih) AND e.subeKodu = @subeKodu AND e.depoKodu = @depoKodu ORDER BY e.birim, u.uretimSira, u.urunAdi",
                new SqlParameter[] { new SqlParameter("@tarih", MenuFormu.Gun(dtTarih)), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@depoKodu", (object)Genel.DepoKodu ?? "") }, false);
            MenuFormu.Doldur(gridSaha, emirler);
            gridSaha.Columns["ID"].Visible = false;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridSaha.Columns) c.OptionsColumn.AllowEdit = c.FieldName == "uretimMiktar";
        }

        internal void Kaydet(DataRow r)
        {
            Genel.baglanti.Kaydet("UPDATE frUretimEmri SET uretimMiktar = @miktar WHERE ID = @ID",
                new SqlParameter[] { new SqlParameter("@miktar", Fonksiyonlar.DBValue(r["uretimMiktar"], 0)), new SqlParameter("@ID", r["ID"]) }, false);
            r.AcceptChanges();
        }
    }
}
