namespace DorneNo.SatisSevkiyatTransfer
{
    partial class frmSevkiyatListesi
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.DateEdit dateTarih1;
        private DevExpress.XtraEditors.DateEdit dateTarih2;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void Kolon(string alan, string baslik, string bicim)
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateTarih1 = new DevExpress.XtraEditors.DateEdit();
            this.dateTarih2 = new DevExpress.XtraEditors.DateEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // dateTarih1, dateTarih2, btnListele, btnYazdir
            this.dateTarih1.Location = new System.Drawing.Point(8, 8);
            this.dateTarih1.Name = "dateTarih1";
            this.dateTarih1.Size = new System.Drawing.Size(120, 22);
            this.dateTarih2.Location = new System.Drawing.Point(136, 8);
            this.dateTarih2.Name = "dateTarih2";
            this.dateTarih2.Size = new System.Drawing.Size(120, 22);
            this.btnListele.Location = new System.Drawing.Point(264, 6);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(95, 26);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.btnYazdir.Location = new System.Drawing.Point(367, 6);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(95, 26);
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // panel1
            this.panel1.Controls.Add(this.dateTarih1);
            this.panel1.Controls.Add(this.dateTarih2);
            this.panel1.Controls.Add(this.btnListele);
            this.panel1.Controls.Add(this.btnYazdir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 38;
            // gridView1
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            Kolon("tarih", "Tarih", "");
            Kolon("DagitimBirimiAdi", "Dağıtım Birimi", "");
            Kolon("frBayiAdi", "Bayi", "");
            Kolon("irsaliyeSeriNo", "İrs. Seri", "");
            Kolon("irsaliyeSiraNo", "İrs. Sıra", "");
            Kolon("eIrsaliyeNo", "e-İrsaliye", "");
            Kolon("satisMiktari", "Satış", "N2");
            Kolon("iadeMiktari", "İade", "N2");
            Kolon("toplamTutar", "Tutar", "N2");
            Kolon("tahsilatTutari", "Tahsilat", "N2");
            // gridControl1
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // prnComponent
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.Landscape = true;
            // frmSevkiyatListesi
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmSevkiyatListesi";
            this.Text = "Sevkiyat Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
