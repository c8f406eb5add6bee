/*
 * Declares the form's shared state: a static self-reference and five static tables created once
 * for the type, so every instance sees the same data. It also declares a small private record of
 * product fields.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo.Object;
using IxriRio.Yardimci;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using IxriRio.Class;
using IxriRio.Util;
using DevExpress.XtraReports.UserDesigner;
using IxriRio;
using System.Data.OleDb;
using IxriRio.Siniflar;
using SolviRo.Util;
using SysaVo;
using SolviRo.Nesne;
using SolviRo.Tablo;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so there is one slot for all instances of the form; it stays null until
        /// something assigns it.
        /// </summary>
        public static KioskTezgahSatis _self = null;

        #region Değişkenler
        /// <summary>
        /// The typed tables are created when the type initializes, not per form instance.
        /// </summary>
        public static KioskTezgahSatisDataSet.frSabitlerDataTable kategoridt = new KioskTezgahSatisDataSet.frSabitlerDataTable();
        public static KioskTezgahSatisDataSet.frResimDataTable posresimdt = new KioskTezgahSatisDataSet.frResimDataTable();
        /// <summary>
        /// These untyped tables start with no columns or rows.
        /// </summary>
        public static DataTable fiyatdt = new DataTable();
        public static DataTable barkoddt = new DataTable();
        public static DataTable pludt = new DataTable();
        #endregion

        /// <summary>
        /// Only code inside this form can use this type; its fields are public and have no
        /// validation.
        /// </summary>
        private class KampanyaUrun
        {
            public long urunID; 
            public string urunAdi; 
            public string birim; 
            public decimal fiyat; 
            public decimal miktar; 
        }
    }
}
