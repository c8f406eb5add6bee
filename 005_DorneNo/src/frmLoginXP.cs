using System.Drawing;

namespace DorneNo
{
    /// <summary>
    /// The login of the XP mode (GlobalDegiskenler.xpmod): the same login on a large,
    /// touch-sized window.
    /// </summary>
    public class frmLoginXP : frmLogin2
    {
        public frmLoginXP(bool _ilkGiris) : base(_ilkGiris)
        {
            Font = new Font("Tahoma", 14F);
            Scale(new SizeF(1.6F, 1.6F));
            Name = "frmLoginXP";
        }
    }
}
