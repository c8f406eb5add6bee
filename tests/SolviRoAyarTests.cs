using System;
using System.Globalization;
using SolviRo;
using Xunit;

namespace Tests
{
    // Workstation settings in the registry (AyarlariKaydet, Yazici) and the date and text helpers
    // the data rests on.
    public class SolviRoAyarTests : IDisposable
    {
        private readonly string programAdi = AyarlariKaydet.ProgramAdi;

        public SolviRoAyarTests()
        {
            AyarlariKaydet.register_update("SolviRoAyarTest");
        }

        public void Dispose()
        {
            AyarlariKaydet.ProgramAdi = programAdi;
        }

        [Fact]
        public void SettingsAndTheirSubKeysRoundTripInTheRegistry()
        {
            AyarlariKaydet.AyarYaz("Sunucu", "127.0.0.1");
            Assert.Equal("127.0.0.1", AyarlariKaydet.AyarGetir("Sunucu"));
            Assert.Equal("", AyarlariKaydet.AyarGetir("YokBoyleBirAyar"));

            AyarlariKaydet.KlasorTemizle("Liste");
            AyarlariKaydet.AyarYaz2("Liste", "0", "a");
            AyarlariKaydet.AyarYaz2("Liste", "1", "b");
            Assert.Equal(new[] { "0", "1" }, AyarlariKaydet.KlasorGetir("Liste"));
            Assert.Throws<ArgumentException>(() => AyarlariKaydet.AyarGetir2("Liste", "2"));
            AyarlariKaydet.KlasorTemizle("Liste");
            Assert.Empty(AyarlariKaydet.KlasorGetir("Liste"));
        }

        // Printer settings are kept per company and branch; the kitchen printers as numbered
        // "Yazici;Dizayn;Tip;Merkezi" entries, read back in order.
        [Fact]
        public void PrinterSettingsAreKeptPerCompanyAndBranch()
        {
            Genel.FirmaKodu = "01";
            Genel.SubeKodu = "2";
            Yazici.SatisFisiYazici = "Fis";
            Yazici.SerbestFaturaKurusHane = 3;
            Yazici.MasaServisYazicilari.Clear();
            Yazici.MasaServisYazicilari.Add(new MasaServisYazici { Yazici = "Mutfak", Dizayn = "M", Tip = "Masa", Merkezi = "1" });
            Yazici.MasaServisYazicilari.Add(new MasaServisYazici { Yazici = "Bar", Dizayn = "B", Tip = "Paket", Merkezi = "2" });
            Yazici.YaziciYaz();
            Assert.Equal("Fis", AyarlariKaydet.AyarGetir("01_2-SatisFisiYazici"));

            Yazici.SatisFisiYazici = "";
            Yazici.MasaServisYazicilari.Clear();
            Yazici.YaziciOku();
            Assert.Equal("Fis", Yazici.SatisFisiYazici);
            Assert.Equal(3, Yazici.SerbestFaturaKurusHane);
            Assert.Equal("Mutfak;M;Masa;1|Bar;B;Paket;2", string.Join("|", Yazici.MasaServisYazicilari));

            Genel.SubeKodu = "3";
            Yazici.YaziciOku();
            Assert.Equal("", Yazici.SatisFisiYazici);
            Assert.Empty(Yazici.MasaServisYazicilari);
        }

        [Fact]
        public void DatesAreStoredAndSearchedAsText()
        {
            DateTime d = new DateTime(2026, 3, 5, 14, 7, 9);
            Assert.Equal("20260305140709", Fonksiyonlar.gettrh(d));
            Assert.Equal("20260305%", Fonksiyonlar.gettrhforsearch(d));
            Assert.Equal(d, Fonksiyonlar.shorttrh("20260305140709"));
            Assert.Equal(d.Date, Fonksiyonlar.shorttrh("20260305"));
            Assert.Equal("20260304", clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(d, -1));
        }

        [Fact]
        public void TextHelpersForScalesAndRegisters()
        {
            Assert.Equal("CigSsoOuUIi", Fonksiyonlar.IngilizceYap("ÇığŞşöÖüÜİi"));
            Assert.Equal(1, Fonksiyonlar.EAN13_son_dijit_yeni("400638133393"));
            string ayrac = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            Assert.Equal("2" + ayrac + "5", ("2" + ayrac + "500").SagdanTemizle('0'));
            Assert.Equal("3", ("3" + ayrac + "000").SagdanTemizle('0'));
            Assert.Equal("100", "100".SagdanTemizle('0'));
        }
    }
}
