using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.SatisSevkiyatTransfer
{
    /// <summary>
    /// The deliveries to the dealers of one kind (bayiTip is frBayiFirinFabrika.bayiCinsiID: 1
    /// dealers, 7 POS customers) between two days: one row per day, dealer and waybill with the
    /// quantities and amounts delivered and collected, and the e-waybill state.
    /// </summary>
    public partial class frmSevkiyatListesi : XtraForm
    {
        private readonly int bayiTip;
        private readonly DataTable dtListe = new DataTable();

        public frmSevkiyatListesi(int _bayiTip)
        {
            bayiTip = _bayiTip;
            InitializeComponent();
            dateTarih1.EditValue = dateTarih2.EditValue = (GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Today).Date;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            dtListe.Clear();
            Genel.baglanti.dtVeriDoldur(dtListe, "SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)) AS tarih, s.DagitimBirimiAdi, s.frBayiNo, s.frBayiAdi, s.irsaliyeSeriNo, s.irsaliyeSiraNo, " +
                "ISNULL(s.eIrsaliyeNo, '') AS eIrsaliyeNo, SUM(s.satisMiktari) AS satisMiktari, SUM(s.iadeMiktari) AS iadeMiktari, SUM(s.toplamTutar) AS toplamTutar, SUM(s.tahsilatTutari) AS tahsilatTutari " +
                "FROM frSevkiyat s JOIN frBayiFirinFabrika b ON b.ID = s.frBayiNo " +
                "WHERE b.bayiCinsiID = @bayiTip AND s.subeKodu = @subeKodu AND s.servisTarihi BETWEEN @t1 AND @t2 AND (s.satisMiktari > 0 OR s.iadeMiktari > 0) " +
                "GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)), s.DagitimBirimiAdi, s.frBayiNo, s.frBayiAdi, s.irsaliyeSeriNo, s.irsaliyeSiraNo, ISNULL(s.eIrsaliyeNo, '') " +
                "ORDER BY tarih, s.frBayiAdi",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@bayiTip", SqlDbType.BigInt, bayiTip),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@t1", SqlDbType.VarChar, Fonksiyonlar.gettrh(Convert.ToDateTime(dateTarih1.EditValue).Date)),
                    Genel.baglanti.SetParameter("@t2", SqlDbType.VarChar, Fonksiyonlar.gettrh(Convert.ToDateTime(dateTarih2.EditValue).Date.AddDays(1).AddSeconds(-1))) }, false);
            gridControl1.DataSource = dtListe;
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }
    }
}
