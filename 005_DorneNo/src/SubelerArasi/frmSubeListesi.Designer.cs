using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNo.SubelerArasi
{
	public partial class frmSubeListesi : XtraForm
	{
		private IContainer components = null;

		private BarManager barManager1;

		private Bar bar1;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private PivotGridControl pivotGridControl1;

		private DevExpress.XtraPivotGrid.PivotGridField fieldservisSubeKodu;

		private DevExpress.XtraPivotGrid.PivotGridField fieldmiktar1;

		private DevExpress.XtraPivotGrid.PivotGridField fieldservisNo;

		private BarEditItem barEditItem1;

		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;

		private BarButtonItem barButtonItem1;

		private DorneNo.FKMDataset.FKMSubeTransfer fKMSubeTransfer;

		private BarSubItem barSubItem1;

		private BarButtonItem barButtonItem2;

		private BarButtonItem barButtonItem3;

		private BarButtonItem barButtonItem4;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem pDFeAktarToolStripMenuItem;

		private ToolStripMenuItem exceleAktarToolStripMenuItem;

		private ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;

		private ToolStripMenuItem görünümAyarlarıToolStripMenuItem;

		private ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;

		private ToolStripMenuItem yedekleToolStripMenuItem;

		private ToolStripMenuItem geriYükleToolStripMenuItem;

		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;

		private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;

		private BindingSource frSubeServisDuzenlemeBindingSource;

		private DorneNo.FKMDataset.FKMSubeTransferTableAdapters.frSubeServisDuzenlemeTableAdapter frSubeServisDuzenlemeTableAdapter;

		private DevExpress.XtraPivotGrid.PivotGridField fielddagitimBirimi;

		private DevExpress.XtraPivotGrid.PivotGridField fieldsubeKodu;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DorneNo.SubelerArasi.frmSubeListesi));
			this.barManager1 = new BarManager(this.components);
			this.bar1 = new Bar();
			this.barEditItem1 = new BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.barButtonItem1 = new BarButtonItem();
			this.barSubItem1 = new BarSubItem();
			this.barButtonItem2 = new BarButtonItem();
			this.barButtonItem3 = new BarButtonItem();
			this.barButtonItem4 = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.pivotGridControl1 = new PivotGridControl();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.pDFeAktarToolStripMenuItem = new ToolStripMenuItem();
			this.exceleAktarToolStripMenuItem = new ToolStripMenuItem();
			this.yazıcıyaGönderToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.yerleşimiSıfırlaToolStripMenuItem = new ToolStripMenuItem();
			this.görünümAyarlarıToolStripMenuItem = new ToolStripMenuItem();
			this.görünümAyarlarıToolStripMenuItem1 = new ToolStripMenuItem();
			this.yedekleToolStripMenuItem = new ToolStripMenuItem();
			this.geriYükleToolStripMenuItem = new ToolStripMenuItem();
			this.frSubeServisDuzenlemeBindingSource = new BindingSource(this.components);
			this.fKMSubeTransfer = new DorneNo.FKMDataset.FKMSubeTransfer();
			this.fieldservisNo = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fielddagitimBirimi = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldservisSubeKodu = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldmiktar1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.frSubeServisDuzenlemeTableAdapter = new DorneNo.FKMDataset.FKMSubeTransferTableAdapters.frSubeServisDuzenlemeTableAdapter();
			this.fieldsubeKodu = new DevExpress.XtraPivotGrid.PivotGridField();
			((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pivotGridControl1).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.frSubeServisDuzenlemeBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.fKMSubeTransfer).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.printingSystem1).BeginInit();
			base.SuspendLayout();
			this.barManager1.Bars.AddRange(new Bar[]
			{
				this.bar1
			});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new BarItem[]
			{
				this.barEditItem1,
				this.barButtonItem1,
				this.barSubItem1,
				this.barButtonItem2,
				this.barButtonItem3,
				this.barButtonItem4
			});
			this.barManager1.MaxItemId = 7;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemDateEdit1
			});
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem1, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)
			});
			this.bar1.Text = "Tools";
			this.barEditItem1.Caption = "Transfer Tarihi ";
			this.barEditItem1.Edit = this.repositoryItemDateEdit1;
			this.barEditItem1.Id = 1;
			this.barEditItem1.Name = "barEditItem1";
			this.barEditItem1.Width = 120;
			this.barEditItem1.EditValueChanged += new EventHandler(this.barEditItem1_EditValueChanged);
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.barButtonItem1.Caption = "Yeni Servis Ekle";
			this.barButtonItem1.Glyph = (Image)resources.GetObject("barButtonItem1.Glyph");
			this.barButtonItem1.Id = 2;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.Visibility = BarItemVisibility.Never;
			this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
			this.barSubItem1.Caption = "İrsaliye";
			this.barSubItem1.Glyph = (Image)resources.GetObject("barSubItem1.Glyph");
			this.barSubItem1.Id = 3;
			this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.barButtonItem2),
				new LinkPersistInfo(this.barButtonItem3),
				new LinkPersistInfo(this.barButtonItem4)
			});
			this.barSubItem1.Name = "barSubItem1";
			this.barButtonItem2.Caption = "Seçili Şube";
			this.barButtonItem2.Glyph = (Image)resources.GetObject("barButtonItem2.Glyph");
			this.barButtonItem2.Id = 4;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
			this.barButtonItem3.Caption = "Seçili Servis";
			this.barButtonItem3.Glyph = (Image)resources.GetObject("barButtonItem3.Glyph");
			this.barButtonItem3.Id = 5;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
			this.barButtonItem4.Caption = "Tüm Servisler";
			this.barButtonItem4.Glyph = (Image)resources.GetObject("barButtonItem4.Glyph");
			this.barButtonItem4.Id = 6;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(856, 39);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 468);
			this.barDockControlBottom.Size = new System.Drawing.Size(856, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 39);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 429);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(856, 39);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 429);
			this.pivotGridControl1.ContextMenuStrip = this.contextMenuStrip1;
			this.pivotGridControl1.DataSource = this.frSubeServisDuzenlemeBindingSource;
			this.pivotGridControl1.Dock = DockStyle.Fill;
			this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[]
			{
				this.fieldservisNo,
				this.fielddagitimBirimi,
				this.fieldservisSubeKodu,
				this.fieldmiktar1,
				this.fieldsubeKodu
			});
			this.pivotGridControl1.Location = new System.Drawing.Point(0, 39);
			this.pivotGridControl1.Name = "pivotGridControl1";
			this.pivotGridControl1.OptionsDataField.Area = PivotDataArea.ColumnArea;
			this.pivotGridControl1.OptionsDataField.AreaIndex = 0;
			this.pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = false;
			this.pivotGridControl1.OptionsView.ShowColumnHeaders = false;
			this.pivotGridControl1.OptionsView.ShowDataHeaders = false;
			this.pivotGridControl1.OptionsView.ShowFilterHeaders = false;
			this.pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = false;
			this.pivotGridControl1.OptionsView.ShowRowHeaders = false;
			this.pivotGridControl1.Size = new System.Drawing.Size(856, 429);
			this.pivotGridControl1.TabIndex = 4;
			this.pivotGridControl1.CellDoubleClick += new PivotCellEventHandler(this.pivotGridControl1_CellDoubleClick);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.pDFeAktarToolStripMenuItem,
				this.exceleAktarToolStripMenuItem,
				this.yazıcıyaGönderToolStripMenuItem,
				this.toolStripSeparator1,
				this.yerleşimiSıfırlaToolStripMenuItem,
				this.görünümAyarlarıToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(169, 142);
			this.pDFeAktarToolStripMenuItem.Image = (Image)resources.GetObject("pDFeAktarToolStripMenuItem.Image");
			this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
			this.pDFeAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
			this.pDFeAktarToolStripMenuItem.Click += new EventHandler(this.pDFeAktarToolStripMenuItem_Click);
			this.exceleAktarToolStripMenuItem.Image = (Image)resources.GetObject("exceleAktarToolStripMenuItem.Image");
			this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
			this.exceleAktarToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
			this.exceleAktarToolStripMenuItem.Click += new EventHandler(this.exceleAktarToolStripMenuItem_Click);
			this.yazıcıyaGönderToolStripMenuItem.Image = (Image)resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image");
			this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
			this.yazıcıyaGönderToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
			this.yazıcıyaGönderToolStripMenuItem.Click += new EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
			this.yerleşimiSıfırlaToolStripMenuItem.Image = (Image)resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image");
			this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
			this.yerleşimiSıfırlaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
			this.yerleşimiSıfırlaToolStripMenuItem.Click += new EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
			this.görünümAyarlarıToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.görünümAyarlarıToolStripMenuItem1,
				this.yedekleToolStripMenuItem,
				this.geriYükleToolStripMenuItem
			});
			this.görünümAyarlarıToolStripMenuItem.Image = (Image)resources.GetObject("görünümAyarlarıToolStripMenuItem.Image");
			this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
			this.görünümAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
			this.görünümAyarlarıToolStripMenuItem.Visible = false;
			this.görünümAyarlarıToolStripMenuItem1.Image = (Image)resources.GetObject("görünümAyarlarıToolStripMenuItem1.Image");
			this.görünümAyarlarıToolStripMenuItem1.Name = "görünümAyarlarıToolStripMenuItem1";
			this.görünümAyarlarıToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
			this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
			this.yedekleToolStripMenuItem.Image = (Image)resources.GetObject("yedekleToolStripMenuItem.Image");
			this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
			this.yedekleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.yedekleToolStripMenuItem.Text = "Yedekle";
			this.geriYükleToolStripMenuItem.Image = (Image)resources.GetObject("geriYükleToolStripMenuItem.Image");
			this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
			this.geriYükleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.geriYükleToolStripMenuItem.Text = "Geri Yükle";
			this.frSubeServisDuzenlemeBindingSource.DataMember = "frSubeServisDuzenleme";
			this.frSubeServisDuzenlemeBindingSource.DataSource = this.fKMSubeTransfer;
			this.fKMSubeTransfer.DataSetName = "FKMSubeTransfer";
			this.fKMSubeTransfer.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.fieldservisNo.Area = PivotArea.RowArea;
			this.fieldservisNo.AreaIndex = 0;
			this.fieldservisNo.Caption = "Servis No";
			this.fieldservisNo.FieldName = "servisNo";
			this.fieldservisNo.Name = "fieldservisNo";
			this.fielddagitimBirimi.Area = PivotArea.RowArea;
			this.fielddagitimBirimi.AreaIndex = 2;
			this.fielddagitimBirimi.Caption = "Dağıtım Birimi";
			this.fielddagitimBirimi.FieldName = "dagitimBirimi";
			this.fielddagitimBirimi.Name = "fielddagitimBirimi";
			this.fieldservisSubeKodu.Area = PivotArea.RowArea;
			this.fieldservisSubeKodu.AreaIndex = 1;
			this.fieldservisSubeKodu.Caption = "Hedef Şube";
			this.fieldservisSubeKodu.FieldName = "servisSubeKodu";
			this.fieldservisSubeKodu.Name = "fieldservisSubeKodu";
			this.fieldmiktar1.Area = PivotArea.DataArea;
			this.fieldmiktar1.AreaIndex = 0;
			this.fieldmiktar1.Caption = "Miktar";
			this.fieldmiktar1.CellFormat.FormatString = "N3";
			this.fieldmiktar1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldmiktar1.FieldName = "miktar";
			this.fieldmiktar1.Name = "fieldmiktar1";
			this.fieldmiktar1.Options.AllowEdit = false;
			this.printingSystem1.Links.AddRange(new object[]
			{
				this.prnComponent
			});
			this.prnComponent.Component = this.pivotGridControl1;
			this.prnComponent.ImageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("prnComponent.ImageCollection.ImageStream");
			this.prnComponent.PrintingSystem = this.printingSystem1;
			this.prnComponent.PrintingSystemBase = this.printingSystem1;
			this.frSubeServisDuzenlemeTableAdapter.ClearBeforeFill = true;
			this.fieldsubeKodu.Area = PivotArea.ColumnArea;
			this.fieldsubeKodu.AreaIndex = 0;
			this.fieldsubeKodu.FieldName = "subeKodu";
			this.fieldsubeKodu.Name = "fieldsubeKodu";
			this.fieldsubeKodu.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(856, 468);
			base.Controls.Add(this.pivotGridControl1);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "frmSubeListesi";
			this.Text = "Sube Transfer Listesi";
			base.FormClosed += new FormClosedEventHandler(this.frmSubeListesi_FormClosed);
			base.Load += new EventHandler(this.frmSubeListesi_Load);
			((System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pivotGridControl1).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.frSubeServisDuzenlemeBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.fKMSubeTransfer).EndInit();
			((System.ComponentModel.ISupportInitialize)this.printingSystem1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
