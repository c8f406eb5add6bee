/*
 * Shows rows of the frSevkiyat table for one distribution unit, service number and service date in
 * a read-only DevExpress grid. The constructor stores the three filter values and builds the
 * controls. The Load handler then fills the typed dataset through the table adapter. A
 * BindingSource connects that dataset's frSevkiyat table to the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DorneNo.SatisSevkiyatTransfer
{
    public class frmUrunOrtalamaFiyat : XtraForm
    {
        /// <summary>
        /// Filter values set once in the constructor and used only by the Load handler.
        /// </summary>
        private readonly int _servisNo;
        private readonly string _dagitimBirimi, _servisTarihi;

        private GridControl gridControl1;
        private BindingSource frSevkiyatBindingSource;
        private DorneNo.LORSANORDataset.LORSANORSevkiyat lorsaNorSevkiyat;
        private GridView gridUrunOrtalama;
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
        private GridColumn colfaturaTarihi;
        private DorneNo.LORSANORDataset.LORSANORSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        private IContainer components = null;

        public frmUrunOrtalamaFiyat(string dagitimBirimi, int servisNo, string servisTarihi)
        {
            _dagitimBirimi = dagitimBirimi;
            _servisNo = servisNo;
            // The date string gets a trailing "%" before it reaches the query, so "X" is stored as
            // "X%".
            _servisTarihi = servisTarihi + "%";
            // The Load handler is attached inside InitializeComponent, so no data is fetched until
            // the form is first shown.
            InitializeComponent();
        }

        private void frmUrunOrtalamaFiyat_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is true, so each fill replaces the table's rows instead of adding to
            // them. The adapter takes the date before the service number, unlike the constructor.
            frSevkiyatTableAdapter.FillByUrunOrtalama(lorsaNorSevkiyat.frSevkiyat, _dagitimBirimi, _servisTarihi, _servisNo);
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer-created components in the container are disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the 34 bound columns, only urunAdi, satisMiktari, ondalikFiyati, tahsilatTutari and
        /// iadeMiktari are made visible, at indexes 0 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUrunOrtalamaFiyat));
            gridControl1 = new GridControl();
            frSevkiyatBindingSource = new BindingSource(components);
            lorsaNorSevkiyat = new DorneNo.LORSANORDataset.LORSANORSevkiyat();
            gridUrunOrtalama = new GridView();
            colServis_ID = new GridColumn();
            colservisTarihi = new GridColumn();
            colservisNo = new GridColumn();
            coldagitimBirimiId = new GridColumn();
            colDagitimBirimiAdi = new GridColumn();
            colfrBayiNo = new GridColumn();
            colfrBayiAdi = new GridColumn();
            colurunNO = new GridColumn();
            colurunAdi = new GridColumn();
            colsatisMiktari = new GridColumn();
            colperakendeFiyati = new GridColumn();
            colondalikFiyati = new GridColumn();
            colkdvDurumu = new GridColumn();
            colkdvTutari = new GridColumn();
            colkdvOrani = new GridColumn();
            coltoplamTutar = new GridColumn();
            coltoplamIadeTutari = new GridColumn();
            coltahsilatTutari = new GridColumn();
            colcreateDate = new GridColumn();
            colcreateUser = new GridColumn();
            colchangeDate = new GridColumn();
            colchangeUser = new GridColumn();
            coliadeMiktari = new GridColumn();
            colfaturaSeriNo = new GridColumn();
            colfaturaSiraNo = new GridColumn();
            colsubeKodu = new GridColumn();
            colirsaliyeSeriNo = new GridColumn();
            colirsaliyeSiraNo = new GridColumn();
            coltahsilatTipi = new GridColumn();
            coltahsilatBelgeID = new GridColumn();
            colfrBayiAdi1 = new GridColumn();
            colsiparisMiktari = new GridColumn();
            colteslimTarihi = new GridColumn();
            colfaturaTarihi = new GridColumn();
            frSevkiyatTableAdapter = new DorneNo.LORSANORDataset.LORSANORSevkiyatTableAdapters.frSevkiyatTableAdapter();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)frSevkiyatBindingSource).BeginInit();
            ((ISupportInitialize)lorsaNorSevkiyat).BeginInit();
            ((ISupportInitialize)gridUrunOrtalama).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.DataSource = frSevkiyatBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridUrunOrtalama;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(414, 430);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridUrunOrtalama });
            // 
            // frSevkiyatBindingSource
            // 
            frSevkiyatBindingSource.DataMember = "frSevkiyat";
            frSevkiyatBindingSource.DataSource = lorsaNorSevkiyat;
            // 
            // lorsaNorSevkiyat
            // 
            lorsaNorSevkiyat.DataSetName = "LORSANORSevkiyat";
            lorsaNorSevkiyat.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridUrunOrtalama
            // 
            gridUrunOrtalama.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            gridUrunOrtalama.Appearance.HeaderPanel.Options.UseFont = true;
            gridUrunOrtalama.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridUrunOrtalama.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridUrunOrtalama.Columns.AddRange(new GridColumn[] {
                colServis_ID,
                colservisTarihi,
                colservisNo,
                coldagitimBirimiId,
                colDagitimBirimiAdi,
                colfrBayiNo,
                colfrBayiAdi,
                colurunNO,
                colurunAdi,
                colsatisMiktari,
                colperakendeFiyati,
                colondalikFiyati,
                colkdvDurumu,
                colkdvTutari,
                colkdvOrani,
                coltoplamTutar,
                coltoplamIadeTutari,
                coltahsilatTutari,
                colcreateDate,
                colcreateUser,
                colchangeDate,
                colchangeUser,
                coliadeMiktari,
                colfaturaSeriNo,
                colfaturaSiraNo,
                colsubeKodu,
                colirsaliyeSeriNo,
                colirsaliyeSiraNo,
                coltahsilatTipi,
                coltahsilatBelgeID,
                colfrBayiAdi1,
                colsiparisMiktari,
                colteslimTarihi,
                colfaturaTarihi});
            gridUrunOrtalama.GridControl = gridControl1;
            gridUrunOrtalama.Name = "gridUrunOrtalama";
            gridUrunOrtalama.OptionsView.ShowGroupPanel = false;
            // 
            // colServis_ID
            // 
            colServis_ID.FieldName = "Servis_ID";
            colServis_ID.Name = "colServis_ID";
            colServis_ID.OptionsColumn.ReadOnly = true;
            // 
            // colservisTarihi
            // 
            colservisTarihi.FieldName = "servisTarihi";
            colservisTarihi.Name = "colservisTarihi";
            // 
            // colservisNo
            // 
            colservisNo.Caption = "Servis No";
            colservisNo.FieldName = "servisNo";
            colservisNo.Name = "colservisNo";
            // 
            // coldagitimBirimiId
            // 
            coldagitimBirimiId.FieldName = "dagitimBirimiId";
            coldagitimBirimiId.Name = "coldagitimBirimiId";
            // 
            // colDagitimBirimiAdi
            // 
            colDagitimBirimiAdi.FieldName = "DagitimBirimiAdi";
            colDagitimBirimiAdi.Name = "colDagitimBirimiAdi";
            // 
            // colfrBayiNo
            // 
            colfrBayiNo.FieldName = "frBayiNo";
            colfrBayiNo.Name = "colfrBayiNo";
            // 
            // colfrBayiAdi
            // 
            colfrBayiAdi.FieldName = "frBayiAdi";
            colfrBayiAdi.Name = "colfrBayiAdi";
            // 
            // colurunNO
            // 
            colurunNO.FieldName = "urunNO";
            colurunNO.Name = "colurunNO";
            // 
            // colurunAdi
            // 
            colurunAdi.Caption = "Ürün";
            colurunAdi.FieldName = "urunAdi";
            colurunAdi.Name = "colurunAdi";
            colurunAdi.Visible = true;
            colurunAdi.VisibleIndex = 0;
            // 
            // colsatisMiktari
            // 
            colsatisMiktari.Caption = "Miktar";
            colsatisMiktari.FieldName = "satisMiktari";
            colsatisMiktari.Name = "colsatisMiktari";
            colsatisMiktari.Visible = true;
            colsatisMiktari.VisibleIndex = 1;
            // 
            // colperakendeFiyati
            // 
            colperakendeFiyati.FieldName = "perakendeFiyati";
            colperakendeFiyati.Name = "colperakendeFiyati";
            // 
            // colondalikFiyati
            // 
            colondalikFiyati.Caption = "Ondalık";
            colondalikFiyati.FieldName = "ondalikFiyati";
            colondalikFiyati.Name = "colondalikFiyati";
            colondalikFiyati.Visible = true;
            colondalikFiyati.VisibleIndex = 2;
            // 
            // colkdvDurumu
            // 
            colkdvDurumu.FieldName = "kdvDurumu";
            colkdvDurumu.Name = "colkdvDurumu";
            // 
            // colkdvTutari
            // 
            colkdvTutari.FieldName = "kdvTutari";
            colkdvTutari.Name = "colkdvTutari";
            // 
            // colkdvOrani
            // 
            colkdvOrani.FieldName = "kdvOrani";
            colkdvOrani.Name = "colkdvOrani";
            // 
            // coltoplamTutar
            // 
            coltoplamTutar.FieldName = "toplamTutar";
            coltoplamTutar.Name = "coltoplamTutar";
            // 
            // coltoplamIadeTutari
            // 
            coltoplamIadeTutari.FieldName = "toplamIadeTutari";
            coltoplamIadeTutari.Name = "coltoplamIadeTutari";
            // 
            // coltahsilatTutari
            // 
            coltahsilatTutari.Caption = "Tahsilat";
            coltahsilatTutari.FieldName = "tahsilatTutari";
            coltahsilatTutari.Name = "coltahsilatTutari";
            coltahsilatTutari.Visible = true;
            coltahsilatTutari.VisibleIndex = 3;
            // 
            // colcreateDate
            // 
            colcreateDate.FieldName = "createDate";
            colcreateDate.Name = "colcreateDate";
            // 
            // colcreateUser
            // 
            colcreateUser.FieldName = "createUser";
            colcreateUser.Name = "colcreateUser";
            // 
            // colchangeDate
            // 
            colchangeDate.FieldName = "changeDate";
            colchangeDate.Name = "colchangeDate";
            // 
            // colchangeUser
            // 
            colchangeUser.FieldName = "changeUser";
            colchangeUser.Name = "colchangeUser";
            // 
            // coliadeMiktari
            // 
            coliadeMiktari.Caption = "İade Miktarı";
            coliadeMiktari.FieldName = "iadeMiktari";
            coliadeMiktari.Name = "coliadeMiktari";
            coliadeMiktari.Visible = true;
            coliadeMiktari.VisibleIndex = 4;
            // 
            // colfaturaSeriNo
            // 
            colfaturaSeriNo.FieldName = "faturaSeriNo";
            colfaturaSeriNo.Name = "colfaturaSeriNo";
            // 
            // colfaturaSiraNo
            // 
            colfaturaSiraNo.FieldName = "faturaSiraNo";
            colfaturaSiraNo.Name = "colfaturaSiraNo";
            // 
            // colsubeKodu
            // 
            colsubeKodu.FieldName = "subeKodu";
            colsubeKodu.Name = "colsubeKodu";
            // 
            // colirsaliyeSeriNo
            // 
            colirsaliyeSeriNo.FieldName = "irsaliyeSeriNo";
            colirsaliyeSeriNo.Name = "colirsaliyeSeriNo";
            // 
            // colirsaliyeSiraNo
            // 
            colirsaliyeSiraNo.FieldName = "irsaliyeSiraNo";
            colirsaliyeSiraNo.Name = "colirsaliyeSiraNo";
            // 
            // coltahsilatTipi
            // 
            coltahsilatTipi.FieldName = "tahsilatTipi";
            coltahsilatTipi.Name = "coltahsilatTipi";
            // 
            // coltahsilatBelgeID
            // 
            coltahsilatBelgeID.FieldName = "tahsilatBelgeID";
            coltahsilatBelgeID.Name = "coltahsilatBelgeID";
            // 
            // colfrBayiAdi1
            // 
            colfrBayiAdi1.FieldName = "frBayiAdi1";
            colfrBayiAdi1.Name = "colfrBayiAdi1";
            // 
            // colsiparisMiktari
            // 
            colsiparisMiktari.FieldName = "siparisMiktari";
            colsiparisMiktari.Name = "colsiparisMiktari";
            // 
            // colteslimTarihi
            // 
            colteslimTarihi.FieldName = "teslimTarihi";
            colteslimTarihi.Name = "colteslimTarihi";
            // 
            // colfaturaTarihi
            // 
            colfaturaTarihi.FieldName = "faturaTarihi";
            colfaturaTarihi.Name = "colfaturaTarihi";
            // 
            // frSevkiyatTableAdapter
            // 
            frSevkiyatTableAdapter.ClearBeforeFill = true;
            // 
            // frmUrunOrtalamaFiyat
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(414, 430);
            Controls.Add(gridControl1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmUrunOrtalamaFiyat";
            Text = "Ürün Ortalama Fiyatlari";
            Load += new EventHandler(frmUrunOrtalamaFiyat_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)frSevkiyatBindingSource).EndInit();
            ((ISupportInitialize)lorsaNorSevkiyat).EndInit();
            ((ISupportInitialize)gridUrunOrtalama).EndInit();
            ResumeLayout(false);
        }
    }
}
