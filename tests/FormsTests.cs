using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolviRo;
using Xunit;

namespace Tests
{
    // The main program's existing forms in the build: each designer builds
    // its form with its controls under Mono (an X display from xvfb-run), reading its resources
    // from the form's .resx (the localized lookup columns and buttons take their values from it).
    public class FormsTests
    {
        static readonly string[] Formlar =
        {
            "DorneNo.FKMRaporlar.UrunSatisToplamRaporu", "DorneNo.frmAcilisBakiyesiOlustur",
            "DorneNo.Tanimlamalar.frmAnaBayiEkstreFatura", "DorneNo.frmAracKM", "DorneNo.FKMRaporlar.frmBakiyeKontrol",
            "DorneNo.Tanimlamalar.frmBakiyeler", "DorneNo.frmBankaKasa", "DorneNo.FKMRaporlar.frmBayiAlisFiyatlari",
            "DorneNo.Tanimlamalar.frmBayiEkstreFatura", "DorneNo.Tanimlamalar.frmBayiEkstreFaturaKalemleri",
            "DorneNo.Tanimlamalar.frmBayiEkstreKonsolide", "DorneNo.Tanimlamalar.frmBayiList",
            "DorneNo.LORSANORRaporlar.frmBayiListesi", "DorneNo.LORSANORRaporlar.frmDagitimBirimiPrimRaporu",
            "DorneNo.frmDepoDurumRaporu", "DorneNo.ResmiIslemler.frmFaturaDetayGoruntule", "DorneNo.ResmiIslemler.frmFaturaIcmali",
            "DorneNo.Tanimlamalar.frmFirinFabrikaEkstre", "DorneNo.Tanimlamalar.frmFirinFabrikaEkstreFatura",
            "DorneNo.Tanimlamalar.frmFirinFabrikaSubeEkstre", "DorneNo.Tanimlamalar.frmFirinFabrikaSubeEkstreFatura",
            "DorneNo.ResmiIslemler.frmGRdenBayiAktar", "DorneNo.ResmiIslemler.frmGRdenUrunAktar",
            "DorneNo.SatisSevkiyatTransfer.frmMalzemeIslemleri", "DorneNo.LORSANORRapor.frmServisDefteri2",
            "DorneNo.FKMRapor.frmServisDefteriYatay2", "DorneNo.SatisSevkiyatTransfer.frmSevkiyatRaporlari",
            "DorneNo.SatisSevkiyatTransfer.frmSevkiyatRaporlariVGrid", "DorneNo.SatisSevkiyatTransfer.frmTarihBazliUrunToplamliRaporu",
            "DorneNo.SatisSevkiyatTransfer.frmTempRapor", "DorneNo.frmTezgahSatis", "DorneNo.LORSANORRaporlar.frmUretimRaporu",
            "DorneNo.FKMRapor.frmUretimTarihAralikli", "DorneNo.SatisSevkiyatTransfer.frmUrunOrtalamaFiyat",
            "DorneNo.lstFatura", "DorneNo.lstSevkiyatIrsaliye", "DorneNo.FKMRaporlar.frmXMLExport",
        };

        static int KontrolSayisi(Control c)
        {
            int n = 0;
            foreach (Control k in c.Controls) n += 1 + KontrolSayisi(k);
            return n;
        }

        [Fact]
        public void FormsBuildWithTheirControlsAndResources()
        {
            Assembly dorneNo = typeof(DorneNo.frmBase).Assembly;
            var hatalar = new List<string>();
            foreach (string ad in Formlar)
            {
                Type t = dorneNo.GetType(ad);
                if (t == null) { hatalar.Add(ad + ": not in the build"); continue; }
                ConstructorInfo ctor = t.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
                object[] args = ctor.GetParameters().Select(p => p.ParameterType == typeof(string) ? ""
                    : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                try
                {
                    using (Form f = (Form)ctor.Invoke(args))
                    {
                        f.CreateControl();
                        if (KontrolSayisi(f) == 0) hatalar.Add(ad + ": no controls");
                    }
                }
                catch (TargetInvocationException e)
                {
                    hatalar.Add(ad + ": " + e.InnerException.GetType().Name + " " + e.InnerException.Message);
                }
            }
            Assert.Empty(hatalar);
        }

        // A message box the code shows is closed and kept, so a failing job ends the test instead of waiting.
        static List<string> Mesajlar(Action is_)
        {
            var mesajlar = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f is MesajKutusu) { mesajlar.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))); f.Close(); }
                };
                t.Start();
                is_();
            }
            return mesajlar;
        }

        // Vehicle kilometres (frmAracKM, opened from a shipment for one distribution unit): the day's row
        // starts from the unit's last return reading, and a changed return reading is saved from the grid.
        [SchemaFact]
        public void AUnitsDayStartsFromItsLastReturnReadingAndTheReturnIsSaved()
        {
            const string VT = "FormsTest";
            string cs = TestDb.Create(VT);
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                new SqlCommand("CREATE TABLE frAracKM (ID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY, dagitimBirimiID BIGINT NULL, " +
                    "servisTarihi SMALLDATETIME NULL, cikisKM INT NULL, gelisKM INT NULL)", c).ExecuteNonQuery();
                new SqlCommand("INSERT INTO frAracKM(dagitimBirimiID, servisTarihi, cikisKM, gelisKM) VALUES(7, '2026-01-02', 12100, 12300), (7, '2026-01-04', 12300, 12500), (8, '2026-01-04', 900, 950)", c).ExecuteNonQuery();
            }
            ClassSqlSrvBaglan onceki = Genel.baglanti;
            Genel.baglanti = new ClassSqlSrvBaglan(cs) { AktifVeriTabani = VT, MasterVeriTabani = VT };
            try
            {
                var mesajlar = Mesajlar(() =>
                {
                    using (var f = new DorneNo.frmAracKM(7, new DateTime(2026, 1, 5), "Araç 7"))
                    {
                        f.Show();
                        Application.DoEvents();
                        var ds = (DorneNo.FKMDataset.dsAracKM)typeof(DorneNo.frmAracKM).GetField("dsAracKM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        DataRow gun = ds.frAracKM.Rows.Cast<DataRow>().Single();
                        Assert.Equal(12500, Convert.ToInt32(gun["cikisKM"]));
                        Assert.Equal(12500, Convert.ToInt32(gun["gelisKM"]));
                        gun["gelisKM"] = 12640;
                        typeof(DorneNo.frmAracKM).GetMethod("gridKMTakip_RowUpdated", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(f, new object[] { null, null });
                        f.Close();
                    }
                });
                Assert.Empty(mesajlar);
                using (var c = new SqlConnection(cs))
                {
                    c.Open();
                    var r = new SqlCommand("SELECT cikisKM, gelisKM FROM frAracKM WHERE dagitimBirimiID = 7 AND servisTarihi = '2026-01-05'", c).ExecuteReader();
                    Assert.True(r.Read());
                    Assert.Equal(12500, r.GetInt32(0));
                    Assert.Equal(12640, r.GetInt32(1));
                    Assert.False(r.Read());
                }
            }
            finally
            {
                Genel.baglanti = onceki;
            }
        }
    }
}
