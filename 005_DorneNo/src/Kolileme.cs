using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    // Packing serial-tracked trays into boxes (shown when GlobalDegiskenler.SeriNoYazdir): the trays'
    // labels ("66" + serial ID in 10 digits) are read one by one; "Koli Kapat" makes the box a
    // serial of its own (STOK_SERI tipi 1, the trays' product and total amount) and points each
    // tray at it (paketID), as the depot transfer and delivery screens unpack a box. A tray already
    // in a box or out of stock is refused.
    public class Kolileme : XtraForm
    {
        private TextEdit txtBarkod;
        private GridView gridKoli;
        internal DataTable okunanlar = new DataTable();

        public Kolileme()
        {
            this.Text = "Kolileme İşlemleri";
            this.ClientSize = new System.Drawing.Size(700, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            txtBarkod = MenuFormu.Alan(ust, "Barkod :", new TextEdit(), 160);
            txtBarkod.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { Oku(txtBarkod.Text); txtBarkod.Text = ""; } };
            MenuFormu.Dugme(ust, "Koli Kapat", delegate
            {
                long koli = KoliKapat();
                if (koli > 0) MesajKutusu.Goster("Koli barkodu: 66" + koli.ToString("0000000000"));
            });
            MenuFormu.Dugme(ust, "Temizle", delegate { okunanlar.Rows.Clear(); });
            gridKoli = MenuFormu.Izgara(this);
            gridKoli.OptionsBehavior.Editable = false;
            okunanlar.Columns.Add("ID", typeof(long));
            okunanlar.Columns.Add("urunID", typeof(long));
            okunanlar.Columns.Add("urunAdi", typeof(string));
            okunanlar.Columns.Add("tepsi", typeof(string));
            okunanlar.Columns.Add("miktar", typeof(decimal));
            MenuFormu.Doldur(gridKoli, okunanlar);
        }

        // A tray label read; false when it is no free tray of the stock.
        internal bool Oku(string barkod)
        {
            barkod = (barkod ?? "").Trim();
            if (barkod.StartsWith("66")) barkod = barkod.Substring(2);
            if (barkod.Length > 10) barkod = barkod.Substring(0, 10);
            long id;
            if (!long.TryParse(barkod, out id) || okunanlar.Select("ID = " + id).Length > 0) return false;
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT ID, urunID, urunAdi, tepsi, miktar FROM STOK_SERI WHERE ID = @ID AND tipi = '0' AND ISNULL(paketID, 0) = 0 AND ISNULL(cariID, 0) <= 0 AND hareketID IS NULL",
                new SqlParameter[] { new SqlParameter("@ID", id) }, false);
            if (dt.Rows.Count == 0) return false;
            okunanlar.Rows.Add(dt.Rows[0].ItemArray);
            return true;
        }

        // The read trays become one box; returns the box's serial ID (0 when nothing was read).
        internal long KoliKapat()
        {
            if (okunanlar.Rows.Count == 0) return 0;
            DataRow ilk = okunanlar.Rows[0];
            decimal toplam = okunanlar.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["miktar"]));
            long koli = Convert.ToInt64(Genel.baglanti.TekDeger(
                "INSERT INTO STOK_SERI(tipi, urunID, urunAdi, birim, miktar, fiyat, cariID, girisSube, girisDepo, girisTarihi, uretimTarihi, sonKullanmaTarihi, rafOmru) " +
                "SELECT '1', urunID, urunAdi, birim, @miktar, fiyat, 0, girisSube, girisDepo, GETDATE(), uretimTarihi, sonKullanmaTarihi, rafOmru FROM STOK_SERI WHERE ID = @ilk " +
                "SELECT ISNULL(SCOPE_IDENTITY(), 0)",
                new SqlParameter[] { new SqlParameter("@miktar", toplam), new SqlParameter("@ilk", ilk["ID"]) }, false));
            Genel.baglanti.Kaydet("UPDATE STOK_SERI SET paketID = @koli WHERE ID IN (" + string.Join(", ", okunanlar.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ID"]).ToString())) + ")",
                new SqlParameter[] { new SqlParameter("@koli", koli) }, false);
            okunanlar.Rows.Clear();
            return koli;
        }
    }
}
