namespace DorneNo
{
    // The 2x20 customer pole display of the POS; its members are in Kiosk/LCD2X20.Kiosk.cs. The
    // greeting lines are kept here because GlobalDegiskenler reads and writes them as settings.
    public partial class LCD2X20
    {
        public static string POSLCDSatir1 = "";
        public static string POSLCDSatir2 = "";
    }
}
