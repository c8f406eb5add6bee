using System;
using System.Data;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Daily till ("Günlük Kasa"): the cash book of the branch's daily till (KasaDefteriFormu).
    /// "Ana Kasaya Teslim" hands the day's remainder to the main till: a 'Ana Kasaya Teslim'
    /// expense of the daily till, which clsKasa.TezgahKasaToAnaKasa books as income of "Ana Kasa".
    /// </summary>
    public class frGunlukKasa : KasaDefteriFormu
    {
        public frGunlukKasa() : base("Günlük Kasa")
        {
            Text = "Günlük Kasa";
            Dugme("Ana Kasaya Teslim", new EventHandler(anaKasayaTeslim_Click));
        }

        public void AnaKasayaTeslim()
        {
            Kaydet();
            if (Kalan <= 0) return;
            Genel.baglanti.Kaydet(@"INSERT INTO frKasaHareketleri (khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemKaynagiId, khIslemKaynagiText,
                    khIslemTuru, khIslemTutari, khIslemKaynagiTipi, khAciklama, khSubeKodu)
                VALUES (@tarih, 'Günlük Kasa', 'Günlük Kasa', 'Nakit', 0, 'Ana Kasa', 'Gider', @tutar, 'Ana Kasaya Teslim', 'Ana Kasaya Teslim', @subeKodu)",
                Genel.baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, Kalan),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            new clsKasa().TezgahKasaToAnaKasa(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, 0, "");
            Yenile();
        }

        private void anaKasayaTeslim_Click(object sender, EventArgs e) { AnaKasayaTeslim(); }
    }
}
