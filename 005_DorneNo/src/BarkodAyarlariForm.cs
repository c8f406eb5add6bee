using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo
{
    /// <summary>
    /// Barcode print settings ("Barkod Yazdırma Ayarları") of the dealer barcodes and of the
    /// delivery barcodes: how they are written, the single file, the separator, quotes, the folder
    /// and the printer, as GlobalDegiskenler.BarkodOku reads them and BarkodKaydet keeps them.
    /// </summary>
    public partial class BarkodAyarlariForm : XtraForm
    {
        public BarkodAyarlariForm()
        {
            InitializeComponent();
        }

        private void BarkodAyarlariForm_Load(object sender, EventArgs e)
        {
            foreach (ComboBoxEdit cmb in new ComboBoxEdit[] { cmbBayiTipi, cmbSevkiyatTipi })
                cmb.Properties.Items.AddRange(Enum.GetNames(typeof(BarkodYazdirmaTipi)));
            foreach (ComboBoxEdit cmb in new ComboBoxEdit[] { cmbBayiAyrac, cmbSevkiyatAyrac })
                cmb.Properties.Items.AddRange(Enum.GetNames(typeof(BarkodAyracTipi)));
            GlobalDegiskenler.BarkodOku();
            cmbBayiTipi.EditValue = GlobalDegiskenler.BayiBarkodYazdirmaTipi.ToString();
            txtBayiTekDosya.Text = GlobalDegiskenler.BayiBarkodTekDosya;
            cmbBayiAyrac.EditValue = GlobalDegiskenler.BayiBarkodAyraci.ToString();
            chkBayiTirnak.Checked = GlobalDegiskenler.BayiBarkodTirnak;
            txtBayiKlasor.Text = GlobalDegiskenler.BayiBarkodKlasor;
            txtBayiYazici.Text = GlobalDegiskenler.BayiBarkodYazici;
            cmbSevkiyatTipi.EditValue = GlobalDegiskenler.SevkiyatBarkodYazdirmaTipi.ToString();
            txtSevkiyatTekDosya.Text = GlobalDegiskenler.SevkiyatBarkodTekDosya;
            cmbSevkiyatAyrac.EditValue = GlobalDegiskenler.SevkiyatBarkodAyraci.ToString();
            chkSevkiyatTirnak.Checked = GlobalDegiskenler.SevkiyatBarkodTirnak;
            txtSevkiyatKlasor.Text = GlobalDegiskenler.SevkiyatBarkodKlasor;
            txtSevkiyatYazici.Text = GlobalDegiskenler.SevkiyatBarkodYazici;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            GlobalDegiskenler.BayiBarkodYazdirmaTipi = (BarkodYazdirmaTipi)Enum.Parse(typeof(BarkodYazdirmaTipi), Convert.ToString(cmbBayiTipi.EditValue));
            GlobalDegiskenler.BayiBarkodTekDosya = txtBayiTekDosya.Text;
            GlobalDegiskenler.BayiBarkodAyraci = (BarkodAyracTipi)Enum.Parse(typeof(BarkodAyracTipi), Convert.ToString(cmbBayiAyrac.EditValue));
            GlobalDegiskenler.BayiBarkodTirnak = chkBayiTirnak.Checked;
            GlobalDegiskenler.BayiBarkodKlasor = txtBayiKlasor.Text;
            GlobalDegiskenler.BayiBarkodYazici = txtBayiYazici.Text;
            GlobalDegiskenler.SevkiyatBarkodYazdirmaTipi = (BarkodYazdirmaTipi)Enum.Parse(typeof(BarkodYazdirmaTipi), Convert.ToString(cmbSevkiyatTipi.EditValue));
            GlobalDegiskenler.SevkiyatBarkodTekDosya = txtSevkiyatTekDosya.Text;
            GlobalDegiskenler.SevkiyatBarkodAyraci = (BarkodAyracTipi)Enum.Parse(typeof(BarkodAyracTipi), Convert.ToString(cmbSevkiyatAyrac.EditValue));
            GlobalDegiskenler.SevkiyatBarkodTirnak = chkSevkiyatTirnak.Checked;
            GlobalDegiskenler.SevkiyatBarkodKlasor = txtSevkiyatKlasor.Text;
            GlobalDegiskenler.SevkiyatBarkodYazici = txtSevkiyatYazici.Text;
            GlobalDegiskenler.BarkodKaydet();
            DialogResult = DialogResult.OK;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
