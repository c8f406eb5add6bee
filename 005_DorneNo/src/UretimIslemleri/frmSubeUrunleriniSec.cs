using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.UretimIslemleri
{
    // Which products ("U") or materials ("M") the current branch and depot work with: every card of
    // that kind with a tick for those in frSubeUrunleri; Kaydet writes the ticks back (a product
    // card is marked for production) and closes with OK.
    public class frmSubeUrunleriniSec : XtraForm
    {
        private readonly string _urunMalzeme;
        private GridView gridUrunler;
        private DataTable urunler = new DataTable();

        public frmSubeUrunleriniSec(string urunMalzeme)
        {
            _urunMalzeme = urunMalzeme;
            this.Text = "Şube " + (urunMalzeme == "M" ? "Malzemeleri" : "Ürünleri") + " (" + Genel.SubeKodu + " / " + Genel.DepoKodu + ")";
            this.ClientSize = new System.Drawing.Size(520, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            MenuFormu.Dugme(ust, "Tümünü Seç", delegate { foreach (DataRow r in urunler.Rows) r["sec"] = true; });
            MenuFormu.Dugme(ust, "Temizle", delegate { foreach (DataRow r in urunler.Rows) r["sec"] = false; });
            MenuFormu.Dugme(ust, "Kaydet", delegate { gridUrunler.CloseEditor(); Kaydet(); DialogResult = DialogResult.OK; });
            gridUrunler = MenuFormu.Izgara(this);
            Genel.baglanti.dtVeriDoldur(urunler,
                "SELECT CAST(CASE WHEN EXISTS(SELECT 1 FROM frSubeUrunleri s WHERE s.urunID = u.urunID AND s.subeKodu = @subeKodu AND s.depoKodu = @depoKodu) THEN 1 ELSE 0 END AS BIT) AS sec, u.urunID, u.urunAdi, u.kategoriKodu " +
                "FROM frUrun u WHERE u.urunMalzeme = @urunMalzeme ORDER BY u.urunAdi", Parametreler(), false);
            MenuFormu.Doldur(gridUrunler, urunler);
            gridUrunler.Columns["urunID"].Visible = false;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridUrunler.Columns) c.OptionsColumn.AllowEdit = c.FieldName == "sec";
        }

        private SqlParameter[] Parametreler()
        {
            return new SqlParameter[] {
                new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""),
                new SqlParameter("@depoKodu", (object)Genel.DepoKodu ?? ""),
                new SqlParameter("@urunMalzeme", _urunMalzeme) };
        }

        internal void Kaydet()
        {
            Genel.baglanti.Kaydet("DELETE FROM frSubeUrunleri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND urunID IN (SELECT urunID FROM frUrun WHERE urunMalzeme = @urunMalzeme)", Parametreler(), false);
            foreach (DataRow r in urunler.Rows)
                if (Convert.ToBoolean(Fonksiyonlar.DBValue(r["sec"], false)))
                    Genel.baglanti.Kaydet("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu, uretim) VALUES(@urunID, @subeKodu, @depoKodu, @uretim)", new SqlParameter[] {
                        new SqlParameter("@urunID", r["urunID"]),
                        new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""),
                        new SqlParameter("@depoKodu", (object)Genel.DepoKodu ?? ""),
                        new SqlParameter("@uretim", _urunMalzeme == "U") }, false);
        }
    }
}
