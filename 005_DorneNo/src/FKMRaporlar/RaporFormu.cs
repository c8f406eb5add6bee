using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // The frame shared by the main menu's plain report forms: a date range (dateEdit1-dateEdit2,
    // from the first of the login month to the login day), one optional picker (lookUpEdit1, shown
    // only when the report calls Secici), "Listele" that fills the grid through the report's
    // Listele(DataTable), and "Excel" that exports the grid the way the neighbour reports do.
    public partial class RaporFormu : XtraForm
    {
        public RaporFormu()
        {
            InitializeComponent();
            DateTime dt = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dateEdit1.EditValue = new DateTime(dt.Year, dt.Month, 1);
            dateEdit2.EditValue = dt;
        }

        protected override void OnLoad(EventArgs e)
        {
            DorneNo.Class.DilDonustur.ControlCevir("DorneNo", GetType().Name, this);
            base.OnLoad(e);
        }

        protected DateTime IlkTarih { get { return Convert.ToDateTime(dateEdit1.EditValue).Date; } }
        protected DateTime SonTarih { get { return Convert.ToDateTime(dateEdit2.EditValue).Date; } }

        // The value chosen in the picker, or null when none is chosen.
        protected object Secilen { get { return lookUpEdit1.EditValue == null || lookUpEdit1.EditValue == DBNull.Value ? null : lookUpEdit1.EditValue; } }

        // Shows the picker with the rows of sql (deger = value column, gosterim = shown column).
        protected void Secici(string baslik, string sql, string deger, string gosterim, params SqlParameter[] prms)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, sql, prms);
            labelControl3.Text = baslik + " :";
            lookUpEdit1.Properties.DataSource = dt;
            lookUpEdit1.Properties.ValueMember = deger;
            lookUpEdit1.Properties.DisplayMember = gosterim;
            lookUpEdit1.Properties.NullText = "";
            labelControl3.Visible = lookUpEdit1.Visible = true;
        }

        // The three values nearly every report's SQL takes: @ilkTarih, @sonTarih and @subeKodu.
        protected SqlParameter[] Parametreler(params SqlParameter[] ekler)
        {
            SqlParameter[] p = new SqlParameter[3 + ekler.Length];
            p[0] = Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, IlkTarih);
            p[1] = Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, SonTarih);
            p[2] = Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "");
            ekler.CopyTo(p, 3);
            return p;
        }

        protected virtual void Listele(DataTable dt) { }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            Listele(dt);
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridControl1.DataSource = dt;
            // amounts and quantities are shown and summed in the footer with two decimals
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                if (dt.Columns.Contains(col.FieldName) && dt.Columns[col.FieldName].DataType == typeof(decimal))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n2";
                    col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    col.SummaryItem.DisplayFormat = "{0:n2}";
                }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // As the other reports: a fixed file name in the working directory, then Excel.
            string dosya = GetType().Name + ".xls";
            gridView1.ExportToXls(dosya);
            try
            {
                System.Diagnostics.Process.Start("Excel.exe", dosya);
            }
            catch (Exception) { }
        }
    }
}
