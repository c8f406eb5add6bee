/*
 * Shows, for each product or material, the stock quantity in every warehouse of the current
 * company and branch as of a chosen date, plus a total column. On load the form reads the
 * warehouse list once and, for each warehouse, appends a SQL subquery fragment to a shared string
 * and adds a matching banded grid column. The warehouse codes it collects are bound as @depo0,
 * @depo1 and so on every time the grid is refreshed, so that list and the SQL string must stay in
 * step. Refresh runs whenever the date or the product/material choice changes. Toolbar buttons
 * forward to the context-menu handlers for PDF, Excel and print-preview output.
 */
namespace DorneNo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using SolviRo;
    using DorneNo.Class;
    using DorneNo.UretimIslemleri;

    public class frmDepoDurumRaporu : XtraForm
    {
        private IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private PisirmeDataSet pisirmeDataSet;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        /// <summary>
        /// Translates the controls only after InitializeComponent has created them; the Load
        /// handler translates a second time through another translator.
        /// </summary>
        public frmDepoDurumRaporu()
        {
            this.InitializeComponent();
            DilDonustur.ControlCevir("DorneNo", "frmDepoDurumRaporu", this);
        }

        /// <summary>
        /// Fills the unbound EkBilgi column one cell at a time by looking up the chosen extra-info
        /// field for the row's urunID in frEkBilgi. This costs one database query per cell request.
        /// When no field has been chosen, e.Value is left unset and the column stays empty.
        /// </summary>
        private void advBandedGridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if ((this.ekBilgiSutun != "") && (e.Column.FieldName == "EkBilgi"))
            {
                e.Value = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE    tabloAdi = 'frUrun' AND    ID = @id AND    alan = @alan", new SqlParameter[] { Genel.baglanti.SetParameter("@id", SqlDbType.Int, this.advBandedGridView1.GetRowCellValue(e.RowHandle, "urunID"), 0), Genel.baglanti.SetParameter("@alan", SqlDbType.NVarChar, this.ekBilgiSutun, 0) }, false);
            }
        }

        /// <summary>
        /// The four toolbar buttons below pass null for sender and args to the menu handlers, so
        /// those handlers must not use either argument.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.pDFeAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.exceleAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.yerleşimiSıfırlaToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Lets the user pick an extra-info field of the Urun table and saves the choice under the
        /// same setting key that Load reads back. Only the column caption is changed here; the cell
        /// values come through advBandedGridView1_CustomUnboundColumnData.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            SutunEkleForm form = new SutunEkleForm {
                Tablolar = new string[] { "Urun" }
            };
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.ekBilgiSutun = form.Sutun;
                AyarlariKaydet.AyarYaz("DepoDurumuRaporuEkBilgiSutun", this.ekBilgiSutun);
                this.EkBilgi.Caption = this.ekBilgiSutun;
            }
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.yenile();
        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            this.yenile();
        }

        /// <summary>
        /// Saves the full grid layout to an XML file chosen by the user;
        /// geriYükleToolStripMenuItem_Click reads the same format back.
        /// </summary>
        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                InitialDirectory = Application.StartupPath,
                Filter = "XML File|*.xml"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.advBandedGridView1.SaveLayoutToXml(dialog.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// Writes the export to a relative file name, so it lands in the process's current
        /// directory and overwrites the previous export. If Excel.exe cannot be started, the
        /// exception is swallowed and the file is simply left on disk.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.advBandedGridView1.ExportToXls("DepolarinDurumu.xls");
            Process process = new Process {
                StartInfo = { FileName = "Excel.exe", Arguments = "DepolarinDurumu.xls" }
            };
            try
            {
                process.Start();
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmYataySiparis_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Builds the dynamic warehouse columns before the first refresh, so yenile always finds
        /// both depoMiktarSutunlari and depoKodlari already filled.
        /// </summary>
        private void frmYataySiparis_Load(object sender, EventArgs e)
        {
            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
            DataTable dataTable = new DataTable();
            // Only the warehouses of the logged-in company and branch are read; each row gives an
            // ID, used in column names, and a depoKodu, used as a query parameter.
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.AD_MainCon, dataTable, "SELECT    ID,    depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu ", new SqlParameter[] { Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.NVarChar, Genel.FirmaKodu, 0), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu, 0) }, false);
            int depoSayisi = 0;
            int gorunurSira = 1;
            Color hucreRengi = Color.LightSkyBlue;
            foreach (DataRow row in dataTable.Rows)
            {
                // The counter is tested before it is incremented, so the loop stops after 128
                // warehouses and any further rows are ignored.
                if (depoSayisi++ >= 128)
                {
                    break;
                }
                // The field prefix ends in an underscore and "_miktar" is added after it. For
                // warehouse ID 7 the field becomes "d7__miktar", which yenile later finds by its
                // "_miktar" substring.
                string alanOnEki = "d" + row["ID"].ToString() + "_";
                // The parameter index equals the position of the code about to be added, so @depo0
                // matches depoKodlari[0]; yenile rebuilds the parameters in the same order.
                string depoParametresi = "@depo" + this.depoKodlari.Count;
                this.depoKodlari.Add(row["depoKodu"].ToString().Trim());
                // Each fragment returns the quantity from the latest frGunlukUretim row for this
                // product, branch and warehouse dated on or before @tarih, or 0 if there is none.
                // When EldeKalanOtomatik is set, uretimTezgah is always used. Otherwise products
                // ('U') read uretimEldeKalan and all other items read uretimTezgah. Every fragment
                // ends with a comma, which yenile closes with a trailing dummy column.
                this.depoMiktarSutunlari = this.depoMiktarSutunlari + "ISNULL((SELECT TOP (1) " + (Genel.EldeKalanOtomatik ? "uretimTezgah" : "(CASE WHEN u.urunMalzeme = 'U' THEN uretimEldeKalan ELSE uretimTezgah END)") + " FROM frGunlukUretim WHERE (uretimUrunId = u.urunID) AND (subeKodu = @subeKodu) AND (uretimDepo = " + depoParametresi + ") AND (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) <= @tarih) ORDER BY uretimTarihi DESC), 0) AS " + alanOnEki + "_miktar, " + Environment.NewLine;
                GridBand band = new GridBand {
                    AppearanceHeader = { TextOptions = { HAlignment = HorzAlignment.Center } },
                    Caption = row["depoKodu"].ToString(),
                    Tag = row["ID"]
                };
                BandedGridColumn column = new BandedGridColumn {
                    Caption = "Miktar",
                    AppearanceCell = { BackColor = hucreRengi, Options = { UseBackColor = true } },
                    FieldName = alanOnEki + "_miktar",
                    DisplayFormat = { FormatType = FormatType.Numeric, FormatString = "N3" },
                    SummaryItem = { FieldName = alanOnEki + "_miktar", DisplayFormat = "{0:N3}", SummaryType = SummaryItemType.Sum },
                    OptionsColumn = { AllowEdit = false }
                };
                this.advBandedGridView1.Columns.Add(column);
                // Adds a per-group sum for this warehouse column alongside the column's own footer
                // sum.
                GridGroupSummaryItem item = new GridGroupSummaryItem {
                    FieldName = alanOnEki + "_miktar",
                    SummaryType = SummaryItemType.Sum,
                    DisplayFormat = "{0:N3}",
                    ShowInGroupColumnFooter = column
                };
                this.advBandedGridView1.GroupSummary.Add(item);
                band.Columns.Add(column);
                // Inserting at index 1 puts each new band directly after the fixed first band,
                // ahead of the bands added earlier. With warehouses A, B, C the band order becomes
                // first band, C, B, A, then Tüm Depolar.
                this.advBandedGridView1.Bands.Insert(1, band);
                column.Visible = true;
                column.VisibleIndex = gorunurSira++;
                // Alternates the cell background colour so that neighbouring warehouse columns can
                // be told apart.
                hucreRengi = (hucreRengi == Color.LightSkyBlue) ? Color.Thistle : Color.LightSkyBlue;
            }
            foreach (GridBand band in this.advBandedGridView1.Bands)
            {
                band.Width = 100;
            }
            this.advBandedGridView1.Bands[0].Width = 100;
            this.advBandedGridView1.Bands[this.advBandedGridView1.Bands.Count - 1].Width = 100;
            // Restores the extra-info field chosen in an earlier session. An empty setting keeps
            // the default "Ek Bilgi" caption and leaves the cells empty.
            this.ekBilgiSutun = AyarlariKaydet.AyarGetir("DepoDurumuRaporuEkBilgiSutun");
            if (this.ekBilgiSutun != "")
            {
                this.EkBilgi.Caption = this.ekBilgiSutun;
            }
            // The date is set before the handlers are attached, so this assignment does not
            // trigger a refresh; the single explicit yenile call below loads the first data.
            this.barEditItem1.EditValue = GlobalDegiskenler.logindatetime.Value.Date;
            // The date editor and the product/material selector share one handler, so a change to
            // either one reloads the whole table.
            this.barEditItem1.EditValueChanged += new EventHandler(this.barEditItem1_EditValueChanged);
            this.barEditItem2.EditValueChanged += new EventHandler(this.barEditItem1_EditValueChanged);
            this.yenile();
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog {
                InitialDirectory = Application.StartupPath,
                Filter = "XML File|*.xml"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.advBandedGridView1.RestoreLayoutFromXml(dialog.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new XtraGridCustomuzation(this.advBandedGridView1).ShowDialog();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDepoDurumRaporu));
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDFeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıyaGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yerleşimiSıfırlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.görünümAyarlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.gridControl1 = new GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pisirmeDataSet = new PisirmeDataSet();
            this.advBandedGridView1 = new AdvBandedGridView();
            this.gridBand1 = new GridBand();
            this.colurunID = new BandedGridColumn();
            this.EkBilgi = new BandedGridColumn();
            this.colurunAdi = new BandedGridColumn();
            this.gridBand3 = new GridBand();
            this.colmiktar = new BandedGridColumn();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barEditItem2 = new BarEditItem();
            this.repositoryItemRadioGroup1 = new RepositoryItemRadioGroup();
            this.barEditItem1 = new BarEditItem();
            this.repositoryItemDateEdit3 = new RepositoryItemDateEdit();
            this.barButtonItem5 = new BarButtonItem();
            this.barButtonItem6 = new BarButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.repositoryItemTextEdit3 = new RepositoryItemTextEdit();
            ((ISupportInitialize) this.repositoryItemTextEdit2).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize) this.printingSystem1).BeginInit();
            ((ISupportInitialize) this.prnComponent.ImageCollection).BeginInit();
            ((ISupportInitialize) this.gridControl1).BeginInit();
            ((ISupportInitialize) this.bindingSource1).BeginInit();
            ((ISupportInitialize) this.pisirmeDataSet).BeginInit();
            ((ISupportInitialize) this.advBandedGridView1).BeginInit();
            ((ISupportInitialize) this.barManager1).BeginInit();
            ((ISupportInitialize) this.repositoryItemRadioGroup1).BeginInit();
            ((ISupportInitialize) this.repositoryItemDateEdit3).BeginInit();
            ((ISupportInitialize) this.repositoryItemDateEdit3.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemDateEdit1.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.repositoryItemDateEdit2).BeginInit();
            ((ISupportInitialize) this.repositoryItemDateEdit2.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.repositoryItemTextEdit3).BeginInit();
            base.SuspendLayout();
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit2.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ValidateOnEnterKey = true;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.pDFeAktarToolStripMenuItem, this.exceleAktarToolStripMenuItem, this.yazıcıyaGönderToolStripMenuItem, this.toolStripSeparator1, this.yerleşimiSıfırlaToolStripMenuItem, this.görünümAyarlarıToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0xa9, 120);
            this.pDFeAktarToolStripMenuItem.Image = (Image) resources.GetObject("pDFeAktarToolStripMenuItem.Image");
            this.pDFeAktarToolStripMenuItem.Name = "pDFeAktarToolStripMenuItem";
            this.pDFeAktarToolStripMenuItem.Size = new Size(0xa8, 0x16);
            this.pDFeAktarToolStripMenuItem.Text = "PDF'e Aktar";
            this.pDFeAktarToolStripMenuItem.Click += new EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            this.exceleAktarToolStripMenuItem.Image = (Image) resources.GetObject("exceleAktarToolStripMenuItem.Image");
            this.exceleAktarToolStripMenuItem.Name = "exceleAktarToolStripMenuItem";
            this.exceleAktarToolStripMenuItem.Size = new Size(0xa8, 0x16);
            this.exceleAktarToolStripMenuItem.Text = "Excel'e Aktar";
            this.exceleAktarToolStripMenuItem.Click += new EventHandler(this.exceleAktarToolStripMenuItem_Click);
            this.yazıcıyaGönderToolStripMenuItem.Image = (Image) resources.GetObject("yazıcıyaGönderToolStripMenuItem.Image");
            this.yazıcıyaGönderToolStripMenuItem.Name = "yazıcıyaGönderToolStripMenuItem";
            this.yazıcıyaGönderToolStripMenuItem.Size = new Size(0xa8, 0x16);
            this.yazıcıyaGönderToolStripMenuItem.Text = "Yazıcıya Gönder";
            this.yazıcıyaGönderToolStripMenuItem.Click += new EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0xa5, 6);
            this.yerleşimiSıfırlaToolStripMenuItem.Image = (Image) resources.GetObject("yerleşimiSıfırlaToolStripMenuItem.Image");
            this.yerleşimiSıfırlaToolStripMenuItem.Name = "yerleşimiSıfırlaToolStripMenuItem";
            this.yerleşimiSıfırlaToolStripMenuItem.Size = new Size(0xa8, 0x16);
            this.yerleşimiSıfırlaToolStripMenuItem.Text = "Yerleşimi Sıfırla";
            this.yerleşimiSıfırlaToolStripMenuItem.Visible = false;
            this.yerleşimiSıfırlaToolStripMenuItem.Click += new EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            this.görünümAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.görünümAyarlarıToolStripMenuItem1, this.yedekleToolStripMenuItem, this.geriYükleToolStripMenuItem });
            this.görünümAyarlarıToolStripMenuItem.Image = (Image) resources.GetObject("görünümAyarlarıToolStripMenuItem.Image");
            this.görünümAyarlarıToolStripMenuItem.Name = "görünümAyarlarıToolStripMenuItem";
            this.görünümAyarlarıToolStripMenuItem.Size = new Size(0xa8, 0x16);
            this.görünümAyarlarıToolStripMenuItem.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem.Visible = false;
            this.görünümAyarlarıToolStripMenuItem1.Image = (Image) resources.GetObject("görünümAyarlarıToolStripMenuItem1.Image");
            this.görünümAyarlarıToolStripMenuItem1.Name = "görünümAyarlarıToolStripMenuItem1";
            this.görünümAyarlarıToolStripMenuItem1.Size = new Size(0xa8, 0x16);
            this.görünümAyarlarıToolStripMenuItem1.Text = "Görünüm Ayarları";
            this.görünümAyarlarıToolStripMenuItem1.Click += new EventHandler(this.görünümAyarlarıToolStripMenuItem1_Click);
            this.yedekleToolStripMenuItem.Image = (Image) resources.GetObject("yedekleToolStripMenuItem.Image");
            this.yedekleToolStripMenuItem.Name = "yedekleToolStripMenuItem";
            this.yedekleToolStripMenuItem.Size = new Size(0xa8, 0x16);
            this.yedekleToolStripMenuItem.Text = "Yedekle";
            this.yedekleToolStripMenuItem.Click += new EventHandler(this.yedekleToolStripMenuItem_Click);
            this.geriYükleToolStripMenuItem.Image = (Image) resources.GetObject("geriYükleToolStripMenuItem.Image");
            this.geriYükleToolStripMenuItem.Name = "geriYükleToolStripMenuItem";
            this.geriYükleToolStripMenuItem.Size = new Size(0xa8, 0x16);
            this.geriYükleToolStripMenuItem.Text = "Geri Yükle";
            this.geriYükleToolStripMenuItem.Click += new EventHandler(this.geriYükleToolStripMenuItem_Click);
            this.printingSystem1.Links.AddRange(new object[] { this.prnComponent });
            this.prnComponent.Component = this.gridControl1;
            this.prnComponent.ImageCollection.ImageStream = (ImageCollectionStreamer) resources.GetObject("prnComponent.ImageCollection.ImageStream");
            this.prnComponent.Margins = new Margins(50, 50, 50, 50);
            this.prnComponent.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[0], new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2), BrickAlignment.Near), new PageFooterArea(new string[0], new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2), BrickAlignment.Near));
            this.prnComponent.PaperKind = PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateReportHeaderArea += new CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(4);
            this.gridControl1.Location = new Point(0, 0x45);
            this.gridControl1.MainView = this.advBandedGridView1;
            this.gridControl1.Margin = new Padding(4);
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemTextEdit3 });
            this.gridControl1.Size = new Size(0x36a, 380);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.advBandedGridView1 });
            this.bindingSource1.DataMember = "DepoDurumu";
            this.bindingSource1.DataSource = this.pisirmeDataSet;
            this.pisirmeDataSet.DataSetName = "PisirmeDataSet";
            this.pisirmeDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.advBandedGridView1.Appearance.BandPanel.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.BandPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.BandPanelBackground.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.BandPanelBackground.Options.UseFont = true;
            this.advBandedGridView1.Appearance.ColumnFilterButton.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.advBandedGridView1.Appearance.CustomizationFormHint.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.advBandedGridView1.Appearance.DetailTip.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.DetailTip.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Empty.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.Empty.Options.UseFont = true;
            this.advBandedGridView1.Appearance.EvenRow.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.EvenRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FilterCloseButton.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FilterPanel.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FixedLine.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.FixedLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FocusedCell.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FocusedRow.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FooterPanel.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupButton.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.GroupButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupFooter.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupPanel.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupRow.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.GroupRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.advBandedGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            this.advBandedGridView1.Appearance.HeaderPanelBackground.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.HeaderPanelBackground.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HideSelectionRow.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HorzLine.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.HorzLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.OddRow.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.OddRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Preview.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.Preview.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Row.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.Row.Options.UseFont = true;
            this.advBandedGridView1.Appearance.RowSeparator.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.RowSeparator.Options.UseFont = true;
            this.advBandedGridView1.Appearance.SelectedRow.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.TopNewRow.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.TopNewRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.VertLine.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.VertLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.ViewCaption.Font = new Font("Tahoma", 10f);
            this.advBandedGridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.advBandedGridView1.Bands.AddRange(new GridBand[] { this.gridBand1, this.gridBand3 });
            this.advBandedGridView1.Columns.AddRange(new BandedGridColumn[] { this.colurunID, this.colurunAdi, this.colmiktar, this.EkBilgi });
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(SummaryItemType.Sum, "siparisToplami", null, "{0:N2}"), new GridGroupSummaryItem(SummaryItemType.Sum, "bakiye", null, "{0:N2}") });
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.advBandedGridView1.OptionsPrint.UsePrintStyles = true;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.advBandedGridView1.OptionsView.ShowFooter = true;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.advBandedGridView1_CustomUnboundColumnData);
            this.gridBand1.Columns.Add(this.colurunID);
            this.gridBand1.Columns.Add(this.EkBilgi);
            this.gridBand1.Columns.Add(this.colurunAdi);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 0x23f;
            this.colurunID.FieldName = "urunID";
            this.colurunID.Name = "colurunID";
            this.colurunID.OptionsColumn.AllowEdit = false;
            this.EkBilgi.Caption = "Ek Bilgi";
            this.EkBilgi.FieldName = "EkBilgi";
            this.EkBilgi.Name = "EkBilgi";
            this.EkBilgi.OptionsColumn.AllowEdit = false;
            this.EkBilgi.UnboundType = UnboundColumnType.String;
            this.EkBilgi.Visible = true;
            this.EkBilgi.Width = 152;
            this.colurunAdi.Caption = "Ürün Adı";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.Width = 419;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand3.Caption = "Tüm Depolar";
            this.gridBand3.Columns.Add(this.colmiktar);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 0x121;
            this.colmiktar.AppearanceCell.BackColor = Color.PeachPuff;
            this.colmiktar.AppearanceCell.Options.UseBackColor = true;
            this.colmiktar.Caption = "Miktar";
            this.colmiktar.DisplayFormat.FormatString = "N3";
            this.colmiktar.DisplayFormat.FormatType = FormatType.Numeric;
            this.colmiktar.FieldName = "miktar";
            this.colmiktar.GroupFormat.FormatString = "N3";
            this.colmiktar.GroupFormat.FormatType = FormatType.Numeric;
            this.colmiktar.Name = "colmiktar";
            this.colmiktar.OptionsColumn.AllowEdit = false;
            this.colmiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.colmiktar.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colmiktar.Visible = true;
            this.colmiktar.Width = 0x121;
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5, this.barEditItem1, this.barEditItem2, this.barButtonItem6 });
            this.barManager1.MaxItemId = 0x1d;
            this.barManager1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemTextEdit1, this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.repositoryItemDateEdit3, this.repositoryItemRadioGroup1 });
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem2, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barEditItem1, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem5, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem6, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem2, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem3, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph) });
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            this.barEditItem2.Caption = "Rapor Tipi ";
            this.barEditItem2.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem2.EditValue = "U";
            this.barEditItem2.Id = 0x1b;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 0xb9;
            this.repositoryItemRadioGroup1.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("U", "Ürünler"), new RadioGroupItem("M", "Malzemeler") });
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.barEditItem1.Caption = "Rapor Tarihi ";
            this.barEditItem1.Edit = this.repositoryItemDateEdit3;
            this.barEditItem1.Id = 0x1a;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 0x98;
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.barButtonItem5.Caption = "Yenile";
            this.barButtonItem5.Glyph = (Image) resources.GetObject("barButtonItem5.Glyph");
            this.barButtonItem5.Id = 0x19;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem6.Caption = "Ek Bilgi";
            this.barButtonItem6.Glyph = (Image) resources.GetObject("barButtonItem6.Glyph");
            this.barButtonItem6.Id = 0x1c;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.barButtonItem1.Caption = "PDF'e Aktar";
            this.barButtonItem1.Glyph = (Image) resources.GetObject("barButtonItem1.Glyph");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.barButtonItem2.Caption = "Excel'e Aktar";
            this.barButtonItem2.Glyph = (Image) resources.GetObject("barButtonItem2.Glyph");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.barButtonItem3.Caption = "Yazıcıya Gönder";
            this.barButtonItem3.Glyph = (Image) resources.GetObject("barButtonItem3.Glyph");
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
            this.barButtonItem4.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem4.Glyph = (Image) resources.GetObject("barButtonItem4.Glyph");
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Visibility = BarItemVisibility.Never;
            this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(0x36a, 0x45);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 0x1c1);
            this.barDockControlBottom.Size = new Size(0x36a, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0x45);
            this.barDockControlLeft.Size = new Size(0, 380);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(0x36a, 0x45);
            this.barDockControlRight.Size = new Size(0, 380);
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit3.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x36a, 0x1c1);
            base.Controls.Add(this.gridControl1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "frmDepoDurumRaporu";
            this.Text = "Depolar Durum Raporu";
            base.FormClosed += new FormClosedEventHandler(this.frmYataySiparis_FormClosed);
            base.Load += new EventHandler(this.frmYataySiparis_Load);
            ((ISupportInitialize) this.repositoryItemTextEdit2).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize) this.printingSystem1).EndInit();
            ((ISupportInitialize) this.prnComponent.ImageCollection).EndInit();
            ((ISupportInitialize) this.gridControl1).EndInit();
            ((ISupportInitialize) this.bindingSource1).EndInit();
            ((ISupportInitialize) this.pisirmeDataSet).EndInit();
            ((ISupportInitialize) this.advBandedGridView1).EndInit();
            ((ISupportInitialize) this.barManager1).EndInit();
            ((ISupportInitialize) this.repositoryItemRadioGroup1).EndInit();
            ((ISupportInitialize) this.repositoryItemDateEdit3.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.repositoryItemDateEdit3).EndInit();
            ((ISupportInitialize) this.repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemDateEdit1.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemDateEdit2.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.repositoryItemDateEdit2).EndInit();
            ((ISupportInitialize) this.repositoryItemTextEdit3).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Works like the Excel export: it writes to a fixed relative file name and ignores any
        /// failure to start the PDF viewer.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.advBandedGridView1.ExportToPdf("DepolarinDurumu.pdf");
            Process process = new Process {
                StartInfo = { FileName = "AcroRd32.exe", Arguments = "DepolarinDurumu.pdf" }
            };
            try
            {
                process.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws a centred title, followed by the selected report date, in a 50-unit-high strip
        /// across the page width at the top of the printed report.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string baslik = "Depo Durum Raporu";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            RectangleF bounds = new RectangleF(0f, 0f, e.Graph.ClientPageSize.Width, 50f);
            e.Graph.DrawString(baslik + "(" + Convert.ToDateTime(this.barEditItem1.EditValue).ToShortDateString() + ")", Color.Black, bounds, BorderSide.None);
        }

        /// <summary>
        /// Rebuilds the print document before every preview so that it reflects the grid's current
        /// rows.
        /// </summary>
        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.prnComponent.CreateDocument();
            this.prnComponent.ShowPreview();
        }

        /// <summary>
        /// Restores a layout from a registry key built from the program name and company, with the
        /// suffix "_orj".
        /// </summary>
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.advBandedGridView1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_DepoStokDurumu_orj", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Reloads the whole report. It clears the table, runs one query whose per-warehouse
        /// columns come from depoMiktarSutunlari, and then fills the total column in code.
        /// </summary>
        private void yenile()
        {
            this.pisirmeDataSet.Tables["DepoDurumu"].Rows.Clear();
            // @subeKodu and @tarih are the names used inside every warehouse subquery built in
            // Load, and @urunMalzeme filters frUrun by the selected report type.
            List<SqlParameter> parametreler = new List<SqlParameter> {
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, Convert.ToDateTime(this.barEditItem1.EditValue).Date, 0),
                Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.NVarChar, this.barEditItem2.EditValue.ToString(), 0),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu, 0)
            };
            // Recreates @depo0…@depoN in list order so that each parameter matches the index baked
            // into its SQL fragment.
            for (int i = 0; i < this.depoKodlari.Count; i++)
            {
                parametreler.Add(Genel.baglanti.SetParameter("@depo" + i, SqlDbType.NVarChar, this.depoKodlari[i], 0));
            }
            // The "'' AS BOS" column follows the last fragment so that the trailing comma still
            // forms valid SQL. It also keeps the query valid when there are no warehouses.
            Genel.baglanti.dtVeriDoldur(this.pisirmeDataSet.Tables["DepoDurumu"], "SELECT " + Environment.NewLine + "   u.urunID, " + Environment.NewLine + "   u.urunAdi, " + Environment.NewLine + this.depoMiktarSutunlari + "   '' AS BOS " + Environment.NewLine + "FROM frUrun AS u " + Environment.NewLine + "WHERE u.urunMalzeme = @urunMalzeme" + Environment.NewLine, parametreler.ToArray(), false);
            // Sums every per-warehouse quantity into miktar for each row. For example, values of
            // 3.5 and 1.25 give 4.75; a DBNull value is counted as 0 through Fonksiyonlar.DBValue.
            foreach (DataRow row in this.pisirmeDataSet.Tables["DepoDurumu"].Rows)
            {
                decimal toplamMiktar = 0M;
                foreach (DataColumn column in this.pisirmeDataSet.Tables["DepoDurumu"].Columns)
                {
                    if ((column.ColumnName != "miktar") && column.ColumnName.Contains("_miktar"))
                    {
                        toplamMiktar += Convert.ToDecimal(Fonksiyonlar.DBValue(row[column.ColumnName], 0));
                    }
                }
                row["miktar"] = toplamMiktar;
            }
        }

        /// <summary>
        /// SQL select-list fragments, one per warehouse, built once in Load and reused by every
        /// refresh.
        /// </summary>
        private string depoMiktarSutunlari = "";
        /// <summary>
        /// Name of the extra-info field shown in the EkBilgi column; an empty string means no field
        /// has been chosen.
        /// </summary>
        private string ekBilgiSutun = "";
        private List<string> depoKodlari = new List<string>();
        private PrintingSystem printingSystem1;
        private PrintableComponentLink prnComponent;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private AdvBandedGridView advBandedGridView1;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private BarButtonItem barButtonItem5;
        private GridBand gridBand1;
        private GridBand gridBand3;
        private BandedGridColumn colurunID;
        private BandedGridColumn EkBilgi;
        private BandedGridColumn colurunAdi;
        private BandedGridColumn colmiktar;
    }
}
