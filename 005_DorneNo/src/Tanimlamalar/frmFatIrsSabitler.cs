using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    // Where invoice and waybill numbering starts: the 'fatura' and 'irsaliye' rows of frSabitler
    // (deger1 the series, deger2 the next sequence number, per branch), which the printing code
    // reads into Yazici.baslangicFaturaSeri/Sira and counts on from.
    public class frmFatIrsSabitler : XtraForm
    {
        private GridView gridSabitler;
        internal DataTable sabitler = new DataTable();

        public frmFatIrsSabitler()
        {
            this.Text = "Fatura İrsaliye Başlangıç Değiştirme";
            this.ClientSize = new System.Drawing.Size(560, 300);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Fatura Ekle", delegate { Ekle("fatura"); });
            MenuFormu.Dugme(ust, "İrsaliye Ekle", delegate { Ekle("irsaliye"); });
            MenuFormu.Dugme(ust, "Kaydet", delegate { gridSabitler.UpdateCurrentRow(); Kaydet(); });
            gridSabitler = MenuFormu.Izgara(this);
            Yenile();
        }

        private void Ekle(string tip)
        {
            DataRow r = sabitler.NewRow();
            r["SabitTipi"] = tip; r["deger1"] = ""; r["deger2"] = "1"; r["subeKodu"] = Genel.SubeKodu;
            sabitler.Rows.Add(r);
        }

        private void Yenile()
        {
            sabitler = new DataTable();
            Genel.baglanti.dtVeriDoldur(sabitler, "SELECT sabitID, SabitTipi, deger1, deger2, subeKodu FROM frSabitler WHERE SabitTipi IN ('fatura', 'irsaliye') ORDER BY SabitTipi, subeKodu", null, false);
            MenuFormu.Doldur(gridSabitler, sabitler);
            gridSabitler.Columns["sabitID"].Visible = false;
            gridSabitler.Columns["SabitTipi"].OptionsColumn.AllowEdit = false;
            gridSabitler.Columns["deger1"].Caption = "Seri";
            gridSabitler.Columns["deger2"].Caption = "Sıra No";
        }

        internal void Kaydet()
        {
            MenuFormu.TabloKaydet(sabitler, BaglantiTipi.Aktif, "frSabitler", "sabitID", "SabitTipi", "deger1", "deger2", "subeKodu");
            Yenile();
        }
    }
}
