using System;
using System.Data;
using SolviRo;

namespace DorneNo
{
    // "Depo Stok Durumu" (serial-numbered products): per depot and product, the packs (STOK_SERI)
    // that had entered a depot of the branch by the chosen day (dateEdit2) and had not left it by
    // then: their count and quantity.
    public class frmDepoStokDurumu : FKMRaporlar.RaporFormu
    {
        public frmDepoStokDurumu()
        {
            this.Text = "Depo Stok Durumu";
            labelControl1.Visible = dateEdit1.Visible = false;
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT girisDepo AS depo, urunID, urunAdi, birim, COUNT(*) AS adet, SUM(miktar) AS miktar " +
                "FROM STOK_SERI WHERE girisSube = @subeKodu AND dbo.KISATARIH(girisTarihi) <= @sonTarih " +
                "   AND (cikisTarihi IS NULL OR dbo.KISATARIH(cikisTarihi) > @sonTarih) " +
                "GROUP BY girisDepo, urunID, urunAdi, birim ORDER BY girisDepo, urunAdi", Parametreler());
        }
    }
}
