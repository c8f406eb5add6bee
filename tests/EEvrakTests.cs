using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    // The e-document service (002_eEvrak) on a company database made from SQL\FIRMA.sql and a master from
    // SQL\SCRIPT.sql: one timer tick, run in its own AppDomain with the service's App.config (C:\BELDENO
    // pointed at a temp folder) and the .ini files as frmParametreler's eEvrak button writes them, sends the
    // frSevkiyat rows marked for it to the integrator stand-ins (stubs/Services) and writes the numbers, or
    // the reason in Hata for a refused row, back.
    public class EEvrakTests
    {
        const string Db = "EEvrakTests", Master = "EEvrakTestsMaster";
        static readonly string Cs = SchemaDb.Baglanti(Db);
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            // the company, its branch and the user the program logs in with to write the service's settings
            SchemaDb.Firma(Master, Db, "Beldeno Fırın Ltd", new[] { ("MERKEZ", "Merkez") });
            using (var c = new SqlConnection(Cs))
            {
                c.Open();
                Run(c, "UPDATE [" + Master + @"].dbo.frFirmalar SET vergiNumarasi = '9876543210', il = N'İstanbul', ilce = N'Kadıköy', adres = N'Bağdat Cad. 1', daireNo = '2', binaNo = '5', ePosta = 'info@beldeno.test',
                    telefon = '2160000000', fax = '', webAdresi = 'beldeno.test', vergiDairesi = N'Kadıköy', Iban = 'TR000000000000000000000001', TicaretSicilNo = '1', MersisNo = '2' WHERE firmaKodu = @p0", Db);
                // dealer 10 (a main dealer: its own main dealer) and 30 (its branch) have a tax number; 20 has none (the integrators refuse it);
                // 40's name and address hold '&'
                Run(c, @"SET IDENTITY_INSERT frBayiFirinFabrika ON INSERT INTO frBayiFirinFabrika (ID, anaBayiID, unvan, firinBayi, vergiNumarasi, tcKimlikNumarasi, vergiDairesi, kamu)
                    VALUES (10, 10, N'Anadolu Gıda A.Ş.', N'Merkez', '1234567890', '', N'Üsküdar', 0), (20, 0, N'Adsız Bayi', N'Şube', '', '', N'Üsküdar', 0),
                    (30, 10, N'Anadolu Gıda Şube', N'Şube 2', '1234567891', '', N'Üsküdar', 0), (40, 0, N'Ekmek & Simit Ltd', N'Simit', '1234567892', '', N'Üsküdar', 0) SET IDENTITY_INSERT frBayiFirinFabrika OFF");
                Run(c, "INSERT INTO frBayiAdres (bayiIDFK, Adres, Semt, Ilce, Sehir, fatura, irsaliye) VALUES (10, N'Çarşı Sok. 3', '4', N'Üsküdar', N'İstanbul', 1, 1), (20, N'Yol 1', '1', N'Üsküdar', N'İstanbul', 1, 1), (30, N'Yol 2', '2', N'Üsküdar', N'İstanbul', 1, 1), (40, N'Fırın & Pasta Sok. 4', '4', N'Üsküdar', N'İstanbul', 1, 1)");
                Run(c, "SET IDENTITY_INSERT frSabitler ON INSERT INTO frSabitler (sabitID, SabitTipi, deger1) VALUES (1, 'birim', 'ADET'), (2, 'birim', 'KG'), (3, 'iletisimTipi', 'e-mail') SET IDENTITY_INSERT frSabitler OFF");
                Run(c, "SET IDENTITY_INSERT frUrun ON INSERT INTO frUrun (urunID, urunAdi, urunMalzeme, birim) VALUES (1, 'Ekmek', 'U', 1), (2, 'Un', 'M', 2) SET IDENTITY_INSERT frUrun OFF");
                Run(c, "INSERT INTO frBayiIletisim (bayiFirinID, sabitIDFK, iletisim) VALUES (10, 3, 'satin@anadolu.test')");
            }
            return true;
        });
        static int sira;

        static int Run(SqlConnection c, string sql, params object[] values)
        {
            var cmd = new SqlCommand(sql, c);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>Two lines (bread with 18% VAT in the price, flour at 1%) of one note/invoice for a dealer, marked as given.</summary>
        static void Rows(string irsSeri, string irsSira, string eIrsaliye, string fatSeri, string fatSira, string eFatura, int bayi)
        {
            using (var c = new SqlConnection(Cs))
            {
                c.Open();
                foreach (var line in new[] { new object[] { 1, "Ekmek", 10m, 11.8m, 1, 18 }, new object[] { 2, "Un", 2.5m, 20m, 0, 1 } })
                    Run(c, @"INSERT INTO frSevkiyat (faturaSeriNo, faturaSiraNo, irsaliyeSeriNo, irsaliyeSiraNo, eIrsaliyeNo, eFaturaeArsivNo, SiparisNo, frBayiNo, urunNO, urunAdi,
                        satisMiktari, iadeMiktari, ondalikFiyati, kdvDurumu, kdvOrani, iskOrani, faturaTarihi, servisTarihi, aciklama)
                        VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'S1', @p6, @p7, @p8, @p9, 0, @p10, @p11, @p12, 0, '2024-11-05 14:30', '20241105090000', '')",
                        fatSeri, fatSira, irsSeri, irsSira, eIrsaliye, eFatura, bayi, line[0], line[1], line[2], line[3], line[4], line[5]);
            }
        }

        static DataRow Row(string where, params object[] values)
        {
            var dt = new DataTable();
            var cmd = new SqlCommand("SELECT TOP 1 eIrsaliyeNo, eFaturaeArsivNo, Hata FROM frSevkiyat WHERE " + where, new SqlConnection(Cs));
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            new SqlDataAdapter(cmd).Fill(dt);
            return dt.Rows[0];
        }

        /// <summary>
        /// Writes the settings the program writes for the service (C:\BELDENO\Config\eEvrakConfig.ini and
        /// the database's .ini) under a temp folder and runs one timer tick of the service there.
        /// </summary>
        static string Tick(string provider)
        {
            string root = Path.Combine(Path.GetTempPath(), "eevrak-test-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in new[] { "Config", "eIrsaliyePdf", "eFaturaeArsivPdf", "eFaturaTemp", "eArsivTemp" })
                Directory.CreateDirectory(Path.Combine(root, dir));
            EDoc005Tests.ProgramAlani.Ac<Parametreler>(root).Yaz(provider);

            string exe = typeof(eEvrak.eEvrak).Assembly.Location;
            string config = Path.Combine(root, "eEvrak.exe.config");
            File.WriteAllText(config, File.ReadAllText(exe + ".config").Replace("<add key=\"BELDENO\" value=\"BELDENO\" />", "<add key=\"BELDENO\" value=\"" + root + "\" />"));
            AppDomain domain = AppDomain.CreateDomain("eEvrak", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = config });
            try
            {
                ((Servis)domain.CreateInstanceAndUnwrap(typeof(Servis).Assembly.FullName, typeof(Servis).FullName)).Tick();
            }
            finally { AppDomain.Unload(domain); }
            return root;
        }

        /// <summary>
        /// The main program (C:\BELDENO at the test's folder): after the login, Parametreler from the main
        /// window, the e-document settings typed and its "e-Evrak servisi" button pressed, which writes the
        /// .ini files (Mono has no service control: the message that says so is answered).
        /// </summary>
        public class Parametreler : MarshalByRefObject
        {
            public void Yaz(string saglayici)
            {
                EDoc005Tests.ProgramAlani.GirisYap("EEvrakTests", Master, Db);
                using (var ana = new DorneNo.frmAnaMenu())
                {
                    ana.Show();
                    System.Windows.Forms.Application.DoEvents();
                    Booking.Cevapla(() => Booking.MenudenAc(ana, "Parametreler"), f =>
                    {
                        if (!(f is DorneNo.frmParametreler)) return false;
                        Booking.Alan<System.Windows.Forms.TextBox>(f, "txtEFKullanici").Text = "kullanici";
                        Booking.Alan<System.Windows.Forms.TextBox>(f, "txteFaturaSifre").Text = "sifre";
                        Booking.Alan<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbEFGonderim").EditValue = "GÖNDER";
                        Booking.Alan<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbEFSaglayici").EditValue = saglayici;
                        Booking.Alan<System.Windows.Forms.CheckBox>(f, "chkNewGartevia").Checked = false;
                        Booking.Alan<System.Windows.Forms.CheckBox>(f, "chkEfaturaUnvan").Checked = true;
                        Booking.Alan<System.Windows.Forms.CheckBox>(f, "chkeEvrakIadeDahil").Checked = true;
                        Booking.Alan<System.Windows.Forms.TextBox>(f, "txteEvrakTimer").Text = "60";
                        // pressed from the window's own loop, so that the message it shows is answered
                        f.BeginInvoke((Action)(() => { Booking.Alan<System.Windows.Forms.Button>(f, "btneEvrakServis").PerformClick(); f.Close(); }));
                        return true;
                    });
                }
            }
        }

        public class Servis : MarshalByRefObject
        {
            public void Tick()
            {
                typeof(eEvrak.eEvrak).GetMethod("timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new eEvrak.eEvrak(), new object[] { null, EventArgs.Empty });
            }
        }


        /// <summary>
        /// Marks, for one provider, e-dispatch notes of both dealers, an e-invoice of dealer 10 and one of
        /// its branch 30 to the main dealer, an e-archive invoice of 30, and a note and an archive invoice of
        /// dealer 20 (no VKN/TCKN); one tick sends them. Returns the numbers written back by row, the refused
        /// rows checked here; no gives the rows' own numbers.
        /// </summary>
        static string[] Gonder(string saglayici, string irs, string fat, string ars, out string root, out string[] no)
        {
            Assert.True(hazir.Value);
            no = new[] { Next(), Next(), Next(), Next(), Next(), Next(), Next() };
            Rows(irs, no[0], "NEW", "", "", "", 10);
            Rows(irs, no[1], "NEW", "", "", "", 30);
            Rows(irs, no[2], "NEW", "", "", "", 20);
            Rows("", "", "", fat, no[3], "eFatNEW", 10);
            Rows("", "", "", fat, no[4], "eFatAnaNEW", 30);
            Rows("", "", "", ars, no[5], "eArsNEW", 30);
            Rows("", "", "", ars, no[6], "eArsNEW", 20);
            root = Tick(saglayici);

            DataRow reddedilen = Row("irsaliyeSeriNo = @p0 AND irsaliyeSiraNo = @p1", irs, no[2]);
            Assert.Equal("NEW", reddedilen["eIrsaliyeNo"]);
            Assert.Contains("VKN/TCKN boş", reddedilen["Hata"].ToString());
            reddedilen = Row("faturaSeriNo = @p0 AND faturaSiraNo = @p1", ars, no[6]);
            Assert.Equal("eArsNEW", reddedilen["eFaturaeArsivNo"]);
            Assert.Contains("VKN/TCKN boş", reddedilen["Hata"].ToString());

            var sonuc = new string[5];
            for (int i = 0; i < 2; i++)
            {
                DataRow r = Row("irsaliyeSeriNo = @p0 AND irsaliyeSiraNo = @p1", irs, no[i]);
                sonuc[i] = r["eIrsaliyeNo"] + " / " + r["Hata"];
            }
            for (int i = 3; i < 6; i++)
            {
                DataRow r = Row("faturaSeriNo = @p0 AND faturaSiraNo = @p1", i < 5 ? fat : ars, no[i]);
                sonuc[i - 1] = r["eFaturaeArsivNo"] + " / " + r["Hata"];
            }
            return sonuc;
        }

        static string Next() => System.Threading.Interlocked.Increment(ref sira).ToString();

        [SchemaFact]
        public void GarteviaSendsNotesInvoicesAndArchiveInvoicesOfTwoDealersAndRefusesTheOneWithoutVkn()
        {
            string[] seriler = { "GI", "GI", "GF", "GF", "GA" };
            string[] klasor = { "eIrsaliyePdf", "eIrsaliyePdf", "eFaturaeArsivPdf", "eFaturaeArsivPdf", "eFaturaeArsivPdf" };
            string[] sonuc = Gonder("GARTEVIA", "GI", "GF", "GA", out string root, out _);
            for (int i = 0; i < sonuc.Length; i++)
            {
                Match m = Regex.Match(sonuc[i], "^(" + seriler[i] + "2024[0-9]{9})#[0-9a-f-]{36} / $");
                Assert.True(m.Success, sonuc[i]);
                Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(root, klasor[i], m.Groups[1].Value + ".pdf")));
            }
        }

        [SchemaFact]
        public void ELogoSendsNotesInvoicesAndArchiveInvoicesOfTwoDealersAndRefusesTheOneWithoutVkn()
        {
            string[] sonuc = Gonder("LOGO", "LI", "LF", "LA", out string root, out string[] no);
            string[] beklenen = { "LI", "LI", "LF", "LF", "LA" };
            int[] satir = { 0, 1, 3, 4, 5 };
            for (int i = 0; i < sonuc.Length; i++)
                Assert.Equal(beklenen[i] + "2024" + no[satir[i]].PadLeft(9, '0') + " / ", sonuc[i]);
        }

        [SchemaFact]
        public void ELogoSendsTheInvoiceOfADealerWhoseNameAndAddressHoldAnAmpersand()
        {
            Assert.True(hazir.Value);
            string no = Next();
            Rows("", "", "", "LF", no, "eFatNEW", 40);
            Tick("LOGO");
            DataRow r = Row("faturaSeriNo = @p0 AND faturaSiraNo = @p1", "LF", no);
            Assert.Equal("LF2024" + no.PadLeft(9, '0') + " / ", r["eFaturaeArsivNo"] + " / " + r["Hata"]);
        }
    }
}
