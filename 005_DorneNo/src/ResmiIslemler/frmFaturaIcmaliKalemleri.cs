using System;
using System.Data;
using DorneNo.FKMRaporlar;

namespace DorneNo.ResmiIslemler
{
    // "Faturalar İcmali Kalemleri": the lines of the sales invoices cut in a date range, product by
    // product (FaturaIcmaliKalemleri), of one dealer or of all.
    public class frmFaturaIcmaliKalemleri : RaporFormu
    {
        public frmFaturaIcmaliKalemleri()
        {
            Text = "Faturalar İcmali Kalemleri";
            Secici("Bayi", "SELECT ID, firinBayi FROM frBayiFirinFabrika ORDER BY firinBayi", "ID", "firinBayi");
        }

        protected override void Listele(DataTable dt)
        {
            DataTable sonuc = Secilen != null ? FaturaIcmaliKalemleri.GetDataByBayiTarih(IlkTarih, SonTarih, Convert.ToInt64(Secilen))
                : FaturaIcmaliKalemleri.GetDataByTarih(IlkTarih, SonTarih);
            if (sonuc != null) dt.Merge(sonuc);
        }
    }
}
