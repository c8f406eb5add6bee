using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorneNo;
using DorneNo.Kiosk;
using SolviRo;
using Xunit;

namespace Tests
{
    // Left out of the build with frmDokunmatikSevkiyat (tests/Tests.csproj), which waits for
    // frmSevkiyat and frmBayiAdresNew.
    public partial class MenuKioskTests
    {
        // The touch delivery is frmDokunmatikSevkiyat: a dealer is picked and a product barcode
        // (a pack of 2) scanned twice through the form's own keypress handler; the dealer's line of
        // the day carries both packs at the VAT-inclusive retail price and the debt follows it.
        [Fact]
        public void TheTouchDeliveryAddsAScannedProductToTheDealersLineAndDebt()
        {
            long urun = Urun("Poğaça", 10.8m, 8);
            c.Kaydet("INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger, deger2) VALUES('frUrun', 'BARKOD1', " + urun + ", '8690001', '2')");
            c.Kaydet("INSERT INTO frFiyat(urunID, subeKodu, fiyat1) VALUES(" + urun + ", 'S1', 10.8)");
            long bayi = Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(unvan, bayiCinsiID, subeKodu, anaBayiID, servisSira) VALUES('Bayi D', 1, 'S1', 0, 0) SELECT SCOPE_IDENTITY()"));
            GlobalDegiskenler.SubeTransferDokunmatik = true;
            GlobalDegiskenler.logindatetime.Value = DateTime.Today.AddHours(9);
            string mesaj = null;
            using (var bekci = new Timer { Interval = 100 })
            try
            {
                bekci.Tick += (s, e) => { foreach (Form m in Application.OpenForms.OfType<MesajKutusu>().ToList()) { mesaj = string.Join(" ", Tumu(m).OfType<Label>().Select(l => l.Text)); m.Close(); } };
                bekci.Start();
                var f = Ac(new KioskSevkiyat());
                for (DateTime t = DateTime.Now; DateTime.Now - t < TimeSpan.FromMilliseconds(800);) Application.DoEvents();
                ((LookUpEdit)Alan(f, "lookUpBayi")).EditValue = bayi;
                for (int i = 0; i < 2; i++)
                {
                    ((TextEdit)Alan(f, "textEdit2")).Text = "8690001";
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyPressEventArgs('\r') });
                    Application.DoEvents();
                }
                // the operator leaves the line: the view posts it (the code saved it already)
                ((DevExpress.XtraGrid.Views.Grid.GridView)Alan(f, "gridSevkiyat")).UpdateCurrentRow();
                Assert.Null(mesaj);
                DataTable dt = c.dtVeriGoster("SELECT satisMiktari, toplamTutar, kdvTutari FROM frSevkiyat WHERE frBayiNo = " + bayi);
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(4m, Convert.ToDecimal(dt.Rows[0]["satisMiktari"]));
                Assert.Equal(43.2m, Math.Round(Convert.ToDecimal(dt.Rows[0]["toplamTutar"]), 4));
                Assert.Equal(3.2m, Math.Round(Convert.ToDecimal(dt.Rows[0]["kdvTutari"]), 4));
                Assert.Equal(1, ((BindingSource)Alan(f, "frSevkiyatBindingSource")).Count);
                Assert.Equal(43.2m, Math.Round(Convert.ToDecimal(Deger("SELECT SUM(bPeriod13ToplamBorc) - SUM(bPeriod13ToplamAlacak) FROM frBakiye WHERE bTip = 'Bayi' AND bTipId = " + bayi)), 4));
            }
            finally { GlobalDegiskenler.SubeTransferDokunmatik = false; }
        }
    }
}
