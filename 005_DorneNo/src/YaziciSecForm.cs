using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorneNo.Class;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Printer settings ("Yazıcı Ayarları") of the working company and branch: the printer, the
    /// print-to-file flag and the layouts of each print (barcode, sales slip, invoices, waybills,
    /// counter invoice, branch transfer slip, collection receipt, purchase/return invoice) and the
    /// table/takeaway printers, as NewYazici reads (YaziciOku) and keeps them (YaziciYaz);
    /// SolviRo.Yazici is read again after a save. The layout boxes list the layouts made in
    /// Ayarlar › Dizaynlar.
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
                    foreach (ComboBoxEdit cmb in new ComboBoxEdit[] { cmbBarkodYazici, cmbSatisFisiYazici, cmbFaturaYazici, cmbIrsaliyeYazici, cmbTezgahFaturaYazici, cmbSubeTransferYazici, cmbTahsilatYazici, cmbAlimIadeYazici })
                        cmb.Properties.Items.Add(yazici);
            }
            catch (Exception)
            {
                // no printing system: the printer names are typed
            }
            if (Directory.Exists(Dizayn.Klasor))
                foreach (string dosya in Directory.GetFiles(Dizayn.Klasor, "*.xml"))
                    foreach (ComboBoxEdit cmb in new ComboBoxEdit[] { cmbSatisFisiDizayn, cmbFaturaBayiDizayn, cmbFaturaDagitimDizayn, cmbFaturaAnaBayiDizayn, cmbIrsaliyeliFaturaDizayn, cmbSerbestFaturaDizayn,
                        cmbIrsaliyeTumuDizayn, cmbIrsaliyeBayiDizayn, cmbIrsaliyeDagitimDizayn, cmbTezgahFaturaDizayn, cmbSubeTransferDizayn, cmbTahsilatDizayn, cmbAlimIadeDizayn })
                        cmb.Properties.Items.Add(Path.GetFileNameWithoutExtension(dosya));
            NewYazici.YaziciOku();
            cmbBarkodYazici.EditValue = NewYazici.BarkodYazici;
            cmbSatisFisiYazici.EditValue = NewYazici.SatisFisiYazici;
            chkSatisFisiDosyayaYazdir.Checked = NewYazici.SatisFisiDosyayaYazdir;
            cmbSatisFisiDizayn.EditValue = NewYazici.SatisFisiKioskDizayn;
            cmbFaturaYazici.EditValue = NewYazici.FaturaYazici;
            chkFaturaDosyayaYazdir.Checked = NewYazici.FaturaDosyayaYazdir;
            cmbFaturaBayiDizayn.EditValue = NewYazici.FaturaBayiDizayn;
            cmbFaturaDagitimDizayn.EditValue = NewYazici.FaturaDagitimDizayn;
            cmbFaturaAnaBayiDizayn.EditValue = NewYazici.FaturaAnaBayiDizayn;
            cmbIrsaliyeliFaturaDizayn.EditValue = NewYazici.IrsaliyeliFaturaDizayn;
            cmbSerbestFaturaDizayn.EditValue = NewYazici.SerbestFaturaDizayn;
            cmbIrsaliyeYazici.EditValue = NewYazici.IrsaliyeYazici;
            chkIrsaliyeDosyayaYazdir.Checked = NewYazici.IrsaliyeDosyayaYazdir;
            cmbIrsaliyeTumuDizayn.EditValue = NewYazici.IrsaliyeTumuDizayn;
            cmbIrsaliyeBayiDizayn.EditValue = NewYazici.IrsaliyeBayiDizayn;
            cmbIrsaliyeDagitimDizayn.EditValue = NewYazici.IrsaliyeDagitimDizayn;
            cmbTezgahFaturaYazici.EditValue = NewYazici.TezgahFaturaYazici;
            cmbTezgahFaturaDizayn.EditValue = NewYazici.TezgahFaturaDizayn;
            cmbSubeTransferYazici.EditValue = NewYazici.SubeTransferYazici;
            chkSubeTransferDosyayaYazdir.Checked = NewYazici.SubeTransferDosyayaYazdir;
            cmbSubeTransferDizayn.EditValue = NewYazici.SubeTransferDizayn;
            cmbTahsilatYazici.EditValue = NewYazici.TahsilatYazici;
            chkTahsilatDosyayaYazdir.Checked = NewYazici.TahsilatDosyayaYazdir;
            cmbTahsilatDizayn.EditValue = NewYazici.TahsilatDizayn;
            cmbAlimIadeYazici.EditValue = NewYazici.AlimIadeYazici;
            chkAlimIadeDosyayaYazdir.Checked = NewYazici.AlimIadeDosyayaYazdir;
            cmbAlimIadeDizayn.EditValue = NewYazici.AlimIadeDizayn;
            foreach (string ad in new string[] { "Yazici", "Dizayn", "Tip", "Merkezi" })
                dtMasaYazicilari.Columns.Add(ad, typeof(string));
            foreach (MasaServisYazici m in NewYazici.MasaServisYazicilari)
                dtMasaYazicilari.Rows.Add(m.Yazici, m.Dizayn, m.Tip, m.Merkezi);
            gridMasaYazicilari.DataSource = dtMasaYazicilari;
            gridViewMasaYazicilari.Columns["Yazici"].Caption = "Yazıcı";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            gridViewMasaYazicilari.UpdateCurrentRow();
            NewYazici.BarkodYazici = Convert.ToString(cmbBarkodYazici.EditValue);
            NewYazici.SatisFisiYazici = Convert.ToString(cmbSatisFisiYazici.EditValue);
            NewYazici.SatisFisiDosyayaYazdir = chkSatisFisiDosyayaYazdir.Checked;
            NewYazici.SatisFisiKioskDizayn = Convert.ToString(cmbSatisFisiDizayn.EditValue);
            NewYazici.FaturaYazici = Convert.ToString(cmbFaturaYazici.EditValue);
            NewYazici.FaturaDosyayaYazdir = chkFaturaDosyayaYazdir.Checked;
            NewYazici.FaturaBayiDizayn = Convert.ToString(cmbFaturaBayiDizayn.EditValue);
            NewYazici.FaturaDagitimDizayn = Convert.ToString(cmbFaturaDagitimDizayn.EditValue);
            NewYazici.FaturaAnaBayiDizayn = Convert.ToString(cmbFaturaAnaBayiDizayn.EditValue);
            NewYazici.IrsaliyeliFaturaDizayn = Convert.ToString(cmbIrsaliyeliFaturaDizayn.EditValue);
            NewYazici.SerbestFaturaDizayn = Convert.ToString(cmbSerbestFaturaDizayn.EditValue);
            NewYazici.IrsaliyeYazici = Convert.ToString(cmbIrsaliyeYazici.EditValue);
            NewYazici.IrsaliyeDosyayaYazdir = chkIrsaliyeDosyayaYazdir.Checked;
            NewYazici.IrsaliyeTumuDizayn = Convert.ToString(cmbIrsaliyeTumuDizayn.EditValue);
            NewYazici.IrsaliyeBayiDizayn = Convert.ToString(cmbIrsaliyeBayiDizayn.EditValue);
            NewYazici.IrsaliyeDagitimDizayn = Convert.ToString(cmbIrsaliyeDagitimDizayn.EditValue);
            NewYazici.TezgahFaturaYazici = Convert.ToString(cmbTezgahFaturaYazici.EditValue);
            NewYazici.TezgahFaturaDizayn = Convert.ToString(cmbTezgahFaturaDizayn.EditValue);
            NewYazici.SubeTransferYazici = Convert.ToString(cmbSubeTransferYazici.EditValue);
            NewYazici.SubeTransferDosyayaYazdir = chkSubeTransferDosyayaYazdir.Checked;
            NewYazici.SubeTransferDizayn = Convert.ToString(cmbSubeTransferDizayn.EditValue);
            NewYazici.TahsilatYazici = Convert.ToString(cmbTahsilatYazici.EditValue);
            NewYazici.TahsilatDosyayaYazdir = chkTahsilatDosyayaYazdir.Checked;
            NewYazici.TahsilatDizayn = Convert.ToString(cmbTahsilatDizayn.EditValue);
            NewYazici.AlimIadeYazici = Convert.ToString(cmbAlimIadeYazici.EditValue);
            NewYazici.AlimIadeDosyayaYazdir = chkAlimIadeDosyayaYazdir.Checked;
            NewYazici.AlimIadeDizayn = Convert.ToString(cmbAlimIadeDizayn.EditValue);
            NewYazici.MasaServisYazicilari.Clear();
            foreach (DataRow r in dtMasaYazicilari.Rows)
                if (r.RowState != DataRowState.Deleted && Convert.ToString(r["Yazici"]) != "")
                    NewYazici.MasaServisYazicilari.Add(new MasaServisYazici { Yazici = Convert.ToString(r["Yazici"]), Dizayn = Convert.ToString(r["Dizayn"]), Tip = Convert.ToString(r["Tip"]), Merkezi = Convert.ToString(r["Merkezi"]) });
            NewYazici.YaziciYaz();
            Yazici.YaziciOku();
            DialogResult = DialogResult.OK;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
