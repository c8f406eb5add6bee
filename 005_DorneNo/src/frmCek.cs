using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Entry of a cheque a dealer hands over for a sale (satisID is the frSevkiyat line it is taken
    /// on, cekGirisYeri where it is entered: "Satış", "Tezgah"). FrCek saves it, books it to the
    /// dealer's receivable and, for a sale, writes the day's cash entry; the dialog closes with OK.
    /// A cekID above 0 opens that cheque for editing.
    /// </summary>
    public partial class frmCek : XtraForm
    {
        private readonly FrCek cek;

        public frmCek(long bayiID, long satisID, string cekGirisYeri, long cekID)
        {
            InitializeComponent();
            if (cekID > 0)
                new FrCek().kayitBulIDIle((int)cekID, out cek);
            else
                cek = new FrCek();
            if (cek.Id == 0)
            {
                cek.bayiID = bayiID;
                cek.satisID = satisID;
                cek.cekGirisYeri = cekGirisYeri;
                cek.VadeTarihi = cek.KesideTarihi = DateTime.Today;
            }
            txtBankaAdi.Text = cek.BankaAdi;
            txtSubeAdi.Text = cek.SubeAdi;
            txtHesapNo.Text = cek.HesapNo;
            txtSeriNo.Text = cek.SeriNo;
            txtKesideYeri.Text = cek.KesideYeri;
            spinTutar.EditValue = cek.Tutar;
            dateVade.EditValue = cek.VadeTarihi;
            dateKeside.EditValue = cek.KesideTarihi;
            this.Text = "Çek Girişi - " + (Genel.baglanti.TekDeger("SELECT firinBayi FROM frBayiFirinFabrika WHERE ID = @id",
                new SqlParameter[] { Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, cek.bayiID) }) ?? "").ToString();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            decimal tutar = Convert.ToDecimal(spinTutar.EditValue ?? 0m);
            if (tutar <= 0)
            {
                MesajKutusu.Goster("Çek tutarını giriniz.");
                return;
            }
            cek.BankaAdi = txtBankaAdi.Text;
            cek.SubeAdi = txtSubeAdi.Text;
            cek.HesapNo = txtHesapNo.Text;
            cek.SeriNo = txtSeriNo.Text;
            cek.KesideYeri = txtKesideYeri.Text;
            cek.Tutar = tutar;
            cek.VadeTarihi = Convert.ToDateTime(dateVade.EditValue);
            cek.KesideTarihi = Convert.ToDateTime(dateKeside.EditValue);
            if (!cek.update(cek.Id))
            {
                MesajKutusu.Goster("Çek kaydedilemedi.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
