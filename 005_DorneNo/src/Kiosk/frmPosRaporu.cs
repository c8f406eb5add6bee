using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Parameters of the till report (POSRaporu): dates, till ("TÜM KASALAR" for all), whether
    /// products are listed, and the products chosen for it (Urun; none chosen here).
    /// </summary>
    public class frmPosRaporu : KioskDialog
    {
        public CheckEdit checkEdit1 = new CheckEdit();
        public ComboBoxEdit comboBoxEdit1 = new ComboBoxEdit();
        public DateEdit dateEdit1 = new DateEdit();
        public DateEdit dateEdit2 = new DateEdit();
        public DataTable Urun = new DataTable();

        public frmPosRaporu(bool urunler, bool kasiyer) : base(Genel.Dil == "TR" ? "POS Raporu" : "POS Report")
        {
            EtiketEkle(Genel.Dil == "TR" ? "Başlangıç:" : "From:");
            dateEdit1.DateTime = DateTime.Today;
            govde.Controls.Add(dateEdit1);
            EtiketEkle(Genel.Dil == "TR" ? "Bitiş:" : "To:");
            dateEdit2.DateTime = DateTime.Today;
            govde.Controls.Add(dateEdit2);
            EtiketEkle(Genel.Dil == "TR" ? "Kasa:" : "Till:");
            comboBoxEdit1.Width = 300;
            comboBoxEdit1.Properties.Items.Add("TÜM KASALAR");
            if (!string.IsNullOrEmpty(GlobalDegiskenler.POSKasa)) comboBoxEdit1.Properties.Items.Add(GlobalDegiskenler.POSKasa);
            govde.Controls.Add(comboBoxEdit1);
            checkEdit1.Text = Genel.Dil == "TR" ? "Ürünleri listele" : "List products";
            checkEdit1.Checked = urunler;
            govde.Controls.Add(checkEdit1);
        }

        protected override bool Tamam()
        {
            return dateEdit1.DateTime <= dateEdit2.DateTime;
        }
    }

    /// <summary>Date range of a daily report.</summary>
    public class frmGunlukRaporu : KioskDialog
    {
        public DateEdit dateEdit1 = new DateEdit();
        public DateEdit dateEdit2 = new DateEdit();

        public frmGunlukRaporu() : base(Genel.Dil == "TR" ? "Rapor Tarihleri" : "Report Dates")
        {
            EtiketEkle(Genel.Dil == "TR" ? "Başlangıç:" : "From:");
            dateEdit1.DateTime = DateTime.Today;
            govde.Controls.Add(dateEdit1);
            EtiketEkle(Genel.Dil == "TR" ? "Bitiş:" : "To:");
            dateEdit2.DateTime = DateTime.Today;
            govde.Controls.Add(dateEdit2);
        }

        protected override bool Tamam()
        {
            return dateEdit1.DateTime <= dateEdit2.DateTime;
        }
    }
}
