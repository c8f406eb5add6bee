using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using SolviRo;
using DorneNo;
using Xunit;

namespace Tests
{
    // The main program's own e-document senders, as the free invoice screen's e-invoice and e-archive
    // buttons call them (frmSerbestFaturaGirisi.EFaturaKaydet / EArsivKaydet), on a company database of
    // SQL\FIRMA.sql after the login: each path numbers the invoice at the integrator stand-in
    // (stubs/Services) and GarteVia's writes its PDF. They run in an AppDomain with DorneNo.exe's own
    // config, its setting BELDENO (C:\BELDENO) pointed at a temp folder that frmAnaMenu's Load lays out.
    public class EDoc005Tests
    {
        const string VT = "EDoc005Test", Master = "EDoc005TestMaster";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            SchemaDb.Olustur(VT, "FIRMA.sql");
            var c = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT };
            c.Kaydet("INSERT INTO [" + Master + "].dbo.frFirmalar (firmaKodu, firmaUnvani, adres, binaNo, daireNo, il, ilce, telefon, vergiDairesi, vergiNumarasi, ePosta, webAdresi) " +
                     "VALUES ('" + VT + "', 'Beldeno Fırın Ltd', 'Bağdat Cad. 1', '5', '2', 'İstanbul', 'Kadıköy', '2160000000', 'Kadıköy', '9876543210', 'info@beldeno.test', 'beldeno.test') " +
                     "INSERT INTO [" + Master + "].dbo.frSubeler (firmaKodu, subeKodu, subeUnvani) VALUES ('" + VT + "', 'MERKEZ', 'Merkez') " +
                     "INSERT INTO [" + Master + "].dbo.frUser (firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES ('" + VT + "', '', 'admin', '', 'Yönetici', '" + Yetkilendirme.TamYetki + "')");
            c.Kaydet("INSERT INTO frBayiFirinFabrika (unvan, firinBayi, vergiNumarasi, tcKimlikNumarasi, vergiDairesi) VALUES ('Anadolu Gıda A.Ş.', 'Merkez', '1234567890', '', 'Üsküdar')");
            c.Kaydet("INSERT INTO frBayiAdres (bayiIDFK, Adres, Semt, Ilce, Sehir, fatura, irsaliye) SELECT ID, 'Çarşı Sok. 3', '4', 'Üsküdar', 'İstanbul', 1, 1 FROM frBayiFirinFabrika");
            c.Kaydet("INSERT INTO frSabitler (SabitTipi, deger1) VALUES ('birim', 'ADET')");
            c.Kaydet("INSERT INTO frUrun (urunAdi, urunMalzeme, birim) SELECT 'Ekmek', 'U', sabitID FROM frSabitler WHERE SabitTipi = 'birim'");
            return true;
        });
        static int sira;

        /// <summary>Invoice FAT/n, one line (10 loaves at 11.80 with 18% VAT in the price) for the dealer, as the invoice screen saves it.</summary>
        static string Fatura()
        {
            Assert.True(hazir.Value);
            string no = System.Threading.Interlocked.Increment(ref sira).ToString();
            using (var c = new SqlConnection(SchemaDb.Baglanti(VT)))
            {
                c.Open();
                var cmd = new SqlCommand(@"INSERT INTO frSevkiyat (faturaSeriNo, faturaSiraNo, irsaliyeSeriNo, irsaliyeSiraNo, SiparisNo, frBayiNo, urunNO, urunAdi,
                    satisMiktari, iadeMiktari, ondalikFiyati, kdvDurumu, kdvOrani, iskOrani, faturaTarihi, servisTarihi)
                    SELECT 'FAT', @sira, '', '', 'S1', b.ID, u.urunID, 'Ekmek', 10, 0, 11.8, 1, 18, 0, '2024-11-05 14:30', '20241105143000' FROM frBayiFirinFabrika b, frUrun u", c);
                cmd.Parameters.AddWithValue("@sira", no);
                cmd.ExecuteNonQuery();
            }
            return no;
        }

        static string Numara(string no)
        {
            var cmd = new SqlCommand("SELECT eFaturaeArsivNo FROM frSevkiyat WHERE faturaSeriNo = 'FAT' AND faturaSiraNo = @sira", new SqlConnection(SchemaDb.Baglanti(VT)));
            cmd.Parameters.AddWithValue("@sira", no);
            var dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Logs in and sends invoice no with the provider (GARTEVIA, or 4 for eLogo) in the domain with
        /// DorneNo.exe's config; returns the folder that stands for C:\BELDENO and the screen's message.
        /// </summary>
        static string Gonder(string saglayici, bool arsiv, bool arsivMukellefi, string no, out string mesaj)
        {
            string m = null;
            string kok = Alanda(g => m = g.Gonder(saglayici, arsiv, arsivMukellefi, no));
            mesaj = m;
            return kok;
        }

        // one domain for the class, C:\BELDENO under one temp folder
        static readonly Lazy<(Gonderici gonderici, string kok)> alan = new Lazy<(Gonderici, string)>(() =>
        {
            string kok = Path.Combine(Path.GetTempPath(), "edoc005-" + Guid.NewGuid().ToString("N"));
            string exe = typeof(DorneNo.Modules.eGartevia).Assembly.Location;
            string config = kok + ".config";
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(Path.ChangeExtension(exe, ".exe") + ".config"), "<add key=\"BELDENO\" value=\"[^\"]*\" />", "<add key=\"BELDENO\" value=\"" + kok + "\" />"));
            AppDomain domain = AppDomain.CreateDomain("edoc005", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = config });
            return ((Gonderici)domain.CreateInstanceAndUnwrap(typeof(Gonderici).Assembly.FullName, typeof(Gonderici).FullName), kok);
        });

        static string Alanda(Action<Gonderici> is_)
        {
            is_(alan.Value.gonderici);
            return alan.Value.kok;
        }

        public class Gonderici : MarshalByRefObject
        {
            public override object InitializeLifetimeService() => null;

            public string Gonder(string saglayici, bool arsiv, bool arsivMukellefi, string no)
            {
                Hazirla(saglayici, arsivMukellefi);
                DorneNo.AD_Global.Message = "";
                if (arsiv)
                    DorneNo.frmSerbestFaturaGirisi.EArsivKaydet("FAT", no, false, "", "", "EARSIVFATURA", "ELEKTRONIK", "SATIS", "S1", "");
                else
                    DorneNo.frmSerbestFaturaGirisi.EFaturaKaydet("FAT", no, false, "", "", "TEMELFATURA", "ELEKTRONIK", "SATIS", "S1", "");
                return DorneNo.AD_Global.Message;
            }

            /// <summary>"eFatura Mükellefleri" from the main menu, refreshed with its button: the tax numbers it lists.</summary>
            public string[] Mukellefler()
            {
                Hazirla("GARTEVIA", false);
                using (var ana = new DorneNo.frmAnaMenu())
                {
                    ana.Show();
                    System.Windows.Forms.Application.DoEvents();
                    var items = Kontroller<System.Windows.Forms.MenuStrip>(ana).Single().Items;
                    System.Windows.Forms.ToolStripMenuItem oge = null;
                    foreach (string baslik in new[] { "İşlemler", "Aktarım İşlemleri", "eFatura Mükellefleri" })
                    {
                        oge = items.OfType<System.Windows.Forms.ToolStripMenuItem>().First(i => i.Text.Trim() == baslik);
                        items = oge.DropDownItems;
                    }
                    oge.PerformClick();
                    System.Windows.Forms.Application.DoEvents();
                    var f = Assert.IsType<DorneNo.frmEFaturaMukellefler>(ana.ActiveMdiChild);
                    string mesaj = null;
                    using (var bekci = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        // a message (the list not refreshed) is closed and handed back instead of the list
                        bekci.Tick += (s, e) => { foreach (var m in System.Windows.Forms.Application.OpenForms.OfType<MesajKutusu>().ToArray()) { mesaj += string.Join(" ", Kontroller<System.Windows.Forms.Label>(m).Select(l => l.Text)); m.Close(); } };
                        bekci.Start();
                        Kontroller<DevExpress.XtraEditors.SimpleButton>(f).Single(b => b.Text == "Entegratörden Güncelle").PerformClick();
                    }
                    if (mesaj != null) return new[] { mesaj };
                    var grid = Kontroller<DevExpress.XtraGrid.GridControl>(f).Single();
                    return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["vergiNumarasi"] + " " + r["postaKutusu"]).ToArray();
                }
            }

            static System.Collections.Generic.IEnumerable<T> Kontroller<T>(System.Windows.Forms.Control c)
            {
                foreach (System.Windows.Forms.Control alt in c.Controls)
                {
                    if (alt is T t) yield return t;
                    foreach (T a in Kontroller<T>(alt)) yield return a;
                }
            }

            void Hazirla(string saglayici, bool arsivMukellefi)
            {
                // the connection settings the VTBAGLAN dialog saves, Program.Main behind the licence check, the login
                AyarlariKaydet.ProgramAdi = "EDoc005Tests";
                AyarlariKaydet.AyarYaz("Sunucu", SchemaDb.Sunucu);
                AyarlariKaydet.AyarYaz("Tumlesik", "0");
                AyarlariKaydet.AyarYaz("KullaniciAdi", "sa");
                AyarlariKaydet.AyarYaz("Parola", "sa");
                AyarlariKaydet.AyarYaz("VeriTabani", Master);
                AyarlariKaydet.AyarYaz("Firma", VT);
                Yetkilendirme.YetkiListesiOlustur();
                Genel.baglanti = VTBAGLAN.Bagla();
                Assert.True(Genel.baglanti.Open());
                Genel.baglanti.MasterVeriTabani = Master;
                var cs = new SqlConnectionStringBuilder(Genel.baglanti.con.ConnectionString);
                Type fkm = typeof(DorneNo.frmAnaMenu).Assembly.GetType("Global.FKM");
                fkm.GetField("MasterCon").SetValue(null, typeof(DorneNo.frmAnaMenu).Assembly.GetType("Global.SQL").GetMethod("MakeConnectionString")
                    .Invoke(null, new object[] { cs.Password, cs.UserID, cs.DataSource, Master }));
                fkm.GetField("MasterVeriTabani").SetValue(null, Master);
                DorneNo.GlobalDegiskenler.logindatetime = new System.Windows.Forms.DateTimePicker { Value = DateTime.Now };
                using (var login = new DorneNo.frmLogin2(true))
                {
                    login.Show();
                    ((DevExpress.XtraEditors.TextEdit)typeof(DorneNo.frmLogin2).GetField("txtKullanici", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login)).Text = "admin";
                    typeof(DorneNo.frmLogin2).GetMethod("btnGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
                }
                // the parameter screen's e-document settings
                DorneNo.GlobalDegiskenler.EFaturaTipi = (CreateXML.Enums.FaturaFirma)(saglayici == "GARTEVIA" ? 2 : 4);
                DorneNo.GlobalDegiskenler.EFaturaKullanici = "kullanici";
                DorneNo.GlobalDegiskenler.EFaturaPassword = "sifre";
                DorneNo.GlobalDegiskenler.eArsivMukellefi = arsivMukellefi;
                DorneNo.GlobalDegiskenler.eArsivMukellefiKullanici = "arsiv";
                DorneNo.GlobalDegiskenler.eArsivMukellefiPassword = "sifre";
                // the main window's Load (AD_Global.Con, the C:\BELDENO folders)
                using (var ana = new DorneNo.frmAnaMenu())
                    typeof(DorneNo.frmAnaMenu).GetMethod("frmAnaMenu_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ana, new object[] { null, EventArgs.Empty });
            }
        }

        [SchemaFact]
        public void GarteviaInvoiceAndArchiveInvoiceGetTheirNumberAndPdf()
        {
            foreach (bool arsiv in new[] { false, true })
            {
                string no = Fatura();
                string kok = Gonder("GARTEVIA", arsiv, false, no, out string mesaj);
                Match m = Regex.Match(Numara(no), "^(FAT2024[0-9]{9})#[0-9a-f-]{36}$");
                Assert.True(m.Success, Numara(no) + " / " + mesaj);
                Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(kok, "eFaturaeArsivPdf", m.Groups[1].Value + ".pdf")));
            }
        }

        // eFatura Mükellefleri (İşlemler > Aktarım İşlemleri) refreshes its list from GarteVia: the dealer
        // the e-invoice went to is an e-invoice taxpayer there
        [SchemaFact]
        public void TheTaxpayerListIsRefreshedFromTheIntegrator()
        {
            string no = Fatura();
            Gonder("GARTEVIA", false, false, no, out string mesaj);
            string[] liste = null;
            Alanda(g => liste = g.Mukellefler());
            Assert.Contains("1234567890 urn:mail:defaultpk@1234567890", liste);
        }

        [SchemaFact]
        public void ELogoInvoiceAndArchiveInvoiceGetTheirNumber()
        {
            foreach (bool arsiv in new[] { false, true })
            {
                string no = Fatura();
                Gonder("LOGO", arsiv, false, no, out string mesaj);
                Assert.True("FAT2024" + no.PadLeft(9, '0') == Numara(no), Numara(no) + " / " + mesaj);
            }
        }

        // an archive taxpayer (eArsivMukellefi): GarteVia's archive service after its login, eLogo's with its 2FA code
        [SchemaFact]
        public void AnArchiveTaxpayersArchiveInvoiceIsSavedByBothProviders()
        {
            string no = Fatura();
            Gonder("GARTEVIA", true, true, no, out string mesaj);
            Assert.Contains("Gönderildi : FAT" + no, mesaj);
            no = Fatura();
            Gonder("LOGO", true, true, no, out mesaj);
            Assert.True("FAT2024" + no.PadLeft(9, '0') == Numara(no), Numara(no) + " / " + mesaj);
        }
    }
}
