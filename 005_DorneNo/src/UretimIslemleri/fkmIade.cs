using System;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.UretimIslemleri
{
    // Which production sheet frmUretimYeni's "Fiyatları Güncelle" reprices: a branch, a depot and
    // a day.
    public class fkmIadeInf
    {
        public string subeKodu { get; set; }
        public string depo { get; set; }
        public DateTime islemTarihi { get; set; }
    }

    // Sets the unit price of every row of that sheet (frGunlukUretim) to the product's current
    // price, as a new sheet takes it (the branch price frFiyat.fiyat1, else the card's retail
    // price); returns how many rows took a new price.
    public class fkmIadeDb : IDisposable
    {
        public int Update(fkmIadeInf p)
        {
            return Convert.ToInt32(Genel.baglanti.TekDeger(
                "UPDATE frGunlukUretim SET uretimBirimFiyat = (SELECT ISNULL(f.fiyat1, ISNULL(u.perakendeFiyati, 0)) FROM frUrun u LEFT JOIN frFiyat f ON f.urunID = u.urunID AND f.subeKodu = @subeKodu WHERE u.urunID = frGunlukUretim.uretimUrunId) " +
                "WHERE uretimTarihi LIKE @gun AND subeKodu = @subeKodu AND uretimDepo = @depo AND uretimUrunId IN (SELECT urunID FROM frUrun) " +
                "AND ISNULL(uretimBirimFiyat, 0) <> (SELECT ISNULL(f.fiyat1, ISNULL(u.perakendeFiyati, 0)) FROM frUrun u LEFT JOIN frFiyat f ON f.urunID = u.urunID AND f.subeKodu = @subeKodu WHERE u.urunID = frGunlukUretim.uretimUrunId) " +
                "SELECT @@ROWCOUNT",
                new SqlParameter[] {
                    new SqlParameter("@gun", clsTarihIslemleri.tarihFormatiYapAramaIcin(p.islemTarihi) + "%"),
                    new SqlParameter("@subeKodu", (object)p.subeKodu ?? ""),
                    new SqlParameter("@depo", (object)p.depo ?? "") }, false));
        }

        public void Dispose() { }
    }
}
