// Stand-in: the scale the POS reads through BeldenoTerazi (TEM, DIGI, Bizerba and the types the
// sales screen does not poll itself) on the port POSTeraziPortu. It opens no port; the weight on
// the pan is Agirlik (kg), which a test or a person sets.
namespace Devices.Kiosk
{
    public static class SeriTerazi
    {
        public static decimal Agirlik;
        public static string Port;
    }
}
