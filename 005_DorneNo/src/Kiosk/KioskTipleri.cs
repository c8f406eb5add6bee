namespace DorneNo.Kiosk
{
    /// <summary>
    /// Payment kind of a receipt payment (stored as the int in frTezgahPara.tipi; card payments
    /// are read back with tipi = 3).
    /// </summary>
    public enum ParaTipi
    {
        NakitTL,
        YemekFişi,
        YemekKarti,
        KrediKarti,
        Kupon
    }

    /// <summary>A receipt line's VAT rate, kept per line while the Pidion receipt is sent.</summary>
    public class ei
    {
        public decimal kdvOrani;
    }

    /// <summary>A product chosen in a menu-category window (KioskUrunSecForm).</summary>
    public class Urun
    {
        public long UrunID { get; set; }
        public string UrunAdi { get; set; }
        public string Birim { get; set; }
        public decimal Miktar { get; set; }
        public decimal Fiyat { get; set; }
    }
}
