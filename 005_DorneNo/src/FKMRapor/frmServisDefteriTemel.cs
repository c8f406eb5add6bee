using System;
using DevExpress.XtraEditors;

namespace DorneNo.FKMRapor
{
    /// <summary>
    /// What the two service books (frmServisDefteri, frmServisDefteriYatay) share: the top panel
    /// with the distribution unit picker and the print button over the grid, and the unit
    /// (DagitimBirimiId / DagitimBirimiAdi) that the caller or the picker sets; each book lists
    /// its own rows in Listele.
    /// </summary>
    public class frmServisDefteriTemel : XtraForm
    {
        protected System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraEditors.LookUpEdit lookUpDagitimBirimi;
        protected DevExpress.XtraEditors.SimpleButton btnYazdir;
        protected System.Windows.Forms.Panel panel1;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraPrinting.PrintableComponentLink prnComponent;

        public long DagitimBirimiId { get; set; }
        public string DagitimBirimiAdi { get; set; }

        protected virtual void Listele() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer part both books share, from creating the controls to adding them to the
        /// form; the book's own part (its columns, name, caption, print header) follows, then
        /// EndInit and ResumeLayout.
        /// </summary>
        protected void BilesenleriKur()
        {
            this.components = new System.ComponentModel.Container();
            this.lookUpDagitimBirimi = new DevExpress.XtraEditors.LookUpEdit();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // lookUpDagitimBirimi
            this.lookUpDagitimBirimi.Location = new System.Drawing.Point(8, 8);
            this.lookUpDagitimBirimi.Name = "lookUpDagitimBirimi";
            this.lookUpDagitimBirimi.Size = new System.Drawing.Size(220, 22);
            this.lookUpDagitimBirimi.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dagitimBirimi", "Dağıtım Birimi"));
            this.lookUpDagitimBirimi.Properties.NullText = "";
            this.lookUpDagitimBirimi.EditValueChanged += new System.EventHandler(this.lookUpDagitimBirimi_EditValueChanged);
            // btnYazdir
            this.btnYazdir.Location = new System.Drawing.Point(236, 6);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(100, 26);
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // panel1
            this.panel1.Controls.Add(this.lookUpDagitimBirimi);
            this.panel1.Controls.Add(this.btnYazdir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 38;
            // gridView1
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // gridControl1
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // prnComponent
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(40, 40, 80, 40);
            // form
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Load += new System.EventHandler(this.frmServisDefteri_Load);
        }

        private void frmServisDefteri_Load(object sender, EventArgs e)
        {
            lookUpDagitimBirimi.Properties.DataSource = FrDagitimBirimleri.SubeDagitimBirimleri();
            lookUpDagitimBirimi.Properties.ValueMember = "ID";
            lookUpDagitimBirimi.Properties.DisplayMember = "dagitimBirimi";
            if (DagitimBirimiId > 0)
                lookUpDagitimBirimi.EditValue = DagitimBirimiId;
            Listele();
        }

        private void lookUpDagitimBirimi_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpDagitimBirimi.EditValue == null || lookUpDagitimBirimi.EditValue is DBNull) return;
            DagitimBirimiId = Convert.ToInt64(lookUpDagitimBirimi.EditValue);
            DagitimBirimiAdi = lookUpDagitimBirimi.Text;
            Listele();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }
    }
}
