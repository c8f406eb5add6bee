using System;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Main till ("Ana Kasa İşlemleri"): the cash book of the branch's main till
    /// (KasaDefteriFormu) with the transfers clsKasa keeps for it: the daily till's handovers
    /// (TezgahKasaToAnaKasa), the handovers of the branches whose centre till this branch is
    /// (SubeKasaToAnaKasa) and, for the main till's movements with a bank as source, the
    /// matching movements of the bank (bankaKasaHareketleriYarat).
    /// </summary>
    public class frmAnaKasa : KasaDefteriFormu
    {
        public frmAnaKasa() : base("Ana Kasa")
        {
            Text = "Ana Kasa İşlemleri";
            Dugme("Günlük Kasadan Al", new EventHandler(gunlukKasa_Click));
            Dugme("Şube Kasalarından Al", new EventHandler(subeKasa_Click));
            Dugme("Banka Hareketleri Oluştur", new EventHandler(banka_Click));
        }

        private void gunlukKasa_Click(object sender, EventArgs e)
        {
            Kaydet();
            new clsKasa().TezgahKasaToAnaKasa(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, 0, "");
            Yenile();
        }

        private void subeKasa_Click(object sender, EventArgs e)
        {
            Kaydet();
            new clsKasa().SubeKasaToAnaKasa(GlobalDegiskenler.aramaTarihi);
            Yenile();
        }

        public void BankaHareketleriOlustur()
        {
            Kaydet();
            new clsKasa().bankaKasaHareketleriYarat();
            Yenile();
        }

        private void banka_Click(object sender, EventArgs e) { BankaHareketleriOlustur(); }
    }
}
