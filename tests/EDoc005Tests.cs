using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using SolviRo;
using Xunit;

namespace Tests
{
    // The main program's own e-document code (005_DorneNo/src/Modules/eGartevia.cs): an e-invoice of
    // the company database of SQL\FIRMA.sql sent to the GarteVia stand-in (stubs/Services) and its
    // number written back. It runs in an AppDomain with DorneNo.dll's App.config (EntegratorAdresi
    // points the integrator's https address at the stand-in) and C:\BELDENO under a temp folder.
    public class EDoc005Tests
    {
        const string VT = "EDoc005Test", Master = "EDoc005TestMaster";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            SchemaDb.Olustur(VT, "FIRMA.sql");
            var c = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT };
            c.Kaydet("INSERT INTO [" + Master + "].dbo.frFirmalar (firmaKodu, firmaUnvani, adres, binaNo, daireNo, il, ilce, telefon, vergiDairesi, vergiNumarasi, ePosta, webAdresi) " +
                     "VALUES ('" + VT + "', 'Beldeno Fırın Ltd', 'Bağdat Cad. 1', '5', '2', 'İstanbul', 'Kadıköy', '2160000000', 'Kadıköy', '9876543210', 'info@beldeno.test', 'beldeno.test')");
            // dealer 'Anadolu' has a tax number, 'Adsız' has none (the integrator refuses it)
            c.Kaydet("INSERT INTO frBayiFirinFabrika (unvan, firinBayi, vergiNumarasi, tcKimlikNumarasi, vergiDairesi) VALUES ('Anadolu Gıda A.Ş.', 'Merkez', '1234567890', '', 'Üsküdar'), ('Adsız Bayi', 'Şube', '', '', 'Üsküdar')");
            c.Kaydet("INSERT INTO frBayiAdres (bayiIDFK, Adres, Semt, Ilce, Sehir, fatura, irsaliye) SELECT ID, 'Çarşı Sok. 3', '4', 'Üsküdar', 'İstanbul', 1, 1 FROM frBayiFirinFabrika");
            c.Kaydet("INSERT INTO frSabitler (SabitTipi, deger1) VALUES ('birim', 'ADET')");
            c.Kaydet("INSERT INTO frUrun (urunAdi, birim) SELECT 'Ekmek', sabitID FROM frSabitler WHERE SabitTipi = 'birim'");
            return true;
        });

        /// <summary>One line (10 loaves at 11.80 with 18% VAT in the price) of invoice FAT/<paramref name="sira"/> for the dealer.</summary>
        static void Satir(string sira, string unvan)
        {
            using (var c = new SqlConnection(SchemaDb.Baglanti(VT)))
            {
                c.Open();
                var cmd = new SqlCommand(@"INSERT INTO frSevkiyat (faturaSeriNo, faturaSiraNo, irsaliyeSeriNo, irsaliyeSiraNo, eFaturaeArsivNo, SiparisNo, frBayiNo, urunNO, urunAdi,
                    satisMiktari, iadeMiktari, ondalikFiyati, kdvDurumu, kdvOrani, iskOrani, faturaTarihi, servisTarihi)
                    SELECT 'FAT', @sira, '', '', 'eFatNEW', 'S1', b.ID, u.urunID, 'Ekmek', 10, 0, 11.8, 1, 18, 0, '2024-11-05 14:30', '20241105'
                    FROM frBayiFirinFabrika b, frUrun u WHERE b.unvan = @unvan", c);
                cmd.Parameters.AddWithValue("@sira", sira);
                cmd.Parameters.AddWithValue("@unvan", unvan);
                cmd.ExecuteNonQuery();
            }
        }

        static DataRow Oku(string sira)
        {
            var dt = new DataTable();
            var cmd = new SqlCommand("SELECT eFaturaeArsivNo, Hata FROM frSevkiyat WHERE faturaSeriNo = 'FAT' AND faturaSiraNo = @sira", new SqlConnection(SchemaDb.Baglanti(VT)));
            cmd.Parameters.AddWithValue("@sira", sira);
            new SqlDataAdapter(cmd).Fill(dt);
            return dt.Rows[0];
        }

        /// <summary>Runs eGartevia.SendSlip for each invoice in a domain with DorneNo.dll's config; returns the folder that stands for C:\BELDENO's parent.</summary>
        static string Gonder(params string[] siralar)
        {
            string kok = Path.Combine(Path.GetTempPath(), "edoc005-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(kok);
            string dll = typeof(DorneNo.Modules.eGartevia).Assembly.Location;
            AppDomain domain = AppDomain.CreateDomain("edoc005", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(dll), ConfigurationFile = dll + ".config" });
            try
            {
                var gonderici = (Gonderici)domain.CreateInstanceAndUnwrap(typeof(Gonderici).Assembly.FullName, typeof(Gonderici).FullName);
                gonderici.Gonder(kok, SchemaDb.Baglanti(VT), siralar);
            }
            finally { AppDomain.Unload(domain); }
            return kok;
        }

        public class Gonderici : MarshalByRefObject
        {
            public void Gonder(string kok, string baglanti, string[] siralar)
            {
                // C:\BELDENO\... paths are relative ones on this machine: they land under kok
                Directory.CreateDirectory(Path.Combine(kok, "C:", "BELDENO", "eFaturaeArsivPdf"));
                Environment.CurrentDirectory = kok;
                // as Program.Main and frmAnaMenu set them after the licence check
                Genel.baglanti = new ClassSqlSrvBaglan(baglanti) { AktifVeriTabani = VT, MasterVeriTabani = Master };
                var b = new SqlConnectionStringBuilder(baglanti);
                DorneNo.AD_Global.Con = DorneNo.AD_Global.MakeConnectionString(b.Password, b.UserID, b.DataSource, VT);
                DorneNo.GlobalDegiskenler.EFaturaKullanici = "kullanici";
                DorneNo.GlobalDegiskenler.EFaturaPassword = "sifre";
                foreach (string sira in siralar)
                    DorneNo.Modules.eGartevia.SendSlip("FAT", sira, "eFatura", false, "", "", "", "", "", false, "", "", "");
            }
        }

        [Fact]
        public void GarteviaInvoiceGetsNumberAndPdfAndRefusedOneKeepsHata()
        {
            Assert.True(hazir.Value);
            Satir("1", "Anadolu Gıda A.Ş.");
            Satir("2", "Adsız Bayi");
            string kok = Gonder("1", "2");

            DataRow gonderilen = Oku("1");
            Match m = Regex.Match(gonderilen["eFaturaeArsivNo"].ToString(), "^(FAT2024[0-9]{9})#[0-9a-f-]{36}$");
            Assert.True(m.Success, gonderilen["eFaturaeArsivNo"] + " / " + gonderilen["Hata"]);
            Assert.Equal("", gonderilen["Hata"]);
            string pdf = Directory.GetFiles(kok, "*" + m.Groups[1].Value + ".pdf", SearchOption.AllDirectories)[0];
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));

            DataRow geri = Oku("2");
            Assert.Equal("eFatNEW", geri["eFaturaeArsivNo"]);
            Assert.Contains("VKN/TCKN boş", geri["Hata"].ToString());
        }
    }
}
