using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Version information ("Versiyon Bilgisi"): the program's version, the master database's
    /// version (frVersiyon.vtver, which Program.Main brings up to date) and the SQL server's.
    /// </summary>
    public partial class frVersiyon : XtraForm
    {
        public frVersiyon()
        {
            InitializeComponent();
        }

        private void frVersiyon_Load(object sender, EventArgs e)
        {
            lblProgram.Text = "Program: " + Application.ProductVersion;
            lblVeriTabani.Text = "Veri tabanı: " + Oku(BaglantiTipi.Sistem, "SELECT MAX(vtver) FROM frVersiyon");
            lblSunucu.Text = "Sunucu: " + Oku(BaglantiTipi.Aktif, "SELECT @@VERSION").Split('\n')[0].Trim();
        }

        private static string Oku(BaglantiTipi tip, string sql)
        {
            try
            {
                return Convert.ToString(Genel.baglanti.TekDeger(tip, sql));
            }
            catch (Exception)
            {
                return "";
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
