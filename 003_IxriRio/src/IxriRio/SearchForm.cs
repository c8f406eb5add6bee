using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolviRo;

namespace IxriRio
{
    /// <summary>
    /// Finds a dealer, supplier or customer (frBayiFirinFabrika) by code, title, tax office, tax
    /// number or any of its extra fields (frEkBilgi), and returns the chosen row's ID and code.
    /// </summary>
    public partial class SearchForm : Form
    {
        public long ID { get; private set; }
        public string FirinBayi { get; private set; }

        public SearchForm()
        {
            InitializeComponent();
        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT ID, firinBayi, unvan, vergiDairesi, vergiNumarasi FROM frBayiFirinFabrika " +
                "WHERE firinBayi LIKE '%' + @ara + '%' OR unvan LIKE '%' + @ara + '%' OR vergiDairesi LIKE '%' + @ara + '%' OR vergiNumarasi LIKE '%' + @ara + '%' " +
                "OR ID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND (deger LIKE '%' + @ara + '%' OR deger2 LIKE '%' + @ara + '%')) " +
                "ORDER BY firinBayi",
                new SqlParameter[] { Genel.baglanti.SetParameter("@ara", SqlDbType.VarChar, txtAra.Text.Trim()) }, false);
            dgvSonuc.DataSource = dt;
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            if (dgvSonuc.CurrentRow == null) return;
            DataRowView satir = dgvSonuc.CurrentRow.DataBoundItem as DataRowView;
            if (satir == null) return;
            ID = Convert.ToInt64(satir["ID"]);
            FirinBayi = satir["firinBayi"].ToString().Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
