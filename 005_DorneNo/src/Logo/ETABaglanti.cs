using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Logo
{
    /// <summary>
    /// ETA link settings ("ETA Bağlantısı"): the file the delivery screen's ETA invoice export
    /// writes (setting ETAFaturaDosya) and the special code put into it (ETAFaturaOzelKod).
    /// </summary>
    public partial class ETABaglanti : XtraForm
    {
        public ETABaglanti()
        {
            InitializeComponent();
        }

        private void ETABaglanti_Load(object sender, EventArgs e)
        {
            txtDosya.Text = AyarlariKaydet.AyarGetir("ETAFaturaDosya");
            txtOzelKod.Text = AyarlariKaydet.AyarGetir("ETAFaturaOzelKod");
        }

        private void txtDosya_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Metin Dosyası (.txt)|*.txt|Tüm Dosyalar|*.*";
                sfd.FileName = txtDosya.Text;
                if (sfd.ShowDialog() == DialogResult.OK)
                    txtDosya.Text = sfd.FileName;
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            AyarlariKaydet.AyarYaz("ETAFaturaDosya", txtDosya.Text.Trim());
            AyarlariKaydet.AyarYaz("ETAFaturaOzelKod", txtOzelKod.Text.Trim());
            DialogResult = DialogResult.OK;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
