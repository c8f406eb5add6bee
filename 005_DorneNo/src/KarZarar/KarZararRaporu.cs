using System;
using System.Data;
using System.Data.SqlClient;
using DorneNo.FKMRaporlar;
using SolviRo;

namespace DorneNo.KarZarar
{
    // Profit and loss of the branch day by day over a span, worked out as the cost calendar
    // (TakvimForm) does for one day: income is wholesale deliveries (frSevkiyat, amount × decimal
    // price) plus counter sales not cancelled (frTezgahSatis.tutar); cost is the materials the day's
    // production orders consumed at retail price plus a 30th of the monthly average expenses.
    public class KarZararRaporu : RaporFormu
    {
        public KarZararRaporu()
        {
            this.Text = "Kar Zarar Raporu";
        }

        private decimal Gunluk(DataTable dt, DateTime d)
        {
            foreach (DataRow r in dt.Rows) if (Convert.ToDateTime(r[0]).Date == d) return Convert.ToDecimal(Fonksiyonlar.DBValue(r[1], 0));
            return 0;
        }

        protected override void Listele(DataTable rapor)
        {
            DateTime t1 = IlkTarih, t2 = SonTarih;
            SqlParameter[] P() { return new SqlParameter[] { new SqlParameter("@t1", t1), new SqlParameter("@t2", t2), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? "") }; }
            DataTable toptan = new DataTable(), perakende = new DataTable(), malzeme = new DataTable();
            Genel.baglanti.dtVeriDoldur(toptan, "SELECT dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), SUM(satisMiktari * ondalikFiyati) FROM frSevkiyat " +
                "WHERE subeKodu = @subeKodu AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @t1 AND @t2 GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi))", P(), false);
            Genel.baglanti.dtVeriDoldur(perakende, "SELECT dbo.KISATARIH(islemTarihi), SUM(ISNULL(tutar, 0)) FROM frTezgahSatis " +
                "WHERE subeKodu = @subeKodu AND iptal = 0 AND dbo.KISATARIH(islemTarihi) BETWEEN @t1 AND @t2 GROUP BY dbo.KISATARIH(islemTarihi)", P(), false);
            Genel.baglanti.dtVeriDoldur(malzeme, "SELECT dbo.KISATARIH(e.tarih), SUM(t.malzemeMiktari * ISNULL(u.perakendeFiyati, 0)) FROM frUretimEmriTuketim t " +
                "INNER JOIN frUretimEmri e ON e.ID = t.uretimEmriID INNER JOIN frUrun u ON u.urunID = t.malzemeID " +
                "WHERE e.subeKodu = @subeKodu AND dbo.KISATARIH(e.tarih) BETWEEN @t1 AND @t2 GROUP BY dbo.KISATARIH(e.tarih)", P(), false);
            decimal gider = Convert.ToDecimal(Fonksiyonlar.DBValue(Genel.baglanti.TekDeger("SELECT SUM(ortalamaTutar) FROM frMaliyetOrtalamaGider", null, false), 0)) / 30;

            rapor.Columns.Add("tarih", typeof(DateTime));
            foreach (string k in new[] { "toptanSatis", "perakendeSatis", "gelir", "malzemeMaliyeti", "ortalamaGider", "karZarar" }) rapor.Columns.Add(k, typeof(decimal));
            for (DateTime d = t1; d <= t2; d = d.AddDays(1))
            {
                decimal to = Gunluk(toptan, d), pe = Gunluk(perakende, d), ma = Gunluk(malzeme, d);
                rapor.Rows.Add(d, to, pe, to + pe, ma, Math.Round(gider, 2), to + pe - ma - Math.Round(gider, 2));
            }
        }
    }
}
