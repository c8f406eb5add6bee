using System.Windows.Forms;

namespace DorneNo
{
    // The scale reader window (GlobalDegiskenler.beldenoTerazi); its members belong to the kiosk
    // work. Declared here so that GlobalDegiskenler, which the start path needs, compiles.
    public partial class BeldenoTerazi : Form
    {
    }
}
