using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    // The depot picker frmKodDegistirme opens: the company's depots (frDepo of the master database,
    // of one branch when subeKodu is given); a double click or OK on a row closes with OK, the
    // depot's ID in Tag and its code in DepoKodu.
    public class lstDepolar : XtraForm
    {
        public string DepoKodu = "";
        private ListView lvDepolar;

        public lstDepolar(string firmaKodu, string subeKodu)
        {
            this.Text = "Depolar";
            this.ClientSize = new Size(420, 320);
            this.StartPosition = FormStartPosition.CenterParent;
            lvDepolar = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            lvDepolar.Columns.Add("Depo Kodu", 120, HorizontalAlignment.Left);
            lvDepolar.Columns.Add("Açıklama", 180, HorizontalAlignment.Left);
            lvDepolar.Columns.Add("Şube", 90, HorizontalAlignment.Left);
            lvDepolar.DoubleClick += new EventHandler(sec);
            SimpleButton tamam = new SimpleButton { Text = "Tamam", Dock = DockStyle.Bottom, Height = 32 };
            tamam.Click += new EventHandler(sec);
            this.Controls.Add(lvDepolar);
            this.Controls.Add(tamam);

            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.AnaBaglanti, dt, "SELECT ID, depoKodu, depoAciklama, subeKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND (@subeKodu = '' OR subeKodu = @subeKodu) ORDER BY depoKodu",
                new SqlParameter[] { new SqlParameter("@firmaKodu", (object)firmaKodu ?? ""), new SqlParameter("@subeKodu", (object)subeKodu ?? "") }, false);
            foreach (DataRow r in dt.Rows)
            {
                ListViewItem li = new ListViewItem(new string[] { r["depoKodu"].ToString(), r["depoAciklama"].ToString(), r["subeKodu"].ToString() });
                li.Tag = r["ID"];
                lvDepolar.Items.Add(li);
            }
        }

        private void sec(object sender, EventArgs e)
        {
            if (lvDepolar.SelectedItems.Count == 0) return;
            this.Tag = lvDepolar.SelectedItems[0].Tag;
            DepoKodu = lvDepolar.SelectedItems[0].Text;
            DialogResult = DialogResult.OK;
        }
    }
}
