using System;
using System.Data;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// "Sütun Ekle": picks an extra-information field to add to a report grid as a column. The
    /// caller names the tables (Tablolar, e.g. "Urun", "BayiFirinFabrika"); the fields offered are
    /// those kept for that table in frEkBilgi (tabloAdi 'fr' + table). On OK, Tablo and Sutun hold
    /// the chosen table and field, which the grids join as "Tablo_Sutun".
    /// </summary>
    public partial class SutunEkleForm : DevExpress.XtraEditors.XtraForm
    {
        public string[] Tablolar { get; set; }
        public string Tablo { get; private set; }
        public string Sutun { get; private set; }

        public SutunEkleForm()
        {
            InitializeComponent();
        }

        private void SutunEkleForm_Load(object sender, EventArgs e)
        {
            cmbTablo.Items.Clear();
            foreach (string t in Tablolar ?? new string[0]) cmbTablo.Items.Add(t);
            if (cmbTablo.Items.Count > 0) cmbTablo.SelectedIndex = 0;
        }

        private void cmbTablo_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstSutun.Items.Clear();
            if (cmbTablo.SelectedItem == null) return;
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT alan FROM frEkBilgi WHERE tabloAdi = @tabloAdi ORDER BY alan",
                Genel.baglanti.SetParameter("@tabloAdi", SqlDbType.VarChar, "fr" + cmbTablo.SelectedItem));
            foreach (DataRow r in dt.Rows) lstSutun.Items.Add(Convert.ToString(r["alan"]));
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            if (cmbTablo.SelectedItem == null || lstSutun.SelectedItem == null) return;
            Tablo = Convert.ToString(cmbTablo.SelectedItem);
            Sutun = Convert.ToString(lstSutun.SelectedItem);
            DialogResult = DialogResult.OK;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
