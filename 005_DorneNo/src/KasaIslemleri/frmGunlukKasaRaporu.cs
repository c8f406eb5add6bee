using System;
using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.KasaIslemleri
{
    /// <summary>
    /// Daily cash report ("Günlük Kasa Raporu", on FKMRaporlar.RaporFormu): the cash movements of
    /// one drawer (frKasaHareketleri.khKasa, the picker; "Günlük Kasa" at first) in the date range,
    /// after a first "Devir" row with the balance carried from the days before (clsKasa.KasaDevir).
    /// As KasaDevir counts, cheques and the drawer's closing rows are left out, so the footer's
    /// income less expense is the drawer's balance at the end of the range.
    /// </summary>
    public class frmGunlukKasaRaporu : FKMRaporlar.RaporFormu
    {
        public decimal Devir, Gelir, Gider;

        public frmGunlukKasaRaporu()
        {
            Text = "Günlük Kasa Raporu";
            dateEdit1.EditValue = dateEdit2.EditValue;
            Secici("Kasa", "SELECT DISTINCT khKasa FROM frKasaHareketleri WHERE ISNULL(khKasa, '') <> '' ORDER BY khKasa", "khKasa", "khKasa");
            lookUpEdit1.EditValue = "Günlük Kasa";
        }

        protected override void Listele(DataTable dt)
        {
            string kasa = Convert.ToString(Secilen ?? "Günlük Kasa");
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT dbo.TARIHDONUSTUR(khIslemTarihi) AS Tarih, khIslemTipi AS [İşlem Tipi], khIslemKaynagiTipi AS [Kaynak Tipi],
                    khIslemKaynagiText AS Kaynak, khAciklama AS [Açıklama],
                    CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END AS Gelir,
                    CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END AS Gider
                FROM frKasaHareketleri
                WHERE khKasa = @kasa AND khIslemTarihi BETWEEN @t1 AND @t2 AND khSubeKodu = @subeKodu
                    AND khIslemTipi <> 'Çek' AND khAciklama <> 'Kasa Kapanış'
                ORDER BY khIslemTarihi, khID", Parametreler(new SqlParameter("@kasa", kasa),
                    new SqlParameter("@t1", clsTarihIslemleri.tarihFormatiYapAramaIcin(IlkTarih)),
                    new SqlParameter("@t2", clsTarihIslemleri.tarihFormatiYapAramaIcin(SonTarih) + "999999")));
            Gelir = Gider = 0;
            foreach (DataRow r in dt.Rows)
            {
                Gelir += Convert.ToDecimal(r["Gelir"]);
                Gider += Convert.ToDecimal(r["Gider"]);
            }
            Devir = clsKasa.KasaDevir(kasa, IlkTarih, Genel.SubeKodu);
            DataRow devir = dt.NewRow();
            devir["Tarih"] = IlkTarih;
            devir["Açıklama"] = "Devir";
            devir["Gelir"] = Devir > 0 ? Devir : 0;
            devir["Gider"] = Devir < 0 ? -Devir : 0;
            dt.Rows.InsertAt(devir, 0);
        }
    }
}
