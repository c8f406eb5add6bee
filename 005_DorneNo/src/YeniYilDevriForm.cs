using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Year carry-over ("Yeni Yıl Devri"): the working company is copied, with its databases,
    /// branches, users, rights, tills, depots and settings, to a new company code whose start year
    /// is the new year (DevirFonksiyonlari.FirmaKopyala).
    /// </summary>
    public partial class YeniYilDevriForm : XtraForm
    {
        public YeniYilDevriForm()
        {
            InitializeComponent();
        }

        private void YeniYilDevriForm_Load(object sender, EventArgs e)
        {
            int yil = DateTime.Now.Month > 6 ? DateTime.Now.Year + 1 : DateTime.Now.Year;
            txtKaynakFirma.Text = Genel.FirmaKodu;
            spinYil.Value = yil;
            txtYeniFirma.Text = Genel.FirmaKodu + yil;
        }

        private void btnDevret_Click(object sender, EventArgs e)
        {
            string yeniFirma = txtYeniFirma.Text.Trim();
            if (MesajKutusu.Goster(Genel.FirmaKodu + " firması " + yeniFirma + " adıyla " + (int)spinYil.Value + " yılına devredilecek. Devam edilsin mi?",
                "Yeni Yıl Devri", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Cursor = Cursors.WaitCursor;
            try
            {
                if (DevirFonksiyonlari.FirmaKopyala(Genel.FirmaKodu, ref yeniFirma, (int)spinYil.Value, true))
                    DialogResult = DialogResult.OK;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
