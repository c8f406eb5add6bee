/*
 * Carries one record's values between screens and lorsanorDepoDb. Each write reads only the
 * properties its parameters need, and GetCat fills only sayimTarihi when reading. The properties
 * hold no logic, so unset ones are passed on with their default values.
 */
using System;

namespace DorneNo
{
    public class lorsanorDepoInf
    {
        public int ID { get; set; }
        public int urunMalzemeID { get; set; }
        public DateTime sayimTarihi { get; set; }
        public decimal sayimFarki { get; set; }
        public decimal mevcutDurum { get; set; }
        public decimal sayimMiktar { get; set; }
        public string sayimKullanici { get; set; }
        public string sayimDepo { get; set; }
        public string urunMalzeme { get; set; }
        public decimal alinan { get; set; }
        public decimal subeye { get; set; }
        public decimal subeden { get; set; }
        public decimal satilan { get; set; }
        public decimal devir { get; set; }
        public decimal imalat { get; set; }
        public decimal stok { get; set; }
        public decimal stokDeger { get; set; }
        public decimal alinanDeger { get; set; }
        public string urunAdi { get; set; }
        public string Kategori { get; set; }
        public string depo { get; set; }
        public string subeKodu { get; set; }
        public DateTime ilkTarih { get; set; }
        public DateTime sonTarih { get; set; }
        public decimal satisDeger { get; set; }
        public decimal alisFiyat { get; set; }
        public int urunID { get; set; }
        public string khIslemTarihi { get; set; }
        public string khKasa { get; set; }
        public string khKasaTipi { get; set; }
        public string khIslemTipi { get; set; }
        public string khIslemKaynagiTipi { get; set; }
        public int khIslemKaynagiID { get; set; }
        public string khIslemKaynagiText { get; set; }
        public string khIslemTuru { get;set; }
        public decimal khIslemTutari { get; set; }
        public string khAciklama { get; set; }
        public string khSubeKodu { get; set; }
        public string islendi { get; set; }
        /// <summary>
        /// A long, matching the long fisID that TezgahPara and TezgahParaTumu take.
        /// </summary>
        public long tezgahSatisFisID { get; set; }
        public int sevkiyatID { get; set; }
        public int kasiyerID { get; set; }
        public int vardiyaID { get; set; }
        public int transferID { get; set; }
        public int tezgahSiparisFisID { get; set; }
        public string khKasiyerAdi { get; set; }
        public string khPosKasa { get; set; }
        public string evrakNo { get; set; }
        public int olcuBirim { get; set; }
        public decimal uretimMiktar { get; set; }
        public int irsaliyeID { get; set; }

        /// <summary>
        /// lorsanorDepoInf does not implement IDisposable, so a using statement cannot take it, and
        /// this runs only when it is called by name.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
