using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    // The company's depots (frDepo of the master database, which GlobalDegiskenler.depolar() and the
    // depot pickers read): a grid to add, change and delete depots of the branches, saved with
    // Kaydet; a depot that works outside keeps the connection to its own database (dp* columns).
    public class frmDepoTanimlama : XtraForm
    {
        private GridView gridDepo;
        internal DataTable depolar = new DataTable();

        public frmDepoTanimlama()
        {
            this.Text = "Depo Tanımları";
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Yeni", delegate
            {
                DataRow r = depolar.NewRow();
                r["firmaKodu"] = Genel.FirmaKodu; r["subeKodu"] = Genel.SubeKodu; r["depoKodu"] = ""; r["depoAciklama"] = "";
                depolar.Rows.Add(r);
            });
            MenuFormu.Dugme(ust, "Sil", delegate { DataRow r = gridDepo.GetDataRow(gridDepo.FocusedRowHandle); if (r != null) r.Delete(); });
            MenuFormu.Dugme(ust, "Kaydet", delegate { gridDepo.UpdateCurrentRow(); Kaydet(); });
            gridDepo = MenuFormu.Izgara(this);
            Yenile();
        }

        private void Yenile()
        {
            depolar = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, depolar, "SELECT ID, firmaKodu, subeKodu, depoKodu, depoAciklama, adres, telefon, " +
                "CONVERT(BIT, ISNULL(dpDisarida, 0)) AS dpDisarida, dpSunucu, CONVERT(BIT, ISNULL(dpTumlesik, 0)) AS dpTumlesik, dpVeriTabani, dpKullaniciAdi, dpParola FROM frDepo WHERE firmaKodu = @firmaKodu ORDER BY subeKodu, depoKodu",
                new SqlParameter[] { new SqlParameter("@firmaKodu", (object)Genel.FirmaKodu ?? "") }, false);
            MenuFormu.Doldur(gridDepo, depolar);
            gridDepo.Columns["ID"].Visible = false;
            gridDepo.Columns["firmaKodu"].Visible = false;
            string[,] basliklar = { { "dpDisarida", "Dışarıda (kendi veri tabanı)" }, { "dpSunucu", "Sunucu" }, { "dpTumlesik", "Windows oturumu" },
                { "dpVeriTabani", "Veri Tabanı" }, { "dpKullaniciAdi", "Kullanıcı Adı" }, { "dpParola", "Parola" } };
            for (int i = 0; i < basliklar.GetLength(0); i++)
                gridDepo.Columns[basliklar[i, 0]].Caption = basliklar[i, 1];
        }

        internal void Kaydet()
        {
            MenuFormu.TabloKaydet(depolar, BaglantiTipi.Master, "frDepo", "ID", "firmaKodu", "subeKodu", "depoKodu", "depoAciklama", "adres", "telefon",
                "dpDisarida", "dpSunucu", "dpTumlesik", "dpVeriTabani", "dpKullaniciAdi", "dpParola");
            Yenile();
        }
    }
}
