using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // The order, invoice, purchase and statement forms of the menu (area rapor2), behind the licence
    // check (globals as Program.Main leaves them, login through frmLogin2 into branch S1 of a master
    // database of SQL\SCRIPT.sql, the main window open) on a company database of SQL\FIRMA.sql
    // through the SQL Server replacement: each opened as its menu item (or calling form) opens it,
    // its main data path checked.
    public class MenuRapor2Tests : Oturum
    {
        const string Master = "Rapor2Master", Firma = "Rapor2Firma";
        static new readonly string bugun = DateTime.Today.ToString("yyyyMMdd") + "101500";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Firma(Master, Firma, "Rapor Fırını", new[] { ("S1", "Birinci Şube"), ("S2", "İkinci Şube"), ("S3", "Üçüncü Şube") }, ("S1", "D1"));
            var k = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Firma)) { AktifVeriTabani = Firma };
            // cards: a main dealer with its address, its sub-dealer, a supplier
            k.Kaydet("SET IDENTITY_INSERT frBayiFirinFabrika ON INSERT INTO frBayiFirinFabrika(ID, firinBayi, unvan, bayiCinsiID, anaBayiID, subeKodu) VALUES " +
                     "(1, 'Merkez Bayi', 'Merkez Bayi Ltd', 1, 0, 'S1'), (2, 'Bakkal', 'Bakkal Ali', 1, 1, 'S1'), (3, 'Degirmen', 'Degirmen AS', 3, 0, 'S1') SET IDENTITY_INSERT frBayiFirinFabrika OFF");
            k.Kaydet("INSERT INTO frBayiAdres(bayiIDFK, Adres, fatura, irsaliye) VALUES(1, 'Cadde 1', 1, 1)");
            k.Kaydet("SET IDENTITY_INSERT frUrun ON INSERT INTO frUrun(urunID, urunAdi, urunMalzeme, birim) VALUES(1, 'Ekmek', 'U', 1), (2, 'Un', 'M', 1) SET IDENTITY_INSERT frUrun OFF");
            k.Kaydet("INSERT INTO frSiparis(tarih, bayiID, urunID, miktar, dagitimBirimi) VALUES(GETDATE(), 2, 1, 10, 'Hat 1'), (GETDATE(), 1, 1, 5, 'Hat 1'), (DATEADD(day, -9, GETDATE()), 2, 1, 99, 'Hat 1')");
            k.Kaydet("INSERT INTO frTezgahSiparis(fisID, urunID, urunAdi, miktar, birimFiyat, musteriID, teslimTarihi, kapali) VALUES(5, 1, 'Ekmek', 2, 10, 2, GETDATE(), 0), (5, 2, 'Un', 1, 3, 2, GETDATE(), 0), (6, 1, 'Ekmek', 1, 10, 2, GETDATE(), 1)");
            k.Kaydet("INSERT INTO frTezgahSatis(fisID, subeKodu, urunID, urunAdi, miktar, tutar, iptal, islemTarihi) VALUES(1, 'S1', 1, 'Ekmek', 4, 40, 0, GETDATE()), (1, 'S1', 1, 'Ekmek', 9, 90, 1, GETDATE())");
            k.Kaydet("SET IDENTITY_INSERT frGelenFaturaHeader ON INSERT INTO frGelenFaturaHeader(ID, firmaID, firmaUnvan, fatureSeri, faturaNo, faturaTarihi, iade) VALUES(1, 3, 'Degirmen AS', 'A', 7, @gun, 0) SET IDENTITY_INSERT frGelenFaturaHeader OFF",
                new System.Data.SqlClient.SqlParameter("@gun", DateTime.Today));
            k.Kaydet("INSERT INTO frGelenFaturaDetay(gelenFaturaID, malzemeID, adet, birimFiyat, tutar, kdvTutari, kdvliTutar, iade) VALUES(1, 1, 10, 5, 50, 5, 55, 0)");
            k.Kaydet("SET IDENTITY_INSERT frGelenIrsaliye ON INSERT INTO frGelenIrsaliye(ID, faturaID, firmaID, irsaliyeSeriNo, irsaliyeNo, irsaliyeTarihi) VALUES(1, 0, 3, 'I', '9', GETDATE()), (2, 1, 3, 'I', '8', GETDATE()) SET IDENTITY_INSERT frGelenIrsaliye OFF");
            k.Kaydet("INSERT INTO frGelenIrsaliyeDetay(GelenIrsaliyeID, malzemeID, miktar, birimFiyat, tutar) VALUES(1, 2, 3, 4, 12), (2, 2, 1, 4, 4)");
            k.Kaydet("INSERT INTO frSubeTransfer(kaynakSube, hedefSube, kaynakTarih, urunMalzeme, urunMalzemeID, miktar) VALUES('S1', 'S2', GETDATE(), 'U', 1, 6), ('S1', 'S3', GETDATE(), 'U', 1, 2)");
            k.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khIslemTipi, khIslemTuru, khIslemTutari, khSubeKodu) VALUES(@t, 'K1', 'Nakit', 'Gelir', 100, 'S1'), (@t, 'K1', 'Nakit', 'Gider', 30, 'S1')",
                new System.Data.SqlClient.SqlParameter("@t", bugun));
            // shipments: a waybilled one to the sub-dealer not invoiced yet, an invoiced one, and a
            // free invoice (unit 99) of two lines
            string sev = "INSERT INTO frSevkiyat(servisTarihi, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, kdvOrani, kdvTutari, toplamTutar, tahsilatTutari, tahsilatTipi, irsaliyeSeriNo, irsaliyeSiraNo, faturaSeriNo, faturaSiraNo, faturaTarihi, subeKodu) VALUES ";
            k.Kaydet(sev + "(@t, 1, 'Hat 1', 2, 'Bakkal', 1, 'Ekmek', 5, 10, 0, 0, 50, 30, 'Nakit', 'IR', '1', '', '', NULL, 'S1'), " +
                           "(@t, 1, 'Hat 1', 2, 'Bakkal', 1, 'Ekmek', 2, 10, 20, 4, 24, 24, 'Kredi', 'IR', '2', 'FA', '55', GETDATE(), 'S1'), " +
                           "(@t, 99, 'SERBEST', 2, 'Bakkal', 1, 'Ekmek', 3, 10, 0, 0, 30, 0, '', '', '', 'SF', '101', GETDATE(), 'S1'), " +
                           "(@t, 99, 'SERBEST', 2, 'Bakkal', 2, 'Un', 1, 4, 0, 0, 4, 0, '', '', '', 'SF', '101', GETDATE(), 'S1'), " +
                           "(@t, 99, 'SERBEST', 2, 'Bakkal', 1, 'Ekmek', 4, 10, 0, 0, 40, 0, '', 'SI', '77', '', '', NULL, 'S1')",
                new System.Data.SqlClient.SqlParameter("@t", bugun));
            return true;
        });

        readonly System.Data.SqlClient.SqlConnection adCon = DorneNo.AD_Global.Con;
        ClassSqlSrvBaglan c => Genel.baglanti;

        public MenuRapor2Tests() : base(hazir, "MenuRapor2Tests", Master, Firma)
        {
            Baglan(harici: false, hariciAyari: false);
            Giris("S1");
            Oku();
            AnaMenu();
        }

        public override void Dispose()
        {
            base.Dispose();
            DorneNo.AD_Global.Con = adCon;
            GlobalDegiskenler.Certifica = false;
        }

        static void Cagir(object o, string ad)
        {
            o.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, null });
        }

        // Runs an action that opens dialogs: message boxes are noted and closed, any other dialog is
        // handed to secici (which closes it).
        static List<string> Diyaloglarla(Action is_, Action<Form> secici = null)
        {
            var mesajlar = new List<string>();
            using (var bekci = new Timer { Interval = 150 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                        if (d is MesajKutusu) { mesajlar.Add(string.Join(" ", d.Controls.Cast<Control>().Select(x => x.Text))); d.Close(); }
                        else if (d.Modal && secici != null) secici(d);
                };
                bekci.Start();
                is_();
            }
            return mesajlar;
        }

        // Opens a report as the menu does, for today only, and lists it.
        static DataTable Listele(DorneNo.FKMRaporlar.RaporFormu f)
        {
            f.Show();
            Application.DoEvents();
            Alan<DateEdit>(f, "dateEdit1").EditValue = DateTime.Today;
            Alan<DateEdit>(f, "dateEdit2").EditValue = DateTime.Today;
            Alan<SimpleButton>(f, "simpleButton1").PerformClick();
            DataTable dt = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource;
            Assert.Equal(dt.Rows.Count, Alan<GridView>(f, "gridView1").RowCount);
            return dt;
        }

        static decimal Toplam(DataTable dt, string alan, string kosul)
        {
            return dt.Select(kosul).Sum(r => Convert.ToDecimal(r[alan]));
        }

        [Fact]
        public void OrderReportsListTheDaysOrders()
        {
            // Sipariş Listesi (counter orders): the open slip only, its amount 2x10 + 1x3
            using (var f = new DorneNo.FKMRaporlar.frmSiparisListesi())
            {
                DataTable dt = Listele(f);
                Assert.Equal(23m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single()["tutar"]));
                Assert.Equal("Bakkal", dt.Rows[0]["musteri"]);
            }
            // Sipariş Listesi (Raporlar): one dealer's lines
            using (var f = new DorneNo.FKMRaporlar.frmSiparisler())
            {
                Alan<LookUpEdit>(f, "lookUpEdit1").EditValue = 1L;
                DataTable dt = Listele(f);
                Assert.Equal(5m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single()["miktar"]));
            }
        }

        [Fact]
        public void SalesAndCashReportsTotalTheDay()
        {
            // branch profit: 4 sold for 40 (the cancelled line left out), cost at the purchase price 50/10
            using (var f = new DorneNo.FKMRaporlar.frmSubeSatisKarRaporu())
            {
                DataRow r = Listele(f).Select("subeKodu = 'S1' AND urunID = 1").Single();
                Assert.Equal(40m, Convert.ToDecimal(r["satisTutari"]));
                Assert.Equal(20m, Convert.ToDecimal(r["kar"]));
            }
            // collections, and the invoiced ones only
            using (var f = new DorneNo.FKMRaporlar.frmTahsilatRaporu(1, false))
                Assert.Equal(54m, Toplam(Listele(f), "tahsilatTutari", "bayi = 'Bakkal'"));
            using (var f = new DorneNo.FKMRaporlar.frmTahsilatRaporu(1, true))
                Assert.Equal("55", Listele(f).Rows.Cast<DataRow>().Single()["faturaSiraNo"]);
            // shipments by dealer and product
            using (var f = new DorneNo.FKMRapor.frmGenelSevkiyatRapor())
                Assert.Equal(7m, Toplam(Listele(f), "satisMiktari", "DagitimBirimiAdi = 'Hat 1' AND urunNO = 1"));
            // the till: income less expense
            using (var f = new DorneNo.FKMRapor.frmKasaGenelRapor())
                Assert.Equal(70m, Convert.ToDecimal(Listele(f).Select("khKasa = 'K1'").Single()["bakiye"]));
        }

        [Fact]
        public void TheTransferReportOfTheTransferScreenListsItsBranchPairAtOnce()
        {
            using (var f = new DorneNo.FKMRaporlar.frmSubeTransferRaporu("S1", "S2", DateTime.Now, DateTime.Now))
            {
                f.Show();
                Application.DoEvents();
                DataRow r = ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(6m, Convert.ToDecimal(r["miktar"]));
                Assert.Equal("Ekmek", r["urunAdi"]);
            }
        }

        [Fact]
        public void InvoiceAndPurchaseReportsListTheirDocuments()
        {
            using (var f = new DorneNo.ResmiIslemler.frmFaturaIcmaliKalemleri())
                Assert.Equal(24m, Toplam(Listele(f), "toplamYekun", "faturaSiraNo = '55'"));
            using (var f = new DorneNo.ResmiIslemler.frmSatinAlmaRaporu())
                Assert.Equal(55m, Convert.ToDecimal(Listele(f).Select("faturaNo = 7").Single()["kdvliTutar"]));
            // waybills no invoice took in
            using (var f = new DorneNo.ResmiIslemler.frmSatinAlmaIrsaliyeRaporu())
                Assert.Equal("9", Listele(f).Rows.Cast<DataRow>().Single()["irsaliyeNo"]);
            // the purchase invoice summary (which reads frmSatinAlmaRaporu's resources) opens and lists
            using (var f = new DorneNo.ResmiIslemler.frmSatinAlmaFaturaIcmali())
            {
                f.Show();
                Application.DoEvents();
                Assert.Equal(1, Alan<GridView>(f, "gridSatinAlma").RowCount);
            }
        }

        [Fact]
        public void AnInvoiceCutToTheMainDealerIsShownWithItsLines()
        {
            // the main dealer's sub-dealers with shipments waiting for its invoice
            Assert.Contains(FaturaKesAnaBayi.GetDataByAnaBayiID("Merkez Bayi").Rows.Cast<DataRow>(), r => r["frBayiAdi"].ToString() == "Bakkal");
            Assert.NotNull(FaturaKesAnaBayi.GetDataByAnaBayiIDIrsaliyeli("Merkez Bayi"));
            using (var f = new frmFaturaKesANABAYI())
            {
                f.Show();
                Application.DoEvents();
                DataRow satir = ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource).Select("irsaliyeSiraNo = '1'").Single();
                satir["FaturaKes"] = true;
                Alan<TextEdit>(f, "txtFaturaSeri").Text = "AB";
                Alan<TextEdit>(f, "txtFaturaNo").Text = "900";
                var mesajlar = Diyaloglarla(() => Alan<SimpleButton>(f, "btnFaturaKes").PerformClick());
                Assert.Contains(mesajlar, m => m.Contains("AB900"));
            }
            Assert.Equal(1, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM frSevkiyat WHERE faturaSeriNo = 'AB' AND faturaSiraNo = '900' AND anaBayiyeKesildi = 1 AND irsaliyeSiraNo = '1'")));

            using (var f = new DorneNo.ResmiIslemler.frmFaturaGoruntuleANABAYI())
            {
                DataTable dt = Listele(f);
                GridView v = Alan<GridView>(f, "gridView1");
                v.FocusedRowHandle = dt.Rows.IndexOf(dt.Select("faturaSiraNo = '900'").Single());
                DataTable detay = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridDetay").DataSource;
                Assert.Equal("Merkez Bayi Ltd", dt.Select("faturaSiraNo = '900'").Single()["frBayiAdi"]);
                Assert.Equal(5m, Convert.ToDecimal(detay.Rows.Cast<DataRow>().Single()["satisMiktari"]));
            }
        }

        [Fact]
        public void AReturnInvoiceIsWrittenAsReturnedAndCreditsTheDealer()
        {
            using (var f = new frmIadeFaturaGirisi())
            {
                f.Show();
                Alan<LookUpEdit>(f, "lkFirma").EditValue = 2L;
                Alan<TextEdit>(f, "txtSeri").Text = "IA";
                Alan<TextEdit>(f, "txtNo").Text = "3";
                Alan<DataTable>(f, "dtKalemler").Rows.Add(1L, 2m, 10m, 10);
                Diyaloglarla(() => Alan<SimpleButton>(f, "btnKaydet").PerformClick());
            }
            DataTable dt = new DataTable();
            c.dtVeriDoldur(dt, "SELECT iadeMiktari, satisMiktari, toplamIadeTutari, urunAdi FROM frSevkiyat WHERE faturaSeriNo = 'IA' AND faturaSiraNo = '3'");
            DataRow r = dt.Rows.Cast<DataRow>().Single();
            Assert.Equal(2m, Convert.ToDecimal(r["iadeMiktari"]));
            Assert.Equal(0m, Convert.ToDecimal(r["satisMiktari"]));
            Assert.Equal(22m, Convert.ToDecimal(r["toplamIadeTutari"]));
            Assert.Equal(22m, Convert.ToDecimal(c.TekDeger("SELECT SUM(bPeriod13ToplamAlacak) FROM frBakiye WHERE bTipId = 2")));
        }

        [Fact]
        public void AFreeWaybillIsOpenedEditedAndWrittenAgain()
        {
            using (var f = new frmSerbestIrsaliyeGirisi())
            {
                f.Show();
                Diyaloglarla(() => Cagir(f, "btnAc_Click"), d =>
                {
                    if (!(d is lstSevkiyatIrsaliye l)) return;
                    GridView v = Alan<GridView>(l, "gridView1");
                    for (int i = 0; i < v.RowCount; i++)
                        if (v.GetRowCellValue(i, "irsaliyeSiraNo").ToString() == "77") v.FocusedRowHandle = i;
                    Cagir(l, "gridView1_DoubleClick");
                });
                Assert.Equal("77", Alan<TextEdit>(f, "txtNo").Text);
                DataTable kalemler = Alan<DataTable>(f, "dtKalemler");
                Assert.Equal(4m, Convert.ToDecimal(kalemler.Rows.Cast<DataRow>().Single()["miktar"]));
                kalemler.Rows[0]["miktar"] = 6m;
                Diyaloglarla(() => Alan<SimpleButton>(f, "btnKaydet").PerformClick());
            }
            Assert.Equal(6m, Convert.ToDecimal(c.TekDeger("SELECT SUM(satisMiktari) FROM frSevkiyat WHERE irsaliyeSeriNo = 'SI' AND irsaliyeSiraNo = '77' AND dagitimBirimiId = 99")));
            Assert.Equal(1, Convert.ToInt32(c.TekDeger("SELECT COUNT(*) FROM frSevkiyat WHERE irsaliyeSeriNo = 'SI' AND irsaliyeSiraNo = '77'")));
        }

        [Fact]
        public void APurchaseOrderIsSavedAndOfferedToTheInvoiceEntry()
        {
            using (var f = new DorneNo.GelenIrsaliyeFatura.frmAlimSiparis())
            {
                f.Show();
                Alan<LookUpEdit>(f, "lkFirma").EditValue = 3L;
                Alan<TextEdit>(f, "txtSiparisNo").Text = "S-1";
                DataTable kalemler = Alan<DataTable>(f, "dtKalemler");
                DataRow r = kalemler.NewRow();
                r["urunMalzemeID"] = 2L; r["siparisMiktari"] = 10m; r["birimFiyat"] = 5m; r["kdvOrani"] = 10m;
                kalemler.Rows.Add(r);
                Diyaloglarla(() => Alan<SimpleButton>(f, "btnKaydet").PerformClick());
            }
            long fisID = Convert.ToInt64(c.TekDeger("SELECT ID FROM frAlimSiparis WHERE firmaID = 3 AND siparisNo = 'S-1'"));
            Assert.Equal(55m, Convert.ToDecimal(c.TekDeger("SELECT kdvliTutar FROM frAlimSiparisKalemleri WHERE fisID = " + fisID)));

            // the purchase invoice entry's order picker (frmGelenFaturaGirisi.SatirIslemleri.cs) offers it
            using (var l = new lstSiparis(true) { FirmaID = 3 })
            {
                l.Show();
                Application.DoEvents();
                DataTable dt = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(l, "gridControl1").DataSource;
                dt.Select("ID = " + fisID).Single()["sec"] = true;
                Alan<SimpleButton>(l, "btnTamam").PerformClick();
                Assert.Equal(new List<long> { fisID }, l.Seçilenler);
            }
        }

        [Fact]
        public void TheFreeInvoiceScreenOpensASavedInvoiceAndBooksItsCertificates()
        {
            // as the menu item "Serbest Fatura" opens it; Open picks the invoice in lstSevkiyatFatura
            // the branch's invoice series (frSabitler) and depots (frDepo of the master database)
            c.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1, deger2, deger3, subeKodu) VALUES('Fatura', 'SF', '102', 'True', 'S1')");
            using (var f = new frmSerbestFaturaGirisi())
            {
                Assert.Empty(Diyaloglarla(() => { f.Show(); Application.DoEvents(); }));
                FaturaAc(f, "101");
                Assert.Equal("101", Alan<TextEdit>(f, "txtFaturaNo").Text);
                Assert.Equal(2, Alan<DorneNo.FKMDataset.FKMSevkiyat>(f, "fKMSevkiyat").frSevkiyat.Rows.Count);

                // saving with the certificate book on writes each line out of it
                GlobalDegiskenler.Certifica = true;
                Diyaloglarla(() => Cagir(f, "saveToolStripButton_Click"));
            }
            Assert.Equal(3m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM frSertifika WHERE urunID = 1 AND durum = 0")));
            Assert.Equal(1m, Convert.ToDecimal(c.TekDeger("SELECT SUM(miktar) FROM frSertifika WHERE urunID = 2 AND durum = 0")));
        }
        // A saved free invoice opened as above, its line deleted at another workstation, then its
        // quantity changed here: the save fails, the lines are read again, and the dealer's balance
        // is what it was before the change.
        [Fact]
        public void AFreeInvoiceLineThatCannotBeSavedLeavesTheDealersBalanceAsItWas()
        {
            c.Kaydet("INSERT INTO frSevkiyat(servisTarihi, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, kdvOrani, kdvTutari, toplamTutar, faturaSeriNo, faturaSiraNo, faturaTarihi, subeKodu) " +
                "VALUES(@t, 99, 'SERBEST', 1, 'Merkez Bayi', 1, 'Ekmek', 2, 10, 0, 0, 20, 'SF', '104', GETDATE(), 'S1')", new System.Data.SqlClient.SqlParameter("@t", bugun));
            string borc = "SELECT ISNULL(SUM(bPeriod13ToplamBorc), 0) FROM frBakiye WHERE bTipId = 1";
            decimal once = Convert.ToDecimal(c.TekDeger(borc));
            using (var f = new frmSerbestFaturaGirisi())
            {
                Diyaloglarla(() => { f.Show(); Application.DoEvents(); });
                FaturaAc(f, "104");
                GridView v = Alan<GridView>(f, "gridFatura");
                Assert.Equal(1, v.RowCount);
                c.Kaydet("DELETE FROM frSevkiyat WHERE faturaSeriNo = 'SF' AND faturaSiraNo = '104'");
                var mesajlar = Diyaloglarla(() => { Yaz(v, 0, "satisMiktari", 3m); v.UpdateCurrentRow(); });
                Assert.Contains(mesajlar, m => m.Contains("Hata oluştu"));
                Assert.Equal(0, v.RowCount);
            }
            Assert.Equal(once, Convert.ToDecimal(c.TekDeger(borc)));
        }

        /// <summary>Open on the free invoice screen: the invoice numbered <paramref name="no"/> double-clicked in lstSevkiyatFatura.</summary>
        void FaturaAc(frmSerbestFaturaGirisi f, string no)
        {
            Diyaloglarla(() => Cagir(f, "openToolStripButton_Click"), d =>
            {
                if (!(d is lstSevkiyatFatura l)) return;
                GridView v = Alan<GridView>(l, "gridView1");
                for (int i = 0; i < v.RowCount; i++)
                    if (v.GetRowCellValue(i, "faturaSiraNo").ToString() == no) v.FocusedRowHandle = i;
                Cagir(l, "gridView1_DoubleClick");
            });
        }
        [Fact]
        public void TheDealerStatementMailsItsConfirmationLetterAndSumsTheManyDealerStatement()
        {
            string pdf = System.IO.Path.Combine(Environment.CurrentDirectory, "FaturaIcmal.pdf");
            if (System.IO.File.Exists(pdf)) System.IO.File.Delete(pdf);
            using (var f = new DorneNo.Tanimlamalar.frmBayiEkstre(1, 0, "", "Bayi"))
            {
                Diyaloglarla(() => { f.Show(); Application.DoEvents(); });
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barBaslangic").EditValue = DateTime.Today;
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barBitis").EditValue = DateTime.Today;
                f._BayiKodu = 2;
                f._BayiAdi = "Bakkal";
                typeof(DorneNo.Tanimlamalar.frmBayiEkstre).GetMethod("raporla", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                decimal kapanis = Convert.ToDecimal(Alan<DevExpress.XtraBars.BarEditItem>(f, "barKapanisBak").EditValue);

                // "Mutabakat (mail)": the letter as PDF, handed to the mail window
                bool mail = false;
                Diyaloglarla(() => Cagir(f, "barButtonItem9_ItemClick"), d => { if (d is MailGonder) { mail = true; d.Close(); } });
                Assert.True(mail);
                Assert.True(new System.IO.FileInfo(pdf).Length > 0);
                var mektup = new DorneNo.FKMRaporlar.MutabakatMektubu();
                mektup.CreateDocument();
                var metin = mektup.Document.Texts().ToList();
                Assert.Contains("Sayın Bakkal,", metin);
                Assert.Contains(metin, t => t.Contains(Math.Abs(kapanis).ToString("N2")));

                // the many-dealer statement "Yazdır" previews: the statement rows with their totals
                DataTable ekstre = Alan<DorneNo.FKMDataset.FKMBayiHareketler>(f, "fKMBayiHareketler").dtCariEkstresi.Copy();
                var toplu = new DorneNo.FKMRaporlar.TopluBayiEkstre(ekstre, "(bugün)", "TÜM BAYİLER", 0m, kapanis);
                toplu.CreateDocument();
                var satirlar = toplu.Document.Texts().ToList();
                Assert.Contains("Bakkal", satirlar);
                Assert.Contains(ekstre.Rows.Cast<DataRow>().Sum(x => Convert.ToDecimal(x["tutar"])).ToString("N2"), satirlar);
                Assert.Contains("Kapanış Bakiyesi : " + kapanis.ToString("N2"), satirlar);
            }
        }
        [Fact]
        public void APurchaseInvoiceTakesTheUndeliveredRestOfAnOrder()
        {
            // an order of 10 sacks of flour, 4 delivered; the branches and depots of the master database
            long fisID = Convert.ToInt64(c.TekDeger("INSERT INTO frAlimSiparis(firmaID, siparisNo, siparisTarihi) VALUES(3, 'S-9', GETDATE()) SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frAlimSiparisKalemleri(fisID, urunMalzemeID, depo, birim, siparisMiktari, teslimMiktari, birimFiyat, tutar, kdvOrani, kdvTutari, kdvliTutar) " +
                     "VALUES(" + fisID + ", 2, 'D1', 1, 10, 4, 5, 30, 10, 3, 33)");

            // as the menu item "Gelen Fatura" opens it; "Siparişten Getir" picks the order in lstSiparis
            using (var f = new frmGelenFaturaGirisi(false))
            {
                Assert.Empty(Diyaloglarla(() => { f.Show(); Application.DoEvents(); }));
                // Yeni opens the header for a new invoice
                Alan<ToolStripButton>(f, "newToolStripButton").PerformClick();
                Alan<LookUpEdit>(f, "lkFirma").EditValue = 3L;
                Alan<TextEdit>(f, "txtFaturaSeri").Text = "GF";
                Alan<TextEdit>(f, "txtFaturaNo").Text = "12";
                Diyaloglarla(() => Alan<SimpleButton>(f, "simpleButton1").PerformClick(), d =>
                {
                    if (!(d is lstSiparis l)) return;
                    ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(l, "gridControl1").DataSource).Select("ID = " + fisID).Single()["sec"] = true;
                    Alan<SimpleButton>(l, "btnTamam").PerformClick();
                });
            }
            long faturaID = Convert.ToInt64(c.TekDeger("SELECT ID FROM frGelenFaturaHeader WHERE fatureSeri = 'GF' AND faturaNo = 12"));
            Assert.Equal(6m, Convert.ToDecimal(c.TekDeger("SELECT adet FROM frGelenFaturaDetay WHERE gelenFaturaID = " + faturaID)));
            Assert.Equal(6m, Convert.ToDecimal(c.TekDeger("SELECT miktar FROM frMalzemeHareket WHERE irsaliyeID = " + faturaID + " AND islemTipi = 'Giriş'")));
            // all 10 now delivered, and the supplier owed 6/10 of the line's 33
            Assert.Equal(10m, Convert.ToDecimal(c.TekDeger("SELECT teslimMiktari FROM frAlimSiparisKalemleri WHERE fisID = " + fisID)));
            Assert.Equal(19.8m, Convert.ToDecimal(c.TekDeger("SELECT SUM(bPeriod13ToplamAlacak) FROM frBakiye WHERE bTipId = 3")));
        }
        // Alt Bayi "Fatura Ön İzleme": the preview of the main dealer's invoice of what its sub-dealer
        // was sold gives the line no number and leaves the 'fatura' counter as it was.
        [Fact]
        public void TheSubDealerInvoicePreviewNumbersNothing()
        {
            long faturaID = Convert.ToInt64(c.TekDeger("INSERT INTO frGelenFaturaHeader(firmaID, firmaUnvan, fatureSeri, faturaNo, faturaTarihi, iade) VALUES(3, 'Degirmen AS', 'AB', 71, @gun, 0) SELECT SCOPE_IDENTITY()",
                new System.Data.SqlClient.SqlParameter("@gun", DateTime.Today)));
            long kdv = Convert.ToInt64(c.TekDeger("INSERT INTO frSabitler(SabitTipi, deger1, subeKodu) VALUES('kdv', '8', 'S1') SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frGelenFaturaDetay(gelenFaturaID, malzemeID, adet, birim, birimFiyat, tutar, iade, icerik) VALUES(" + faturaID + ", 1, 8, 1, 5, 40, 0, '2') " +
                "UPDATE frUrun SET kdvOranID = " + kdv + " WHERE urunID = 1 DELETE FROM frSabitler WHERE SabitTipi = 'fatura' INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('fatura', 'MF', '31')");
            using (var f = new DorneNo.ResmiIslemler.AltBayiFatura())
            {
                Diyaloglarla(() => { f.Show(); Application.DoEvents(); });
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barIlkTarih").EditValue = DateTime.Today;
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barSonTarih").EditValue = DateTime.Today;
                GridView v = Alan<GridView>(f, "gridView1");
                // all 8 sold on (nothing left for a return invoice)
                Yaz(v, Satir(v, "AlisFaturaNo", "AB-71"), "SatisMiktari", 8m);
                Diyaloglarla(() => BarTikla(f, "Fatura Ön İzleme"), d => d.Close());
            }
            Assert.Equal("", c.TekDeger("SELECT ISNULL(faturaSiraNo, '') FROM frSevkiyat WHERE aciklama = 'AB-71'"));
            Assert.Equal("31", c.TekDeger("SELECT deger2 FROM frSabitler WHERE SabitTipi = 'fatura'"));
        }

        // Alt Bayi "Fatura No": the number typed there is the one the invoice is printed with; emptying
        // the field to type another keeps the last number until the new one is typed.
        [Fact]
        public void EmptyingTheSubDealerInvoiceNumberToTypeAnotherKeepsTheLastNumber()
        {
            c.Kaydet("DELETE FROM frSabitler WHERE SabitTipi = 'fatura' INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('fatura', 'MF', '31')");
            using (var f = new DorneNo.ResmiIslemler.AltBayiFatura())
            {
                Diyaloglarla(() => { f.Show(); Application.DoEvents(); });
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barIlkTarih").EditValue = DateTime.Today;
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barSonTarih").EditValue = DateTime.Today;
                Assert.Equal(31, Yazici.baslangicFaturaSira);
                var no = (TextEdit)((DevExpress.XtraBars.BarEditItemLink)Alan<DevExpress.XtraBars.BarEditItem>(f, "barFaturaNo").links[0]).Editor;
                no.Text = "";
                Assert.Equal(31, Yazici.baslangicFaturaSira);
                no.Text = "4";
                no.Text = "45";
                Assert.Equal(45, Yazici.baslangicFaturaSira);
            }
        }

        [Fact]
        public void TheSubDealerPurchaseScreenCutsAReturnInvoiceOfWhatWasNotSold()
        {
            // 8 loaves bought from the supplier for the sub-dealer Bakkal (icerik), none sold on to it
            long faturaID = Convert.ToInt64(c.TekDeger("INSERT INTO frGelenFaturaHeader(firmaID, firmaUnvan, fatureSeri, faturaNo, faturaTarihi, iade) VALUES(3, 'Degirmen AS', 'AB', 70, @gun, 0) SELECT SCOPE_IDENTITY()",
                new System.Data.SqlClient.SqlParameter("@gun", DateTime.Today)));
            c.Kaydet("INSERT INTO frGelenFaturaDetay(gelenFaturaID, malzemeID, adet, birim, birimFiyat, tutar, iade, icerik) VALUES(" + faturaID + ", 1, 8, 1, 5, 40, 0, '2')");
            // the loaf's VAT rate (frSabitler 'kdv') gives the return line its rate
            long kdv = Convert.ToInt64(c.TekDeger("INSERT INTO frSabitler(SabitTipi, deger1, subeKodu) VALUES('kdv', '8', 'S1') SELECT SCOPE_IDENTITY()"));
            c.Kaydet("UPDATE frUrun SET kdvOranID = " + kdv + " WHERE urunID = 1");

            using (var f = new DorneNo.ResmiIslemler.AltBayiFatura())
            {
                Diyaloglarla(() => { f.Show(); Application.DoEvents(); });
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barIlkTarih").EditValue = DateTime.Today;
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barSonTarih").EditValue = DateTime.Today;
                var fatura = Alan<DorneNo.ResmiIslemler.AltBayiFaturaDataSet>(f, "altBayiFaturaDataSet").Fatura;
                DataRow r = fatura.Select("AltBayiID = 2 AND AlisFaturaNo = 'AB-70'").Single();
                Assert.Equal(8m, Convert.ToDecimal(r["Fark"]));

                // "İade Faturası Kes": the purchase return entry opens with the unsold loaves as its lines
                DataTable iadeSatirlari = null;
                Diyaloglarla(() => Cagir(f, "barIadeFaturasiKes_ItemClick"), d =>
                {
                    if (!(d is frmGelenFaturaGirisi g) || iadeSatirlari != null) return;
                    Alan<LookUpEdit>(g, "lkFirma").EditValue = 3L;
                    Alan<TextEdit>(g, "txtFaturaSeri").Text = "IA";
                    Alan<TextEdit>(g, "txtFaturaNo").Text = "5";
                    Alan<SimpleButton>(g, "btnIrsaliyesizFatura").PerformClick();
                    iadeSatirlari = Alan<DorneNo.FKMDataset.FKMGelenFaturaDetay>(g, "fKMGelenFaturaDetay").frGelenFaturaDetay.Copy();
                    g.Close();
                });
                DataRow satir = iadeSatirlari.Rows.Cast<DataRow>().Single();
                Assert.Equal(8m, Convert.ToDecimal(satir["adet"]));
                Assert.Equal(true, satir["iade"]);
                Assert.Equal("2", satir["icerik"].ToString());
                Assert.Equal(8m, Convert.ToDecimal(satir["kdvOrani"]));
            }
        }

        [Fact]
        public void TheMainDealerInvoiceSummaryListsTheInvoicesOfTheChosenDay()
        {
            // an invoice of 15 January cut to the main dealer: the day read day first must not turn into month 15
            c.Kaydet("INSERT INTO frSevkiyat(servisTarihi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, kdvOrani, kdvTutari, toplamTutar, faturaSeriNo, faturaSiraNo, faturaTarihi, anaBayiyeKesildi, subeKodu) " +
                     "VALUES('20260115090000', 2, 'Bakkal', 1, 'Ekmek', 1, 20, 2, 12, 'AH', '115', '2026-01-15', 1, 'S1')");
            using (var f = new DorneNo.ResmiIslemler.frmFaturaIcmali())
            {
                f.Show();
                Application.DoEvents();
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barKDVAyrimi").EditValue = true;
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barBaslangicTarihi").EditValue = new DateTime(2026, 1, 15);
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barBitisTarihi").EditValue = new DateTime(2026, 1, 15);
                Alan<DevExpress.XtraBars.BarEditItem>(f, "barAnaBayiCheckBox").EditValue = true;
                DataTable dt = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource;
                Assert.NotNull(dt);
                Assert.Equal(12m, Convert.ToDecimal(dt.Select("faturaSiraNo = '115'").Single()["toplamYekun"]));
            }
        }

        [Fact]
        public void DeliveryNotesInvoicedInThePurchaseInvoiceEntryKeepTheCentsOfTheirVat()
        {
            // a supplier's delivery note of 3 sacks of flour at 4,10 with 10% VAT: 1,23 VAT, 13,53 in all
            c.Kaydet("SET IDENTITY_INSERT frBayiFirinFabrika ON INSERT INTO frBayiFirinFabrika(ID, firinBayi, unvan, bayiCinsiID, anaBayiID, subeKodu) VALUES(13, 'Yagci', 'Yagci AS', 3, 0, 'S1') SET IDENTITY_INSERT frBayiFirinFabrika OFF");
            long irsaliyeID = Convert.ToInt64(c.TekDeger("INSERT INTO frGelenIrsaliye(faturaID, firmaID, irsaliyeSeriNo, irsaliyeNo, irsaliyeTarihi) VALUES(0, 13, 'I', '31', GETDATE()) SELECT SCOPE_IDENTITY()"));
            c.Kaydet("INSERT INTO frGelenIrsaliyeDetay(GelenIrsaliyeID, malzemeID, depo, birim, miktar, birimFiyat, tutar, kdvOrani, kdvTutari, kdvliTutar) VALUES(" + irsaliyeID + ", 2, 'D1', 1, 3, 4.1, 12.3, 10, 1.23, 13.53)");

            // as the menu item "Gelen Fatura" opens it: Yeni, the header, "İrsaliye Ara", the note ticked, "Faturalaştır"
            using (var f = new frmGelenFaturaGirisi(false))
            {
                Assert.Empty(Diyaloglarla(() => { f.Show(); Application.DoEvents(); }));
                Alan<ToolStripButton>(f, "newToolStripButton").PerformClick();
                Alan<LookUpEdit>(f, "lkFirma").EditValue = 13L;
                Alan<TextEdit>(f, "txtFaturaSeri").Text = "GI";
                Alan<TextEdit>(f, "txtFaturaNo").Text = "31";
                Alan<SimpleButton>(f, "simpleButton2").PerformClick();
                Alan<DorneNo.FKMDataset.FKMGelenIrsaliye>(f, "fKMGelenIrsaliye").frGelenIrsaliye.Select("ID = " + irsaliyeID).Single()["SEC"] = true;
                Diyaloglarla(() => Alan<SimpleButton>(f, "btnFaturalastir").PerformClick());
            }
            DataTable dt = new DataTable();
            c.dtVeriDoldur(dt, "SELECT d.kdvTutari, d.kdvliTutar FROM frGelenFaturaDetay d JOIN frGelenFaturaHeader h ON h.ID = d.gelenFaturaID WHERE h.fatureSeri = 'GI' AND h.faturaNo = 31");
            DataRow r = dt.Rows.Cast<DataRow>().Single();
            Assert.Equal(1.23m, Convert.ToDecimal(r["kdvTutari"]));
            Assert.Equal(13.53m, Convert.ToDecimal(r["kdvliTutar"]));
        }

        [Fact]
        public void AnInvoiceNumberAlreadyEnteredIsWarnedAfterNew()
        {
            // invoice A/7 of the supplier Degirmen is on file; Yeni, then the same series and number
            using (var f = new frmGelenFaturaGirisi(false))
            {
                Assert.Empty(Diyaloglarla(() => { f.Show(); Application.DoEvents(); }));
                Alan<ToolStripButton>(f, "newToolStripButton").PerformClick();
                var mesajlar = Diyaloglarla(() =>
                {
                    Alan<LookUpEdit>(f, "lkFirma").EditValue = 3L;
                    Alan<TextEdit>(f, "txtFaturaSeri").Text = "A";
                    Alan<TextEdit>(f, "txtFaturaNo").Text = "7";
                });
                Assert.Contains(mesajlar, m => m.Contains("daha önce girilmiştir"));
            }
        }
    }
}
