using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Common frame of the card transfers of PersonelKartTransferiForm and
    /// DagitimBirimleriKartTransferiForm, in the way of BayiFirinFabrikaKartTransferiForm: the
    /// cards of a source branch of the active company database are listed, the chosen ones (SEC)
    /// are copied into a target company's database (frFirmalar.firmaKodu, or its "_H" twin) for a
    /// target branch; a card the target branch already has (Ayni) is not copied again.
    /// </summary>
    public partial class KartTransferiFormu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The table, its key and the condition of "the same card" between target t and source s.</summary>
        protected string Tablo = "", Anahtar = "", Ayni = "";
        /// <summary>Copied columns: target column, source expression (s. the source row, [hedef] the target database).</summary>
        protected string[,] Kolonlar = new string[0, 2];

        public KartTransferiFormu()
        {
            InitializeComponent();
        }

        private void KartTransferiFormu_Load(object sender, EventArgs e)
        {
            BayiFirinFabrikaKartTransferiForm.subeDoldur(Genel.baglanti, comboKaynakSube, Genel.FirmaKodu);
            comboFirma.Properties.Items.Clear();
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Server, dt, "SELECT firmaKodu FROM frFirmalar ORDER BY firmaKodu");
            foreach (DataRow row in dt.Rows)
            {
                comboFirma.Properties.Items.Add(row["firmaKodu"].ToString().Trim());
                comboFirma.Properties.Items.Add(row["firmaKodu"].ToString().Trim() + "_H");
            }
            if (comboFirma.Properties.Items.Count > 0) comboFirma.SelectedIndex = 0;
        }

        private void comboFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboFirma.Text != "")
                BayiFirinFabrikaKartTransferiForm.subeDoldur(Genel.baglanti, comboHedefSube, comboFirma.Text.Replace("_H", ""));
        }

        public void Listele()
        {
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT CAST(0 AS BIT) AS SEC, * FROM " + Tablo + " WHERE subeKodu = @subeKodu ORDER BY " + Anahtar,
                new SqlParameter("@subeKodu", comboKaynakSube.Text));
            dt.Columns["SEC"].ReadOnly = false;
            gridControl1.DataSource = dt;
        }

        private void checkTumu_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = gridControl1.DataSource as DataTable;
            if (dt != null) foreach (DataRow r in dt.Rows) r["SEC"] = checkTumu.Checked;
        }

        /// <summary>Copies the chosen cards; returns how many were copied (-1 when the target database is missing).</summary>
        public int Aktar()
        {
            DataTable dt = gridControl1.DataSource as DataTable;
            string hedef = comboFirma.Text.Trim(), hedefSube = comboHedefSube.Text.Trim();
            if (dt == null || hedef == "" || hedefSube == "") return 0;
            gridView1.PostEditor();
            if (Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Server, "SELECT COUNT(*) FROM sys.databases WHERE name = @name", new SqlParameter("@name", hedef))) == 0)
            {
                MesajKutusu.Goster("Seçtiğiniz firmanın veri tabanı bulunamadı.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
            string hedefTablo = "[" + hedef.Replace("]", "]]") + "].dbo." + Tablo;
            string kolonlar = "", degerler = "";
            for (int i = 0; i < Kolonlar.GetLength(0); i++)
            {
                kolonlar += Kolonlar[i, 0] + ", ";
                degerler += Kolonlar[i, 1].Replace("[hedef]", "[" + hedef.Replace("]", "]]") + "]") + ", ";
            }
            string sql = "INSERT INTO " + hedefTablo + " (" + kolonlar + "subeKodu) SELECT " + degerler + "@hedefSube FROM " + Tablo + " s " +
                "WHERE s." + Anahtar + " = @id AND NOT EXISTS(SELECT 1 FROM " + hedefTablo + " t WHERE t.subeKodu = @hedefSube AND " + Ayni + ") " +
                "SELECT @@ROWCOUNT";
            int aktarilan = 0;
            foreach (DataRow r in dt.Rows)
                if (Convert.ToBoolean(r["SEC"]))
                    aktarilan += Convert.ToInt32(Genel.baglanti.TekDeger(sql, new SqlParameter("@id", r[Anahtar]), new SqlParameter("@hedefSube", hedefSube)));
            MesajKutusu.Goster("Transfer işlemi tamamlandı. Aktarılan kart : " + aktarilan, "Tamam", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return aktarilan;
        }

        private void btnListele_Click(object sender, EventArgs e) { Listele(); }

        private void btnAktar_Click(object sender, EventArgs e) { Aktar(); }
    }
}
