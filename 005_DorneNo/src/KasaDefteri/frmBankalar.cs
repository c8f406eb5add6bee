using System;
using System.Data;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Bank operations ("Banka İşlemleri"): the bank accounts (frBayiFirinFabrika rows of kind 6:
    /// firinBayi the bank, unvan the account, which is the drawer khKasa of its movements) with
    /// their balance (clsKasa.BankaDevir up to the work day's end). Opening an account shows its
    /// movements in frmBankaKasa. The sales screens open it modally for a payment of one
    /// delivery: KrediKarti, KartTipi, SevkiyatID, BayiID and BayiAdi are handed on to
    /// frmBankaKasa, which then books the payment against that dealer and delivery.
    /// </summary>
    public partial class frmBankalar : DevExpress.XtraEditors.XtraForm
    {
        public bool KrediKarti { get; set; }
        public string KartTipi { get; set; } = "";
        public long SevkiyatID { get; set; }
        public long BayiID { get; set; }
        public string BayiAdi { get; set; } = "";

        public frmBankalar()
        {
            InitializeComponent();
        }

        private void frmBankalar_Load(object sender, EventArgs e)
        {
            Yenile();
        }

        public void Yenile()
        {
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT ID, firinBayi AS bankaAdi, unvan AS hesapNo, CONVERT(DECIMAL(28, 8), 0) AS bakiye " +
                "FROM frBayiFirinFabrika WHERE bayiCinsiID = 6 AND ISNULL(aktifPasif, 1) = 1 ORDER BY firinBayi, unvan");
            DateTime gun = (GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today).AddDays(1);
            foreach (DataRow dr in dt.Rows)
                dr["bakiye"] = clsKasa.BankaDevir(dr["hesapNo"].ToString().Trim(), gun, GlobalDegiskenler.POSMusterisiSubesiz ? "" : Genel.SubeKodu);
            gridControl1.DataSource = dt;
        }

        /// <summary>The movements of the focused account; null when no account is focused.</summary>
        public frmBankaKasa BankaAc()
        {
            if (gridView1.FocusedRowHandle < 0) return null;
            frmBankaKasa f = new frmBankaKasa(Convert.ToInt64(gridView1.GetFocusedRowCellValue("ID")), gridView1.GetFocusedRowCellValue("hesapNo").ToString().Trim());
            f.KrediKarti = KrediKarti;
            f.KartTipi = KartTipi ?? "";
            f.SevkiyatID = SevkiyatID;
            f.BayiID = BayiID;
            f.BayiAdi = BayiAdi ?? "";
            return f;
        }

        private void ac_Click(object sender, EventArgs e)
        {
            frmBankaKasa f = BankaAc();
            if (f == null) return;
            if (Modal || MdiParent == null)
            {
                f.ShowDialog();
                Yenile();
            }
            else
            {
                f.MdiParent = MdiParent;
                f.Show();
            }
        }
    }
}
