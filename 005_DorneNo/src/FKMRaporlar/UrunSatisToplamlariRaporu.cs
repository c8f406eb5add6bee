using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Vardiyalı Ürün Satış Raporu": the counter sales of the branch (frTezgahSatis and
    // frGunlukTezgahSatis, cancelled lines left out) over the date range, summed per shift and
    // product. A sale's shift is the shift (frPersonel.vardiya -> frVardiya) of its cashier; one
    // shift can be picked.
    public class UrunSatisToplamlariRaporu : RaporFormu
    {
        public UrunSatisToplamlariRaporu()
        {
            this.Text = "Vardiyalı Ürün Satış Raporu";
            Secici("Vardiya", "SELECT ID, aciklama FROM frVardiya ORDER BY ID", "ID", "aciklama");
        }

        protected override void Listele(DataTable dt)
        {
            const string satir = "SELECT kasiyerID, urunID, urunAdi, miktar, tutar FROM {0} WHERE iptal = 0 AND subeKodu = @subeKodu AND dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih";
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT ISNULL(v.aciklama, '') AS vardiya, s.urunID, s.urunAdi, SUM(s.miktar) AS miktar, SUM(s.tutar) AS tutar " +
                "FROM (" + string.Format(satir, "frTezgahSatis") + " UNION ALL " + string.Format(satir, "frGunlukTezgahSatis") + ") AS s " +
                "LEFT JOIN frPersonel p ON p.personel_ID = s.kasiyerID " +
                "LEFT JOIN frVardiya v ON v.ID = p.vardiya " +
                (Secilen != null ? "WHERE p.vardiya = @vardiyaID " : "") +
                "GROUP BY v.aciklama, s.urunID, s.urunAdi ORDER BY v.aciklama, s.urunAdi",
                Parametreler(Genel.baglanti.SetParameter("@vardiyaID", SqlDbType.BigInt, Secilen ?? 0)));
        }
    }
}
