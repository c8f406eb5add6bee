using System.Windows.Forms;

namespace DorneNo
{
    // The scale reader window (GlobalDegiskenler.beldenoTerazi); its members are in
    // BeldenoTerazi.Sevkiyat.cs (the delivery scale) and Kiosk/BeldenoTerazi.Kiosk.cs (the POS scale).
    public partial class BeldenoTerazi : Form
    {
    }
}
