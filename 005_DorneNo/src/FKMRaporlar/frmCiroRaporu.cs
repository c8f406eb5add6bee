using System;
using System.Data;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // Monthly turnover ("Aylık Şube Ciro" / "Aylık Bayi Ciro"), shown modally from the Excel
    // reports menu. "Şube": per branch and month, the dealer shipments (frSevkiyat) plus the
    // counter sales (frTezgahSatis, frGunlukTezgahSatis, cancelled lines left out) of every branch.
    // "Bayi": per dealer of this branch and month, the shipments. The Excel button hands it on.
    public class frmCiroRaporu : RaporFormu
    {
        private readonly string _tip;

        public frmCiroRaporu(string tip)
        {
            _tip = tip;
            this.Text = "Aylık " + tip + " Ciro Raporu";
            this.StartPosition = FormStartPosition.CenterParent;
            dateEdit1.EditValue = new DateTime(Genel.calismaYili, 1, 1);
        }

        protected override void Listele(DataTable dt)
        {
            const string sevkiyat = "FROM frSevkiyat WHERE dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih";
            const string sevkiyatAy = "YEAR(dbo.TARIHDONUSTUR(servisTarihi)) AS yil, MONTH(dbo.TARIHDONUSTUR(servisTarihi)) AS ay";
            if (_tip == "Bayi")
            {
                Genel.baglanti.dtVeriDoldur(dt,
                    "SELECT frBayiNo, frBayiAdi, yil, ay, SUM(toplamTutar) AS ciro FROM (" +
                    "   SELECT frBayiNo, frBayiAdi, " + sevkiyatAy + ", toplamTutar " + sevkiyat + " AND subeKodu = @subeKodu) AS c " +
                    "GROUP BY frBayiNo, frBayiAdi, yil, ay ORDER BY frBayiAdi, yil, ay", Parametreler());
            }
            else
            {
                const string tezgah = "SELECT subeKodu, YEAR(islemTarihi) AS yil, MONTH(islemTarihi) AS ay, tutar FROM {0} WHERE iptal = 0 AND dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih";
                Genel.baglanti.dtVeriDoldur(dt,
                    "SELECT subeKodu, yil, ay, SUM(tutar) AS ciro FROM (" +
                    "   SELECT subeKodu, " + sevkiyatAy + ", toplamTutar AS tutar " + sevkiyat +
                    "   UNION ALL " + string.Format(tezgah, "frTezgahSatis") +
                    "   UNION ALL " + string.Format(tezgah, "frGunlukTezgahSatis") + ") AS c " +
                    "GROUP BY subeKodu, yil, ay ORDER BY subeKodu, yil, ay", Parametreler());
            }
        }
    }
}
