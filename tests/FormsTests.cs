using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // The main program's existing forms that issue 11 brought into the build: each designer builds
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
            "DorneNo.lstFatura", "DorneNo.lstSevkiyatIrsaliye",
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
    }
}
