namespace DorneNo.Kiosk
{
    /// <summary>
    /// The main window's touch delivery (button18): the touch shipment screen
    /// SatisSevkiyatTransfer.frmDokunmatikSevkiyat, for the branch's dealers (dealer kind 1, "Bayi")
    /// on service 0.
    /// </summary>
    public class KioskSevkiyat : SatisSevkiyatTransfer.frmDokunmatikSevkiyat
    {
        public KioskSevkiyat() : base(0, 1, false) { }
    }
}
