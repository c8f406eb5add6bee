using System;
using SolviRo;

namespace DorneNo
{
    // "Satış İade Faturası": a sales return invoice to a card: the returned products go into
    // frSevkiyat as returned quantities (iadeMiktari / toplamIadeTutari) under the invoice
    // series/number, and the card's credit for the invoice's month grows by the total.
    public class frmIadeFaturaGirisi : SevkiyatBelgesiFormu
    {
        private readonly clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();

        public frmIadeFaturaGirisi() : this("Satış İade Faturası", true)
        {
        }

        // a return under another title, numbered as invoice (fatura) or as waybill (Sevkiyat İade)
        protected frmIadeFaturaGirisi(string baslik, bool fatura) : base(baslik, true, fatura)
        {
        }

        protected override void Kaydedildi(long bayiNo, long bayiCinsi, DateTime tarih, decimal toplam)
        {
            bakiye.AlacakDonemTutarArttir(Fonksiyonlar.BayiTip(bayiCinsi), bayiNo, tarih.Year, tarih.Month.ToString().PadLeft(2, '0'), toplam);
        }
    }
}
