using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Cheque operations ("Çek İşlemleri"): the cheques of frCek by status and due date, and the
    /// steps of a cheque in the portfolio (durum empty): endorsed to a supplier ("Ciro Et": durum
    /// 'CİRO', ciroID the supplier, which the statements count as a payment to it), given to a
    /// bank for collection ("Bankaya Ver": durum 'BANKADA', cekCikisBankaID, bankayaCikisTarihi)
    /// and, once the bank has collected it, paid ("Tahsil Edildi": durum 'ÖDENDİ' and the amount
    /// booked as income of the bank through clsKasa.bankaKasaHareketiYarat).
    /// </summary>
    public partial class frmCekIslemleri : DevExpress.XtraEditors.XtraForm
    {
        public frmCekIslemleri()
        {
            InitializeComponent();
            comboDurum.Properties.Items.AddRange(new object[] { "Tümü", "Portföy", "CİRO", "BANKADA", "ÖDENDİ", "IPTAL" });
            comboDurum.Text = "Portföy";
            DateTime gun = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dateEdit1.DateTime = gun.AddMonths(-1);
            dateEdit2.DateTime = gun.AddYears(1);
        }

        private void frmCekIslemleri_Load(object sender, EventArgs e)
        {
            Listele();
        }

        public void Listele()
        {
            string durum = comboDurum.Text == "Tümü" ? null : comboDurum.Text == "Portföy" ? "" : comboDurum.Text;
            gridControl1.DataSource = Genel.baglanti.dtVeriGoster(@"SELECT c.ID, c.seriNo, c.bankaAdi, c.subeAdi, c.hesapNo, c.vadeTarihi, c.tutar, ISNULL(c.durum, '') AS durum,
                    c.cekCikisBankaID, ISNULL(b.firinBayi, '') AS bayi, ISNULL(r.firinBayi, '') AS ciro, ISNULL(k.unvan, '') AS cikisBankasi
                FROM frCek c
                    LEFT JOIN frBayiFirinFabrika b ON b.ID = c.bayiID
                    LEFT JOIN frBayiFirinFabrika r ON r.ID = c.ciroID
                    LEFT JOIN frBayiFirinFabrika k ON k.ID = c.cekCikisBankaID
                WHERE dbo.KISATARIH(c.vadeTarihi) BETWEEN dbo.KISATARIH(@t1) AND dbo.KISATARIH(@t2)
                    AND (@hepsi = 1 OR ISNULL(c.durum, '') = @durum)
                ORDER BY c.vadeTarihi, c.ID", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@t1", SqlDbType.DateTime, dateEdit1.DateTime.Date),
                    Genel.baglanti.SetParameter("@t2", SqlDbType.DateTime, dateEdit2.DateTime.Date),
                    Genel.baglanti.SetParameter("@hepsi", SqlDbType.Int, durum == null ? 1 : 0),
                    Genel.baglanti.SetParameter("@durum", SqlDbType.VarChar, durum ?? "") });
        }

        private long SeciliCek(params string[] durumlar)
        {
            if (gridView1.FocusedRowHandle < 0) return 0;
            string durum = Convert.ToString(gridView1.GetFocusedRowCellValue("durum"));
            if (Array.IndexOf(durumlar, durum) < 0)
            {
                MesajKutusu.Goster("Bu işlem " + (durumlar[0] == "" ? "portföydeki" : durumlar[0] + " durumundaki") + " çekler için yapılabilir.");
                return 0;
            }
            return Convert.ToInt64(gridView1.GetFocusedRowCellValue("ID"));
        }

        /// <summary>The account picked from the cards of kind cins (3 supplier, 6 bank); 0 when none.</summary>
        private static long Sec(int cins)
        {
            Tanimlamalar.frmBayiList f = new Tanimlamalar.frmBayiList(cins);
            long id = f.ShowDialog() == DialogResult.OK ? Convert.ToInt64(f.Tag) : 0;
            f.Dispose();
            return id;
        }

        public void CiroEt(long cekID, long tedarikciID)
        {
            Genel.baglanti.Kaydet("UPDATE frCek SET durum = 'CİRO', ciroID = @ciroID WHERE ID = @id",
                Genel.baglanti.SetParameter("@ciroID", SqlDbType.BigInt, tedarikciID), Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, cekID));
            Listele();
        }

        public void BankayaVer(long cekID, long bankaID)
        {
            Genel.baglanti.Kaydet("UPDATE frCek SET durum = 'BANKADA', cekCikisBankaID = @bankaID, bankayaCikisTarihi = @tarih WHERE ID = @id",
                Genel.baglanti.SetParameter("@bankaID", SqlDbType.BigInt, bankaID),
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Now),
                Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, cekID));
            Listele();
        }

        public void TahsilEdildi(long cekID)
        {
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT tutar, cekCikisBankaID FROM frCek WHERE ID = @id", Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, cekID));
            if (dt.Rows.Count == 0) return;
            if (new clsKasa().bankaKasaHareketiYarat("Gelir", Convert.ToDecimal(dt.Rows[0]["tutar"]), Convert.ToInt32(dt.Rows[0]["cekCikisBankaID"])))
                Genel.baglanti.Kaydet("UPDATE frCek SET durum = 'ÖDENDİ' WHERE ID = @id", Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, cekID));
            Listele();
        }

        private void btnListele_Click(object sender, EventArgs e) { Listele(); }

        private void btnCiro_Click(object sender, EventArgs e)
        {
            long id = SeciliCek("");
            if (id == 0) return;
            long tedarikci = Sec(3);
            if (tedarikci > 0) CiroEt(id, tedarikci);
        }

        private void btnBanka_Click(object sender, EventArgs e)
        {
            long id = SeciliCek("");
            if (id == 0) return;
            long banka = Sec(6);
            if (banka > 0) BankayaVer(id, banka);
        }

        private void btnTahsil_Click(object sender, EventArgs e)
        {
            long id = SeciliCek("BANKADA");
            if (id > 0) TahsilEdildi(id);
        }
    }
}
