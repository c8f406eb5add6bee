using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Clears the branch's delivery sheets of tarih1..tarih2 of the lines nothing happened on:
    /// the route builds a line per dealer and product every day, and the lines with no order,
    /// sale, return or collection and no invoice or waybill are deleted (they carry no amount, so
    /// no balance changes).
    /// </summary>
    public partial class frmSevkiyatTemizleme : XtraForm
    {
        private const string BosSatir = " FROM frSevkiyat WHERE subeKodu = @subeKodu AND servisTarihi BETWEEN @t1 AND @t2 " +
            "AND ISNULL(siparisMiktari, 0) = 0 AND ISNULL(siparisMiktari2Birim, 0) = 0 AND ISNULL(satisMiktari, 0) = 0 AND ISNULL(satisMiktari2Birim, 0) = 0 " +
            "AND ISNULL(iadeMiktari, 0) = 0 AND ISNULL(bayatIadeMiktari, 0) = 0 AND ISNULL(toplamTutar, 0) = 0 AND ISNULL(tahsilatTutari, 0) = 0 " +
            "AND ISNULL(faturaSiraNo, '') = '' AND ISNULL(irsaliyeSiraNo, '') = ''";

        public frmSevkiyatTemizleme()
        {
            InitializeComponent();
            DateTime bugun = (GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Today).Date;
            dateTarih1.EditValue = bugun.AddMonths(-1);
            dateTarih2.EditValue = bugun.AddDays(-1);
        }

        private SqlParameter[] Parametreler()
        {
            return new SqlParameter[] {
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                Genel.baglanti.SetParameter("@t1", SqlDbType.VarChar, Fonksiyonlar.gettrh(Convert.ToDateTime(dateTarih1.EditValue).Date)),
                Genel.baglanti.SetParameter("@t2", SqlDbType.VarChar, Fonksiyonlar.gettrh(Convert.ToDateTime(dateTarih2.EditValue).Date.AddDays(1).AddSeconds(-1))) };
        }

        private void btnTemizle_Click(object sender, EventArgs e)
        {
            int adet = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*)" + BosSatir, Parametreler(), false));
            if (adet == 0)
            {
                MesajKutusu.Goster("Temizlenecek sevkiyat satırı yok.");
                return;
            }
            if (MesajKutusu.Goster(adet + " boş sevkiyat satırı silinecek. Devam edilsin mi?", "Sevkiyat Temizleme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Genel.baglanti.Kaydet("DELETE" + BosSatir, Parametreler(), false);
            MesajKutusu.Goster(adet + " sevkiyat satırı silindi.");
        }
    }
}
