using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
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
    // The deposit, invoice, purchase note, return, depot, group production, LOGO, language and
    // Yemeksepeti items of the main menu, and the reports beside them: the main window behind
    // the licence check (globals as Program.Main leaves them, login through frmLogin2), each item
    // clicked in its menu, its window worked through its own controls, the result read back from
    // the company database of SQL\FIRMA.sql or the window's grid.
    public class MenuIslem2Tests : Oturum
    {
        const string Master = "Islem2Master";
        const string Firma = "Islem2Firma";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Firma(Master, Firma, "İşlem Fırını", new[] { ("MERKEZ", "Merkez") }, ("MERKEZ", "ANA"));
            return true;
        });

        readonly string lang = AD_Global.Lang, dil = Genel.Dil;
        readonly ClassSqlSrvBaglan c;

        public MenuIslem2Tests() : base(hazir, "MenuIslem2Tests", Master, Firma)
        {
            AyarlariKaydet.AyarYaz("Dil", "TR");
            // Program.Main after the licence check: connections, login, the settings it reads
            Baglan(harici: true, hariciAyari: false);
            Giris(null);
            Oku();
            c = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Firma)) { AktifVeriTabani = Firma };
        }

        public override void Dispose()
        {
            base.Dispose();
            AD_Global.Lang = lang;
            Genel.Dil = dil;
            AD_Global.dtTranslates = new DataTable();
            c.Close();
            GlobalDegiskenler.LOGO = GlobalDegiskenler.Yemeksepeti = false;
            GlobalDegiskenler.LOGODB = "";
            AyarlariKaydet.AyarYaz("LOGO", "0");
            AyarlariKaydet.AyarYaz("Yemeksepeti", "False");
            SysaVo.Sifre.FirmaBilgileri.Ozellik16 = SysaVo.Sifre.FirmaBilgileri.Ozellik7 = false;
        }

        long Ekle(string sql, params SqlParameter[] p)
        {
            return Convert.ToInt64(c.TekDeger("DECLARE @RETID TABLE (ID BIGINT) " + sql + " SELECT ID FROM @RETID", p));
        }

        // The main menu's item of that caption (wherever it sits), clicked as a user clicks it; the
        // window it opened (the active MDI child).
        Form Menu(frmAnaMenu ana, string baslik)
        {
            ToolStripMenuItem oge = Ogeler(Alti(ana).OfType<MenuStrip>().Single().Items).OfType<ToolStripMenuItem>().Single(i => i.Text.Trim() == baslik);
            Assert.True(oge.Available, baslik);
            oge.PerformClick();
            Application.DoEvents();
            Assert.True(hata == null, hata);
            return ana.ActiveMdiChild;
        }

        // Runs a step; each message box is answered with its default button and its text kept; a
        // modal window other than a message box is handed to pencere.
        static List<string> Cevapla(Action adim, Action<Form> pencere = null)
        {
            var mesajlar = new List<string>();
            var gorulen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var bekci = new Timer { Interval = 150 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                        if (d is MesajKutusu && d.Visible)
                        {
                            mesajlar.Add(string.Join(" ", Alti(d).OfType<Label>().Select(x => x.Text)).Trim());
                            ((IButtonControl)d.AcceptButton).PerformClick();
                        }
                        else if (pencere != null && d.Modal && d.Visible && gorulen.Add(d))
                            try { pencere(d); } catch { d.Close(); throw; }
                };
                bekci.Start();
                adim();
            }
            return mesajlar;
        }

        static DataTable Tablo(Form f)
        {
            return Alan<DataTable>(f, "tablo");
        }

        static GridView Liste(Form f)
        {
            return Alan<GridView>(f, "liste");
        }

        // a cell typed into a window's grid as a user does (Booking.Yaz), the row then left
        static void Yaz(GridView v, int satir, string kolon, object deger)
        {
            Booking.Yaz(v, satir, kolon, deger);
            v.UpdateCurrentRow();
        }

        static decimal D(object o) { return Convert.ToDecimal(o); }

        long Kart(string ad, int cins)
        {
            return Ekle("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu) OUTPUT INSERTED.ID INTO @RETID VALUES(@ad, @ad, @cins, 1, 'MERKEZ')",
                c.SetParameter("@ad", SqlDbType.VarChar, ad), c.SetParameter("@cins", SqlDbType.BigInt, cins));
        }

        long Urun(string ad, string tur = "U", string kategori = null, decimal fiyat = 0)
        {
            return Ekle("INSERT INTO frUrun(urunAdi, urunMalzeme, kategoriKodu, perakendeFiyati, aktifPasif) OUTPUT INSERTED.urunID INTO @RETID VALUES(@ad, @tur, @kat, @fiyat, 1)",
                c.SetParameter("@ad", SqlDbType.VarChar, ad), c.SetParameter("@tur", SqlDbType.VarChar, tur),
                c.SetParameter("@kat", SqlDbType.VarChar, (object)kategori ?? DBNull.Value), c.SetParameter("@fiyat", SqlDbType.Decimal, fiyat));
        }

        void Depozito(long urun, long musteri, decimal miktar, bool kapali = false)
        {
            c.Kaydet("INSERT INTO " + (kapali ? "frTezgahSatis" : "frGunlukTezgahSatis") + "(fisID, islemTarihi, subeKodu, depo, tipi, urunID, urunAdi, birim, miktar, musteriID, iptal) " +
                "SELECT 1, @t, 'MERKEZ', 'ANA', 'Tezgah', urunID, urunAdi, 'ADET', @m, @mu, 0 FROM frUrun WHERE urunID = @u",
                c.SetParameter("@t", SqlDbType.DateTime, kapali ? bugun.AddHours(-2) : DateTime.Now), c.SetParameter("@m", SqlDbType.Decimal, miktar),
                c.SetParameter("@mu", SqlDbType.BigInt, musteri), c.SetParameter("@u", SqlDbType.BigInt, urun));
        }

        // a packaging product: the branch's packaging button (frResim baglantiTipi 9) sells it
        long Ambalaj(string ad)
        {
            long id = Urun(ad);
            c.Kaydet("INSERT INTO frResim(baglantiTipi, baglantiID, aciklama, subeKodu) VALUES(9, @u, @ad, 'MERKEZ')",
                c.SetParameter("@u", SqlDbType.BigInt, id), c.SetParameter("@ad", SqlDbType.VarChar, ad));
            return id;
        }

        // the opening debit typed for a customer in "Depozito Takibi Açılış", this year's list
        void DepozitoAcilisi(frmAnaMenu ana, long musteri, decimal adet)
        {
            Form f = Menu(ana, "Depozito Takibi Açılış");
            Assert.IsType<frmAcilisBakiyesiOlustur>(f);
            Alan<NumericUpDown>(f, "numericUpDown1").Value = bugun.Year;
            Application.DoEvents();
            GridView v = Alan<GridView>(f, "gridBakiye");
            Yaz(v, Enumerable.Range(0, v.RowCount).Single(i => Convert.ToInt64(v.GetRowCellValue(i, "bTipId")) == musteri), "bAcilisBorc", adet);
        }

        // "Depozito Takibi Açılış": the year's list of counter customers; the packages typed as a
        // customer's opening debit are kept as its 'Depozito' opening, apart from its money balance.
        [SchemaFact]
        public void TheDepositOpeningKeepsThePackagesACounterCustomerHolds()
        {
            c.Kaydet("DELETE FROM frBakiye");
            long musteri = Kart("Açılış Müşterisi", 7);
            var ana = AnaMenu();
            DepozitoAcilisi(ana, musteri, 5m);
            Assert.Equal("Depozito Takibi Açılış", ana.ActiveMdiChild.Text);
            Assert.Equal(5m, D(Deger("SELECT bAcilisBorc FROM frBakiye WHERE bTip = 'Depozito' AND bTipId = " + musteri + " AND bIslemYili = " + bugun.Year)));
            Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(*) FROM frBakiye WHERE bTip <> 'Depozito'")));
        }

        // "Depozito Takibi": the packages sold on the counter to customers (a product with a
        // packaging button), of the open and the closed days, are listed until "Geldi" marks one
        // brought back; other products and packages sold to nobody are no deposits.
        [SchemaFact]
        public void TheDepositListShowsThePackagesOutUntilGeldiMarksOneBack()
        {
            long kasa = Ambalaj("Takip Kasası"), ekmek = Urun("Takip Ekmeği");
            long musteri = Kart("Takip Müşterisi", 7);
            Depozito(kasa, musteri, 2);
            Depozito(kasa, musteri, 1, kapali: true);
            Depozito(ekmek, musteri, 6);
            Depozito(kasa, 0, 1);
            var ana = AnaMenu();
            Form f = Menu(ana, "Depozito Takibi");
            Assert.IsType<frmDepozitoTakibi>(f);
            DataTable t = Tablo(f);
            Assert.Equal(new[] { 1m, 2m }, t.Rows.Cast<DataRow>().Where(r => r["musteri"].ToString() == "Takip Müşterisi").Select(r => D(r["miktar"])).OrderBy(x => x));
            GridView v = Liste(f);
            v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => v.GetDataRow(i)["kaynak"].ToString() == "G" && v.GetDataRow(i)["musteri"].ToString() == "Takip Müşterisi");
            Assert.Equal("G", v.GetDataRow(v.FocusedRowHandle)["kaynak"]);
            Assert.Empty(Cevapla(() => Tikla(f, "Geldi")));
            Assert.Equal(1m, D(t.Rows.Cast<DataRow>().Single(r => r["musteri"].ToString() == "Takip Müşterisi")["miktar"]));
            Assert.True(Convert.ToBoolean(Deger("SELECT geldi FROM frGunlukTezgahSatis WHERE urunID = " + kasa + " AND musteriID = " + musteri)));
            Assert.False(Convert.ToBoolean(Deger("SELECT geldi FROM frTezgahSatis WHERE urunID = " + kasa + " AND musteriID = " + musteri)));
        }

        // "Depozito Takibi Raporu": per customer the year's opening, the deposits given in the range,
        // those brought back and what is out, as the opening window, the counter sale screen
        // ("Tezgah Satış", the crate's button touched for the customer picked) and the deposit list
        // booked them.
        [SchemaFact]
        public void TheDepositReportTotalsOpeningGivenBackAndOutPerCustomer()
        {
            c.Kaydet("DELETE FROM frBakiye DELETE FROM frGunlukTezgahSatis DELETE FROM frTezgahSatis DELETE FROM frResim WHERE baglantiTipi IN (1, 2)");
            long kasa = Ambalaj("Rapor Kasası");
            long kategori = Ekle("INSERT INTO frSabitler(SabitTipi, deger1) OUTPUT INSERTED.sabitID INTO @RETID VALUES('urunSatisKategoriKodu', 'KASALAR')");
            c.Kaydet("INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, aciklama, tipi, subeKodu, renk) VALUES(2, @k, 1, 'KASALAR', 'Tezgah', 'MERKEZ', 0) " +
                "INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, aciklama, kategori, tipi, subeKodu, fiyat, miktar, birim, renk) VALUES(1, @u, 1, 'Rapor Kasası', 'KASALAR', 'Tezgah', 'MERKEZ', 0, 1, 'ADET', 0)",
                c.SetParameter("@k", SqlDbType.BigInt, kategori), c.SetParameter("@u", SqlDbType.BigInt, kasa));
            long ali = Kart("Ali Depozito", 7), veli = Kart("Veli Depozito", 7);
            SysaVo.Sifre.FirmaBilgileri.Ozellik7 = true;
            var ana = AnaMenu();
            Booking2.TezgahSatisi(ana, "Ali Depozito", kasa, 5);
            DepozitoAcilisi(ana, ali, 5m);
            DepozitoAcilisi(ana, veli, 4m);
            Form takip = Menu(ana, "Depozito Takibi");
            Liste(takip).FocusedRowHandle = 0;
            Tikla(takip, "Geldi");

            Form f = Menu(ana, "Depozito Takibi Raporu");
            Assert.IsType<DorneNo.FKMRaporlar.frmDepozitoTakibiRaporu>(f);
            DataTable t = Booking2.Rapor(f, bugun.AddDays(-1), bugun);
            Assert.Equal(new[] { "Ali Depozito 5 5 1 9", "Veli Depozito 4 0 0 4" },
                t.Rows.Cast<DataRow>().Select(r => r["musteri"] + " " + D(r["acilis"]).ToString("0") + " " + D(r["verilen"]).ToString("0") + " " + D(r["gelen"]).ToString("0") + " " + D(r["kalan"]).ToString("0")));
            Assert.Equal(13m, t.Rows.Cast<DataRow>().Sum(r => D(r["kalan"])));
            Assert.Equal("Veli Depozito", Booking2.Rapor(f, bugun.AddDays(-1), bugun, veli).Rows.Cast<DataRow>().Single()["musteri"]);
        }

        // "Sevkiyat İade": goods a dealer brings back, typed as a return slip, are booked on
        // frSevkiyat as returned quantity and amount under the slip's number, and the dealer's credit
        // of the month grows by the amount.
        [SchemaFact]
        public void AReturnSlipBooksTheReturnedGoodsAndCreditsTheDealer()
        {
            long bayi = Kart("İade Bakkalı", 1), simit = Urun("İade Simidi");
            var ana = AnaMenu();
            Booking2.Iade(ana, bayi, "SI", "7", (simit, 4m, 2.5m));
            Assert.True(hata == null, hata);
            DataRow r = c.dtVeriGoster("SELECT * FROM frSevkiyat WHERE frBayiNo = " + bayi).Rows.Cast<DataRow>().Single();
            Assert.Equal(simit, Convert.ToInt64(r["urunNO"]));
            Assert.Equal(4m, D(r["iadeMiktari"]));
            Assert.Equal(0m, D(r["satisMiktari"]));
            Assert.Equal(10m, D(r["toplamIadeTutari"]));
            Assert.Equal("SI7", r["irsaliyeSeriNo"].ToString() + r["irsaliyeSiraNo"]);
            Assert.Equal(10m, D(Deger("SELECT bPeriod" + bugun.Month.ToString("00") + "Alacak FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + bayi)));
        }

        // "Satınalma İrsaliye Girişi": a supplier's delivery note is kept with its lines and each
        // line's stock coming into the depot; the uninvoiced notes' report lists it.
        [SchemaFact]
        public void APurchaseNoteIsKeptWithItsStockAndListedUninvoiced()
        {
            long ted = Kart("İrsaliye Tedarikçisi", 3), un = Urun("İrsaliye Unu", "M");
            var ana = AnaMenu();
            Form f = Menu(ana, "Satınalma İrsaliye Girişi");
            Assert.IsType<DorneNo.GelenIrsaliyeFatura.frmSatinAlmaIrsaliyeGirisi>(f);
            Alan<LookUpEdit>(f, "lkFirma").EditValue = ted;
            Alan<TextEdit>(f, "txtSeri").Text = "AI";
            Alan<TextEdit>(f, "txtNo").Text = "12";
            Alan<DataTable>(f, "dtKalemler").Rows.Add(un, "ANA", 10m, 4m, 10m);
            Assert.Equal("AI12 nolu irsaliye kaydedildi.", Cevapla(() => Tikla(f, "Kaydet")).Single().Trim());

            DataRow i = c.dtVeriGoster("SELECT * FROM frGelenIrsaliye WHERE firmaID = " + ted).Rows.Cast<DataRow>().Single();
            Assert.Equal(0L, Convert.ToInt64(i["faturaID"]));
            DataRow d = c.dtVeriGoster("SELECT * FROM frGelenIrsaliyeDetay WHERE GelenIrsaliyeID = " + i["ID"]).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 10m, 40m, 4m, 44m }, new[] { D(d["miktar"]), D(d["tutar"]), D(d["kdvTutari"]), D(d["kdvliTutar"]) });
            DataRow h = c.dtVeriGoster("SELECT * FROM frMalzemeHareket WHERE irsaliyeID = " + i["ID"]).Rows.Cast<DataRow>().Single();
            Assert.Equal("Giriş İrsaliye ANA 10", h["islemTipi"] + " " + h["kaynakTipi"] + " " + h["depo"] + " " + D(h["miktar"]).ToString("0"));

            Form rapor = Menu(ana, "Satın Alma İrsaliye Raporu(Faturasızlar)");
            DataRow r = Booking2.Rapor(rapor, bugun, bugun).Rows.Cast<DataRow>().Single(x => x["firma"].ToString() == "İrsaliye Tedarikçisi");
            Assert.Equal("AI 12 İrsaliye Unu 10 40", r["irsaliyeSeriNo"] + " " + r["irsaliyeNo"] + " " + r["urunAdi"] + " " + D(r["miktar"]).ToString("0") + " " + D(r["tutar"]).ToString("0"));
        }

        void Teslim(string birim, long bayi, string bayiAdi, long urun, decimal miktar, decimal fiyat, string faturaSeri = "", string faturaNo = "", int dagitimID = 1)
        {
            c.Kaydet("INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, ondalikFiyati, toplamTutar, faturaSeriNo, faturaSiraNo, faturaTarihi, subeKodu) " +
                "SELECT @t, 1, @dbId, @db, @b, @bAdi, urunID, urunAdi, @m, @f, @m * @f, @fs, @fn, @ft, 'MERKEZ' FROM frUrun WHERE urunID = @u",
                c.SetParameter("@t", SqlDbType.VarChar, Fonksiyonlar.gettrh(bugun.AddHours(8))), c.SetParameter("@dbId", SqlDbType.BigInt, dagitimID),
                c.SetParameter("@db", SqlDbType.VarChar, birim), c.SetParameter("@b", SqlDbType.BigInt, bayi), c.SetParameter("@bAdi", SqlDbType.VarChar, bayiAdi),
                c.SetParameter("@m", SqlDbType.Decimal, miktar), c.SetParameter("@f", SqlDbType.Decimal, fiyat), c.SetParameter("@fs", SqlDbType.VarChar, faturaSeri),
                c.SetParameter("@fn", SqlDbType.VarChar, faturaNo), c.SetParameter("@ft", SqlDbType.DateTime, faturaNo == "" ? (object)DBNull.Value : bugun),
                c.SetParameter("@u", SqlDbType.BigInt, urun));
        }

        // "Dağıtım Birimi ve Bayiye Göre Fatura Kes": the day's uninvoiced deliveries of the chosen
        // unit, per dealer, get one invoice a dealer with the 'fatura' counter's next numbers
        // (confirmed first), printed where the invoice print settings say; another unit's stay.
        [SchemaFact]
        public void TheChosenUnitsDeliveriesGetOneInvoiceADealer()
        {
            c.Kaydet("DELETE FROM frSevkiyat DELETE FROM frSabitler WHERE SabitTipi = 'fatura' DELETE FROM frDagitimBirimleri");
            c.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES('fatura', 'F', '41') " +
                "INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu) VALUES('Araç 1', 'MERKEZ') INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu) VALUES('Araç 2', 'MERKEZ')");
            long bakkal = Kart("Fatura Bakkal", 1), market = Kart("Fatura Market", 1), bufe = Kart("Fatura Büfe", 1), ekmek = Urun("Fatura Ekmeği");
            Teslim("Araç 1", bakkal, "Fatura Bakkal", ekmek, 10, 5);
            Teslim("Araç 1", bakkal, "Fatura Bakkal", ekmek, 2, 5);
            Teslim("Araç 1", market, "Fatura Market", ekmek, 20, 5);
            Teslim("Araç 2", bufe, "Fatura Büfe", ekmek, 3, 5, dagitimID: 2);
            string dosya = Path.Combine(Path.GetTempPath(), "Islem2Fatura.txt");
            File.Delete(dosya);
            var ana = AnaMenu();
            FaturaYazicisi(ana, dosya);
            Form f = Menu(ana, "Dağıtım Birimi ve Bayiye Göre Fatura Kes");
            Assert.IsType<frmFaturaKesDagitimBayi>(f);
            Alan<LookUpEdit>(f, "lkDagitim").EditValue = "Araç 1";
            Tikla(f, "Listele");
            Assert.Equal(new[] { "Fatura Bakkal 60", "Fatura Market 100" }, Tablo(f).Rows.Cast<DataRow>().Select(r => r["frBayiAdi"] + " " + D(r["toplamTutar"]).ToString("0")));
            List<string> mesajlar = Cevapla(() => Tikla(f, "Fatura Kes"));
            Assert.Contains("F", mesajlar.Single());
            Assert.Contains("41", mesajlar.Single());
            Assert.Equal(new[] { "Fatura Bakkal F41", "Fatura Bakkal F41", "Fatura Büfe ", "Fatura Market F42" },
                c.dtVeriGoster("SELECT frBayiAdi, ISNULL(faturaSeriNo, '') + ISNULL(faturaSiraNo, '') AS no FROM frSevkiyat ORDER BY Servis_ID").Rows.Cast<DataRow>()
                    .Select(r => r["frBayiAdi"] + " " + r["no"]).OrderBy(x => x));
            Assert.Equal("43", Deger("SELECT deger2 FROM frSabitler WHERE SabitTipi = 'fatura'").ToString());
            Assert.Contains("Fatura Market", File.ReadAllText(dosya, System.Text.Encoding.GetEncoding(1254)));
            Assert.Empty(Tablo(f).Rows);
        }

        // "Fatura Detay Görüntüle": an invoice picked from every unit's invoices (a unit's invoice
        // here, which the free invoices' picker alone does not list) is shown with its lines.
        [SchemaFact]
        public void TheInvoicePickedFromEveryUnitsInvoicesIsShownWithItsLines()
        {
            c.Kaydet("DELETE FROM frSevkiyat");
            long bakkal = Kart("Detay Bakkal", 1), ekmek = Urun("Detay Ekmeği"), simit = Urun("Detay Simidi");
            Teslim("Araç 1", bakkal, "Detay Bakkal", ekmek, 10, 5, "F", "51");
            Teslim("Araç 1", bakkal, "Detay Bakkal", simit, 4, 2, "F", "51");
            Teslim("SERBEST", bakkal, "Detay Bakkal", simit, 1, 2, "S", "7", 99);
            var ana = AnaMenu();
            Form detay = null;
            Cevapla(() => detay = Menu(ana, "Fatura Detay Görüntüle"), lst =>
            {
                GridView v = Alan<GridView>(lst, "gridView1");
                v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => v.GetDataRow(i)["faturaSiraNo"].ToString() == "51");
                lst.GetType().GetMethod("gridView1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lst, new object[] { v, EventArgs.Empty });
            });
            Assert.IsType<DorneNo.ResmiIslemler.frmFaturaDetayGoruntule>(detay);
            DataTable t = Alan<DorneNo.FKMDataset.FKMSevkiyat>(detay, "fKMSevkiyat").frSevkiyat;
            Assert.Equal(new[] { "Detay Ekmeği 50", "Detay Simidi 8" }, t.Rows.Cast<DataRow>().Select(r => r["urunAdi"] + " " + D(r["toplamTutar"]).ToString("0")).OrderBy(x => x));
        }

        // "Depo Takibi": the depot's material stock on the count day (what came in, on the stock-count
        // connection the setting enderConn names); a count typed into "Sayım" is kept with its
        // difference to the stock.
        [SchemaFact]
        public void TheDepotCountIsKeptWithItsDifferenceToTheStock()
        {
            long yag = Urun("Depo Yağı", "M");
            c.Kaydet("INSERT INTO frMalzemeHareket(malzemeID, depo, islemTarihi, islemTipi, kaynakTipi, miktar, toplamTutar, subeKodu) VALUES(@u, 'ANA', @t, 'Giriş', 'İrsaliye', 20, 200, 'MERKEZ')",
                c.SetParameter("@u", SqlDbType.BigInt, yag), c.SetParameter("@t", SqlDbType.DateTime, bugun));
            var ana = AnaMenu();
            Form f = Menu(ana, "Depo Takibi");
            Assert.IsType<frmDepoTakibi>(f);
            Alan<ComboBoxEdit>(f, "cmbTur").SelectedIndex = 1;
            Tikla(f, "Listele");
            GridView v = Liste(f);
            int satir = Enumerable.Range(0, v.RowCount).Single(i => Convert.ToInt64(v.GetDataRow(i)["urunMalzemeID"]) == yag);
            Assert.Equal(20m, D(v.GetDataRow(satir)["stok"]));
            Yaz(v, satir, "sayimMiktar", 18m);
            Assert.Empty(Cevapla(() => Tikla(f, "Kaydet")));
            DataRow d = c.dtVeriGoster("SELECT d.* FROM frDepoStokTakipDetay d INNER JOIN frDepoStokTakip t ON t.ID = d.ID WHERE t.urunMalzemeID = " + yag).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 18m, 2m }, new[] { D(d["sayimMiktar"]), D(d["sayimFarki"]) });
            DataRow r = Tablo(f).Rows.Cast<DataRow>().Single(x => Convert.ToInt64(x["urunMalzemeID"]) == yag);
            Assert.Equal(new[] { 18m, 2m }, new[] { D(r["sayimMiktar"]), D(r["sayimFarki"]) });
        }

        // "Grup Üretimler" typed for a group: the group's products on the day's sheet of the branch
        // and depot get the produced quantities, with their counter stock and production orders.
        void GrupUretimi(frmAnaMenu ana, string grup, params (long urun, decimal miktar)[] uretim)
        {
            Form f = Menu(ana, "Grup Üretimler");
            Assert.IsType<DorneNo.UretimIslemleri.frmGrupUretim>(f);
            Alan<ComboBoxEdit>(f, "cmbGrup").EditValue = grup;
            Tikla(f, "Listele");
            GridView v = Liste(f);
            foreach (var (urun, miktar) in uretim)
                Yaz(v, Enumerable.Range(0, v.RowCount).Single(i => Convert.ToInt64(v.GetDataRow(i)["uretimUrunId"]) == urun), "uretimMiktari", miktar);
            Assert.Empty(Cevapla(() => Tikla(f, "Kaydet")));
        }

        long GrupUrunu(string ad, string grup, decimal fiyat)
        {
            long id = Urun(ad, "U", grup, fiyat);
            c.Kaydet("INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(@u, 'MERKEZ', 'ANA')", c.SetParameter("@u", SqlDbType.BigInt, id));
            return id;
        }

        [SchemaFact]
        public void AGroupsProductionIsTypedAtOnceAndBookedOnTheDaysSheet()
        {
            SysaVo.Sifre.FirmaBilgileri.Ozellik16 = true;
            c.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('UrunKategori', 'Ekmekler') INSERT INTO frSabitler(SabitTipi, deger1) VALUES('UrunKategori', 'Tatlılar')");
            long ekmek = GrupUrunu("Grup Ekmeği", "Ekmekler", 5), pide = GrupUrunu("Grup Pidesi", "Ekmekler", 8), baklava = GrupUrunu("Grup Baklavası", "Tatlılar", 50);
            var ana = AnaMenu();
            GrupUretimi(ana, "Ekmekler", (ekmek, 120m), (pide, 40m));
            Assert.Equal(new[] { ekmek, pide }.OrderBy(x => x), Tablo(ana.ActiveMdiChild).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["uretimUrunId"])).OrderBy(x => x));
            string gun = bugun.ToString("yyyyMMdd") + "%";
            DataRow e = c.dtVeriGoster("SELECT * FROM frGunlukUretim WHERE uretimUrunId = " + ekmek + " AND uretimTarihi LIKE '" + gun + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 120m, 120m }, new[] { D(e["uretimMiktari"]), D(e["uretimTezgah"]) });
            Assert.Equal(40m, D(Deger("SELECT uretimMiktari FROM frGunlukUretim WHERE uretimUrunId = " + pide)));
            Assert.Equal(0m, D(Deger("SELECT uretimMiktari FROM frGunlukUretim WHERE uretimUrunId = " + baklava)));
            Assert.Equal(120m, D(Deger("SELECT uretimMiktar FROM frUretimEmri WHERE urunID = " + ekmek)));
        }

        // "Grup Üretim Raporu": the production booked through Grup Üretimler over the range, per
        // group and product with its value at the sheet's price, of all groups or the chosen one.
        [SchemaFact]
        public void TheGroupProductionReportTotalsEachGroupsProducts()
        {
            SysaVo.Sifre.FirmaBilgileri.Ozellik16 = true;
            c.Kaydet("DELETE FROM frGunlukUretim DELETE FROM frSabitler WHERE SabitTipi = 'UrunKategori' " +
                "INSERT INTO frSabitler(SabitTipi, deger1) VALUES('UrunKategori', 'Pastalar') INSERT INTO frSabitler(SabitTipi, deger1) VALUES('UrunKategori', 'Börekler')");
            long yas = GrupUrunu("Yaş Pasta", "Pastalar", 200), kuru = GrupUrunu("Kuru Pasta", "Pastalar", 100), borek = GrupUrunu("Su Böreği", "Börekler", 150);
            var ana = AnaMenu();
            GrupUretimi(ana, "Pastalar", (yas, 3m), (kuru, 5m));
            GrupUretimi(ana, "Börekler", (borek, 2m));

            Form f = Menu(ana, "Grup Üretim Raporu");
            Assert.IsType<DorneNo.FKMRaporlar.frmGrupUretimRaporu>(f);
            DataTable t = Booking2.Rapor(f, bugun, bugun);
            Assert.Equal(new[] { "Börekler Su Böreği 2 300", "Pastalar Kuru Pasta 5 500", "Pastalar Yaş Pasta 3 600" },
                t.Rows.Cast<DataRow>().Select(r => r["grup"] + " " + r["urunAdi"] + " " + D(r["uretimMiktari"]).ToString("0") + " " + D(r["tutar"]).ToString("0")));
            Assert.Equal(1400m, t.Rows.Cast<DataRow>().Sum(r => D(r["tutar"])));
            Assert.Equal(8m, Booking2.Rapor(f, bugun, bugun, "Pastalar").Rows.Cast<DataRow>().Sum(r => D(r["uretimMiktari"])));
        }

        // LOGO's database on this server (the link's settings point at it): its current accounts
        // and items, and its sales invoices with their lines
        string LogoVeritabani()
        {
            const string logo = "Islem2Logo";
            var l = new ClassSqlSrvBaglan(TestDb.Create(logo));
            l.Kaydet("CREATE TABLE LG_001_CLCARD (LOGICALREF INT IDENTITY(1,1) PRIMARY KEY, CODE VARCHAR(17), DEFINITION_ VARCHAR(51), TAXNR VARCHAR(15), TAXOFFICE VARCHAR(21), CARDTYPE SMALLINT, ACTIVE SMALLINT)");
            l.Kaydet("CREATE TABLE LG_001_ITEMS (LOGICALREF INT IDENTITY(1,1) PRIMARY KEY, CODE VARCHAR(25), NAME VARCHAR(51), CARDTYPE SMALLINT, ACTIVE SMALLINT)");
            l.Kaydet("CREATE TABLE LG_001_01_INVOICE (LOGICALREF INT IDENTITY(1,1) PRIMARY KEY, TRCODE SMALLINT, FICHENO VARCHAR(17), DATE_ DATETIME, CLIENTREF INT, GROSSTOTAL FLOAT, TOTALVAT FLOAT, NETTOTAL FLOAT)");
            l.Kaydet("CREATE TABLE LG_001_01_STLINE (LOGICALREF INT IDENTITY(1,1) PRIMARY KEY, INVOICEREF INT, TRCODE SMALLINT, DATE_ DATETIME, STOCKREF INT, AMOUNT FLOAT, PRICE FLOAT, TOTAL FLOAT, VATRATE FLOAT, VATAMNT FLOAT)");
            l.Kaydet("INSERT INTO LG_001_CLCARD(CODE, DEFINITION_, TAXNR, TAXOFFICE, CARDTYPE, ACTIVE) VALUES('120.05', 'Logo Market', '555', 'Fatih', 1, 0), ('120.99', 'Perakende', '', '', 1, 0)");
            l.Kaydet("INSERT INTO LG_001_ITEMS(CODE, NAME, CARDTYPE, ACTIVE) VALUES('M.05', 'Logo Francalası', 12, 0)");
            l.Close();
            AyarlariKaydet.AyarYaz("LOGO", "1");
            AyarlariKaydet.AyarYaz("LOGODB", logo);
            AyarlariKaydet.AyarYaz("LOGOCompany", "1");
            AyarlariKaydet.AyarYaz("LOGOCustomer", "120.99");
            GlobalDegiskenler.ParametreOku();
            return logo;
        }

        // "LOGO Aktarım" (shown once the LOGO link is on): the link's transfer, LOGO's current
        // accounts and items becoming cards linked by their LOGO code.
        void LogoAktarimi(frmAnaMenu ana)
        {
            Assert.Empty(Cevapla(() => Menu(ana, "LOGO Aktarım"), d =>
            {
                Assert.IsType<DorneNo.Logo.LogodanTransferForm>(d);
                d.GetType().GetMethod("btnAktar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { null, EventArgs.Empty });
                d.Close();
            }));
        }

        [SchemaFact]
        public void TheLogoTransferPullsLogosCardsLinkedByTheirCode()
        {
            LogoVeritabani();
            var ana = AnaMenu();
            LogoAktarimi(ana);
            long market = Convert.ToInt64(Deger("SELECT ID FROM frBayiFirinFabrika WHERE unvan = 'Logo Market'"));
            Assert.Equal("120.05", Deger("SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'LOGO KODU' AND ID = " + market));
            Assert.Equal("U", Deger("SELECT urunMalzeme FROM frUrun WHERE urunAdi = 'Logo Francalası'"));
        }

        // "LOGO Faturaları": the branch's invoices of the range not in LOGO yet go there once, on the
        // LOGO account and items their cards are linked to (the link's customer code when the card
        // has none), with their lines and totals; sent again, nothing doubles.
        [SchemaFact]
        public void TheInvoicesGoToLogoOnceOnTheLinkedAccountsAndItems()
        {
            string logo = LogoVeritabani();
            c.Kaydet("DELETE FROM frSevkiyat");
            var ana = AnaMenu();
            LogoAktarimi(ana);
            long market = Convert.ToInt64(Deger("SELECT ID FROM frBayiFirinFabrika WHERE unvan = 'Logo Market'"));
            long francala = Convert.ToInt64(Deger("SELECT urunID FROM frUrun WHERE urunAdi = 'Logo Francalası'"));
            long ayse = Kart("Logosuz Müşteri", 7);
            Teslim("Araç 1", market, "Logo Market", francala, 10, 5, "L", "1");
            Teslim("Araç 1", market, "Logo Market", francala, 2, 5, "L", "1");
            Teslim("SERBEST", ayse, "Logosuz Müşteri", francala, 1, 5, "L", "2", 99);
            Teslim("Araç 1", market, "Logo Market", francala, 3, 5);

            Form f = Menu(ana, "LOGO Faturaları");
            Assert.IsType<DorneNo.Logo.LogoFaturalari>(f);
            Assert.Equal(new[] { "L1 60 False", "L2 5 False" }, Tablo(f).Rows.Cast<DataRow>().Select(r => r["faturaSeriNo"] + "" + r["faturaSiraNo"] + " " + D(r["toplamTutar"]).ToString("0") + " " + r["logoda"]));
            Assert.Equal("2 fatura LOGO'ya aktarıldı.", Cevapla(() => Tikla(f, "LOGO'ya Aktar")).Single());
            Assert.Equal("0 fatura LOGO'ya aktarıldı.", Cevapla(() => Tikla(f, "LOGO'ya Aktar")).Single());
            Assert.All(Tablo(f).Rows.Cast<DataRow>(), r => Assert.True(Convert.ToBoolean(r["logoda"])));

            var l = new ClassSqlSrvBaglan(TestDb.For(logo));
            Assert.Equal(new[] { "L1 1 60", "L2 2 5" }, l.dtVeriGoster("SELECT FICHENO, CLIENTREF, NETTOTAL FROM LG_001_01_INVOICE WHERE TRCODE = 8 ORDER BY FICHENO").Rows.Cast<DataRow>()
                .Select(r => r["FICHENO"] + " " + r["CLIENTREF"] + " " + Convert.ToDecimal(r["NETTOTAL"]).ToString("0")));
            Assert.Equal(new[] { 2m, 10m, 1m }.OrderBy(x => x), l.dtVeriGoster("SELECT AMOUNT FROM LG_001_01_STLINE WHERE STOCKREF = 1").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["AMOUNT"])).OrderBy(x => x));
            l.Close();
        }

        // "Dil Ayarları": a translation typed for a main menu item and the language set to EN are
        // kept (master frCeviri, setting Dil) and put on the main window's menu at once, and again
        // after the next login.
        [SchemaFact]
        public void ATypedTranslationAndTheLanguageAreKeptAndPutOnTheMenu()
        {
            var ana = AnaMenu();
            Form f = Menu(ana, "Dil Ayarları");
            Assert.IsType<frmDilAyarlari>(f);
            Tikla(f, "Yeni");
            var v = (GridView)Alti(f).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
            foreach (var (alan, deger) in new[] { ("FormAdi", "frmAnaMenu"), ("KontrolAdi", "barButtonItem303"), ("Dil", "EN"), ("Metin", "Deposit Tracking") })
                Yaz(v, v.FocusedRowHandle, alan, deger);
            Alan<ComboBoxEdit>(f, "cmbDil").EditValue = "EN";
            Assert.Empty(Cevapla(() => Tikla(f, "Kaydet")));
            Assert.Equal("EN", AyarlariKaydet.AyarGetir("Dil"));
            Assert.Equal("EN", AD_Global.Lang);
            Assert.Equal("Deposit Tracking", new ClassSqlSrvBaglan(SchemaDb.Baglanti(Master)).TekDeger("SELECT Metin FROM frCeviri WHERE KontrolAdi = 'barButtonItem303' AND Dil = 'EN'"));
            Assert.Equal("Deposit Tracking", Alan<DevExpress.XtraBars.BarItem>(ana, "barButtonItem303").Caption);

            AD_Global.dtTranslates = new DataTable();
            Giris(null);
            Assert.Equal("Deposit Tracking", Alan<DevExpress.XtraBars.BarItem>(AnaMenu(), "barButtonItem303").Caption);
        }

        // "Yemeksepeti" (the tool bar button, shown once the parameter screen switched it on): the platform's new
        // orders come in as 'Yeni' and turn the button's glyph full; each is accepted or cancelled on
        // the platform, and the answer kept.
        [SchemaFact]
        public void TheOnlineOrdersAreTakenInAcceptedAndCancelledOnThePlatform()
        {
            c.Kaydet("DELETE FROM ysOrders");
            YemekSepeti.Siparisler.Add("YS-9101");
            YemekSepeti.Siparisler.Add("YS-9102");
            // "Yemeksepeti işlemleri" ticked and saved on the parameter screen; the next start shows the button
            Parametreler(AnaMenu(), f => Alan<CheckBox>(f, "checkBox103").Checked = true);
            var ana = AnaMenu();
            var dugme = Alan<DevExpress.XtraBars.BarItem>(ana, "yeneksepeti");
            ToolStripItem arac = Alti(ana).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "Yemeksepeti");
            Assert.True(arac.Available);
            arac.PerformClick();
            Application.DoEvents();
            Form f = ana.ActiveMdiChild;
            Assert.IsType<frmYemeksepeti>(f);
            Tikla(f, "Yenile");
            Assert.Equal(new[] { "YS-9101 Yeni", "YS-9102 Yeni" }, Tablo(f).Rows.Cast<DataRow>().Select(r => r["OrderId"] + " " + r["Status"]).OrderBy(x => x));
            Assert.Same(DorneNo.Properties.Resources.YemeksepetiDolu, dugme.Glyph);
            GridView v = Liste(f);
            foreach (var (no, dugmeAdi) in new[] { ("YS-9101", "Onayla"), ("YS-9102", "İptal") })
            {
                v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => v.GetDataRow(i)["OrderId"].ToString() == no);
                Assert.Empty(Cevapla(() => Tikla(f, dugmeAdi)));
            }
            Assert.Equal(new[] { "YS-9101 Onaylandı", "YS-9102 İptal" }, c.dtVeriGoster("SELECT OrderId, Status FROM ysOrders ORDER BY OrderId").Rows.Cast<DataRow>().Select(r => r["OrderId"] + " " + r["Status"]));
            Assert.Contains("Accept;YS-9101", YemekSepeti.Islemler);
            Assert.Contains("Cancel;YS-9102", YemekSepeti.Islemler);
            Assert.Same(DorneNo.Properties.Resources.Yemeksepeti, dugme.Glyph);
        }
    }
}
