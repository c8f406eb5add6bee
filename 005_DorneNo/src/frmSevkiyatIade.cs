namespace DorneNo
{
    // "Sevkiyat İade": goods delivered to a card and brought back, booked as the sales return
    // invoice and the counter's return book them: frSevkiyat lines with the returned quantity and
    // amount (iadeMiktari / toplamIadeTutari) under the return slip's series/number (as a waybill
    // number, no invoice); the card's credit for the month grows by the total.
    public class frmSevkiyatIade : frmIadeFaturaGirisi
    {
        public frmSevkiyatIade() : base("Sevkiyat İade", false)
        {
        }
    }
}
