using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    // The price list of products ("U") or materials ("M") for the current branch: each card's retail
    // price and the branch's five prices (frFiyat, which the sales and production screens read
    // before the card's price); changed lines are saved with Kaydet.
    public class frmUrunFiyatListesi : XtraForm
    {
        private readonly string _urunMalzeme;
        private GridView gridFiyat;
        internal DataTable fiyatlar = new DataTable();

        public frmUrunFiyatListesi(string urunMalzeme)
        {
            _urunMalzeme = urunMalzeme;
            this.Text = (urunMalzeme == "M" ? "Malzeme" : "Ürün") + " Fiyatları (" + Genel.SubeKodu + ")";
            this.ClientSize = new System.Drawing.Size(900, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Kaydet", delegate { gridFiyat.UpdateCurrentRow(); Kaydet(); });
            gridFiyat = MenuFormu.Izgara(this);
            Yenile();
        }

        private void Yenile()
        {
            fiyatlar = new DataTable();
            Genel.baglanti.dtVeriDoldur(fiyatlar,
                "SELECT u.urunID, u.urunAdi, u.perakendeFiyati, f.fiyat1, f.fiyat2, f.fiyat3, f.fiyat4, f.fiyat5 " +
                "FROM frUrun u LEFT JOIN frFiyat f ON f.urunID = u.urunID AND f.subeKodu = @subeKodu " +
                "WHERE u.urunMalzeme = @um ORDER BY u.urunAdi",
                new SqlParameter[] { new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@um", _urunMalzeme) }, false);
            MenuFormu.Doldur(gridFiyat, fiyatlar);
            gridFiyat.Columns["urunID"].Visible = false;
            gridFiyat.Columns["urunAdi"].OptionsColumn.AllowEdit = false;
        }

        internal void Kaydet()
        {
            foreach (DataRow r in fiyatlar.Rows)
            {
                if (r.RowState != DataRowState.Modified) continue;
                Func<string, SqlParameter> p = k => new SqlParameter("@" + k, r[k]);
                Genel.baglanti.Kaydet("UPDATE frUrun SET perakendeFiyati = @perakendeFiyati WHERE urunID = @urunID " +
                    "IF EXISTS(SELECT * FROM frFiyat WHERE urunID = @urunID AND subeKodu = @subeKodu) " +
                    "  UPDATE frFiyat SET fiyat1 = @fiyat1, fiyat2 = @fiyat2, fiyat3 = @fiyat3, fiyat4 = @fiyat4, fiyat5 = @fiyat5 WHERE urunID = @urunID AND subeKodu = @subeKodu " +
                    "ELSE INSERT INTO frFiyat(urunID, subeKodu, fiyat1, fiyat2, fiyat3, fiyat4, fiyat5) VALUES(@urunID, @subeKodu, @fiyat1, @fiyat2, @fiyat3, @fiyat4, @fiyat5)",
                    new SqlParameter[] { p("urunID"), p("perakendeFiyati"), p("fiyat1"), p("fiyat2"), p("fiyat3"), p("fiyat4"), p("fiyat5"), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? "") }, false);
            }
            Yenile();
        }
    }
}
