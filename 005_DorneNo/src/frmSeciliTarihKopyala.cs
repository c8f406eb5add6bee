using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo
{
    /// <summary>
    /// Asks the day whose deliveries frmSevkiyat copies to the working day; the caller reads
    /// dateTimePicker1 after OK.
    /// </summary>
    public partial class frmSeciliTarihKopyala : XtraForm
    {
        public frmSeciliTarihKopyala()
        {
            InitializeComponent();
            dateTimePicker1.Value = (GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Today).Date.AddDays(-1);
        }
    }
}
