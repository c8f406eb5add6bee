/*
 * Nests a three-member enum of service states in the form: NotInstalled, Started and Stoped.
 */
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxriRio;

namespace DorneNo;

public partial class frmParametreler : XtraForm
{
    public enum eEvrakServiceStatus
    {
        NotInstalled,
        Started,
        Stoped
    }
}
