using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Sipariş Listesi" (Sipariş İşlemleri): the customer orders taken at the counter (frTezgahSiparis),
    // one row per order slip, by delivery date; "Sadece açık" leaves out the slips already turned
    // into a sale (kapali).
    public class frmSiparisListesi : RaporFormu
    {
        private CheckEdit chkAcik;

        public frmSiparisListesi()
        {
            Text = "Sipariş Listesi";
            chkAcik = new CheckEdit { Text = "Sadece açık", EditValue = true, Location = new Point(365, 12), Width = 110 };
            dateEdit1.Parent.Controls.Add(chkAcik);
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT s.fisID, s.musteriID, b.firinBayi AS musteri, MIN(s.teslimTarihi) AS teslimTarihi,
                    SUM(s.miktar) AS miktar, SUM(s.miktar * s.birimFiyat) AS tutar, CONVERT(BIT, MIN(CONVERT(INT, ISNULL(s.kapali, 0)))) AS kapali
                FROM frTezgahSiparis AS s LEFT OUTER JOIN frBayiFirinFabrika AS b ON b.ID = s.musteriID
                WHERE dbo.KISATARIH(s.teslimTarihi) BETWEEN @ilkTarih AND @sonTarih AND (@acik = 0 OR ISNULL(s.kapali, 0) = 0)
                GROUP BY s.fisID, s.musteriID, b.firinBayi ORDER BY MIN(s.teslimTarihi), s.fisID",
                Parametreler(Genel.baglanti.SetParameter("@acik", SqlDbType.Int, chkAcik.Checked ? 1 : 0)));
        }
    }
}
