using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.FKMRapor
{
    // "Kasa Raporları" (Genel Raporlar): the cash movements (frKasaHareketleri) of a date range summed
    // by branch, till, kind of payment and income/expense, with the balance income less expense;
    // "Hareketler" lists the movements themselves.
    public class frmKasaGenelRapor : RaporFormu
    {
        private CheckEdit chkDetay;

        public frmKasaGenelRapor() : base("Kasa Raporları")
        {
            chkDetay = FiltreEkle("", new CheckEdit { Text = "Hareketler" }, 100);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            SqlParameter[] prm = new SqlParameter[] { new SqlParameter("@bas", Gun(baslangic)), new SqlParameter("@bit", Gun(bitis)) };
            DataTable dt = new DataTable();
            if (chkDetay.Checked)
                Genel.baglanti.dtVeriDoldur(dt, @"SELECT dbo.TARIHDONUSTUR(khIslemTarihi) AS tarih, khSubeKodu, khKasa, khKasaTipi, khIslemTipi, khIslemTuru,
                        khIslemKaynagiTipi, khIslemKaynagiText, khIslemTutari, khAciklama, khKasiyerAdi
                    FROM frKasaHareketleri WHERE LEFT(khIslemTarihi, 8) BETWEEN @bas AND @bit ORDER BY khIslemTarihi, khID", prm, false);
            else
                Genel.baglanti.dtVeriDoldur(dt, @"SELECT khSubeKodu, khKasa, khIslemTipi,
                        SUM(CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END) AS gelir,
                        SUM(CASE WHEN khIslemTuru = 'Gelir' THEN 0 ELSE khIslemTutari END) AS gider,
                        SUM(CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE -khIslemTutari END) AS bakiye
                    FROM frKasaHareketleri WHERE LEFT(khIslemTarihi, 8) BETWEEN @bas AND @bit
                    GROUP BY khSubeKodu, khKasa, khIslemTipi ORDER BY khSubeKodu, khKasa, khIslemTipi", prm, false);
            return dt;
        }
    }
}
