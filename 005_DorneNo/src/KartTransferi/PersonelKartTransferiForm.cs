namespace DorneNo
{
    /// <summary>Copies personnel cards (frPersonel) to another company database (Transfer > Personel).</summary>
    public class PersonelKartTransferiForm : KartTransferiFormu
    {
        public PersonelKartTransferiForm()
        {
            Text = "Personel Kart Transferi";
            Tablo = "frPersonel";
            Anahtar = "personel_ID";
            Ayni = "t.adi = s.adi AND t.soyadi = s.soyadi";
            Kolonlar = new string[,] {
                { "adi", "s.adi" }, { "soyadi", "s.soyadi" }, { "tcKimlikNo", "s.tcKimlikNo" }, { "gorevi", "s.gorevi" }, { "statu", "s.statu" },
                { "adresi", "s.adresi" }, { "telefon1", "s.telefon1" }, { "telefon2", "s.telefon2" }, { "kullaniciKodu", "s.kullaniciKodu" },
                { "iseGirisTarihi", "s.iseGirisTarihi" }, { "istenCikisTarihi", "s.istenCikisTarihi" }, { "maas", "s.maas" }, { "maasTipiID", "s.maasTipiID" },
                { "agi", "s.agi" }, { "bankayaYatacakMiktar", "s.bankayaYatacakMiktar" }, { "fazlaMesaiOrani", "s.fazlaMesaiOrani" },
                { "vardiya", "s.vardiya" }, { "ilkServis", "s.ilkServis" }, { "sonServis", "s.sonServis" }, { "createDate", "s.createDate" }, { "createUser", "s.createUser" } };
        }
    }
}
