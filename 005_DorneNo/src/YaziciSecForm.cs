using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Printer settings ("Yazıcı Ayarları") of the working company and branch: the barcode, sales
    /// slip, invoice, waybill and counter invoice printers, the invoice layouts and the table/takeaway printers, as
    /// SolviRo.Yazici reads them at the start (YaziciOku) and keeps them (YaziciYaz).
    /// </summary>
    public partial class YaziciSecForm : XtraForm
    {
        DataTable dtMasaYazicilari = new DataTable();

        public YaziciSecForm()
        {
            InitializeComponent();
        }

        private void YaziciSecForm_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string yazici in PrinterSettings.InstalledPrinters)
                    foreach (ComboBoxEdit cmb in new ComboBoxEdit[] { cmbBarkodYazici, cmbSatisFisiYazici, cmbFaturaYazici, cmbIrsaliyeYazici, cmbTezgahFaturaYazici })
                        cmb.Properties.Items.Add(yazici);
            }
            catch (Exception)
            {
                // no printing system: the printer names are typed
            }
            Yazici.YaziciOku();
            cmbBarkodYazici.EditValue = Yazici.BarkodYazici;
            cmbSatisFisiYazici.EditValue = Yazici.SatisFisiYazici;
            chkSatisFisiDosyayaYazdir.Checked = Yazici.SatisFisiDosyayaYazdir;
            cmbFaturaYazici.EditValue = Yazici.FaturaYazici;
            chkFaturaDosyayaYazdir.Checked = Yazici.FaturaDosyayaYazdir;
            cmbIrsaliyeYazici.EditValue = Yazici.IrsaliyeYazici;
            chkIrsaliyeDosyayaYazdir.Checked = Yazici.IrsaliyeDosyayaYazdir;
            cmbTezgahFaturaYazici.EditValue = Yazici.TezgahFaturaYazici;
            txtTezgahFaturaDizayn.Text = Yazici.TezgahFaturaDizayn;
            txtSerbestFaturaDizayn.Text = Yazici.SerbestFaturaDizayn;
            foreach (string ad in new string[] { "Yazici", "Dizayn", "Tip", "Merkezi" })
                dtMasaYazicilari.Columns.Add(ad, typeof(string));
            foreach (MasaServisYazici m in Yazici.MasaServisYazicilari)
                dtMasaYazicilari.Rows.Add(m.Yazici, m.Dizayn, m.Tip, m.Merkezi);
            gridMasaYazicilari.DataSource = dtMasaYazicilari;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            gridViewMasaYazicilari.PostEditor();
            Yazici.BarkodYazici = Convert.ToString(cmbBarkodYazici.EditValue);
            Yazici.SatisFisiYazici = Convert.ToString(cmbSatisFisiYazici.EditValue);
            Yazici.SatisFisiDosyayaYazdir = chkSatisFisiDosyayaYazdir.Checked;
            Yazici.FaturaYazici = Convert.ToString(cmbFaturaYazici.EditValue);
            Yazici.FaturaDosyayaYazdir = chkFaturaDosyayaYazdir.Checked;
            Yazici.IrsaliyeYazici = Convert.ToString(cmbIrsaliyeYazici.EditValue);
            Yazici.IrsaliyeDosyayaYazdir = chkIrsaliyeDosyayaYazdir.Checked;
            Yazici.TezgahFaturaYazici = Convert.ToString(cmbTezgahFaturaYazici.EditValue);
            Yazici.TezgahFaturaDizayn = txtTezgahFaturaDizayn.Text;
            Yazici.SerbestFaturaDizayn = txtSerbestFaturaDizayn.Text;
            Yazici.MasaServisYazicilari.Clear();
            foreach (DataRow r in dtMasaYazicilari.Rows)
                if (r.RowState != DataRowState.Deleted && Convert.ToString(r["Yazici"]) != "")
                    Yazici.MasaServisYazicilari.Add(new MasaServisYazici { Yazici = Convert.ToString(r["Yazici"]), Dizayn = Convert.ToString(r["Dizayn"]), Tip = Convert.ToString(r["Tip"]), Merkezi = Convert.ToString(r["Merkezi"]) });
            Yazici.YaziciYaz();
            DialogResult = DialogResult.OK;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
