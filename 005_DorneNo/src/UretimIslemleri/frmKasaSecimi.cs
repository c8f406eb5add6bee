using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.UretimIslemleri
{
    // The till frmUretimYeni books the counter stock to, or "POS Olarak Tanımla" makes the
    // station's: the branch's POS tills (frPOSKasa of the master database) in comboBox1, which the
    // caller reads after OK (KasaID: the chosen till's ID).
    public class frmKasaSecimi : XtraForm
    {
        public ComboBox comboBox1;
        private readonly DataTable dt = new DataTable();

        public long KasaID
        {
            get { return comboBox1.SelectedIndex < 0 ? 0 : Convert.ToInt64(dt.Rows[comboBox1.SelectedIndex]["ID"]); }
        }

        public frmKasaSecimi()
        {
            this.Text = "Kasa Seçimi";
            this.ClientSize = new Size(300, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            comboBox1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(70, 12), Width = 210 };
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.POS, dt, "SELECT ID, kasaKodu FROM frPOSKasa WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu ORDER BY kasaKodu",
                new SqlParameter[] { new SqlParameter("@firmaKodu", (object)Genel.FirmaKodu ?? ""), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? "") }, false);
            foreach (DataRow r in dt.Rows) comboBox1.Items.Add(r["kasaKodu"].ToString());
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
            SimpleButton tamam = new SimpleButton { Text = "Tamam", DialogResult = DialogResult.OK, Location = new Point(70, 50), Size = new Size(100, 28) };
            SimpleButton iptal = new SimpleButton { Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(180, 50), Size = new Size(100, 28) };
            this.Controls.AddRange(new Control[] { new LabelControl { Text = "Kasa :", Location = new Point(12, 15), AutoSize = true }, comboBox1, tamam, iptal });
            this.AcceptButton = tamam;
            this.CancelButton = iptal;
        }
    }
}
