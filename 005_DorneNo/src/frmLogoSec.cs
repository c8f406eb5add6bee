using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Background picture of the main window ("Arka Plan"): a picture file chosen here is kept as
    /// the frSabitler row SabitTipi = 'Logo' (deger1 = the file), which frmAnaMenu_Load reads, and
    /// in GlobalDegiskenler.logo, from which the caller shows it at once.
    /// </summary>
    public partial class frmLogoSec : XtraForm
    {
        public frmLogoSec()
        {
            InitializeComponent();
        }

        private void frmLogoSec_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalDegiskenler.logo))
                Goster(GlobalDegiskenler.logo.Trim());
        }

        private void Goster(string dosya)
        {
            txtDosya.Text = dosya;
            try
            {
                using (Image resim = Image.FromFile(dosya))
                    picOnizleme.EditValue = new Bitmap(resim);
            }
            catch (Exception)
            {
                picOnizleme.EditValue = null;
            }
        }

        private void txtDosya_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Resim Dosyaları|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Tüm Dosyalar|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                    Goster(ofd.FileName);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string dosya = txtDosya.Text.Trim();
            if (!File.Exists(dosya) || picOnizleme.EditValue == null)
            {
                MesajKutusu.Goster("Geçerli bir resim dosyası seçiniz.", "Arka Plan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Genel.baglanti.Kaydet("DELETE FROM frSabitler WHERE SabitTipi = 'Logo' " +
                "INSERT INTO frSabitler(SabitTipi, deger1) VALUES('Logo', @deger1)",
                Genel.baglanti.SetParameter("@deger1", SqlDbType.VarChar, dosya));
            GlobalDegiskenler.logo = dosya;
            DialogResult = DialogResult.OK;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
