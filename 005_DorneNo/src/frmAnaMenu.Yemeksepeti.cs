using System;
using DevExpress.XtraEditors;

namespace DorneNo
{
    public partial class frmAnaMenu : XtraForm
    {
        // The tool bar's Yemeksepeti button shows the full glyph while orders wait for an answer
        // (ysOrders 'Yeni'): checked by YemekSepetiTimer (Load starts it when the setting
        // Yemeksepeti is on) and after the order list answered one.
        private void YemekSepetiTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                YemeksepetiSimgesi();
            }
            catch (Exception)
            {
                // as Load's check: no alert while the orders can't be read
            }
        }

        private void YemeksepetiSimgesi()
        {
            yeneksepeti.Glyph = frmYemeksepeti.YeniSiparisler() > 0 ? Properties.Resources.YemeksepetiDolu : Properties.Resources.Yemeksepeti;
        }
    }
}
