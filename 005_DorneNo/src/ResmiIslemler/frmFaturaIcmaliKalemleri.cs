using System;
using System.Data;
using DevExpress.XtraEditors;

namespace DorneNo.ResmiIslemler
{
    // "Faturalar İcmali Kalemleri": the lines of the sales invoices cut in a date range, product by
    // product (FaturaIcmaliKalemleri), of one dealer or of all.
    public class frmFaturaIcmaliKalemleri : RaporFormu
    {
        private LookUpEdit lkBayi;

        public frmFaturaIcmaliKalemleri() : base("Faturalar İcmali Kalemleri")
        {
            lkBayi = FiltreEkle("Bayi", CariSecici(0), 200);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            long bayi = Convert.ToInt64(lkBayi.EditValue ?? 0L);
            return bayi > 0 ? FaturaIcmaliKalemleri.GetDataByBayiTarih(baslangic, bitis, bayi) : FaturaIcmaliKalemleri.GetDataByTarih(baslangic, bitis);
        }
    }
}
