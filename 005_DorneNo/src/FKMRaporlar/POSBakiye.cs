using System;
using System.Data;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Borç Alacak Listesi" of the counter & package customers (cards of kind 7): each customer's
    // balance over the date range by the company database's dbo.BAKIYE (sales less receipt
    // discounts, less what the cash boxes took in), split into debit and credit; zero balances are
    // left out. Opened from the menu and from the POS debt box of TakvimForm.
    public class POSBakiye : RaporFormu
    {
        public POSBakiye()
        {
            this.Text = "POS Müşterileri Borç Alacak Listesi";
            dateEdit1.EditValue = new DateTime(Genel.calismaYili, 1, 1);
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt,
                "SELECT ID, firinBayi, unvan, " +
                "   CASE WHEN bakiye > 0 THEN bakiye ELSE 0 END AS borc, " +
                "   CASE WHEN bakiye < 0 THEN -bakiye ELSE 0 END AS alacak, " +
                "   bakiye " +
                "FROM (SELECT ID, firinBayi, unvan, dbo.BAKIYE(ID, @ilkTarih, @sonTarih) AS bakiye FROM frBayiFirinFabrika " +
                "      WHERE bayiCinsiID = 7" + (GlobalDegiskenler.POSMusterisiSubesiz ? "" : " AND subeKodu = @subeKodu") + ") AS b " +
                "WHERE bakiye <> 0 ORDER BY firinBayi", Parametreler());
        }
    }
}
