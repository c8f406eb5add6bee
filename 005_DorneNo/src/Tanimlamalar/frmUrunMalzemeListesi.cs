using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    // The card list of products ("Urun") or materials ("Malzeme"): every frUrun card of the kind
    // with its unit, category, price, barcode and whether it is in use; passive cards only when
    // asked. A double click opens the card in frmUrun beside the list, as the main menu's card
    // buttons do.
    public class frmUrunMalzemeListesi : XtraForm
    {
        private readonly string _urunMalzeme;
        private CheckEdit chkPasif;
        private GridView gridListe;
        internal DataTable liste = new DataTable();

        public frmUrunMalzemeListesi(string tip)
        {
            _urunMalzeme = tip == "Malzeme" ? "M" : "U";
            this.Text = tip == "Malzeme" ? "Malzeme Listesi" : "Ürün Listesi";
            this.ClientSize = new System.Drawing.Size(900, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            chkPasif = new CheckEdit { Text = "Pasifler de", Width = 110 };
            ust.Controls.Add(chkPasif);
            MenuFormu.Dugme(ust, "Listele", delegate { Listele(); });
            gridListe = MenuFormu.Izgara(this);
            gridListe.OptionsBehavior.Editable = false;
            gridListe.DoubleClick += gridListe_DoubleClick;
            Listele();
        }

        internal void Listele()
        {
            liste = new DataTable();
            Genel.baglanti.dtVeriDoldur(liste,
                "SELECT u.urunID, u.urunAdi, dbo.BIRIMADI(u.birim) AS birim, u.kategoriKodu, u.satisKategoriKodu, u.perakendeFiyati, u.barkodNo, u.pluNo, u.aktifPasif " +
                "FROM frUrun u WHERE u.urunMalzeme = @um AND (@pasif = 1 OR ISNULL(u.aktifPasif, 1) = 1) ORDER BY u.urunAdi",
                new SqlParameter[] { new SqlParameter("@um", _urunMalzeme), new SqlParameter("@pasif", chkPasif.Checked) }, false);
            MenuFormu.Doldur(gridListe, liste);
        }

        private void gridListe_DoubleClick(object sender, EventArgs e)
        {
            if (gridListe.FocusedRowHandle < 0) return;
            frmUrun fr = new frmUrun();
            fr.Text = _urunMalzeme == "M" ? "Malzeme Tanımlama Ekranı" : "Ürün Tanımlama Ekranı";
            fr.UrunTipi = _urunMalzeme[0];
            fr.UrunID = Convert.ToInt64(gridListe.GetFocusedRowCellValue("urunID"));
            fr.MdiParent = MdiParent;
            fr.Show();
        }
    }
}
