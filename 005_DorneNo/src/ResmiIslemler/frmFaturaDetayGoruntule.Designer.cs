using DevExpress.XtraGrid.Columns;

namespace DorneNo.ResmiIslemler
{
    partial class frmFaturaDetayGoruntule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (frmFaturaDetayGoruntule));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.gridFatura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServis_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDagitimBirimiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperakendeFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colondalikFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoplamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturaSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colirsaliyeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilatBelgeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrBayiAdi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colteslimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridFatura;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(679, 345);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridFatura});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(159, 76);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItem1.Text = "PDF\'e Aktar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItem2.Text = "Excel\'e Aktar";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItem3.Text = "Yazıcıya Gönder";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(155, 6);
            // 
            // frSevkiyatBindingSource
            // 
            this.frSevkiyatBindingSource.DataMember = "frSevkiyat";
            this.frSevkiyatBindingSource.DataSource = this.fKMSevkiyat;
            // 
            // fKMSevkiyat
            // 
            this.fKMSevkiyat.DataSetName = "FKMSevkiyat";
            this.fKMSevkiyat.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridFatura
            // 
            this.gridFatura.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridFatura.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridFatura.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridFatura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServis_ID,
            this.colservisTarihi,
            this.colservisNo,
            this.coldagitimBirimiId,
            this.colDagitimBirimiAdi,
            this.colfrBayiNo,
            this.colfrBayiAdi,
            this.colurunNO,
            this.colurunAdi,
            this.colsatisMiktari,
            this.colperakendeFiyati,
            this.colondalikFiyati,
            this.colkdvDurumu,
            this.colkdvTutari,
            this.colkdvOrani,
            this.coltoplamTutar,
            this.coltoplamIadeTutari,
            this.coltahsilatTutari,
            this.colcreateDate,
            this.colcreateUser,
            this.colchangeDate,
            this.colchangeUser,
            this.coliadeMiktari,
            this.colfaturaSeriNo,
            this.colfaturaSiraNo,
            this.colsubeKodu,
            this.colirsaliyeSeriNo,
            this.colirsaliyeSiraNo,
            this.coltahsilatTipi,
            this.coltahsilatBelgeID,
            this.colfrBayiAdi1,
            this.colsiparisMiktari,
            this.colteslimTarihi});
            this.gridFatura.GridControl = this.gridControl1;
            this.gridFatura.Name = "gridFatura";
            this.gridFatura.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridFatura.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridFatura.OptionsView.ShowFooter = true;
            // 
            // colServis_ID
            // 
            this.colServis_ID.FieldName = "Servis_ID";
            this.colServis_ID.Name = "colServis_ID";
            this.colServis_ID.OptionsColumn.ReadOnly = true;
            // 
            // colservisTarihi
            // 
            this.colservisTarihi.Caption = "Servis Tarihi";
            this.colservisTarihi.FieldName = "servisTarihi";
            this.colservisTarihi.Name = "colservisTarihi";
            this.colservisTarihi.Visible = true;
            this.colservisTarihi.VisibleIndex = 2;
            // 
            // colservisNo
            // 
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            // 
            // coldagitimBirimiId
            // 
            this.coldagitimBirimiId.FieldName = "dagitimBirimiId";
            this.coldagitimBirimiId.Name = "coldagitimBirimiId";
            // 
            // colDagitimBirimiAdi
            // 
            this.colDagitimBirimiAdi.Caption = "Dağıtım Birimi";
            this.colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            this.colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            this.colDagitimBirimiAdi.Visible = true;
            this.colDagitimBirimiAdi.VisibleIndex = 3;
            // 
            // colfrBayiNo
            // 
            this.colfrBayiNo.FieldName = "frBayiNo";
            this.colfrBayiNo.Name = "colfrBayiNo";
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.FieldName = "frBayiAdi";
            this.colfrBayiAdi.Name = "colfrBayiAdi";
            // 
            // colurunNO
            // 
            this.colurunNO.FieldName = "urunNO";
            this.colurunNO.Name = "colurunNO";
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Ürün";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 4;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.Caption = "Miktar";
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colsatisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 5;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            this.colperakendeFiyati.SummaryItem.DisplayFormat = "{0:N2}";
            this.colperakendeFiyati.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Ondalık";
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 6;
            // 
            // colkdvDurumu
            // 
            this.colkdvDurumu.FieldName = "kdvDurumu";
            this.colkdvDurumu.Name = "colkdvDurumu";
            this.colkdvDurumu.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvDurumu.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.Caption = "Kdv Tutarı";
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.Name = "colkdvTutari";
            this.colkdvTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colkdvTutari.Visible = true;
            this.colkdvTutari.VisibleIndex = 7;
            // 
            // colkdvOrani
            // 
            this.colkdvOrani.FieldName = "kdvOrani";
            this.colkdvOrani.Name = "colkdvOrani";
            this.colkdvOrani.SummaryItem.DisplayFormat = "{0:N2}";
            this.colkdvOrani.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.Caption = "Toplam Tutar";
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamTutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 8;
            // 
            // coltoplamIadeTutari
            // 
            this.coltoplamIadeTutari.FieldName = "toplamIadeTutari";
            this.coltoplamIadeTutari.Name = "coltoplamIadeTutari";
            this.coltoplamIadeTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltoplamIadeTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // coltahsilatTutari
            // 
            this.coltahsilatTutari.FieldName = "tahsilatTutari";
            this.coltahsilatTutari.Name = "coltahsilatTutari";
            this.coltahsilatTutari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilatTutari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colcreateDate
            // 
            this.colcreateDate.FieldName = "createDate";
            this.colcreateDate.Name = "colcreateDate";
            // 
            // colcreateUser
            // 
            this.colcreateUser.FieldName = "createUser";
            this.colcreateUser.Name = "colcreateUser";
            // 
            // colchangeDate
            // 
            this.colchangeDate.FieldName = "changeDate";
            this.colchangeDate.Name = "colchangeDate";
            // 
            // colchangeUser
            // 
            this.colchangeUser.FieldName = "changeUser";
            this.colchangeUser.Name = "colchangeUser";
            // 
            // coliadeMiktari
            // 
            this.coliadeMiktari.FieldName = "iadeMiktari";
            this.coliadeMiktari.Name = "coliadeMiktari";
            this.coliadeMiktari.SummaryItem.DisplayFormat = "{0:N2}";
            this.coliadeMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colfaturaSeriNo
            // 
            this.colfaturaSeriNo.FieldName = "faturaSeriNo";
            this.colfaturaSeriNo.Name = "colfaturaSeriNo";
            // 
            // colfaturaSiraNo
            // 
            this.colfaturaSiraNo.FieldName = "faturaSiraNo";
            this.colfaturaSiraNo.Name = "colfaturaSiraNo";
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            // 
            // colirsaliyeSeriNo
            // 
            this.colirsaliyeSeriNo.Caption = "İrsaliye Seri";
            this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            this.colirsaliyeSeriNo.Visible = true;
            this.colirsaliyeSeriNo.VisibleIndex = 0;
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.Caption = "İrsaliye Sıra";
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            this.colirsaliyeSiraNo.Visible = true;
            this.colirsaliyeSiraNo.VisibleIndex = 1;
            // 
            // coltahsilatTipi
            // 
            this.coltahsilatTipi.FieldName = "tahsilatTipi";
            this.coltahsilatTipi.Name = "coltahsilatTipi";
            // 
            // coltahsilatBelgeID
            // 
            this.coltahsilatBelgeID.FieldName = "tahsilatBelgeID";
            this.coltahsilatBelgeID.Name = "coltahsilatBelgeID";
            // 
            // colfrBayiAdi1
            // 
            this.colfrBayiAdi1.FieldName = "frBayiAdi1";
            this.colfrBayiAdi1.Name = "colfrBayiAdi1";
            // 
            // colsiparisMiktari
            // 
            this.colsiparisMiktari.FieldName = "siparisMiktari";
            this.colsiparisMiktari.Name = "colsiparisMiktari";
            this.colsiparisMiktari.SummaryItem.DisplayFormat = "{0:N2}";
            this.colsiparisMiktari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colteslimTarihi
            // 
            this.colteslimTarihi.FieldName = "teslimTarihi";
            this.colteslimTarihi.Name = "colteslimTarihi";
            // 
            // frSevkiyatTableAdapter
            // 
            this.frSevkiyatTableAdapter.ClearBeforeFill = true;
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 75, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            // 
            // frmFaturaDetayGoruntule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 345);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFaturaDetayGoruntule";
            this.Text = "Fatura Detay Görüntüle";
            this.Load += new System.EventHandler(this.frmFaturaDetayGoruntule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
        private FKMDataset.FKMSevkiyat fKMSevkiyat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridFatura;
        private GridColumn colServis_ID;
        private GridColumn colservisTarihi;
        private GridColumn colservisNo;
        private GridColumn coldagitimBirimiId;
        private GridColumn colDagitimBirimiAdi;
        private GridColumn colfrBayiNo;
        private GridColumn colfrBayiAdi;
        private GridColumn colurunNO;
        private GridColumn colurunAdi;
        private GridColumn colsatisMiktari;
        private GridColumn colperakendeFiyati;
        private GridColumn colondalikFiyati;
        private GridColumn colkdvDurumu;
        private GridColumn colkdvTutari;
        private GridColumn colkdvOrani;
        private GridColumn coltoplamTutar;
        private GridColumn coltoplamIadeTutari;
        private GridColumn coltahsilatTutari;
        private GridColumn colcreateDate;
        private GridColumn colcreateUser;
        private GridColumn colchangeDate;
        private GridColumn colchangeUser;
        private GridColumn coliadeMiktari;
        private GridColumn colfaturaSeriNo;
        private GridColumn colfaturaSiraNo;
        private GridColumn colsubeKodu;
        private GridColumn colirsaliyeSeriNo;
        private GridColumn colirsaliyeSiraNo;
        private GridColumn coltahsilatTipi;
        private GridColumn coltahsilatBelgeID;
        private GridColumn colfrBayiAdi1;
        private GridColumn colsiparisMiktari;
        private GridColumn colteslimTarihi;
        private FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
    }
}
