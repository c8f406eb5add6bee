using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SolviRo;
using DorneNo;
using Xunit;

namespace Tests
{
    // The main program's own e-documents as a user sends them: an invoice typed into "Satış Faturası
    // Düzenleme" (opened from the main menu after the login) and its own button pressed: "E-Fatura
    // Kaydet" for a dealer that is an e-invoice taxpayer, "Fatura Yazdır" with e-Arşiv ticked for the
    // others, on a company database of SQL\FIRMA.sql. Each path numbers the invoice at the integrator
    // stand-in (stubs/Services) and writes its PDF where the provider gives one. It all runs in an
    // AppDomain with DorneNo.exe's own config, its setting BELDENO (C:\BELDENO) pointed at a temp folder.
    public class EDoc005Tests
    {
        const string VT = "EDoc005Test", Master = "EDoc005TestMaster";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Firma(Master, VT, "Beldeno Fırın Ltd", new[] { ("MERKEZ", "Merkez") }, ("MERKEZ", "ANA"));
            var c = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT };
            // the company's address and tax office, which the e-documents carry
            c.Kaydet("UPDATE [" + Master + "].dbo.frFirmalar SET adres = 'Bağdat Cad. 1', binaNo = '5', daireNo = '2', il = 'İstanbul', ilce = 'Kadıköy', telefon = '2160000000', " +
                     "vergiDairesi = 'Kadıköy', vergiNumarasi = '9876543210', ePosta = 'info@beldeno.test', webAdresi = 'beldeno.test' WHERE firmaKodu = '" + VT + "'");
            // e-invoice taxpayers (their card's extra information EFatura = 1), one of them with '&' in its
            // name, and a dealer that is not
            c.Kaydet("INSERT INTO frBayiFirinFabrika (unvan, firinBayi, vergiNumarasi, tcKimlikNumarasi, vergiDairesi, bayiCinsiID, aktifPasif, subeKodu) " +
                     "VALUES ('Anadolu Gıda A.Ş.', 'Anadolu', '1234567890', '', 'Üsküdar', 1, 1, 'MERKEZ'), ('Çarşı Büfe', 'Büfe', '2222222222', '', 'Kadıköy', 1, 1, 'MERKEZ'), " +
                     "('Ekmek & Simit Ltd', 'Simit', '3333333333', '', 'Kadıköy', 1, 1, 'MERKEZ')");
            c.Kaydet("INSERT INTO frBayiAdres (bayiIDFK, Adres, Semt, Ilce, Sehir, fatura, irsaliye) SELECT ID, 'Çarşı Sok. 3', '4', 'Üsküdar', 'İstanbul', 1, 1 FROM frBayiFirinFabrika");
            c.Kaydet("INSERT INTO frEkBilgi (tabloAdi, alan, ID, deger) SELECT 'frBayiFirinFabrika', 'EFatura', ID, '1' FROM frBayiFirinFabrika WHERE firinBayi IN ('Anadolu', 'Simit')");
            c.Kaydet("SET IDENTITY_INSERT frSabitler ON INSERT INTO frSabitler (sabitID, SabitTipi, deger1) VALUES (1, 'birim', 'ADET'), (2, 'kdvOrani', '18') SET IDENTITY_INSERT frSabitler OFF");
            c.Kaydet("INSERT INTO frUrun (urunAdi, urunMalzeme, birim, perakendeFiyati, kdvOranID, aktifPasif) VALUES ('Ekmek', 'U', 1, 10, 2, 1), ('Simit & Poğaça', 'U', 1, 5, 2, 1)");
            c.Kaydet("INSERT INTO frSubeUrunleri (urunID, subeKodu, depoKodu) SELECT urunID, 'MERKEZ', 'ANA' FROM frUrun");
            // the series the invoice screen offers for each kind of invoice, with their next numbers
            c.Kaydet("INSERT INTO frSabitler (SabitTipi, deger1, deger2, deger3, subeKodu) VALUES ('eFatura', 'EFA', '1', 'True', 'MERKEZ'), ('eArşiv', 'EAR', '1', 'True', 'MERKEZ'), ('Fatura', 'FAT', '1', 'True', 'MERKEZ')");
            return true;
        });

        static DataRow Fatura(string seri, string no)
        {
            var cmd = new SqlCommand("SELECT eFaturaeArsivNo, Hata, satisMiktari, ondalikFiyati, toplamTutar FROM frSevkiyat WHERE faturaSeriNo = @seri AND faturaSiraNo = @sira", new SqlConnection(SchemaDb.Baglanti(VT)));
            cmd.Parameters.AddWithValue("@seri", seri);
            cmd.Parameters.AddWithValue("@sira", no);
            var dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt.Rows.Cast<DataRow>().Single();
        }

        // one domain for the class, C:\BELDENO under one temp folder
        static readonly Lazy<(Program program, string kok)> alan = new Lazy<(Program, string)>(() =>
        {
            Assert.True(hazir.Value);
            string kok = Path.Combine(Path.GetTempPath(), "edoc005-" + Guid.NewGuid().ToString("N"));
            return (ProgramAlani.Ac<Program>(kok), kok);
        });

        /// <summary>
        /// The invoice typed and sent in the domain: provider (GARTEVIA, or 4 for eLogo), e-archive or
        /// e-invoice, the archive-taxpayer setting, the dealer (firinBayi) if not the path's own; gives
        /// series, number and the messages shown.
        /// </summary>
        static string[] Gonder(string saglayici, bool arsiv, bool arsivMukellefi, out string kok, string bayi = null, string urun = "Ekmek")
        {
            kok = alan.Value.kok;
            return alan.Value.program.FaturaGonder(saglayici, arsiv, arsivMukellefi, bayi, urun);
        }

        /// <summary>The main program in a domain with DorneNo.exe's config, C:\BELDENO at the folder given.</summary>
        public static class ProgramAlani
        {
            public static T Ac<T>(string kok) where T : MarshalByRefObject
            {
                string exe = typeof(DorneNo.Modules.eGartevia).Assembly.Location;
                string config = kok + ".config";
                File.WriteAllText(config, Config(kok));
                AppDomain domain = AppDomain.CreateDomain("dorneno-" + Path.GetFileName(kok), null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = config });
                return (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
            }

            /// <summary>DorneNo.exe's config as a user of these stand-ins sets it: BELDENO at the folder given, their port for 8085.</summary>
            static string Config(string kok)
            {
                string exe = typeof(DorneNo.Modules.eGartevia).Assembly.Location;
                return Regex.Replace(File.ReadAllText(Path.ChangeExtension(exe, ".exe") + ".config"), "<add key=\"BELDENO\" value=\"[^\"]*\" />", "<add key=\"BELDENO\" value=\"" + kok + "\" />")
                    .Replace("127.0.0.1:8085/", "127.0.0.1:" + (Environment.GetEnvironmentVariable("SERVICES_PORT") ?? "8085") + "/");
            }

            /// <summary>An address of IxriRio's settings in that config (applicationSettings).</summary>
            public static string Adres(string ad)
            {
                return System.Xml.Linq.XDocument.Parse(Config("")).Descendants("setting").Single(e => (string)e.Attribute("name") == ad).Element("value").Value;
            }

            /// <summary>
            /// The connection settings the VTBAGLAN dialog saves, Program.Main behind the licence check, the
            /// login of admin into the company's branch MERKEZ, the settings read as Program.Main reads them.
            /// </summary>
            public static void GirisYap(string programAdi, string master, string firma)
            {
                Booking.Ayarlar(programAdi, master, firma);
                Yetkilendirme.YetkiListesiOlustur();
                Genel.baglanti = VTBAGLAN.Bagla();
                Assert.True(Genel.baglanti.Open());
                Genel.baglanti.MasterVeriTabani = master;
                var cs = new SqlConnectionStringBuilder(Genel.baglanti.con.ConnectionString);
                Type fkm = typeof(frmAnaMenu).Assembly.GetType("Global.FKM");
                fkm.GetField("MasterCon").SetValue(null, typeof(frmAnaMenu).Assembly.GetType("Global.SQL").GetMethod("MakeConnectionString")
                    .Invoke(null, new object[] { cs.Password, cs.UserID, cs.DataSource, master }));
                fkm.GetField("MasterVeriTabani").SetValue(null, master);
                GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
                Booking.Giris("MERKEZ");
                GlobalDegiskenler.ParametreOku();
                Yazici.YaziciOku();
            }
        }

        public class Program : MarshalByRefObject
        {
            public override object InitializeLifetimeService() => null;

            /// <summary>
            /// The e-invoice module of the licence (the test's own call), the login; then the main window, in
            /// its "Yazıcı Ayarları" invoices printed to a file, and in its "Parametreler" the company's
            /// integrator, its credentials and the archive-taxpayer setting typed and saved.
            /// </summary>
            static frmAnaMenu Ayarla(string saglayici, bool arsivMukellefi)
            {
                AyarlariKaydet.ProgramAdi = "EDoc005Tests";
                SysaVo.Sifre.FirmaBilgileri.Ozellik13 = true;
                ProgramAlani.GirisYap("EDoc005Tests", Master, VT);
                var ana = new frmAnaMenu();
                ana.Show();
                Application.DoEvents();
                Booking.FaturaYazicisi(ana, Path.GetTempFileName());
                Booking.Parametreler(ana, f =>
                {
                    Booking.Alan<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbEFSaglayici").EditValue = saglayici;
                    Booking.Alan<TextBox>(f, "txtEFKullanici").Text = "kullanici";
                    Booking.Alan<TextBox>(f, "txteFaturaSifre").Text = "sifre";
                    Booking.Alan<CheckBox>(f, "chkeArsivMukellefleri").Checked = arsivMukellefi;
                    Booking.Alan<TextBox>(f, "txteArsivKullanici").Text = "arsiv";
                    Booking.Alan<TextBox>(f, "txteArsivSifre").Text = "sifre";
                });
                return ana;
            }

            public string[] FaturaGonder(string saglayici, bool arsiv, bool arsivMukellefi, string bayi, string urun)
            {
                using (var ana = Ayarla(saglayici, arsivMukellefi))
                {
                    var f = (frmSerbestFaturaGirisi)Booking.MenudenAc(ana, "Satış Faturası Düzenleme");
                    string seri = null, no = null;
                    var mesajlar = Booking.Cevapla(() =>
                    {
                        Booking.Alan<DevExpress.XtraEditors.LookUpEdit>(f, "lkFirma").EditValue =
                            Convert.ToInt64(Genel.baglanti.TekDeger("SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = '" + (bayi ?? (arsiv ? "Büfe" : "Anadolu")) + "'", null, false));
                        if (arsiv) Booking.Alan<DevExpress.XtraEditors.CheckEdit>(f, "chkeArsiv").Checked = true;
                        var txtNo = Booking.Alan<DevExpress.XtraEditors.TextEdit>(f, "txtFaturaNo");
                        seri = Booking.Alan<ComboBox>(f, "cmbFaturaSeri").Text;
                        if (txtNo.Text == "")
                        {
                            // the e-invoice dealer's handler reads the series twice, and Mono's ComboBox raises no
                            // TextChanged when it is set back to the text it had: the user types the series' number
                            f.ActiveControl = txtNo;
                            txtNo.Text = Genel.baglanti.TekDeger("SELECT deger2 FROM frSabitler WHERE deger1 = '" + seri + "'", null, false).ToString();
                            f.ActiveControl = Booking.Alan<DevExpress.XtraEditors.TextEdit>(f, "txtSiparisNo");
                        }
                        no = txtNo.Text;
                        Booking.Alan<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxEdit1").EditValue = "TEMELFATURA";
                        Booking.Alan<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxEdit2").EditValue = "ELEKTRONIK";
                        Booking.Alan<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxEdit3").EditValue = "SATIS";
                        Booking.Tikla(f, "Fatura Satırları");
                        var v = Booking.Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridFatura");
                        Booking.Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunAdi", urun);
                        Booking.Yaz(v, v.FocusedRowHandle, "satisMiktari", 10m);
                        v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        Application.DoEvents();
                        Booking.Tikla(f, arsiv ? "Fatura Yazdır" : "E-Fatura Kaydet");
                    });
                    return new[] { seri, no }.Concat(mesajlar).ToArray();
                }
            }

            /// <summary>"eFatura Mükellefleri" from the main menu, refreshed with its button: the tax numbers it lists, or the messages shown.</summary>
            public string[] Mukellefler()
            {
                using (var ana = Ayarla("GARTEVIA", false))
                {
                    var f = Assert.IsType<frmEFaturaMukellefler>(Booking.MenudenAc(ana, "eFatura Mükellefleri"));
                    var mesajlar = Booking.Cevapla(() => Booking.Alti(f).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Entegratörden Güncelle").PerformClick());
                    if (mesajlar.Count > 0) return mesajlar.ToArray();
                    var grid = Booking.Alti(f).OfType<DevExpress.XtraGrid.GridControl>().Single();
                    return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["vergiNumarasi"] + " " + r["postaKutusu"]).ToArray();
                }
            }
        }

        // GarteVia (picked on the parameter screen): the e-invoice to a taxpayer dealer and the e-archive
        // invoice to another, each with its design, are numbered by the integrator and their PDFs written
        [SchemaFact]
        public void GarteviaInvoiceAndArchiveInvoiceTypedInTheInvoiceWindowGetTheirNumberAndPdf()
        {
            foreach (bool arsiv in new[] { false, true })
            {
                string[] s = Gonder("GARTEVIA", arsiv, false, out string kok);
                DataRow r = Fatura(s[0], s[1]);
                Match m = Regex.Match(r["eFaturaeArsivNo"].ToString(), "^(" + (arsiv ? "EAR" : "EFA") + DateTime.Now.Year + "[0-9]{9})#[0-9a-f-]{36}$");
                Assert.True(m.Success, string.Join(" | ", s) + " / " + r["eFaturaeArsivNo"] + " " + r["Hata"]);
                // the company's design (the one shipped, put in its Dizayn folder by the main window) is read
                Assert.DoesNotContain("Hatalı", string.Join(" | ", s));
                Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(kok, "eFaturaeArsivPdf", m.Groups[1].Value + ".pdf")));
            }
        }

        [SchemaFact]
        public void ELogoInvoiceAndArchiveInvoiceTypedInTheInvoiceWindowGetTheirNumber()
        {
            foreach (bool arsiv in new[] { false, true })
            {
                string[] s = Gonder("LOGO", arsiv, false, out string kok);
                DataRow r = Fatura(s[0], s[1]);
                Assert.True((arsiv ? "EAR" : "EFA") + DateTime.Now.Year + s[1].PadLeft(9, '0') == r["eFaturaeArsivNo"].ToString(), string.Join(" | ", s) + " / " + r["eFaturaeArsivNo"] + " " + r["Hata"]);
            }
        }

        // the e-invoice to a dealer whose name holds '&' (Ekmek & Simit Ltd) is numbered as well
        [SchemaFact]
        public void AnELogoInvoiceToADealerWhoseNameHoldsAnAmpersandGetsItsNumber()
        {
            string[] s = Gonder("LOGO", false, false, out string kok, "Simit");
            DataRow r = Fatura(s[0], s[1]);
            Assert.True("EFA" + DateTime.Now.Year + s[1].PadLeft(9, '0') == r["eFaturaeArsivNo"].ToString(), string.Join(" | ", s) + " / " + r["eFaturaeArsivNo"] + " " + r["Hata"]);
        }

        // an archive taxpayer (eArsivMukellefi): GarteVia's archive service, after its login, takes the
        // invoice under the screen's number and gives its own (both shown; the program keeps neither);
        // eLogo's, with its 2FA code, numbers it and the number is written back
        [SchemaFact]
        public void AnArchiveTaxpayersInvoiceTypedInTheInvoiceWindowIsNumberedByBothProviders()
        {
            string[] s = Gonder("GARTEVIA", true, true, out string kok);
            string numara = "EAR" + DateTime.Now.Year + s[1].PadLeft(9, '0');
            string mesaj = string.Join(" | ", s);
            Assert.Contains("Gönderildi : EAR" + s[1] + "-" + numara + "\n", mesaj);
            Assert.Matches("\nEAR" + DateTime.Now.Year + "[0-9]{9}\n", mesaj);
            s = Gonder("LOGO", true, true, out kok);
            DataRow r = Fatura(s[0], s[1]);
            Assert.True("EAR" + DateTime.Now.Year + s[1].PadLeft(9, '0') == r["eFaturaeArsivNo"].ToString(), string.Join(" | ", s) + " / " + r["eFaturaeArsivNo"] + " " + r["Hata"]);
        }

        // eFatura Mükellefleri (İşlemler > Aktarım İşlemleri) refreshes its list from GarteVia: the dealer
        // the e-invoice went to is an e-invoice taxpayer there
        [SchemaFact]
        public void TheTaxpayerListIsRefreshedFromTheIntegrator()
        {
            Gonder("GARTEVIA", false, false, out string kok);
            Assert.Contains("1234567890 urn:mail:defaultpk@1234567890", alan.Value.program.Mukellefler());
        }

        // an e-invoice of a product whose name holds '&' (Simit & Poğaça) is numbered as well
        [SchemaFact]
        public void AnELogoInvoiceOfAProductWhoseNameHoldsAnAmpersandGetsItsNumber()
        {
            string[] s = Gonder("LOGO", false, false, out string kok, null, "Simit & Poğaça");
            DataRow r = Fatura(s[0], s[1]);
            Assert.True("EFA" + DateTime.Now.Year + s[1].PadLeft(9, '0') == r["eFaturaeArsivNo"].ToString(), string.Join(" | ", s) + " / " + r["eFaturaeArsivNo"] + " " + r["Hata"]);
        }
    }
}
