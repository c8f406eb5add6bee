using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DorneNo;
using SolviRo;
using Xunit;

namespace Tests
{
    // Reports of the "Raporlar" menu clicked in the main window behind the licence check (the
    // globals as Program.Main leaves them: login through frmLogin2 on a master database of
    // SQL\SCRIPT.sql and a company database of SQL\FIRMA.sql): two days of business (yesterday and
    // today) on two dealers, a supplier, two products and two depots of branch MERKEZ, each report's
    // rows and totals read back from its window.
    public class MenuRapor3Tests : IDisposable
    {
        const string Master = "Rapor3Master", Firma = "Rapor3Firma";
        static readonly DateTime dun = DateTime.Today.AddDays(-1), bugun = DateTime.Today;
        static string T(DateTime d, int saat) { return d.AddHours(saat).ToString("yyyyMMddHHmmss"); }
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            SchemaDb.Olustur(Firma, "FIRMA.sql");
            var m = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Master));
            m.Kaydet("INSERT INTO frFirmalar(firmaKodu, firmaUnvani) VALUES('" + Firma + "', 'Rapor Fırını') " +
                     "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES('" + Firma + "', 'MERKEZ', 'Merkez') " +
                     "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES('" + Firma + "', 'SAHIL', 'Sahil Şubesi') " +
                     "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('" + Firma + "', 'MERKEZ', 'ANA') " +
                     "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('" + Firma + "', 'MERKEZ', 'YAN') " +
                     "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES('" + Firma + "', '', 'admin', '', 'Yönetici', '" + Yetkilendirme.TamYetki + "')");
            m.Close();
            var c = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Firma)) { AktifVeriTabani = Firma };
            // cards: 1, 2 dealers (2 a sub-dealer of 1), 3 a supplier, 4, 5 counter customers
            c.Kaydet("SET IDENTITY_INSERT frBayiFirinFabrika ON INSERT INTO frBayiFirinFabrika(ID, firinBayi, unvan, bayiCinsiID, anaBayiID, aktifPasif, subeKodu) VALUES " +
                     "(1, 'Merkez Bayi', 'Merkez Bayi Ltd', 1, 1, 1, 'MERKEZ'), (2, 'Bakkal', 'Bakkal Ali', 1, 1, 1, 'MERKEZ'), (3, 'Değirmen', 'Değirmen AŞ', 3, 0, 1, 'MERKEZ'), " +
                     "(4, 'Ayşe Hanım', 'Ayşe Hanım', 7, 0, 1, 'MERKEZ'), (5, 'Can Bey', 'Can Bey', 7, 0, 1, 'MERKEZ') SET IDENTITY_INSERT frBayiFirinFabrika OFF");
            c.Kaydet("SET IDENTITY_INSERT frUrun ON INSERT INTO frUrun(urunID, urunAdi, urunMalzeme, aktifPasif) VALUES(1, 'Ekmek', 'U', 1), (2, 'Simit', 'U', 1), (3, 'Un', 'M', 1) SET IDENTITY_INSERT frUrun OFF");
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly string masterAyari = DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString;
        readonly List<Form> acilan = new List<Form>();
        string hata;
        readonly System.Threading.ThreadExceptionEventHandler hataAl;

        public MenuRapor3Tests()
        {
            bool h = hazir.Value;
            hataAl = (s, e) => hata += e.Exception + "; ";
            Application.ThreadException += hataAl;
            AyarlariKaydet.ProgramAdi = "MenuRapor3Tests";
            AyarlariKaydet.AyarYaz("Sunucu", SchemaDb.Sunucu);
            AyarlariKaydet.AyarYaz("Tumlesik", "0");
            AyarlariKaydet.AyarYaz("KullaniciAdi", "sa");
            AyarlariKaydet.AyarYaz("Parola", "sa");
            AyarlariKaydet.AyarYaz("VeriTabani", Master);
            AyarlariKaydet.AyarYaz("Firma", Firma);
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = Genel.baglantiPOS = Genel.baglantiServer = VTBAGLAN.Bagla();
            Assert.True(Genel.baglanti.Open());
            Genel.baglanti.MasterVeriTabani = Master;
            DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = VTBAGLAN.Bagla(Master).DorneNoConnectionString;
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            using (var login = new frmLogin2(true))
            {
                login.Show();
                Application.DoEvents();
                Alan<TextEdit>(login, "txtKullanici").Text = "admin";
                login.GetType().GetMethod("btnGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            GlobalDegiskenler.ParametreOku();
            Yazici.YaziciOku();
            Genel.baglanti.Kaydet("DELETE FROM frSevkiyat; DELETE FROM frKasaHareketleri; DELETE FROM frGunlukUretim; DELETE FROM frMalzemeHareket; DELETE FROM frGelenFaturaHeader; " +
                "DELETE FROM frGelenFaturaDetay; DELETE FROM frSiparis; DELETE FROM frSubeTransfer; DELETE FROM frSertifika; DELETE FROM frBakiye; DELETE FROM frDagitimBirimleri");
        }

        public void Dispose()
        {
            foreach (Form f in acilan) f.Dispose();
            Application.ThreadException -= hataAl;
            AyarlariKaydet.ProgramAdi = programAdi;
            DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = masterAyari;
            Yetkilendirme.YetkiListesiOlustur();
            if (Genel.baglanti != baglantilar[0]) Genel.baglanti.Close();
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.Master = false;
        }

        static T Alan<T>(object o, string ad)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(ad);
        }

        static IEnumerable<ToolStripItem> Ogeler(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripDropDownItem d)
                    foreach (ToolStripItem a in Ogeler(d.DropDownItems)) yield return a;
            }
        }

        // The main window opened, the item of that caption on its menu or tool bar clicked; the
        // window it opened.
        Form Menuden(string baslik)
        {
            var ana = new frmAnaMenu();
            acilan.Add(ana);
            ana.Show();
            Application.DoEvents();
            Kontroller<ToolStrip>(ana).SelectMany(m => Ogeler(m.Items)).First(i => i.Text.Replace("&&", "&").Trim() == baslik).PerformClick();
            Application.DoEvents();
            Assert.True(hata == null, hata);
            Assert.NotNull(ana.ActiveMdiChild);
            return ana.ActiveMdiChild;
        }

        static IEnumerable<T> Kontroller<T>(Control c)
        {
            foreach (Control alt in c.Controls)
            {
                if (alt is T t) yield return t;
                foreach (T a in Kontroller<T>(alt)) yield return a;
            }
        }

        // A report on FKMRaporlar.RaporFormu: its range yesterday..today, the picker set, "Listele".
        static DataTable Listele(Form f, object secim = null)
        {
            Alan<DateEdit>(f, "dateEdit1").EditValue = dun;
            Alan<DateEdit>(f, "dateEdit2").EditValue = bugun;
            if (secim != null) Alan<LookUpEdit>(f, "lookUpEdit1").EditValue = secim;
            Alan<SimpleButton>(f, "simpleButton1").PerformClick();
            return (DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource;
        }

        // A statement window: the period yesterday..today, the card picked in the bar's lookup;
        // the statement's rows.
        static List<DataRow> Ekstre(Form f, string baslangic, string bitis, long kart)
        {
            Alan<BarEditItem>(f, baslangic).EditValue = dun;
            Alan<BarEditItem>(f, bitis).EditValue = bugun;
            ((LookUpEdit)((BarEditItemLink)Alan<BarEditItem>(f, "barBayiKodu").links[0]).Editor).EditValue = kart;
            return Alan<DorneNo.FKMDataset.FKMBayiHareketler>(f, "fKMBayiHareketler").dtCariEkstresi.Rows.Cast<DataRow>().ToList();
        }

        static void Kaydet(string sql, params object[] degerler)
        {
            Genel.baglanti.Kaydet(sql, degerler.Select((d, i) => new SqlParameter("@p" + i, d)).ToArray(), false);
        }

        // The supplier's two days: 50 kg of flour on a purchase invoice yesterday (as
        // frmGelenFaturaGirisi writes it: header, line, material movement, balance), 100 paid to it
        // from the daily till today.
        static void TedarikciHareketleri()
        {
            long fatura = Convert.ToInt64(Genel.baglanti.TekDeger("INSERT INTO frGelenFaturaHeader(firmaID, firmaUnvan, fatureSeri, faturaNo, faturaTarihi, iade, tutar) " +
                "VALUES(3, 'Değirmen AŞ', 'GF', 1, @p0, 0, 300) SELECT SCOPE_IDENTITY()", new SqlParameter[] { new SqlParameter("@p0", dun) }, false));
            Kaydet("INSERT INTO frGelenFaturaDetay(gelenFaturaID, malzemeID, depo, adet, birimFiyat, tutar, kdvTutari, kdvliTutar, iade) VALUES(@p0, 3, 'ANA', 50, 6, 300, 0, 300, 0)", fatura);
            Kaydet("INSERT INTO frMalzemeHareket(malzemeID, depo, islemTarihi, islemTipi, kaynakTipi, kaynakID, miktar, birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, irsaliyeID) " +
                "VALUES(3, 'ANA', @p0, 'Giriş', 'Fatura', 3, 50, 6, 300, '', 'GF-1', 'MERKEZ', @p1)", dun, fatura);
            new clsBakiyeIslemleriZT().AlacakDonemTutarArttir("Tedarikçi", 3, dun.Year, dun.Month.ToString(), 300);
            Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khSubeKodu) " +
                "VALUES(@p0, 'Günlük Kasa', 'Günlük Kasa', 'Nakit', 'Gider', 'Tedarikçi', 3, 'Değirmen', 100, 'MERKEZ')", T(bugun, 11));
            new clsBakiyeIslemleriZT().BorcDonemTutarArttir("Tedarikçi", 3, bugun.Year, bugun.Month.ToString(), 100);
        }

        // Depo Durum Raporu: each depot's last remainder on the production sheet up to the day,
        // and their sum.
        [SchemaFact]
        public void TheDepotStateReportSumsTheDepotsLastRemainders()
        {
            string sql = "INSERT INTO frGunlukUretim(uretimTarihi, uretimUrunId, uretimUrunAdi, uretimDepo, subeKodu, uretimMiktari, uretimEldeKalan, uretimTezgah) VALUES(@p0, 1, 'Ekmek', @p1, 'MERKEZ', @p2, @p3, @p3)";
            Kaydet(sql, T(dun, 6), "ANA", 100m, 30m);
            Kaydet(sql, T(bugun, 6), "ANA", 80m, 12m);
            Kaydet(sql, T(bugun, 6), "YAN", 20m, 5m);
            Form f = Menuden("Depo Durum Raporu");
            DataTable dt = Alan<PisirmeDataSet>(f, "pisirmeDataSet").DepoDurumu;
            DataRow ekmek = dt.Rows.Cast<DataRow>().Single(r => r["urunAdi"].ToString() == "Ekmek");
            Assert.Equal(17m, Convert.ToDecimal(ekmek["miktar"]));
            Assert.Equal(new[] { 12m, 5m }, dt.Columns.Cast<DataColumn>().Where(c => c.ColumnName.EndsWith("__miktar")).Select(c => Convert.ToDecimal(ekmek[c])).OrderByDescending(x => x));
            Assert.Equal(0m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single(r => r["urunAdi"].ToString() == "Simit")["miktar"]));
        }

        // Tedarikçi Hareketleri and Tedarikçi Fatura Listesi: the invoice is the supplier's credit,
        // the payment its debit; the closing balance what is still owed.
        [SchemaFact]
        public void TheSupplierStatementsListTheInvoiceAndThePayment()
        {
            TedarikciHareketleri();
            foreach (string baslik in new[] { "Tedarikçi Hareketleri", "Tedarikçi Fatura Listesi" })
            {
                Form f = Menuden(baslik);
                List<DataRow> ekstre = Ekstre(f, "barbslTarih", "barBtsTarih", 3);
                Assert.True(hata == null, hata);
                Assert.Equal(300m, ekstre.Sum(r => r.Field<decimal>("tahsilat")));
                Assert.Equal(100m, ekstre.Sum(r => r.Field<decimal>("tutar")));
                Assert.Equal(-200m, ekstre.Last().Field<decimal>("sonBakiye"));
            }
        }

        // Tedarikçi Şube Hareketleri and Tedarikçi Şube Fatura Listesi: with no branch picked the
        // statement is of every branch, and the same rows as the statements above.
        [SchemaFact]
        public void TheSupplierBranchStatementsListEveryBranchBeforeOneIsPicked()
        {
            TedarikciHareketleri();
            foreach (string baslik in new[] { "Tedarikçi Şube Hareketleri", "Tedarikçi Şube Fatura Listesi" })
            {
                Form f = Menuden(baslik);
                List<DataRow> ekstre = Ekstre(f, "barbslTarih", "barBtsTarih", 3);
                Assert.True(hata == null, hata);
                Assert.Equal(300m, ekstre.Sum(r => r.Field<decimal>("tahsilat")));
                Assert.Equal(100m, ekstre.Sum(r => r.Field<decimal>("tutar")));
                Assert.Equal(-200m, ekstre.Last().Field<decimal>("sonBakiye"));
            }
        }

        // Takvim, Rapor page: the counter customers' box sums the deliveries of counter
        // customers only, and their payments in the cash book.
        [SchemaFact]
        public void TheCalendarsCounterCustomerBoxSumsCounterCustomersOnly()
        {
            string sql = "INSERT INTO frSevkiyat(servisTarihi, servisNo, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, toplamTutar, tahsilatTutari, subeKodu) VALUES(@p0, 1, @p1, @p2, 1, 'Ekmek', @p3, 5, @p4, @p5, 'MERKEZ')";
            Kaydet(sql, T(bugun, 8), 2L, "Bakkal", 10m, 50m, 0m);
            Kaydet(sql, T(bugun, 9), 4L, "Ayşe Hanım", 6m, 30m, 10m);
            Kaydet(sql, T(dun, 9), 5L, "Can Bey", 2m, 10m, 0m);
            Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khSubeKodu) " +
                "VALUES(@p0, 'Günlük Kasa', 'Günlük Kasa', 'Nakit', 'Gelir', 'POS Müşterisi', 5, 'Can Bey', 4, 'MERKEZ')", T(bugun, 12));
            // the report page comes with the licence's feature 3
            SysaVo.Sifre.FirmaBilgileri.Ozellik3 = true;
            Form f;
            try { f = Menuden("Takvim"); }
            finally { SysaVo.Sifre.FirmaBilgileri.Ozellik3 = false; }
            var ribbon = Alan<DevExpress.XtraBars.Ribbon.RibbonControl>(f, "ribbonControl1");
            ribbon.SelectedPage = Alan<DevExpress.XtraBars.Ribbon.RibbonPage>(f, "ribbonPage3");
            Application.DoEvents();
            Assert.True(hata == null, hata);
            Assert.Equal(new[] { 30m, 14m, 16m }, new[] { "txtPOSBorc", "txtPOSAlacak", "txtPOSBakiye" }.Select(k => Convert.ToDecimal(Alan<TextEdit>(f, k).Text)));
        }

        // Tahsilat Raporu: the collections taken on the branch's deliveries and the payments the
        // dealers made into the cash book, the other branch's left out.
        [SchemaFact]
        public void TheCollectionReportTakesTheCashBookPaymentsOfTheBranch()
        {
            string sql = "INSERT INTO frSevkiyat(servisTarihi, servisNo, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, toplamTutar, tahsilatTutari, tahsilatTipi, subeKodu) VALUES(@p0, 1, 2, 'Bakkal', 1, 'Ekmek', 10, 5, 50, @p1, 'Nakit', @p2)";
            Kaydet(sql, T(bugun, 8), 20m, "MERKEZ");
            Kaydet(sql, T(bugun, 8), 7m, "SAHIL");
            Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTutari, khSubeKodu) " +
                "VALUES(@p0, 'Günlük Kasa', 'Günlük Kasa', 'Nakit', 'Gelir', 'Bayi', 2, 'Bakkal', 50, 'MERKEZ')", T(dun, 17));
            DataTable dt = Listele(Menuden("Tahsilat Raporu"));
            Assert.Equal(new[] { 50m, 20m }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["tahsilatTutari"])));
            Assert.Equal(new[] { dun, bugun }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["tarih"])));
        }

        // İrsaliye İcmali: the waybills per dealer with their totals, as it opens.
        [SchemaFact]
        public void TheWaybillSummaryListsTheWaybills()
        {
            string sql = "INSERT INTO frSevkiyat(servisTarihi, servisNo, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, kdvTutari, toplamTutar, irsaliyeSeriNo, irsaliyeSiraNo, faturaSeriNo, faturaSiraNo, subeKodu) VALUES(@p0, 1, 'Araç 1', 2, 'Bakkal', @p1, 'Ekmek', 2, 5, @p2, @p3, 'IR', @p4, '', '', 'MERKEZ')";
            Kaydet(sql, T(bugun, 8), 1L, 1m, 10m, "7");
            Kaydet(sql, T(bugun, 8), 2L, 1m, 11m, "7");
            Kaydet(sql, T(dun, 8), 1L, 0m, 99m, "6");
            Form f = Menuden("İrsaliye İcmali");
            DataRow r = ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource).Rows.Cast<DataRow>().Single(x => x["irsaliyeSiraNo"].ToString() == "7");
            Assert.Equal(new object[] { "7", "Bakkal", 21m, 2m }, new object[] { r["irsaliyeSiraNo"], r["firinBayi"], Convert.ToDecimal(r["toplamYekun"]), Convert.ToDecimal(r["kdvTutari"]) });
        }
    }
}
