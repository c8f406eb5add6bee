// Stand-in: the default cash drawer of the POS (opened by a kick through the receipt printer).
// Each open is counted in Acilis, where a test or a person can read it. In namespace DorneNo,
// where the kiosk looks for it.
using System.Windows.Forms;

namespace DorneNo
{
    public static class CashDrawer
    {
        public static int Acilis;

        public static void DoMeAFavor(Form owner)
        {
            Acilis++;
        }
    }
}
