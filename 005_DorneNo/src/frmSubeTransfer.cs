/*
 * Lists and adds rows of the frSubeTransfer table for one day, filtered by the code chosen in
 * comboBoxEdit3 and optionally by a target code and service number, in either transfer or order
 * mode (_siparis). The constructor stores the caller's filters and shapes the grid columns. Load
 * restores saved layouts, fills the code lists and, in touch mode, builds category buttons and
 * clicks the first one after a delay. yenile reloads the products, service numbers and transfer
 * rows from the current filters. A click on a buttonYerlesimiPanel1 button asks for a quantity,
 * adds a row through urunGetir, reloads with yenile and refocuses the new row by its ID, while
 * settings and layouts read in Load are written back under the same keys in FormClosed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.IO;
using SolviRo; // AyarlariKaydet
using System.Threading;
using DevExpress.XtraReports.UI;
using SolviRo.SubeTransferRapor;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SolviRo.Raporlar;
using SysaVo;

namespace DorneNo
{
    public partial class frmSubeTransfer : DevExpress.XtraEditors.XtraForm
    {
        #region Değişkenler...
        /// <summary>
        /// Type filter for products: "" loads both kinds through the FillBy and FillAll* adapters,
        /// while "U" or "M" is passed to the filtered Fill and FillBy* adapters and also picks the
        /// form title in Load.
        /// </summary>
        private string _urunMalzeme = "";
        /// <summary>
        /// Service number passed to the target-specific fills; a caller's 0 becomes 1 in touch
        /// mode, and yenile may force it to 1 or offer other choices for it in comboBoxEdit2.
        /// </summary>
        private int _servisNo;
        /// <summary>
        /// Assigned only in yenile from comboBoxEdit3, so it is null until the first reload; the
        /// SQL parameters built from it use ?? to send an empty string instead of null.
        /// </summary>
        private string _kaynakSube;
        /// <summary>
        /// Non-empty when the form is opened for one target: it hides the target column, enables
        /// FormOku/FormYaz and selects the *KaynakHedef fills in yenile.
        /// </summary>
        private string _hedefSube = "";
        /// <summary>
        /// Order mode: it changes which columns are visible and editable, the captions and the fill
        /// method, and it is part of every layout registry key.
        /// </summary>
        private bool _siparis = false;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridSubeTrnControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSubeTransferView;
        private DorneNo.FKMDataset.FKMSubeTransfer fKMSubeTransfer;
        private System.Windows.Forms.BindingSource frSubeTransferBindingSource;
        private DorneNo.FKMDataset.FKMSubeTransferTableAdapters.frSubeTransferTableAdapter frSubeTransferTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzemeID;
        private DevExpress.XtraGrid.Columns.GridColumn colmiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colkabulOnay;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefKullanici;
        private DorneNo.FKMDataset.FKMMasterDataSet fKMMasterDataSet;
        private System.Windows.Forms.BindingSource frSubelerBindingSource;
        private DorneNo.FKMDataset.FKMMasterDataSetTableAdapters.frSubelerTableAdapter frSubelerTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookHedefSube;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUrunMalzeme;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefSube;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakSube;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn gridTutar;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakDepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceleAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzeme;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource urunMalzemeBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private System.Windows.Forms.BindingSource frUrunBindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView urunGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colurunMalzeme1;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati1;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOranID;
        private DevExpress.XtraGrid.Columns.GridColumn colgramaj;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraGrid.Columns.GridColumn colozelNot;
        private DevExpress.XtraGrid.Columns.GridColumn colaktifPasif;
        private DevExpress.XtraGrid.Columns.GridColumn colkategoriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coldara;
        private DevExpress.XtraGrid.Columns.GridColumn colbarkodNo;
        private DevExpress.XtraGrid.Columns.GridColumn colrafOmru;
        private DevExpress.XtraGrid.Columns.GridColumn colpluTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colpluNo;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartmanKodu;
        private DevExpress.XtraGrid.Columns.GridColumn coloptimalSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn colkritikSeviye;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisKategoriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colsayim;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DorneNo.Controls.ButtonYerlesimiPanel buttonYerlesimiPanel2;
        private DorneNo.Controls.ButtonYerlesimiPanel buttonYerlesimiPanel1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraGrid.Columns.GridColumn colyazdirildi;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckButton checkButton2;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraGrid.Columns.GridColumn colislemTipi;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefDepo;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefID;
        private DevExpress.XtraEditors.CheckButton checkButton3;
        private DevExpress.XtraGrid.Columns.GridColumn colKategori;
        private DevExpress.XtraGrid.Columns.GridColumn colUrunBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colUrunBirim2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn colsiparisMiktari2Birim;
        private DevExpress.XtraGrid.Columns.GridColumn colhedefSube1;
        private string tipi = "Şube Ürün";
        private bool focused = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region frmSubeTransfer...
        /// <summary>Yeni sevkiyat formu oluşturabilmek için.</summary>
        public frmSubeTransfer()
        {
            // Only InitializeComponent runs here, so the fields keep their initializers
            // (_urunMalzeme "", _hedefSube "", _siparis false, _servisNo 0), and the "U"/"M" rows,
            // column visibility and touch-mode setup done by the other constructor are skipped.
            InitializeComponent();
        }
        /// <summary>Ürünler formunda ürün row memo editine dokununca yeni şube sevkiyatı açabilmek için.</summary>
        public frmSubeTransfer(string urunMalzeme, int servisNo, string hedefSube, bool siparis)
        {
            _urunMalzeme = urunMalzeme;
            _servisNo = servisNo;
            _hedefSube = hedefSube;
            _siparis = siparis;
            // A caller's 0 becomes 1 only in touch mode; for example (..., 0, "X", false) in touch
            // mode gives service 1, which is also the number shown in the title built further
            // down.
            if (_servisNo == 0)
                if (GlobalDegiskenler.SubeTransferDokunmatik)
                    _servisNo = 1;
            InitializeComponent();

            if (!GlobalDegiskenler.Master)
            {
                this.buttonYerlesimiPanel1.AllowDrop = false;
                this.buttonYerlesimiPanel2.AllowDrop = false;
            }
            else
            {
                this.buttonYerlesimiPanel1.AutoScroll = true;
                this.buttonYerlesimiPanel2.AutoScroll = true;
            }
            // Two rows with tip "U" and "M" go into urunMalzeme, the same codes that _urunMalzeme
            // holds and that Load compares against.
            DataRow row = fKMUrun.urunMalzeme.NewRow();
            row["tip"] = "U";
            row["aciklama"] = "Ürün";
            fKMUrun.urunMalzeme.Rows.Add(row);
            row = fKMUrun.urunMalzeme.NewRow();
            row["tip"] = "M";
            row["aciklama"] = "Malzeme";
            fKMUrun.urunMalzeme.Rows.Add(row);

            if (!Sifre.FirmaBilgileri.Ozellik11)
            {
                this.colkaynakDepo.Visible = false;
            }
            if (_urunMalzeme != "")
            {
                this.colurunMalzeme.Visible = false;
            }

            // In touch mode the quantity cell is read-only, because quantities then come from the
            // keypad or textEdit1 in buttonYerlesimiPanel1_ButtonClick; otherwise the cell is
            // editable and the touch-only editors and panels are disposed.
            if (GlobalDegiskenler.SubeTransferDokunmatik)
            {
                this.gridSubeTransferView.Columns["miktar"].OptionsColumn.AllowEdit = false;
            }
            else
            {
                this.gridSubeTransferView.Columns["miktar"].OptionsColumn.AllowEdit = true;

                this.comboBoxEdit1.Dispose();
                this.comboBoxEdit2.Dispose();
                this.tableLayoutPanel1.Dispose();
                this.buttonYerlesimiPanel1.Dispose();
                this.buttonYerlesimiPanel2.Dispose();
                this.textEdit1.Dispose();
                this.textEdit2.Dispose();
            }
            
            // Order mode hides the quantity, amount, target and depot columns and relabels the
            // date column and two buttons; transfer mode instead locks both order-quantity columns
            // and hides the source column.
            if (_siparis)
            {
                this.colmiktar.Visible = false;
                this.gridTutar.Visible = false;
                this.colhedefSube.Visible = false;
                this.colkaynakDepo.Visible = false;
                this.colhedefSube.OptionsColumn.AllowEdit = false;
                this.colkaynakDepo.OptionsColumn.AllowEdit = false;
                this.colhedefTarih.Caption = "Sipariş Tarihi";
                this.simpleButton3.Text = "Sipariş";
                this.simpleButton8.Text = "Sipariş(Tümü)";
            }
            else
            {
                this.colsiparisMiktari.OptionsColumn.AllowEdit = false;
                this.colsiparisMiktari2Birim.OptionsColumn.AllowEdit = false;
                this.colkaynakSube.Visible = false;
                if (GlobalDegiskenler.SubeTransferDokunmatik)
                {
                    this.colkaynakDepo.Visible = false;
                    this.colhedefSube.Visible = false;
                }
            }

            if (_hedefSube != "")
            {
                this.colhedefSube.OptionsColumn.AllowEdit = false;
                this.colhedefSube.Visible = false;
                // Example: _servisNo 2 and _hedefSube "B1 " append " - [2]/[B1]". Load replaces
                // this.Text whenever _urunMalzeme is "U", "M" or "", so the suffix remains only
                // for other values, and a later reset of _servisNo in yenile does not update it.
                this.Text = this.Text + " - [" + _servisNo.ToString() + "]/[" + _hedefSube.Trim() + "]";
            }
        }
        #endregion

        #region frmSubeTransfer_Load...
        private void frmSubeTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                // Old _orj snapshots are removed first; DeleteSubKeyTree throws when a key is
                // missing, for example on the first open, and the empty catch absorbs that.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + AyarlariKaydet.ProgramAdi +
                    @"\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis ? "Siparis" : "") + "Layout_orj");
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + AyarlariKaydet.ProgramAdi +
                    @"\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis ? "Siparis" : "") + "_orj");

            }
            catch (Exception) { }

            // The layout as it stands now, still the designer and constructor state, is saved to
            // the _orj keys before the user's layout is restored. For example, order mode with
            // FaturaSirket "F" writes "F_SubeTransferSiparisLayout_orj" and
            // "F_SubeTransferSiparis_orj" below the ProgramAdi key.
            layoutControl1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi +
                @"\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis ? "Siparis" : "") + "Layout_orj");
            this.gridSubeTransferView.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi +
                @"\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis ? "Siparis" : "") + "_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // User layouts are read from the same keys without _orj, which are the keys FormClosed
            // writes.
            layoutControl1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi +
                @"\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis ? "Siparis" : "") + "Layout");
            this.gridSubeTransferView.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi +
                @"\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis ? "Siparis" : ""), DevExpress.Utils.OptionsLayoutBase.FullLayout);

            this.buttonYerlesimiPanel1.Tipi = "Şube";
            this.buttonYerlesimiPanel2.Tipi = "Şube";

            // Clicks from both panels are handled on this form; buttonYerlesimiPanel1 clicks add a
            // row in buttonYerlesimiPanel1_ButtonClick, and buttonYerlesimiPanel2 holds the
            // categories built in button_yenile.
            this.buttonYerlesimiPanel2.ButtonClick
                += new Controls.ButtonYerlesimiPanel.YerlesikButtonClickEventHandler(buttonYerlesimiPanel2_ButtonClick);
            this.buttonYerlesimiPanel1.ButtonClick
                += new Controls.ButtonYerlesimiPanel.YerlesikButtonClickEventHandler(buttonYerlesimiPanel1_ButtonClick);

            // Each depot code, trimmed, becomes an item of repositoryItemComboBox1.
            DataTable dt = GlobalDegiskenler.depolar();

            foreach (DataRow i in dt.Rows)
                repositoryItemComboBox1.Items.Add(
                    i["depoKodu"].ToString().Trim());

            // Form settings are read only for a fixed target; FormClosed writes them under the
            // same condition.
            if (_hedefSube != "")
            {
                AyarlariKaydet.FormOku("frmSubeTransfer", this);
            }

            // The parameterless constructor leaves _urunMalzeme at "" (products and materials). A
            // value other than "U", "M" or "" keeps the designer title.
            if (_urunMalzeme.ToString() == "U")
            {
                this.Text = "Şubeden Ürün Transferi";
            }
            else if (_urunMalzeme.ToString() == "M")
            {
                this.Text = "Şubeden Malzeme Transferi";
            }
            else if (_urunMalzeme.ToString() == "")
                this.Text = "Şubeden Ürün & Malzeme Transferi";


            // The check state comes from the stored "SubeTransferDokunmatik" value and is written
            // back on close; the branches below read GlobalDegiskenler.SubeTransferDokunmatik, not
            // this button.
            checkButton3.Checked = AyarlariKaydet.AyarGetir("SubeTransferDokunmatik") == "1";

            // In touch mode, a non-empty POS port hides simpleButton4 and calls POSBaslat with
            // textEdit1, which FormClosed stops with POSDurdur; without a port, SevkiyatBaslat
            // runs and each OnTartim event goes to beldenoTerazi_OnTartim.
            if (GlobalDegiskenler.SubeTransferDokunmatik)
            {
                if (GlobalDegiskenler.POSTeraziPortu != "")
                {
                    this.simpleButton4.Visible = false;
                    BeldenoTerazi.POSBaslat(this, textEdit1);
                }
                else
                {
                    this.layoutControlItem6.Text = "Miktar : ";
                    BeldenoTerazi.SevkiyatBaslat();
                    GlobalDegiskenler.beldenoTerazi.OnTartim +=
                        new BeldenoTerazi.Tartim(beldenoTerazi_OnTartim);
                }
            }


            // The frSubeler rows for FirmaKodu feed both combos with trimmed subeKodu values. The
            // first entry is selected when any exist, and then the last texts saved on close
            // replace it.
            this.frSubelerTableAdapter.Fill(this.fKMMasterDataSet.frSubeler, SolviRo.Genel.FirmaKodu);
            foreach (DataRowView rv in frSubelerBindingSource)
            {
                this.comboBoxEdit1.Properties.Items.Add(rv["subeKodu"].ToString().Trim());
                this.comboBoxEdit3.Properties.Items.Add(rv["subeKodu"].ToString().Trim());
            }
            if (comboBoxEdit1.Properties.Items.Count > 0) comboBoxEdit1.SelectedIndex = 0;
            if (comboBoxEdit3.Properties.Items.Count > 0) comboBoxEdit3.SelectedIndex = 0;

            string sonsube = AyarlariKaydet.AyarGetir("SubeTransferSonSube");
            if (sonsube != "") this.comboBoxEdit1.Text = sonsube;

            sonsube = AyarlariKaydet.AyarGetir("SubeTransferSonKaynakSube");
            if (sonsube != "") this.comboBoxEdit3.Text = sonsube;

            // Delay in milliseconds before the first category click, 300 by default. A timeout.txt
            // in the working directory overrides it with its first line: "1000" gives one second,
            // an empty file gives 0 because Convert.ToInt32 of a null line returns 0, and a line
            // that does not parse gives 6000.
            int timeout = 300;
            if (File.Exists("timeout.txt"))
            {
                try
                {
                    System.IO.StreamReader timeOutOku = new System.IO.StreamReader("timeout.txt", System.Text.Encoding.GetEncoding("windows-1254"));
                    timeout = Convert.ToInt32(timeOutOku.ReadLine());
                    timeOutOku.Close();
                }
                catch (Exception)
                {
                    timeout = 6000;
                }
            }

            // This runs before dateTimePicker1 is set, but the delayed click is marshalled through
            // Invoke onto this UI thread, so it cannot run until Load has returned.
            button_yenile(timeout);

            // The start date is the login date; yenile keeps only its date part.
            this.dateTimePicker1.Value = GlobalDegiskenler.logindatetime.Value;

        }
        #endregion

        #region frmSubeTransfer_FormClosed...

        private void frmSubeTransfer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // POSDurdur mirrors the POSBaslat call in Load and runs under the same two conditions.
            if (GlobalDegiskenler.SubeTransferDokunmatik)
            {
                if (GlobalDegiskenler.POSTeraziPortu != "")
                {
                    BeldenoTerazi.POSDurdur();
                }
            }
            
            // FormYaz pairs with FormOku in Load; both run only for a fixed target.
            if (_hedefSube != "")
            {
                AyarlariKaydet.FormYaz("frmSubeTransfer", this);
            }

            // Load reads these three values back: the check state and the texts of comboBoxEdit1
            // and comboBoxEdit3.
            AyarlariKaydet.AyarYaz("SubeTransferDokunmatik", checkButton3.Checked ? "1" : "0");

            AyarlariKaydet.AyarYaz("SubeTransferSonSube", this.comboBoxEdit1.Text);
            AyarlariKaydet.AyarYaz("SubeTransferSonKaynakSube", this.comboBoxEdit3.Text);

            // User layouts go to the keys without _orj, which the next Load restores; the _orj
            // snapshots are not touched here.
            layoutControl1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi +
                @"\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis ? "Siparis" : "") + "Layout");
            this.gridSubeTransferView.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi +
                @"\" + GlobalDegiskenler.FaturaSirket + "_SubeTransfer" + (_siparis ? "Siparis" : ""), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }
        #endregion

        #region yenile...
        private void yenile()
        {
            // _kaynakSube is refreshed from comboBoxEdit3 on every reload, so the product list,
            // the service numbers and the transfer rows all follow the current combo text.
            _kaynakSube = this.comboBoxEdit3.Text;
            // With no type filter, FillBy loads every product for the code; with a type, Fill also
            // receives "U" or "M".
            if (_urunMalzeme == "")
                this.frUrunTableAdapter.FillBy(this.fKMUrun.frUrun, _kaynakSube);
            else
                this.frUrunTableAdapter.Fill(this.fKMUrun.frUrun, _kaynakSube, _urunMalzeme);
            // Only the date part is kept: 14:35 on a given day becomes 00:00 of that day, and that
            // value is passed to every fill below.
            DateTime tarih = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, dateTimePicker1.Value.Day);
            if (GlobalDegiskenler.SubeTransferDokunmatik)
            {
                // The handler is detached while the items and EditValue are rebuilt, so those
                // changes do not fire comboBoxEdit2_EditValueChanged; it is reattached at the end.
                comboBoxEdit2.EditValueChanged -= comboBoxEdit2_EditValueChanged;
                comboBoxEdit2.Properties.Items.Clear();
                DataTable dt_servischeck = new DataTable();
                // Service numbers defined for the pair of codes. Order mode swaps the roles, so
                // servisSubeKodu gets _hedefSube and subeKodu gets _kaynakSube.
                SolviRo.Genel.baglanti.dtVeriDoldur(dt_servischeck, "SELECT DISTINCT servisNo FROM frSubeServisDuzenleme WHERE" +
                    "    servisSubeKodu = @servisSubeKodu" +
                    " AND    subeKodu = @subeKodu " +
                    "GROUP BY servisNo",
                    new SqlParameter[]
                    {
                        new SqlParameter("@servisSubeKodu", (_siparis ? _hedefSube : _kaynakSube) ?? ""),
                        new SqlParameter("@subeKodu", (_siparis ? _kaynakSube : _hedefSube) ?? "")
                    }, false);
                // With no rows the only choice is "1" and _servisNo is forced to 1; otherwise each
                // distinct servisNo becomes an item and _servisNo keeps its value.
                if (!(dt_servischeck.Rows.Count > 0))
                {
                    this.comboBoxEdit2.Properties.Items.Add("1");
                    this._servisNo = 1;

                }
                else
                {
                    foreach (DataRow row in dt_servischeck.Rows)
                        comboBoxEdit2.Properties.Items.Add(row["servisNo"].ToString());
                }
                // The editor is set to the current _servisNo, and any exception from that
                // assignment is ignored.
                try
                {
                    comboBoxEdit2.EditValue = _servisNo;
                }
                catch (Exception)
                {
                }
                comboBoxEdit2.EditValueChanged += comboBoxEdit2_EditValueChanged;
            }

            // Without a type filter: order mode uses FillAllByHedefForSiparis with _servisNo, a
            // fixed target uses FillAllByKaynakHedef with target and _servisNo, and otherwise
            // FillAllByKaynak filters by code and date only. With a type filter _siparis is not
            // checked, and _hedefSube alone chooses between FillByKaynakHedef and FillByKaynak.
            if (_urunMalzeme == "")
            {
                if (_siparis)
                {
                    this.frSubeTransferTableAdapter.FillAllByHedefForSiparis(this.fKMSubeTransfer.frSubeTransfer, tarih, _kaynakSube, _servisNo);
                }
                else if (_hedefSube != "")
                {
                    this.frSubeTransferTableAdapter.FillAllByKaynakHedef(this.fKMSubeTransfer.frSubeTransfer, _kaynakSube, tarih, _hedefSube, this._servisNo);
                }
                else
                {
                    this.frSubeTransferTableAdapter.FillAllByKaynak(this.fKMSubeTransfer.frSubeTransfer, _kaynakSube, tarih);
                }
            }
            else
            {

                if (_hedefSube != "")
                {
                    this.frSubeTransferTableAdapter.FillByKaynakHedef(this.fKMSubeTransfer.frSubeTransfer, _kaynakSube, _urunMalzeme, tarih, _hedefSube, this._servisNo);
                }
                else
                {
                    this.frSubeTransferTableAdapter.FillByKaynak(this.fKMSubeTransfer.frSubeTransfer, _kaynakSube, _urunMalzeme, tarih);
                }
            }

            teraziYenile();
        }
        #endregion

        #region button_yenile...
        private void button_yenile(int to)
        {
            // Category buttons exist only in touch mode; otherwise nothing is built and no delayed
            // click is scheduled.
            if (!GlobalDegiskenler.SubeTransferDokunmatik) return;
            // The panel is cleared before it is refilled, so earlier buttons do not remain.
            buttonYerlesimiPanel2.Clear();
            buttonYerlesimiPanel2.Kategori = "Kategori";
            System.Data.DataTable dtk = new DataTable();
            // Category constants joined with their frResim entries for tipi and _kaynakSube,
            // ordered by siraNo. On the call from Load, yenile has not yet set _kaynakSube, so ??
            // sends an empty string.
            SolviRo.Genel.baglanti.dtVeriDoldur(dtk,
                "SELECT    frSabitler.sabitID, " + "\r\n" +
                "   frSabitler.SabitTipi, " + "\r\n" +
                "   frSabitler.deger1, " + "\r\n" +
                "   frSabitler.deger2, " + "\r\n" +
                "   frSabitler.deger3, " + "\r\n" +
                "   frSabitler.subeKodu, " + "\r\n" +
                "   frSabitler.degisebilir, " + "\r\n" +
                "   frResim.siraNo, " + "\r\n" +
                "   frResim.Resim, " + "\r\n" +
                "   frResim.renk " + "\r\n" +
                "FROM frSabitler " + "\r\n" +
                "   LEFT OUTER JOIN frResim ON frSabitler.sabitID = frResim.baglantiID " + "\r\n" +
                "       AND frResim.baglantiTipi = 2 " + "\r\n" +
                "       AND frResim.tipi = @tipi " + "\r\n" +
                "WHERE    frSabitler.SabitTipi = 'urunSatisKategoriKodu' AND " + "\r\n" +
                "   frResim.subeKodu = @subeKodu " + "\r\n" +
                "ORDER BY frResim.siraNo",
                new SqlParameter[]
                {
                    new SqlParameter("@tipi", tipi ?? ""),
                    new SqlParameter("@subeKodu", _kaynakSube ?? "")
                }, false);

            foreach (DataRow dr in dtk.Rows)
            {
                // A DBNull Resim is replaced by Fonksiyonlar.ResimYok before the bytes are turned
                // into an image.
                byte[] resim = (byte[])(dr["Resim"] == System.DBNull.Value ? Fonksiyonlar.ResimYok : dr["Resim"]);
                // deger1, siraNo and renk are the only per-row values passed; every other argument
                // is fixed and each button is added as ButtonTipi.Kategori.
                buttonYerlesimiPanel2.Add(dr["deger1"].ToString(), -1, 0, "", "", 0, 0, 0, Convert.ToInt32(dr["siraNo"]), Fonksiyonlar.ByteToResim(resim), Convert.ToInt32(dr["renk"]), DorneNo.Controls.ButtonTipi.Kategori, "",false);
            }
            // The first category button is disabled here, and it is also the button the delayed
            // code clicks.
            if (buttonYerlesimiPanel2.Controls.Count > 0)
            {
                buttonYerlesimiPanel2.Controls[0].Enabled = false;
            }
            // Layout and the first click run after a delay on a background thread, marshalled back
            // through Invoke. A form closed before the delay ends is left alone.
            Thread t = new Thread((ThreadStart)delegate()
            {
                Thread.Sleep(to);
                if (IsDisposed) return;
                this.Invoke((MethodInvoker)delegate
                {
                    // Lay runs on the UI thread once the delay ends; then the click handler is
                    // called directly with the first button, as if the user had pressed it.
                    buttonYerlesimiPanel2.Lay();
                    if (buttonYerlesimiPanel2.Controls.Count > 0)
                        buttonYerlesimiPanel2_ButtonClick(buttonYerlesimiPanel2, new Controls.YerlesikButtonClickEventArgs((Controls.UrunButton)buttonYerlesimiPanel2.Controls[0]));
                });
            });
            t.Start();
        }
        #endregion

        #region buttonYerlesimiPanel1_ButtonClick...
        void buttonYerlesimiPanel1_ButtonClick(object sender, Controls.YerlesikButtonClickEventArgs e)
        {
            // The quantity comes from textEdit1, which is reset to "1" for the next click.
            // TryParse leaves 0 when it fails and 0 is raised to 1, so "abc" and "0" both give 1.
            decimal miktar = 1;
            decimal.TryParse(textEdit1.Text, out miktar);
            textEdit1.Text = "1";
            if (miktar == 0) miktar = 1;

            // When GlobalDegiskenler.beldenoTerazi exists and reports isShown, the keypad is
            // skipped and the value from textEdit1 is used as it is.
            bool IsShown = false;
            if (GlobalDegiskenler.beldenoTerazi != null)
                IsShown = GlobalDegiskenler.beldenoTerazi.isShown;
            else IsShown = false;

            if (!IsShown)
            {
                // The keypad prompt shows the focused column's caption and the rounded quantity.
                // An empty result cancels without adding a row, and an unparsable one keeps the
                // earlier quantity.
                string miktarStr = SolviRo.Numerik_Klavye.Goster
                    (gridSubeTransferView.FocusedColumn.Caption + " :", Fonksiyonlar.Yuvarla(miktar),
                    false, 0.9, DorneNo.Properties.Resources.truck, SolviRo.Genel.DecimalChar.ToString());
                if (miktarStr == "") return;
                decimal miktarDec;
                if (decimal.TryParse(miktarStr, out miktarDec))
                {
                    miktar = miktarDec;
                }
            }
            // urunGetir receives the button's type, ID and quantity and returns an ID. yenile
            // reloads the table first, so the loop below searches the fresh rows for that ID.
            long synch = urunGetir(e.YerlesikButton.UrunMalzeme, e.YerlesikButton.ID, miktar);
            yenile();

            // The first reloaded row whose ID equals synch becomes current, and
            // gridSubeTransferView_RowUpdated is called with a null sender and null args; with no
            // match, the position stays where yenile left it.
            foreach (DataRowView i in frSubeTransferBindingSource)
                if (Convert.ToInt64(Fonksiyonlar.DBValue(i["ID"], 0)) == synch)
                {
                    frSubeTransferBindingSource.Position = frSubeTransferBindingSource.IndexOf(i);
                    gridSubeTransferView_RowUpdated(null, null);
                    break;
                }
        }
        #endregion
    }
}
