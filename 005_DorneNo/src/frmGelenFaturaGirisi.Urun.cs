/*
 * Declares a nested field-only class whose string starts empty, whose long fields start at -1, and
 * whose decimal fields start at zero, with the flag false.
 */
namespace DorneNo
{
    public partial class frmGelenFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        public class Urun
        {
            public string depo = "";
            public long id = -1;
            public long birim = -1;
            public decimal fiyat = 0;
            public decimal miktar = 0;
            public long icerik = -1;
            public bool kdvDahil = false;
            public decimal kdvOrani = 0;
        }
    }
}
