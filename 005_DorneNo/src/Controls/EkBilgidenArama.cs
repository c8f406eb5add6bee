using System;
using System.Data;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo.Controls
{
    /// <summary>
    /// Finds a record by its extra information: lists the records of the table (for "frUrun" the
    /// products: urunID, urunAdi) with their frEkBilgi values (barcode, e-invoice code, …); the text
    /// typed filters by name or any value. Choosing a row closes with OK, its ID in ID and its name
    /// in Aciklama. kaynak names the screen that asks (shown in the title).
    /// </summary>
    public partial class EkBilgidenArama : DevExpress.XtraEditors.XtraForm
    {
        readonly string tabloAdi;
        readonly DataTable dt = new DataTable();

        public long ID { get; private set; }
        public string Aciklama { get; private set; }

        public EkBilgidenArama(string tabloAdi, string kaynak)
        {
            this.tabloAdi = tabloAdi;
            InitializeComponent();
            Text = "Ek Bilgiden Arama" + (string.IsNullOrEmpty(kaynak) ? "" : " - " + kaynak);
        }

        private void EkBilgidenArama_Load(object sender, EventArgs e)
        {
            // frUrun is the table the callers search; its key and name columns
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT u.urunID AS ID, u.urunAdi AS Aciklama, " +
                "ISNULL((SELECT TOP 1 e.deger FROM frEkBilgi e WHERE e.tabloAdi = @tabloAdi AND e.ID = u.urunID AND e.alan = 'BARKODNO'), '') AS Barkod, " +
                "ISNULL((SELECT TOP 1 e.deger FROM frEkBilgi e WHERE e.tabloAdi = @tabloAdi AND e.ID = u.urunID AND e.alan = 'EFaturaUrunKodu'), '') AS UrunKodu " +
                "FROM frUrun u ORDER BY u.urunAdi",
                Genel.baglanti.SetParameter("@tabloAdi", SqlDbType.VarChar, tabloAdi));
            liste.DataSource = dt;
        }

        private void txtAra_TextChanged(object sender, EventArgs e)
        {
            string s = txtAra.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            dt.DefaultView.RowFilter = s == "" ? "" : "Aciklama LIKE '%" + s + "%' OR Barkod LIKE '%" + s + "%' OR UrunKodu LIKE '%" + s + "%'";
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            if (liste.CurrentRow == null || liste.CurrentRow.DataBoundItem == null) return;
            DataRowView r = (DataRowView)liste.CurrentRow.DataBoundItem;
            ID = Convert.ToInt64(r["ID"]);
            Aciklama = Convert.ToString(r["Aciklama"]);
            DialogResult = DialogResult.OK;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
