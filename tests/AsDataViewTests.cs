using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The statement forms sort their rows by date through AsDataView over a LINQ query of the
    // statement table (Mono's own throws): two of them, behind the licence check (globals as
    // Program.Main and frmAnaMenu set them), on a company database of SQL\FIRMA.sql.
    public class AsDataViewTests : IDisposable
    {
        const string VT = "AsDataViewTest";
        static readonly DateTime once = DateTime.Today.AddDays(-2), sonra = DateTime.Today;
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(VT, "FIRMA.sql");
            var k = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT };
            // a main dealer, its sub-dealer and a POS customer
            k.Kaydet("SET IDENTITY_INSERT frBayiFirinFabrika ON INSERT INTO frBayiFirinFabrika(ID, firinBayi, unvan, bayiCinsiID, anaBayiID, subeKodu) VALUES " +
                     "(1, 'Merkez Bayi', 'Merkez Bayi Ltd', 1, 1, 'S1'), (2, 'Bakkal', 'Bakkal Ali', 1, 1, 'S1'), (10, 'Musteri', 'Musteri Veli', 7, 0, 'S1') SET IDENTITY_INSERT frBayiFirinFabrika OFF");
            k.Kaydet("SET IDENTITY_INSERT frUrun ON INSERT INTO frUrun(urunID, urunAdi, urunMalzeme, birim) VALUES(1, 'Ekmek', 'U', 1) SET IDENTITY_INSERT frUrun OFF");
            // each form reads the cash movements before the sales or after them: the later one is
            // dated earlier, so the rows come in date order only through the sort
            string kasa = "INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiID, khIslemKaynagiText, khIslemTutari, khSubeKodu) VALUES ";
            k.Kaydet(kasa + "(@sonra, 'K1', 'Günlük Kasa', 'Nakit', 'Gelir', 'POS Müşterisi', 10, 'Musteri', 30, 'S1'), (@once, 'K1', 'Günlük Kasa', 'Nakit', 'Gelir', 'Bayi', 2, 'Bakkal', 20, 'S1')",
                new System.Data.SqlClient.SqlParameter("@sonra", sonra.ToString("yyyyMMdd") + "101500"), new System.Data.SqlClient.SqlParameter("@once", once.ToString("yyyyMMdd") + "101500"));
            k.Kaydet("INSERT INTO frTezgahSatis(fisID, subeKodu, urunID, urunAdi, miktar, birimFiyat, tutar, iptal, islemTarihi, musteriID) VALUES(1, 'S1', 1, 'Ekmek', 4, 10, 40, 0, @once, 10)",
                new System.Data.SqlClient.SqlParameter("@once", once.AddHours(9)));
            k.Kaydet("INSERT INTO frSevkiyat(servisTarihi, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, kdvOrani, kdvTutari, toplamTutar, tahsilatTutari, tahsilatTipi, irsaliyeSeriNo, irsaliyeSiraNo, faturaSeriNo, faturaSiraNo, faturaTarihi) " +
                     "VALUES(@t, 1, 'Hat 1', 2, 'Bakkal', 1, 'Ekmek', 5, 10, 0, 0, 50, 0, '', 'IR', '1', 'FA', '5', @f)",
                new System.Data.SqlClient.SqlParameter("@t", sonra.ToString("yyyyMMdd") + "090000"), new System.Data.SqlClient.SqlParameter("@f", sonra));
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly System.Data.SqlClient.SqlConnection adCon = DorneNo.AD_Global.Con;
        readonly ClassSqlSrvBaglan c;

        public AsDataViewTests()
        {
            bool h = hazir.Value;
            AyarlariKaydet.ProgramAdi = "AsDataViewTests";
            c = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", VT, "sa", "sa")) { AktifVeriTabani = VT };
            Genel.baglanti = Genel.baglantiPOS = Genel.baglantiServer = c;
            DorneNo.AD_Global.Con = DorneNo.AD_Global.MakeConnectionString("sa", "sa", SchemaDb.Sunucu, VT);
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            Genel.FirmaKodu = "01";
            GlobalDegiskenler.FaturaSirket = "Sirket";
            Genel.SubeKodu = "S1";
            Genel.DepoKodu = "D1";
            Genel.User = "muhasebe";
        }

        public void Dispose()
        {
            AyarlariKaydet.ProgramAdi = programAdi;
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            DorneNo.AD_Global.Con = adCon;
            c.Close();
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
        }

        // Shows the form as the menu does, sets the period and picks the card in the bar's lookup
        // as the user does; returns the statement rows.
        static System.Collections.Generic.List<DataRow> Listele(Form f, long kart, string bas = "barBaslangic", string bit = "barBitis")
        {
            f.Show();
            Application.DoEvents();
            Alan<BarEditItem>(f, bas).EditValue = once;
            Alan<BarEditItem>(f, bit).EditValue = sonra;
            var secici = (LookUpEdit)((BarEditItemLink)Alan<BarEditItem>(f, "barBayiKodu").links[0]).Editor;
            secici.EditValue = kart;
            return Alan<DorneNo.FKMDataset.FKMBayiHareketler>(f, "fKMBayiHareketler").dtCariEkstresi.Rows.Cast<DataRow>().ToList();
        }

        [Fact]
        public void TheCustomerAndMainDealerStatementsListTheirRowsInDateOrderWithTheRunningBalance()
        {
            // "POS Müşteri Ekstresi": the payment is read before the earlier counter sale
            using (var f = new DorneNo.Tanimlamalar.frmMusteriEkstre(7, 0, "", "POS Müşterisi"))
            {
                var ekstre = Listele(f, 10L);
                Assert.Equal(new[] { once.AddHours(9), sonra.AddHours(10).AddMinutes(15) }, ekstre.Select(r => r.Field<DateTime>("tarih")));
                Assert.Equal(new[] { 40m, 0m }, ekstre.Select(r => r.Field<decimal>("tutar")));
                Assert.Equal(ekstre[0].Field<decimal>("sonBakiye") - 30m, ekstre[1].Field<decimal>("sonBakiye"));
            }

            // "Ana Bayi Ekstresi (Faturalı)": the sub-dealer's later invoice is read before its
            // earlier payment
            using (var f = new DorneNo.Tanimlamalar.frmBayiEkstreFatura(1, 0, "", "Bayi", true))
            {
                var ekstre = Listele(f, 1L);
                Assert.Equal(new[] { once.AddHours(10).AddMinutes(15), sonra }, ekstre.Select(r => r.Field<DateTime>("tarih")));
                Assert.Equal(new[] { 20m, 0m }, ekstre.Select(r => r.Field<decimal>("tahsilat")));
                Assert.Equal(ekstre[0].Field<decimal>("sonBakiye") + 50m, ekstre[1].Field<decimal>("sonBakiye"));
            }
        }

        [Fact]
        public void TheDealerStatementListsAMaterialInvoiceOfTheEndDay()
        {
            // "Bayi Ekstresi (Faturalı)": a dealer's material invoice booked at 11:00 on the end day
            c.Kaydet("SET IDENTITY_INSERT frBayiFirinFabrika ON INSERT INTO frBayiFirinFabrika(ID, firinBayi, unvan, bayiCinsiID, anaBayiID, subeKodu) VALUES(3, 'Firin', 'Firin Ltd', 1, 0, 'S1') SET IDENTITY_INSERT frBayiFirinFabrika OFF");
            c.Kaydet("INSERT INTO frMalzemeHareket(islemTarihi, islemTipi, kaynakTipi, kaynakID, miktar, birimFiyat, toplamTutar, aciklama) VALUES(@t, 'Çıkış', 'Fatura', 3, 1, 70, 70, 'Un')",
                new System.Data.SqlClient.SqlParameter("@t", sonra.AddHours(11)));
            using (var f = new DorneNo.Tanimlamalar.frmBayiEkstreFatura(1, 0, "", "Bayi", false))
                Assert.Equal(new[] { 70m }, Listele(f, 3L).Select(r => r.Field<decimal>("tutar")));
        }

        [Fact]
        public void TheConsolidatedStatementCarriesTheRunningBalance()
        {
            // "Konsolide Ekstre" of a main dealer: an expense of 50, then 20 received the next day
            c.Kaydet("SET IDENTITY_INSERT frBayiFirinFabrika ON INSERT INTO frBayiFirinFabrika(ID, firinBayi, unvan, bayiCinsiID, anaBayiID, subeKodu) VALUES(4, 'Pastane', 'Pastane Ltd', 1, 4, 'S1') SET IDENTITY_INSERT frBayiFirinFabrika OFF");
            c.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiID, khIslemKaynagiText, khIslemTutari, khSubeKodu) VALUES " +
                "(@t1, 'K1', 'Günlük Kasa', 'Nakit', 'Gider', 'Bayi', 4, 'Pastane', 50, 'S1'), (@t2, 'K1', 'Günlük Kasa', 'Nakit', 'Gelir', 'Bayi', 4, 'Pastane', 20, 'S1')",
                new System.Data.SqlClient.SqlParameter("@t1", once.ToString("yyyyMMdd") + "090000"), new System.Data.SqlClient.SqlParameter("@t2", once.AddDays(1).ToString("yyyyMMdd") + "090000"));
            using (var f = new DorneNo.Tanimlamalar.frmBayiEkstreKonsolide(1, "", "Bayi"))
            {
                f.Show();
                Application.DoEvents();
                Alan<BarEditItem>(f, "barBaslangic").EditValue = once;
                Alan<BarEditItem>(f, "barBitis").EditValue = sonra;
                ((LookUpEdit)((BarEditItemLink)Alan<BarEditItem>(f, "barBayiKodu").links[0]).Editor).EditValue = "Pastane";
                var ekstre = Alan<DorneNo.FKMDataset.FKMBayiHareketler>(f, "fKMBayiHareketler").dtCariEkstresiSube.Rows.Cast<DataRow>();
                Assert.Equal(new[] { 50m, 30m }, ekstre.Select(r => r.Field<decimal>("sonBakiye")));
            }
        }

        [Fact]
        public void ThePersonnelStatementListsTheEarnings()
        {
            // a staff card's statement ("Personel") with an earning of 100 in the period
            c.Kaydet("SET IDENTITY_INSERT frBayiFirinFabrika ON INSERT INTO frBayiFirinFabrika(ID, firinBayi, unvan, bayiCinsiID, anaBayiID, subeKodu) VALUES(5, 'Ayse', 'Ayse Kaya', 4, 0, 'S1') SET IDENTITY_INSERT frBayiFirinFabrika OFF");
            c.Kaydet("INSERT INTO frHakedis(hkPersonelId, hkIlkTarih, hkSonTarih, hkHakedis) VALUES(5, @t, @t, 100)", new System.Data.SqlClient.SqlParameter("@t", once));
            using (var f = new DorneNo.Tanimlamalar.frmFirinFabrikaEkstre("Personel", 0, "", 4))
                Assert.Equal(new[] { 100m }, Listele(f, 5L, "barbslTarih", "barBtsTarih").Select(r => r.Field<decimal>("tahsilat")));
        }
    }
}
