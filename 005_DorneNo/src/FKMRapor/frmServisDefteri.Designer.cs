namespace DorneNo.FKMRapor
{
    partial class frmServisDefteri
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LookUpEdit lookUpDagitimBirimi;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void Kolon(string alan, string baslik, string bicim, bool toplam)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn();
            c.FieldName = alan;
            c.Caption = baslik;
            c.Name = "col" + alan;
            c.OptionsColumn.AllowEdit = false;
            if (bicim != "")
            {
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = bicim;
            }
            if (toplam)
            {
                c.SummaryItem.FieldName = alan;
                c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                c.SummaryItem.DisplayFormat = "{0:" + bicim + "}";
            }
            c.VisibleIndex = this.gridView1.Columns.Count;
            c.Visible = true;
            this.gridView1.Columns.Add(c);
        }

        private void InitializeComponent()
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
            Kolon("frBayiAdi", "Bayi", "", false);
            Kolon("urunAdi", "Ürün", "", false);
            Kolon("satisMiktari", "Miktar", "N2", true);
            Kolon("ondalikFiyati", "Fiyat", "N2", false);
            Kolon("toplamTutar", "Tutar", "N2", true);
            Kolon("aciklama", "Açıklama", "", false);
            // gridControl1
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // prnComponent
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(40, 40, 80, 40);
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            // frmServisDefteri
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmServisDefteri";
            this.Text = "Servis Defteri";
            this.Load += new System.EventHandler(this.frmServisDefteri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
