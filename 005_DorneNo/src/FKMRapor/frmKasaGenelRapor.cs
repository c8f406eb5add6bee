using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DorneNo.FKMRaporlar;
using SolviRo;

namespace DorneNo.FKMRapor
{
    // "Kasa Raporları" (Genel Raporlar): the cash movements (frKasaHareketleri) of a date range summed
    // by branch, till and kind of payment into income, expense and the balance of the two;
    // "Hareketler" lists the movements themselves.
    public class frmKasaGenelRapor : RaporFormu
    {
        private CheckEdit chkDetay;

        public frmKasaGenelRapor()
        {
            Text = "Kasa Raporları";
            chkDetay = new CheckEdit { Text = "Hareketler", Location = new Point(365, 12), Width = 100 };
            dateEdit1.Parent.Controls.Add(chkDetay);
        }

        protected override void Listele(DataTable dt)
        {
            string tarih = "dbo.TARIHDONUSTUR(khIslemTarihi) >= @ilkTarih AND dbo.TARIHDONUSTUR(khIslemTarihi) < DATEADD(day, 1, @sonTarih)";
            if (chkDetay.Checked)
                Genel.baglanti.dtVeriDoldur(dt, @"SELECT dbo.TARIHDONUSTUR(khIslemTarihi) AS tarih, khSubeKodu, khKasa, khKasaTipi, khIslemTipi, khIslemTuru,
                        khIslemKaynagiTipi, khIslemKaynagiText, khIslemTutari, khAciklama, khKasiyerAdi
                    FROM frKasaHareketleri WHERE " + tarih + " ORDER BY khIslemTarihi, khID", Parametreler());
            else
                Genel.baglanti.dtVeriDoldur(dt, @"SELECT khSubeKodu, khKasa, khIslemTipi,
                        SUM(CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END) AS gelir,
                        SUM(CASE WHEN khIslemTuru = 'Gelir' THEN 0 ELSE khIslemTutari END) AS gider,
                        SUM(CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE -khIslemTutari END) AS bakiye
                    FROM frKasaHareketleri WHERE " + tarih + @"
                    GROUP BY khSubeKodu, khKasa, khIslemTipi ORDER BY khSubeKodu, khKasa, khIslemTipi", Parametreler());
        }
    }
}
