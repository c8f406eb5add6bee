using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Seri No Takip Raporu": the serial-numbered packs (STOK_SERI) that entered a depot of the
    // branch in the date range, of one product when one is picked, with where and when each left.
    public class SeriNoRaporu : RaporFormu
    {
        public SeriNoRaporu()
        {
            this.Text = "Seri No Takip Raporu";
            Secici("Ürün", "SELECT urunID, urunAdi FROM frUrun WHERE urunMalzeme = 'U' ORDER BY urunAdi", "urunID", "urunAdi");
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT ID AS seriNo, urunID, urunAdi, birim, miktar, tepsi, girisDepo, girisTarihi, uretimTarihi, sonKullanmaTarihi, " +
                "   cikisSube, cikisDepo, cikisTarihi, islemTuru " +
                "FROM STOK_SERI WHERE girisSube = @subeKodu AND dbo.KISATARIH(girisTarihi) BETWEEN @ilkTarih AND @sonTarih" +
                (Secilen != null ? " AND urunID = @urunID" : "") + " ORDER BY ID",
                Parametreler(Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, Secilen ?? 0)));
        }
    }
}
