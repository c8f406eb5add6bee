using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Logo
{
    /// <summary>
    /// LOGO link settings ("Logo Bağlantısı > Ayarlar"): whether the link is used, the LOGO
    /// database on the same SQL server, the LOGO firm number and the customer code, kept as the
    /// settings LOGO, LOGODB, LOGOCompany and LOGOCustomer that GlobalDegiskenler reads.
    /// </summary>
    public partial class LogoBaglanti : XtraForm
    {
        public LogoBaglanti()
        {
            InitializeComponent();
        }

        private void LogoBaglanti_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dt, "SELECT name FROM sys.databases ORDER BY name");
                foreach (DataRow r in dt.Rows)
                    cmbLogoDB.Properties.Items.Add(r["name"].ToString());
            }
            catch (Exception)
            {
                // the database name is typed
            }
            chkLogo.Checked = GlobalDegiskenler.LOGO;
            cmbLogoDB.EditValue = GlobalDegiskenler.LOGODB;
            txtFirmaNo.Text = GlobalDegiskenler.LOGOCompany;
            txtMusteri.Text = GlobalDegiskenler.LOGOCustomer;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            GlobalDegiskenler.LOGO = chkLogo.Checked;
            GlobalDegiskenler.LOGODB = Convert.ToString(cmbLogoDB.EditValue).Trim();
            GlobalDegiskenler.LOGOCompany = txtFirmaNo.Text.Trim();
            GlobalDegiskenler.LOGOCustomer = txtMusteri.Text.Trim();
            AyarlariKaydet.AyarYaz("LOGO", GlobalDegiskenler.LOGO ? "1" : "0");
            AyarlariKaydet.AyarYaz("LOGODB", GlobalDegiskenler.LOGODB);
            AyarlariKaydet.AyarYaz("LOGOCompany", GlobalDegiskenler.LOGOCompany);
            AyarlariKaydet.AyarYaz("LOGOCustomer", GlobalDegiskenler.LOGOCustomer);
            DialogResult = DialogResult.OK;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
