using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using SolviRo;
using Xunit;

namespace Tests
{
    // Typed tables carry the columns their forms fill and tick besides the database's own ones:
    // driven under xvfb on a company database made from SQL\FIRMA.sql, behind the licence check with
    // the globals Program.Main sets after it.
    public class DataSetColumnsTests : IDisposable
    {
        const string VT = "DataSetColumnsTest";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() => { SchemaDb.Olustur(VT, "FIRMA.sql"); return true; });
        readonly ClassSqlSrvBaglan onceki = Genel.baglanti;
        readonly string programAdi = AyarlariKaydet.ProgramAdi;

        public DataSetColumnsTests()
        {
            bool h = hazir.Value;
            Genel.baglanti = new ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT, MasterVeriTabani = VT };
            Genel.FirmaKodu = "F1";
            Genel.SubeKodu = "S1";
            AyarlariKaydet.ProgramAdi = "DataSetColumnsTest";
            GlobalDegiskenler.FaturaSirket = "F1";
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = new DateTime(2026, 1, 7) };
        }

        public void Dispose()
        {
            if (Genel.baglanti != onceki) Genel.baglanti.Close();
            Genel.baglanti = onceki;
            AyarlariKaydet.ProgramAdi = programAdi;
            Genel.FirmaKodu = Genel.SubeKodu = "";
        }

        // The dealer list (frmBayiListesi): opening it on Wednesday 7 January lists the branch's
        // active dealers with their mobile number and the day's, the week's (from Sunday) and the
        // month's shipped quantity, amount and collection, in the grid's captioned columns.
        [SchemaFact]
        public void TheDealerListShowsEachDealersDayWeekAndMonthTotals()
        {
            Genel.baglanti.Kaydet("DELETE FROM frBayiFirinFabrika; DELETE FROM frSevkiyat; DELETE FROM frBayiIletisim; DELETE FROM frSabitler");
            Genel.baglanti.Kaydet("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, aktifPasif, subeKodu) VALUES" +
                "('B1', 'Ak Market', 1, 'S1'), ('B2', 'Bal Market', 1, 'S1'), ('B3', 'Kapalı Market', 0, 'S1'), ('B4', 'Öte Market', 1, 'S2')");
            long ak = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = 'B1'"));
            Genel.baglanti.Kaydet("INSERT INTO frSevkiyat(servisTarihi, frBayiNo, satisMiktari, toplamTutar, tahsilatTutari) VALUES" +
                "('20260107060000', " + ak + ", 5, 50, 20), ('20260105060000', " + ak + ", 3, 30, 0), " +
                "('20260102060000', " + ak + ", 2, 20, 10), ('20251231060000', " + ak + ", 7, 70, 70)");
            Genel.baglanti.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1) VALUES('iletisimTipi', 'Tel'), ('iletisimTipi', 'Cep')");
            Genel.baglanti.Kaydet("INSERT INTO frBayiIletisim(bayiFirinID, sabitIDFK, iletisim) SELECT " + ak + ", sabitID, '0532' + deger1 FROM frSabitler");

            using (var f = new DorneNo.LORSANORRaporlar.frmBayiListesi())
            {
                f.Show();
                Application.DoEvents();
                var v = (GridView)f.GetType().GetField("gridView1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Assert.Equal(new[] { "Ak Market", "Bal Market" }, Enumerable.Range(0, v.RowCount).Select(i => Convert.ToString(v.GetRowCellValue(i, "unvan"))));
                string[] kolonlar = { "gunlukMiktar", "haftalikMiktar", "aylikMiktar", "gunlukTutar", "haftalikTutar", "aylikTutar", "gunlukTahsilat", "haftalikTahsilat", "aylikTahsilat" };
                Assert.Equal(new[] { 5m, 8m, 10m, 50m, 80m, 100m, 20m, 20m, 30m }, kolonlar.Select(k => Convert.ToDecimal(v.GetRowCellValue(0, k))));
                Assert.All(kolonlar, k => Assert.Equal(0m, Convert.ToDecimal(v.GetRowCellValue(1, k))));
                Assert.Equal("0532Cep", v.GetRowCellValue(0, "CEP"));
                Assert.False(Convert.ToBoolean(v.GetRowCellValue(1, "SEC")));
                Assert.Equal(new[] { "...", "Bayi", "Ünvan", "Günlük Miktar", "Günlük Tutar", "Cep" },
                    new[] { "SEC", "firinBayi", "unvan", "gunlukMiktar", "gunlukTutar", "CEP" }.Select(k => v.Columns[k].Visible ? v.Columns[k].Caption : null));
                f.Close();
            }
        }
    }
}
