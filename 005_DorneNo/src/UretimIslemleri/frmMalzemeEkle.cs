using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo.FKMDataset;
using SolviRo;

namespace DorneNo.UretimIslemleri
{
    // The materials of a production order (frmUretimEmri's consumption grid): the material cards
    // of a category (Kategori; every material when empty), each with the amount the order
    // (EmirID) consumes now in fire; the amounts are edited and handed back in fKMUretimEmri.frUrun
    // with OK (a zero amount takes the material off the order).
    public class frmMalzemeEkle : XtraForm
    {
        public long EmirID = 0;
        public string Kategori = "";
        public FKMUretimEmri fKMUretimEmri = new FKMUretimEmri();
        private GridView gridMalzeme;

        public frmMalzemeEkle()
        {
            this.Text = "Malzeme Ekle";
            this.ClientSize = new System.Drawing.Size(520, 500);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Tamam", delegate { gridMalzeme.CloseEditor(); DialogResult = DialogResult.OK; });
            MenuFormu.Dugme(ust, "İptal", delegate { DialogResult = DialogResult.Cancel; });
            gridMalzeme = MenuFormu.Izgara(this);
            this.Load += delegate { Doldur(); };
        }

        internal void Doldur()
        {
            fKMUretimEmri.frUrun.Clear();
            Genel.baglanti.dtVeriDoldur(fKMUretimEmri.frUrun,
                "SELECT u.urunID, u.urunAdi, ISNULL(u.birim, 0) AS birim, u.kategoriKodu, ISNULL(u.perakendeFiyati, 0) AS perakendeFiyati, " +
                "  ISNULL((SELECT SUM(t.malzemeMiktari) FROM frUretimEmriTuketim t WHERE t.uretimEmriID = @emirID AND t.malzemeID = u.urunID), 0) AS fire " +
                "FROM frUrun u WHERE u.urunMalzeme = 'M' AND (@kategori = '' OR u.kategoriKodu = @kategori) ORDER BY u.urunAdi",
                new SqlParameter[] { new SqlParameter("@emirID", EmirID), new SqlParameter("@kategori", Kategori ?? "") }, false);
            MenuFormu.Doldur(gridMalzeme, fKMUretimEmri.frUrun);
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridMalzeme.Columns) c.OptionsColumn.AllowEdit = c.FieldName == "fire";
            gridMalzeme.Columns["fire"].Caption = "Miktar";
            gridMalzeme.Columns["urunID"].Visible = gridMalzeme.Columns["birim"].Visible = false;
        }
    }
}
