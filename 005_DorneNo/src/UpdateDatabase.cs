/*
 * Declares an internal class in the DorneNo namespace that has no fields, properties or methods
 * besides an empty constructor, so it holds no state.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IxriRio;
using SolviRo.GMP;
using SolviRo.Tablo;
using System.Data.OleDb;
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.Data;
using System.Net.Mail;
using System.IO.Ports;
using DevExpress.XtraReports.UI;
using SysaVo;
namespace DorneNo
{
    class UpdateDatabase
    {
        /// <summary>
        /// Creating an instance takes no arguments and does no work.
        /// </summary>
        public UpdateDatabase()
        {
        }
    }
}
