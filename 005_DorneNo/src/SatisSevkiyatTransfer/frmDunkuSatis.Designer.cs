namespace DorneNo.SatisSevkiyatTransfer
{
    partial class frmDunkuSatis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDunkuSatis));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frSevkiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSevkiyat = new DorneNo.FKMDataset.FKMSevkiyat();
            this.gridDunkuSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colfaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frSevkiyatTableAdapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDunkuSatis)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frSevkiyatBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridDunkuSatis;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(550, 259);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDunkuSatis});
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
            // gridDunkuSatis
            // 
            this.gridDunkuSatis.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridDunkuSatis.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridDunkuSatis.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridDunkuSatis.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridDunkuSatis.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridDunkuSatis.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridDunkuSatis.ColumnPanelRowHeight = 40;
            this.gridDunkuSatis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colteslimTarihi,
            this.colfaturaTarihi});
            this.gridDunkuSatis.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridDunkuSatis.GridControl = this.gridControl1;
            this.gridDunkuSatis.Name = "gridDunkuSatis";
            this.gridDunkuSatis.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridDunkuSatis.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridDunkuSatis.OptionsBehavior.Editable = false;
            this.gridDunkuSatis.OptionsBehavior.ReadOnly = true;
            this.gridDunkuSatis.OptionsView.ShowGroupPanel = false;
            // 
            // colServis_ID
            // 
            this.colServis_ID.FieldName = "Servis_ID";
            this.colServis_ID.Name = "colServis_ID";
            this.colServis_ID.OptionsColumn.ReadOnly = true;
            // 
            // colservisTarihi
            // 
            this.colservisTarihi.FieldName = "servisTarihi";
            this.colservisTarihi.Name = "colservisTarihi";
            // 
            // colservisNo
            // 
            this.colservisNo.Caption = "Servis No";
            this.colservisNo.FieldName = "servisNo";
            this.colservisNo.Name = "colservisNo";
            this.colservisNo.Visible = true;
            this.colservisNo.VisibleIndex = 0;
            this.colservisNo.Width = 57;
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
            // 
            // colfrBayiNo
            // 
            this.colfrBayiNo.FieldName = "frBayiNo";
            this.colfrBayiNo.Name = "colfrBayiNo";
            // 
            // colfrBayiAdi
            // 
            this.colfrBayiAdi.Caption = "Bayi";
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
            this.colurunAdi.VisibleIndex = 1;
            this.colurunAdi.Width = 77;
            // 
            // colsatisMiktari
            // 
            this.colsatisMiktari.Caption = "Miktar";
            this.colsatisMiktari.FieldName = "satisMiktari";
            this.colsatisMiktari.Name = "colsatisMiktari";
            this.colsatisMiktari.Visible = true;
            this.colsatisMiktari.VisibleIndex = 2;
            this.colsatisMiktari.Width = 77;
            // 
            // colperakendeFiyati
            // 
            this.colperakendeFiyati.FieldName = "perakendeFiyati";
            this.colperakendeFiyati.Name = "colperakendeFiyati";
            // 
            // colondalikFiyati
            // 
            this.colondalikFiyati.Caption = "Alış Fiyatı";
            this.colondalikFiyati.FieldName = "ondalikFiyati";
            this.colondalikFiyati.Name = "colondalikFiyati";
            this.colondalikFiyati.Visible = true;
            this.colondalikFiyati.VisibleIndex = 4;
            this.colondalikFiyati.Width = 77;
            // 
            // colkdvDurumu
            // 
            this.colkdvDurumu.FieldName = "kdvDurumu";
            this.colkdvDurumu.Name = "colkdvDurumu";
            // 
            // colkdvTutari
            // 
            this.colkdvTutari.FieldName = "kdvTutari";
            this.colkdvTutari.Name = "colkdvTutari";
            // 
            // colkdvOrani
            // 
            this.colkdvOrani.FieldName = "kdvOrani";
            this.colkdvOrani.Name = "colkdvOrani";
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.Caption = "Toplam Tutar";
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 5;
            this.coltoplamTutar.Width = 77;
            // 
            // coltoplamIadeTutari
            // 
            this.coltoplamIadeTutari.Caption = "İade Tutarı";
            this.coltoplamIadeTutari.FieldName = "toplamIadeTutari";
            this.coltoplamIadeTutari.Name = "coltoplamIadeTutari";
            // 
            // coltahsilatTutari
            // 
            this.coltahsilatTutari.Caption = "Tahsilat";
            this.coltahsilatTutari.FieldName = "tahsilatTutari";
            this.coltahsilatTutari.Name = "coltahsilatTutari";
            this.coltahsilatTutari.Visible = true;
            this.coltahsilatTutari.VisibleIndex = 6;
            this.coltahsilatTutari.Width = 89;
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
            this.coliadeMiktari.Caption = "İade Miktari";
            this.coliadeMiktari.FieldName = "iadeMiktari";
            this.coliadeMiktari.Name = "coliadeMiktari";
            this.coliadeMiktari.Visible = true;
            this.coliadeMiktari.VisibleIndex = 3;
            this.coliadeMiktari.Width = 77;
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
            this.colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            this.colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            // 
            // colirsaliyeSiraNo
            // 
            this.colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            this.colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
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
            // 
            // colteslimTarihi
            // 
            this.colteslimTarihi.FieldName = "teslimTarihi";
            this.colteslimTarihi.Name = "colteslimTarihi";
            // 
            // colfaturaTarihi
            // 
            this.colfaturaTarihi.FieldName = "faturaTarihi";
            this.colfaturaTarihi.Name = "colfaturaTarihi";
            // 
            // frSevkiyatTableAdapter
            // 
            this.frSevkiyatTableAdapter.ClearBeforeFill = true;
            // 
            // frmDunkuSatis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 259);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDunkuSatis";
            this.Text = "Dünkü Satışlar";
            this.Load += new System.EventHandler(this.frmDunkuSatis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSevkiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSevkiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDunkuSatis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
        private DorneNo.FKMDataset.FKMSevkiyat fKMSevkiyat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDunkuSatis;
        private DevExpress.XtraGrid.Columns.GridColumn colServis_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colservisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId;
        private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNO;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colcreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colchangeUser;
        private DevExpress.XtraGrid.Columns.GridColumn coliadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatTipi;
        private DevExpress.XtraGrid.Columns.GridColumn coltahsilatBelgeID;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi1;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colteslimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaTarihi;
        private DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
    }
}
