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
    public class RaporFormu : XtraForm
    {
        protected LabelControl labelControl1;
        protected DateEdit dateEdit1;
        protected DateEdit dateEdit2;
        protected LabelControl labelControl3;
        protected LookUpEdit lookUpEdit1;
        protected SimpleButton simpleButton1;
        protected SimpleButton simpleButton2;
        protected GridControl gridControl1;
        protected GridView gridView1;
        private PanelControl panelControl1;

        public RaporFormu()
        {
            InitializeComponent();
            DateTime dt = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dateEdit1.EditValue = new DateTime(dt.Year, dt.Month, 1);
            dateEdit2.EditValue = dt;
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl { Text = "Başlangıç :", Location = new Point(8, 14), AutoSize = true };
            this.dateEdit1 = new DateEdit();
            this.dateEdit2 = new DateEdit();
            this.labelControl3 = new LabelControl();
            this.lookUpEdit1 = new LookUpEdit();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();

            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 44;
            this.dateEdit1.Location = new Point(70, 11);
            this.dateEdit1.Size = new Size(110, 22);
            this.dateEdit2.Location = new Point(240, 11);
            this.dateEdit2.Size = new Size(110, 22);
            this.labelControl3.Location = new Point(365, 14);
            this.labelControl3.AutoSize = true;
            this.labelControl3.Visible = false;
            this.lookUpEdit1.Location = new Point(450, 11);
            this.lookUpEdit1.Size = new Size(200, 22);
            this.lookUpEdit1.Visible = false;
            this.simpleButton1.Text = "Listele";
            this.simpleButton1.Location = new Point(665, 9);
            this.simpleButton1.Size = new Size(90, 26);
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Text = "Excel";
            this.simpleButton2.Location = new Point(760, 9);
            this.simpleButton2.Size = new Size(90, 26);
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.panelControl1.Controls.AddRange(new Control[] {
                this.labelControl1, this.dateEdit1,
                new LabelControl { Text = "Bitiş :", Location = new Point(195, 14), AutoSize = true }, this.dateEdit2,
                this.labelControl3, this.lookUpEdit1, this.simpleButton1, this.simpleButton2 });

            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;

            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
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
