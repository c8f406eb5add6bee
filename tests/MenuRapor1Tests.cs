using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using DorneNo.FKMRaporlar;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The main menu's report forms of area rapor1, behind the licence check (globals as Program.Main
    // leaves them, login through frmLogin2 into branch S1 of a master database of SQL\SCRIPT.sql)
    // on a company database of SQL\FIRMA.sql through the SQL Server replacement: each form opened as
    // its menu item opens it, its range set to March 2026, "Listele" pressed, and the rows of the one
    // day of business put in below read back from its grid.
    public class MenuRapor1Tests : Oturum
    {
        const string Master = "Rapor1Master", Firma = "Rapor1Firma";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Firma(Master, Firma, "Rapor Fırını", new[] { ("S1", "Birinci Şube"), ("S2", "İkinci Şube") }, ("S1", "D1"), ("S1", "D2"));
            var c = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Firma)) { AktifVeriTabani = Firma };
            // products 1 Ekmek, 3 Simit; material 2 Un (1 unit of bread takes 0.5 Un at 2)
            c.Kaydet("INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati) VALUES('Ekmek', 'U', 5) " +
                     "INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati) VALUES('Un', 'M', 2) " +
                     "INSERT INTO frUrun(urunAdi, urunMalzeme, perakendeFiyati) VALUES('Simit', 'U', 2) " +
                     "INSERT INTO frUrunRecete(urunID, malzemeID, uretimIcınMiktar, tuketimMiktari) VALUES(1, 2, 10, 5)");
            // cards: 1, 2 dealers, 3 a counter customer, 4 a supplier
            c.Kaydet("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, subeKodu, vergiNumarasi) VALUES('Bakkal A', 'A Gıda', 1, 'S1', '111') " +
                     "INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, subeKodu, vergiNumarasi) VALUES('Market B', 'B Market', 1, 'S1', '222') " +
                     "INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, subeKodu) VALUES('Ayşe Hanım', 'Ayşe Hanım', 7, 'S1') " +
                     "INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, subeKodu, vergiNumarasi) VALUES('Un Tedarik', 'Un Tedarik AŞ', 3, 'S1', '333')");
            // the day's sheet first: the shipment and transfer triggers add to it
            c.Kaydet("INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimUrunAdi, uretimDepo, subeKodu, uretimMiktari, tezgahSatisTutari) VALUES('20260310000000', 1, 'Ekmek', 'D1', 'S1', 100, 50)");
            c.Kaydet("INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, siparisMiktari, satisMiktari, ondalikFiyati, kdvTutari, toplamTutar, faturaSeriNo, faturaSiraNo, faturaTarihi, SiparisNo, subeKodu) " +
                     "VALUES('20260310080000', 1, 1, 'Araç 1', 1, 'Bakkal A', 1, 'Ekmek', 12, 10, 5, 5, 50, 'A', '1', '2026-03-10', 'S-1', 'S1') " +
                     "INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, toplamTutar, irsaliyeSiraNo, subeKodu) " +
                     "VALUES('20260310080000', 2, 2, 'Araç 2', 2, 'Market B', 1, 'Ekmek', 20, 6, 120, '7', 'S1') " +
                     "INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, toplamTutar, subeKodu) " +
                     "VALUES('20260310080000', 1, 1, 'Araç 1', 1, 'Bakkal A', 3, 'Simit', 4, 2, 8, 'S1')");
            c.Kaydet("INSERT INTO frGelenFaturaHeader(firmaID, firmaUnvan, faturaNo, faturaTarihi, iade) VALUES(4, 'Un Tedarik AŞ', 1, '2026-03-10', 0) " +
                     "INSERT INTO frGelenFaturaHeader(firmaID, firmaUnvan, faturaNo, faturaTarihi, iade) VALUES(4, 'Un Tedarik AŞ', 2, '2026-03-10', 1) " +
                     "INSERT INTO frGelenFaturaDetay(gelenFaturaID, malzemeID, adet, birimFiyat, tutar, kdvTutari, kdvliTutar, iade) VALUES(1, 2, 150, 2, 300, 24, 324, 0), (2, 2, 25, 2, 50, 4, 54, 1)");
            // counter sales: cashier 1 works the morning shift, cashier 2 the evening one
            c.Kaydet("INSERT INTO frVardiya(aciklama) VALUES('Sabah') INSERT INTO frVardiya(aciklama) VALUES('Akşam') " +
                     "INSERT INTO frPersonel(adi, vardiya) VALUES('Ali', 1) INSERT INTO frPersonel(adi, vardiya) VALUES('Veli', 2) " +
                     "INSERT INTO frTezgahSatis(fisID, islemTarihi, subeKodu, depo, urunID, urunAdi, birim, miktar, birimFiyat, tutar, kasiyerID, musteriID, iptal) VALUES(1, '2026-03-10 10:00', 'S1', 'D1', 1, 'Ekmek', 'Adet', 2, 5, 10, 1, 3, 0) " +
                     "INSERT INTO frTezgahSatis(fisID, islemTarihi, subeKodu, depo, urunID, urunAdi, birim, miktar, birimFiyat, tutar, kasiyerID, musteriID, iptal) VALUES(2, '2026-03-10 18:00', 'S1', 'D1', 3, 'Simit', 'Adet', 3, 2, 6, 2, 0, 0) " +
                     "INSERT INTO frTezgahSatis(fisID, islemTarihi, subeKodu, depo, urunID, urunAdi, birim, miktar, birimFiyat, tutar, kasiyerID, musteriID, iptal) VALUES(2, '2026-03-10 18:00', 'S1', 'D1', 1, 'Ekmek', 'Adet', 100, 5, 500, 2, 0, 1) " +
                     "INSERT INTO frGunlukTezgahSatis(fisID, islemTarihi, subeKodu, depo, urunID, urunAdi, birim, miktar, birimFiyat, tutar, kasiyerID, musteriID, iptal) VALUES(3, '2026-03-10 11:00', 'S1', 'D2', 1, 'Ekmek', 'Adet', 1, 5, 5, 1, 0, 0)");
            c.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khSubeKodu, khPosKasa, khKasiyerAdi, tezgahSatisFisID) " +
                     "VALUES('20260310100500', 'K1', 'POS Kasası', 'Nakit', 'Gelir', 'POS Müşterisi', 3, 'Ayşe Hanım', 4, 'S1', 'K1', 'kasa1', 1) " +
                     "INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khSubeKodu, khPosKasa, khKasiyerAdi, tezgahSatisFisID) " +
                     "VALUES('20260310180500', 'K1', 'POS Kasası', 'Kupon', 'Gelir', 'POS Müşterisi', -1, 'Perakende', 6, 'S1', 'K1', 'kasa1', 2) " +
                     "INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khSubeKodu) " +
                     "VALUES('20260310120000', 'Günlük Kasa', 'Günlük Kasa', 'Nakit', 'Gider', 'Masraf', 0, 'Elektrik', 30, 'S1')");
            c.Kaydet("INSERT INTO frSubeTransfer(kaynakSube, kaynakDepo, kaynakTarih, kaynakKullanici, hedefSube, hedefDepo, urunMalzeme, urunMalzemeID, miktar, islemTipi, kabulOnay) " +
                     "VALUES('S1', 'D1', '2026-03-10 09:00', 'kasa1', 'S1', 'D2', 'U', 1, 7, 'Transfer', 1), ('S1', 'D1', '2026-03-10 09:30', 'kasa1', 'S2', 'D9', 'U', 1, 4, 'Transfer', 1) " +
                     "INSERT INTO STOK_SERI(urunID, urunAdi, miktar, girisSube, girisDepo, girisTarihi) VALUES(1, 'Ekmek', 2, 'S1', 'D1', '2026-03-10') " +
                     "INSERT INTO STOK_SERI(urunID, urunAdi, miktar, girisSube, girisDepo, girisTarihi, cikisSube, cikisDepo, cikisTarihi) VALUES(1, 'Ekmek', 3, 'S1', 'D1', '2026-03-10', 'S1', 'D1', '2026-03-12') " +
                     "INSERT INTO frMalzemeHareket(malzemeID, depo, islemTarihi, islemTipi, miktar, toplamTutar, subeKodu) VALUES(2, 'D1', '2026-03-10', 'Giriş', 50, 100, 'S1') " +
                     "INSERT INTO frMalzemeHareket(malzemeID, depo, islemTarihi, islemTipi, miktar, toplamTutar, subeKodu) VALUES(2, 'D1', '2026-03-10', 'Çıkış', 20, 40, 'S1')");
            return true;
        });

        public MenuRapor1Tests() : base(hazir, "MenuRapor1Tests", Master, Firma)
        {
            Baglan(harici: false, hariciAyari: false);
            Giris("S1");
            Oku();
        }

        public override void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f is RaporFormu) f.Dispose();
            base.Dispose();
        }

        // The form shown, its range set, the picker set when secim is given, "Listele" pressed; the
        // rows the grid shows.
        static DataTable Listele(Form f, object secim = null, string ilk = "2026-03-01", string son = "2026-03-31")
        {
            f.Show();
            Application.DoEvents();
            Alan<DateEdit>(f, "dateEdit1").EditValue = DateTime.Parse(ilk);
            Alan<DateEdit>(f, "dateEdit2").EditValue = DateTime.Parse(son);
            if (secim != null) Alan<LookUpEdit>(f, "lookUpEdit1").EditValue = secim;
            Alan<SimpleButton>(f, "simpleButton1").PerformClick();
            DataTable dt = (DataTable)Alan<GridControl>(f, "gridControl1").DataSource;
            Assert.Equal(dt.Rows.Count, Alan<GridView>(f, "gridView1").RowCount);
            return dt;
        }

        static DataRow Satir(DataTable dt, string kolon, object deger)
        {
            return dt.AsEnumerable().Single(r => r[kolon].ToString() == deger.ToString());
        }

        static DataRow Tek(DataTable dt)
        {
            Assert.Equal(1, dt.Rows.Count);
            return dt.Rows[0];
        }

        static decimal D(DataRow r, string kolon) { return Convert.ToDecimal(r[kolon]); }

        [Fact]
        public void DealerShipmentReportsListTheLinesAndTheirSums()
        {
            // Bayi Ürün Satış Raporu: the picked dealer's lines only
            DataTable dt = Listele(new frmBayiUrunSatisRaporu(), 1L);
            Assert.Equal(new[] { "Ekmek", "Simit" }, dt.AsEnumerable().Select(r => r["urunAdi"].ToString()).ToArray());
            Assert.Equal(new DateTime(2026, 3, 10), Convert.ToDateTime(dt.Rows[0]["tarih"]));

            dt = Listele(new frmBayiUrunSatisToplamlariRaporu());
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal(120m, D(dt.AsEnumerable().Single(r => r["frBayiAdi"].ToString() == "Market B"), "toplamTutar"));

            dt = Listele(new frmDagitimBirimiUrunSatisToplamlariRaporu());
            Assert.Equal(10m, D(dt.AsEnumerable().Single(r => r["DagitimBirimiAdi"].ToString() == "Araç 1" && r["urunAdi"].ToString() == "Ekmek"), "satisMiktari"));

            // outside the range nothing
            Assert.Empty(Listele(new frmBayiUrunSatisToplamlariRaporu(), null, "2026-04-01", "2026-04-30").Rows);
        }

        [Fact]
        public void TheAveragePriceReportGroupsByDistributionUnitOnlyFromItsSecondMenuItem()
        {
            DataTable dt = Listele(new UrunSatisOrtalamaRaporu(false));
            DataRow ekmek = Satir(dt, "urunAdi", "Ekmek");
            Assert.Equal(30m, D(ekmek, "satisMiktari"));
            Assert.Equal(170m / 30m, D(ekmek, "ortalamaFiyat"), 4);

            dt = Listele(new UrunSatisOrtalamaRaporu(true));
            Assert.Equal(6m, D(dt.AsEnumerable().Single(r => r["DagitimBirimiAdi"].ToString() == "Araç 2"), "ortalamaFiyat"), 4);
        }

        [Fact]
        public void InvoiceReportsSumTheInvoicesAndListWhatIsNotInvoiced()
        {
            DataRow a = Satir(Listele(new frmBayiFaturaToplamlari()), "firinBayi", "Bakkal A");
            Assert.Equal(1, Convert.ToInt32(a["faturaSayisi"]));
            Assert.Equal(45m, D(a, "toplamTutar"));
            Assert.Equal(50m, D(a, "toplamYekun"));

            DataTable bs = Listele(new frmBSBA("BS"));
            Assert.Equal("111", Tek(bs)["vergiNumarasi"]);
            DataRow ba = Tek(Listele(new frmBSBA("BA")));
            Assert.Equal("333", ba["vergiNumarasi"]);
            Assert.Equal(300m, D(ba, "tutar"));

            DataTable kesilmemis = Listele(new frmFaturaKesilmemisler());
            Assert.Equal(new[] { "Bakkal A", "Market B" }, kesilmemis.AsEnumerable().Select(r => r["frBayiAdi"].ToString()).OrderBy(x => x).ToArray());
            Assert.Equal(120m, D(Satir(kesilmemis, "frBayiAdi", "Market B"), "toplamTutar"));
        }

        [Fact]
        public void TheDetailedOrderReportListsTheOrderedLines()
        {
            DataRow r = Tek(Listele(new frmDetayliSiparisRaporu()));
            Assert.Equal("S-1", r["SiparisNo"]);
            Assert.Equal(12m, D(r, "siparisMiktari"));
            Assert.Equal(10m, D(r, "satisMiktari"));
        }

        [Fact]
        public void TheMonthlyTurnoverReportIsPerBranchOrPerDealerByItsArgument()
        {
            DataRow s = Tek(Listele(new frmCiroRaporu("Şube")));
            Assert.Equal("S1", s["subeKodu"]);
            Assert.Equal(3, Convert.ToInt32(s["ay"]));
            Assert.Equal(178m + 10m + 6m + 5m, D(s, "ciro"));

            DataTable b = Listele(new frmCiroRaporu("Bayi"));
            Assert.Equal(58m, D(Satir(b, "frBayiAdi", "Bakkal A"), "ciro"));
            Assert.Equal(120m, D(Satir(b, "frBayiAdi", "Market B"), "ciro"));
        }

        [Fact]
        public void PosReportsListBalancesPaymentsCouponsAndSales()
        {
            // Ayşe Hanım bought 10 on account and paid 4
            DataRow m = Tek(Listele(new POSBakiye()));
            Assert.Equal("Ayşe Hanım", m["firinBayi"]);
            Assert.Equal(6m, D(m, "borc"));
            Assert.Equal(0m, D(m, "alacak"));

            DataTable t = Listele(new frmDetayliTahsilatRaporu());
            Assert.Equal(new[] { "Nakit", "Kupon" }, t.AsEnumerable().Select(r => r["khIslemTipi"].ToString()).ToArray());

            DataRow k = Tek(Listele(new frmKuponHareketRaporu()));
            Assert.Equal(6m, D(k, "khIslemTutari"));

            // per depot, the cancelled line left out
            DataTable d = Listele(new DepoSatisToplamlariRaporu());
            Assert.Equal(3, d.Rows.Count);
            Assert.Equal(10m, D(d.AsEnumerable().Single(r => r["depo"].ToString() == "D1" && r["urunAdi"].ToString() == "Ekmek"), "tutar"));

            // per cashier's shift; the evening shift picked
            DataTable v = Listele(new UrunSatisToplamlariRaporu());
            Assert.Equal(15m, D(v.AsEnumerable().Single(r => r["vardiya"].ToString() == "Sabah"), "tutar"));
            DataRow aksam = Tek(Listele(new UrunSatisToplamlariRaporu(), 2L));
            Assert.Equal("Simit", aksam["urunAdi"]);
        }

        [Fact]
        public void TheIncomeExpenseTableSumsTheCashMovementsPerSource()
        {
            DataTable dt = Listele(new RaporParametreleri());
            Assert.Equal(4m, D(Satir(dt, "kaynak", "Ayşe Hanım"), "gelir"));
            DataRow e = Satir(dt, "kaynak", "Elektrik");
            Assert.Equal(30m, D(e, "gider"));
            Assert.Equal(-30m, D(e, "fark"));
        }

        [Fact]
        public void ProductionSheetReportsShowMovementsDepotsAndProfit()
        {
            // the shipments' trigger put 30 into toptan, the depot transfer 7 into depoya
            DataRow u = Tek(Listele(new UrunHareketleriRaporu(false)));
            Assert.Equal(100m, D(u, "uretim"));
            Assert.Equal(30m, D(u, "toptan"));
            Assert.Equal(7m, D(u, "depoya"));
            // one product: its days, nothing before one is picked
            Assert.Empty(Listele(new UrunHareketleriRaporu(true)).Rows);
            Assert.Equal(new DateTime(2026, 3, 10), Convert.ToDateTime(Tek(Listele(new UrunHareketleriRaporu(true), 1L))["tarih"]));

            DataRow h = Tek(Listele(new frmDepoHareketRaporu()));
            Assert.Equal("D1", h["depo"]);
            Assert.Equal(7m, D(h, "depoya"));

            // 100 made at 0.5 Un x 2 each; sold 50 over the counter and 170 to dealers
            DataRow k = Tek(Listele(new frmKarlilikRaporu()));
            Assert.Equal(100m, D(k, "maliyet"));
            Assert.Equal(220m, D(k, "satisTutari"));
            Assert.Equal(120m, D(k, "kar"));
        }

        [Fact]
        public void DepotReportsListTransfersSerialPacksStockAndMaterials()
        {
            DataRow t = Tek(Listele(new frmDepoTransferRaporu()));
            Assert.Equal("D2", t["hedefDepo"]);
            Assert.Equal("Ekmek", t["urunAdi"]);
            Assert.Equal(7m, D(t, "miktar"));

            Assert.Equal(2, Listele(new SeriNoRaporu(), 1L).Rows.Count);
            Assert.Empty(Listele(new SeriNoRaporu(), 3L).Rows);

            // on the 11th both packs are in D1, at the month's end only the one that did not leave
            Assert.Equal(5m, D(Tek(Listele(new frmDepoStokDurumu(), null, "2026-03-01", "2026-03-11")), "miktar"));
            DataRow s = Tek(Listele(new frmDepoStokDurumu()));
            Assert.Equal(1, Convert.ToInt32(s["adet"]));
            Assert.Equal(2m, D(s, "miktar"));

            DataRow m = Tek(Listele(new frmMalzemeRaporu()));
            Assert.Equal("Un", m["malzemeAdi"]);
            Assert.Equal(30m, D(m, "fark"));
            Assert.Equal(100m, D(m, "girisTutari"));
        }
    }
}
