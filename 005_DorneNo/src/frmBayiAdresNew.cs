/*
 * Loads, browses and saves one frBayiFirinFabrika record, with address, contact and purchase-price
 * grids, in a layout chosen by BayiCinsi. Form1_Load translates the UI, fills the product and
 * constant lookups, and sets labels and visible groups for card types 1 to 7. It then registers
 * the editable controls with Add, calls LockUnlockBoxes(true), wires the toolbar buttons, and
 * opens BayiID if a caller set it. The toolbar handlers all share _bayiID as the current record
 * key, where 0 means a new or empty card. Save branches on the inherited komutGonderModu, and
 * Previous/Next query neighbouring IDs with the same subeKodu and bayiCinsiID. BayiCinsi, BayiID
 * and the DagitimBirimi values must be set before the form loads, because Form1_Load reads them
 * only once.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using SolviRo;
using DorneNo.Controls;
using DorneNo.FKMDataset;
using DorneNo.FKMDataset.FKMBakiyeDsTableAdapters;
using DorneNo.FKMDataset.FKMBayiAdresTableAdapters;
using DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters;
using DorneNo.FKMDataset.FKMBayiIletisimTableAdapters;
using DorneNo.FKMDataset.FKMSabitlerTableAdapters;
using DorneNo.FKMDataset.FKMUrunTableAdapters;
using DorneNo.Tanimlamalar.SabitlerDataSetTableAdapters;
using static SysaVo.Sifre;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FKMBakiyeDsTableAdapters = DorneNo.FKMDataset.FKMBakiyeDsTableAdapters;
using FKMKalitelerTableAdapters = DorneNo.FKMDataset.FKMKalitelerTableAdapters;
using FKMSatinalmaGrupTableAdapters = DorneNo.FKMDataset.FKMSatinalmaGrupTableAdapters;
using frSabitlerTableAdapter = DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter;
using frUrunTableAdapter = DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter;

namespace DorneNo
{
    public partial class frmBayiAdresNew : frmBase
    {
        /// <summary>
        /// Backs BayiCinsi. It picks the branch of the layout switch in Form1_Load, gates the
        /// bank-specific code in New and Update, and is placed in the Previous/Next queries as
        /// bayiCinsiID. Only values 1 to 7 have a layout branch; any other value keeps the designer
        /// layout and leaves kartTipi null.
        /// </summary>
        private int _bayiCinsi;

        public string _hangiAy;

        /// <summary>
        /// Key of the record on screen, where 0 means a new or empty card. Load opens it when it is
        /// above 0, New resets it to 0, Previous/Next overwrite it, and both save branches test it
        /// before touching the kamu column.
        /// </summary>
        private long _bayiID = 0;
        private long _bayiID2 = 0;
        private string _firinBayi = "";
        private string _unvan = "";

        /// <summary>
        /// Preset text copied into txtDagitimBirimi by New, but only for BayiCinsi 1 and only when
        /// this is not empty.
        /// </summary>
        private string dagitimBirimi = "";
        /// <summary>
        /// Companion to dagitimBirimi. New copies it into oDagitimBirimId in the same step as the
        /// text.
        /// </summary>
        private long dagitimBirimiID = 0;

        private bool isDialog = false;

        public DevExpress.XtraGrid.Views.Grid.GridView gridAdres;

        private DialogResult _DialogResult = DialogResult.Cancel;

        public DevExpress.XtraGrid.Views.Grid.GridView gridIletisimView;

        /// <summary>
        /// Holds dagitimBirimiID as a boxed object once New has copied the preset values.
        /// </summary>
        private object oDagitimBirimId;

        public DevExpress.XtraGrid.Views.Grid.GridView gridUrunAlis;

        public DorneNo.Controls.EkBilgiListesi ekBilgiListesi1;

        private string telefon = "";
        private object _anaBayiID;

        /// <summary>
        /// Card type text set by each case of the Form1_Load switch, for example "Bayi" for 1 and
        /// "Banka" for 6. It stays null for any other BayiCinsi.
        /// </summary>
        private string kartTipi;

        /// <summary>
        /// Set to true by New and to false by Update. Neither of these handlers reads it back.
        /// </summary>
        private bool _new = false;

        private System.Data.DataTable myTable = new System.Data.DataTable();
        /// <summary>
        /// Delete and Update read its Id, and a value of 0 stops both with a warning. Delete passes
        /// the same Id to its delete call.
        /// </summary>
        private FrBayiFirinFabrika o = new FrBayiFirinFabrika();
        private FrServisDuzenleme frsrvDuzenle = new FrServisDuzenleme();

        private Color tekSatirRengi = System.Drawing.Color.WhiteSmoke;
        private Color ciftSatirRengi = Color.PowderBlue;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblBayiKodu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblBayiUnvani;
        private SolviRo.eoTxtBox txtKimlikNo;
        private SolviRo.eoTxtBox txtVergiNo;
        private SolviRo.eoTxtBox txtVergiDairesi;
        private SolviRo.eoTxtBox txtUnvan;
        private System.Windows.Forms.RadioButton rdoPasif;
        private System.Windows.Forms.RadioButton rdoAktif;
        private System.Windows.Forms.Label label6;
        private SolviRo.eoTxtBox txtBakiye;
        private SolviRo.eoTxtBox txtDagitimBirimi;
        private System.Windows.Forms.Label label7;
        private SolviRo.eoTxtBox txtServisNo;
        private System.Windows.Forms.Label label8;
        private SolviRo.eoTxtBox txtAdi;
        private System.Windows.Forms.Label lblAdi;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox grpBoxDagitimBirimi;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource frBayiIletisimBindingSource;
        private DorneNo.FKMDataset.FKMBayiIletisim fKMBayiIletisim;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiFirinID;
        private DevExpress.XtraGrid.Columns.GridColumn colsabitIDFK;
        private DevExpress.XtraGrid.Columns.GridColumn coliletisim;
        private DevExpress.XtraGrid.Columns.GridColumn colozelNot;
        private DorneNo.FKMDataset.FKMBayiIletisimTableAdapters.frBayiIletisimTableAdapter frBayiIletisimTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpsLookUpIletisimTip;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource;
        private DorneNo.FKMDataset.FKMSabitler fKMSabitler;
        private DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private System.Windows.Forms.BindingSource frBayiAdresBindingSource;
        private DorneNo.FKMDataset.FKMBayiAdres fKMBayiAdres;
        private DevExpress.XtraGrid.Columns.GridColumn coladresID;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiIDFK;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colSemt;
        private DevExpress.XtraGrid.Columns.GridColumn colIlce;
        private DevExpress.XtraGrid.Columns.GridColumn colSehir;
        private DevExpress.XtraGrid.Columns.GridColumn colfatura;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliye;
        private DorneNo.FKMDataset.FKMBayiAdresTableAdapters.frBayiAdresTableAdapter frBayiAdresTableAdapter;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DorneNo.FKMDataset.FKMBayiAlisDS fKMBayiAlisDS;
        private System.Windows.Forms.BindingSource frBayiAlisBindingSource1;
        private DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters.frBayiAlisTableAdapter frBayiAlisTableAdapter1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpsLookUpUrun;
        private DevExpress.XtraGrid.Columns.GridColumn colurunPerakendeFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colalisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDahil;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colbayiID;
        private DevExpress.XtraGrid.Columns.GridColumn colondalik;
        private SolviRo.eoTxtBox eoTxtBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private SolviRo.eoTxtBox eoTxtBox6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblUrunMalzemeAdi;
        private System.Windows.Forms.GroupBox grupBanka;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtHesapNo;
        private System.Windows.Forms.ComboBox cboSube;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboBanka;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label anaBayi;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private SolviRo.eoTxtBox eoServisSiraNo;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colSEC;
        private DevExpress.XtraGrid.Columns.GridColumn colgecerlilikBaslangic;
        private DevExpress.XtraGrid.Columns.GridColumn colgecerlilikBitis;
        private SolviRo.eoTxtBox txtOptimal;
        private System.Windows.Forms.Label label18;
        private SolviRo.eoTxtBox txtKritik;
        private System.Windows.Forms.Label label9;
        private SolviRo.eoTxtBox txtDevirAlacak;
        private SolviRo.eoTxtBox txtDevirBorc;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.NumericUpDown nudMuafiyetGun;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraGrid.Columns.GridColumn colSIP;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn colkategori;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.Panel fiyatPanel;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.CheckBox cbEFatura;
        private System.Windows.Forms.TextBox txtPostaKodu;
        private System.Windows.Forms.TextBox txtWebSayfasi;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox cbKurum;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.BindingSource istisnaBindingSource;
        private DorneNo.Tanimlamalar.SabitlerDataSet sabitlerDataSet;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton btnAnaBayiSec;
        private DevExpress.XtraEditors.SimpleButton btnDagiTimBirimiAta;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private System.Windows.Forms.CheckBox cbKamu;

        /// <summary>
        /// Caller-supplied preset text. New copies it into txtDagitimBirimi for BayiCinsi 1,
        /// together with DagitimBirimiID.
        /// </summary>
        public string DagitimBirimi
        {
            get
            {
                return dagitimBirimi;
            }

            set
            {
                dagitimBirimi = value;
            }
        }

        public long DagitimBirimiID
        {
            get
            {
                return dagitimBirimiID;
            }

            set
            {
                dagitimBirimiID = value;
            }
        }

        /// <summary>
        /// Must be assigned before the form loads, because the layout switch in Form1_Load reads it
        /// only once. It is also passed to frmBayiList so the list matches this card type.
        /// </summary>
        public int BayiCinsi
        {
            get
            {
                return _bayiCinsi;
            }

            set
            {
                _bayiCinsi = value;
            }
        }

        /// <summary>
        /// Setting a value above 0 before the form is shown makes Form1_Load open that record as
        /// its last step.
        /// </summary>
        public long BayiID
        {
            get
            {
                return _bayiID;
            }

            set { _bayiID = value; }
        }

        public long BayiID2
        {
            get
            {
                return _bayiID2;
            }

            set
            {
                _bayiID2 = value;
            }
        }

        public string FirinBayi
        {
            get
            {
                return _firinBayi;
            }

            set { _firinBayi = value; }
        }

        public string Unvan
        {
            get { return _unvan; }
            set { _unvan = value; }
        }

        public bool IsDialog
        {
            get
            {
                return isDialog;
            }

            set
            {
                isDialog = value;
            }
        }

        public string Telefon
        {
            get
            {
                return telefon;
            }

            set
            {
                telefon = value;
            }
        }

        public frmBayiAdresNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the whole form in a fixed order: translation, lookup fills, the layout switch,
        /// control registration, locking, toolbar wiring, and finally the optional opening of a
        /// record.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The form, the inherited bar manager and the three grid views are all translated with
            // AD_Global.Lang before any labels are set. The switch below then overwrites
            // lblBayiKodu, lblBayiUnvani and lblAdi with fixed text.
            frmLanguageTranslates.TranslateFKMForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager("frmBase", barManager1, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridAdres, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridIletisimView, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridUrunAlis, AD_Global.Lang);


            // This only sets the starting visibility of the anaBayi label and its button. Cases 2,
            // 3, 5, 6 and 7 hide them again afterwards, so FirmaBilgileri.Ozellik6 decides their
            // visibility only for types 1 and 4.
            if (!FirmaBilgileri.Ozellik6)
            {
                anaBayi.Visible = false;
                btnAnaBayiSec.Visible = false;
            }
            else
            {
                anaBayi.Visible = true;
                btnAnaBayiSec.Visible = true;
            }
            // When GlobalDegiskenler.EFatura is false, xtraTabPage4 is removed from the tab
            // control rather than hidden. It stays gone for the life of this form instance.
            if (!GlobalDegiskenler.EFatura) xtraTabControl1.TabPages.Remove(xtraTabPage4);
            // Fills fKMUrun.frUrun for the current SolviRo.Genel.SubeKodu with the "U" argument,
            // and fills fKMSabitler.frSabitler with "iletisimTipi". Both fills happen before any
            // record is opened, so the lookup data is already in place when ac runs at the end of
            // Load.
            frUrunTableAdapter.Fill(fKMUrun.frUrun, SolviRo.Genel.SubeKodu, "U");
            frSabitlerTableAdapter.Fill(fKMSabitler.frSabitler, "iletisimTipi");
            // Each case rewrites the three key labels and sets kartTipi. Most cases also hide
            // groupBox4 and simpleButton2, and several hide the anaBayi and dispatch-unit
            // controls.
            switch (BayiCinsi)
            {
                // This is the only case that explicitly shows grpBoxDagitimBirimi. It leaves the
                // anaBayi controls as FirmaBilgileri.Ozellik6 set them just above.
                case 1:
                    {
                        groupBox1.Location = new System.Drawing.Point(9, 12);
                        groupBox1.Visible = true;
                        grupBanka.Visible = false;
                        lblBayiKodu.Text = "Bayi Kodu";
                        lblBayiUnvani.Text = "Bayi Unvanı";
                        lblAdi.Text = "Bayi Adı";
                        grpBoxDagitimBirimi.Visible = true;
                        kartTipi = "Bayi";
                        break;
                    }

                // Types 2, 3, 5 and 7 share the same hiding pattern and differ only in label text
                // and kartTipi.
                case 2:
                    {
                        groupBox1.Location = new System.Drawing.Point(9, 12);
                        groupBox1.Visible = true;
                        grupBanka.Visible = false;
                        lblAdi.Text = "Firma Adı";
                        lblBayiKodu.Text = "Firma Kodu";
                        lblBayiUnvani.Text = "Firma Unvanı";
                        groupBox4.Visible = false;
                        simpleButton2.Visible = false;
                        kartTipi = "Firma";
                        btnAnaBayiSec.Visible = false;
                        anaBayi.Visible = false;
                        btnDagiTimBirimiAta.Visible = false;
                        txtDagitimBirimi.Visible = false;

                        break;
                    }

                case 3:
                    {
                        groupBox1.Location = new System.Drawing.Point(9, 12);
                        groupBox1.Visible = true;
                        grupBanka.Visible = false;
                        lblBayiKodu.Text = "Tedarikçi Kodu";
                        lblBayiUnvani.Text = "Tedarikçi Unvanı";
                        lblAdi.Text = "Tedarikçi Adı";
                        groupBox4.Visible = false;
                        simpleButton2.Visible = false;
                        kartTipi = "Tedarikçi";
                        btnAnaBayiSec.Visible = false;
                        anaBayi.Visible = false;
                        btnDagiTimBirimiAta.Visible = false;
                        txtDagitimBirimi.Visible = false;

                        break;
                    }

                // Unlike the neighbouring cases, this one does not hide btnAnaBayiSec, anaBayi,
                // btnDagiTimBirimiAta or txtDagitimBirimi. Those controls therefore keep their
                // designer and Ozellik6 visibility.
                case 4:
                    {
                        groupBox1.Location = new System.Drawing.Point(9, 12);
                        groupBox1.Visible = true;
                        grupBanka.Visible = false;
                        lblBayiKodu.Text = "Şube Kodu";
                        lblBayiUnvani.Text = "Şube Unvanı";
                        lblAdi.Text = "Şube Adı";
                        groupBox4.Visible = false;
                        simpleButton2.Visible = false;
                        kartTipi = "Sube";

                        break;
                    }

                case 5:
                    {
                        groupBox1.Location = new System.Drawing.Point(9, 12);
                        groupBox1.Visible = true;
                        grupBanka.Visible = false;
                        lblBayiKodu.Text = "Kodu";
                        lblBayiUnvani.Text = "Unvanı";
                        lblAdi.Text = "Adı";
                        groupBox4.Visible = false;
                        simpleButton2.Visible = false;
                        kartTipi = "Özel";
                        btnAnaBayiSec.Visible = false;
                        anaBayi.Visible = false;
                        btnDagiTimBirimiAta.Visible = false;
                        txtDagitimBirimi.Visible = false;
                        break;
                    }


                // The bank layout hides groupBox1 and shows grupBanka instead, moving it into
                // panel1 at the same point (9, 12) that the other cases give groupBox1. It also
                // hides the tax and identity fields with their labels, and fills cboBanka through
                // combo_doldur_Bankalar.
                case 6:
                    {
                        groupBox1.Visible = false;
                        grupBanka.Visible = true;
                        grupBanka.Location = new System.Drawing.Point(9, 12);
                        grupBanka.Parent = panel1;
                        lblBayiKodu.Text = "Kodu";
                        lblBayiUnvani.Text = "Banka / Şube";
                        lblAdi.Text = "Hesap No";
                        groupBox4.Visible = false;
                        simpleButton2.Visible = false;
                        groupBox3.Visible = false;
                        txtVergiDairesi.Visible = false;
                        txtVergiNo.Visible = false;
                        txtKimlikNo.Visible = false;
                        eoServisSiraNo.Visible = false;
                        label14.Visible = false;
                        label3.Visible = false;
                        label4.Visible = false;
                        label5.Visible = false;
                        combo_doldur_Bankalar();
                        kartTipi = "Banka";
                        btnAnaBayiSec.Visible = false;
                        anaBayi.Visible = false;
                        btnDagiTimBirimiAta.Visible = false;
                        txtDagitimBirimi.Visible = false;
                        break;
                    }


                case 7:
                    {
                        groupBox1.Location = new System.Drawing.Point(9, 12);
                        groupBox1.Visible = true;
                        grupBanka.Visible = false;
                        lblBayiKodu.Text = "Kodu";
                        lblBayiUnvani.Text = "Unvanı";
                        lblAdi.Text = "Adı";
                        groupBox4.Visible = false;
                        simpleButton2.Visible = false;
                        kartTipi = "Tezgah Müsterisi";
                        btnAnaBayiSec.Visible = false;
                        anaBayi.Visible = false;
                        btnDagiTimBirimiAta.Visible = false;
                        txtDagitimBirimi.Visible = false;
                        break;
                    }
            }

            // Runs for every card type after the switch. It sets comboBoxEdit1 to its first item.
            comboBoxEdit1.SelectedIndex = 0;
            // These controls go to Add before LockUnlockBoxes(true) is called below. txtHesapNo,
            // txtDevirBorc and txtDevirAlacak are not in this list.
            Add(rdoAktif);
            Add(rdoPasif);
            Add(cboBanka);
            Add(cboSube);
            Add(txtDagitimBirimi);
            Add(txtServisNo);
            Add(eoTxtBox1);
            Add(eoTxtBox6);
            Add(txtKimlikNo);
            Add(eoServisSiraNo);
            Add(txtUnvan);
            Add(txtVergiDairesi);
            Add(txtVergiNo);
            Add(txtAdi);

            Add(txtKritik);
            Add(txtOptimal);
            Add(nudMuafiyetGun);
            Add(gridControl1);
            Add(gridControl2);
            Add(gridControl3);
            Add(ekBilgiListesi1);

            Add(checkButton1);
            Add(btnAnaBayiSec);
            Add(button1);
            Add(btnDagiTimBirimiAta);
            Add(cbEFatura);
            Add(cbKurum);
            Add(txtWebSayfasi);
            Add(txtPostaKodu);
            Add(simpleButton7);

            LockUnlockBoxes(true);

            // The toolbar handlers are attached here rather than in the constructor. Bar clicks
            // therefore reach them only after the layout, lookups and lock state above have been
            // set.
            barLargeButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemSave_ItemClick);
            barLargeButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemDelete_ItemClick);
            barLargeButtonItemList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemList_ItemClick);
            barLargeButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemUpdate_ItemClick);
            barLargeButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemCancel_ItemClick);
            barLargeButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemNew_ItemClick);
            barLargeButtonItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemSearch_ItemClick);
            barLargeButtonItemPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemPrevious_ItemClick);
            barLargeButtonItemNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemNext_ItemClick);

            // This runs last so that layout, lookups and handlers are all ready when the record is
            // opened. With the default _bayiID of 0 the form opens as an empty card.
            if (_bayiID > 0) ac(_bayiID);
        }

        /// <summary>
        /// Persists the card according to komutGonderModu. Only the Update and Save modes do
        /// anything; any other mode skips the switch, and only the blank-to-"0" step below runs.
        /// </summary>
        private void barLargeButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Blank numeric fields are replaced with "0" before anything is written, so kaydet and
            // the adapters never receive these four fields as empty text.
            if (txtKritik.Text == "") txtKritik.Text = "0";
            if (txtOptimal.Text == "") txtOptimal.Text = "0";
            if (txtDevirBorc.Text == "") txtDevirBorc.Text = "0";
            if (txtDevirAlacak.Text == "") txtDevirAlacak.Text = "0";
            switch (komutGonderModu)
            {
                case PublicVariables.KomutGonder.Update:
                    // In both branches the address rows are written through the table adapter
                    // before kaydet runs.
                    frBayiAdresTableAdapter.Update(fKMBayiAdres.frBayiAdres);
                    // The Update branch always calls kaydet(1), even when _bayiID is 0. Only the
                    // kamu update and afterSaveProcess are conditional on a nonzero key.
                    kaydet(1);
                    if (_bayiID != 0)
                    {
                        // Writes the cbKamu checkbox into the kamu column as 1 or 0. For example,
                        // with the box checked and _bayiID 42 the command is "update
                        // [<AktifVeriTabani>].dbo.frBayiFirinFabrika set kamu= 1 where ID=42".
                        AD_Global.RunSQLCommand("update [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frBayiFirinFabrika set kamu= " + (cbKamu.Checked ? 1 : 0).ToString() + " where ID=" + _bayiID, SolviRo.Genel.baglanti.con);

                        afterSaveProcess();
                    }
                    break;

                case PublicVariables.KomutGonder.Save:

                    frBayiAdresTableAdapter.Update(fKMBayiAdres.frBayiAdres);

                    // An existing key gets the kamu update followed by kaydet(1), while a key of 0
                    // goes straight to kaydet(0). In the new-record path the kamu column is not
                    // written by this handler.
                    if (_bayiID != 0)
                    {
                        AD_Global.RunSQLCommand("update [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frBayiFirinFabrika set kamu= " + (cbKamu.Checked ? 1 : 0).ToString() + " where ID=" + _bayiID, SolviRo.Genel.baglanti.con);
                        kaydet(1);
                    }
                    else
                    {
                        kaydet(0);
                    }

                    // This test reads _bayiID again after kaydet has run, so it sees whatever
                    // value the field holds at that point, not the value tested above.
                    if (_bayiID != 0)
                    {
                        afterSaveProcess();
                    }
                    break;
            }
        }

        /// <summary>
        /// Delete goes through three gates in order: o.Id must be nonzero, the user must answer
        /// Yes, and o.delete must return true. Only full success shows the message and calls
        /// afterSaveProcess; a false return shows the error message and leaves the form as it is.
        /// </summary>
        private void barLargeButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (o.Id == 0)
            {
                clsBLCommonFunctions.Warning("Ancak geçerli bir kayit silinebilir!");
            }
            else
            {
                if (clsBLCommonFunctions.Confirm(" Kayitin  silineceginden emin misiniz ?").Equals(DialogResult.Yes))
                {
                    if (o.delete(o.Id))
                    {
                        clsBLCommonFunctions.Inform(" Kayit silindi.");

                        afterSaveProcess();
                    }
                    else
                    {
                        clsBLCommonFunctions.Error("Bu kayit islem görmüs veya islem sirasinda bir hata olustu!");
                    }
                }
            }
        }

        /// <summary>
        /// afterSaveProcess runs before the list opens. frmBayiList gets BayiCinsi so it lists the
        /// same card type.
        /// </summary>
        private void barLargeButtonItemList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            afterSaveProcess();
            DorneNo.Tanimlamalar.frmBayiList f = new DorneNo.Tanimlamalar.frmBayiList(BayiCinsi);
            f.ShowDialog();
            if (f.DialogResult.Equals(DialogResult.OK))
            {
                // On OK the selected key is read from f.Tag through ToString and Convert.ToInt64.
                // The list form must therefore leave a numeric value in Tag: a non-numeric string
                // makes Convert.ToInt64 throw, and a null Tag fails at ToString.
                ac(Convert.ToInt64(f.Tag.ToString()));
            }
            // Disposed explicitly because ShowDialog does not dispose the form when it closes.
            f.Dispose();
        }

        /// <summary>
        /// With no valid record (o.Id == 0) this warns the user and calls vazgecIslemi. Otherwise
        /// it disables the key field txtAdi so it cannot change while the record is edited. For
        /// bank cards (type 6) it also disables the bank, branch and account number fields.
        /// </summary>
        private void barLargeButtonItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _new = false;
            if (o.Id == 0)
            {
                clsBLCommonFunctions.Warning("Ancak geçerli bir kayit degistirilebilir!");
                vazgecIslemi();
            }
            else
            {
                txtAdi.Enabled = false;
                if (BayiCinsi == 6)
                {
                    cboBanka.Enabled = false;
                    cboSube.Enabled = false;
                    txtHesapNo.Enabled = false;
                }
            }
        }

        private void barLargeButtonItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            afterSaveProcess();
        }

        /// <summary>
        /// Prepares an empty card. Setting _bayiID to 0 makes the later Save take the kaydet(0)
        /// path and skip the kamu update.
        /// </summary>
        private void barLargeButtonItemNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _bayiID = 0;
            // Counters and balances start at "0" here, and the muafiyet day count starts at 0. The
            // Save handler also turns blanks into "0", so the two stay consistent.
            eoServisSiraNo.Text = "0";
            txtKritik.Text = "0";
            txtOptimal.Text = "0";
            txtDevirBorc.Text = "0";
            txtDevirAlacak.Text = "0";
            nudMuafiyetGun.Value = 0;
          
            _new = true;

            txtAdi.Focus();

            // For type 1 the dispatch-unit group is shown. The caller's preset values are copied
            // in only when DagitimBirimi is not empty, and txtServisNo then gets
            // GlobalDegiskenler.defaultServiceNo.
            if (BayiCinsi == 1)
            {
                grpBoxDagitimBirimi.Visible = true;
                if (dagitimBirimi != "")
                {
                    txtDagitimBirimi.Text = DagitimBirimi;
                    txtServisNo.Text = GlobalDegiskenler.defaultServiceNo.ToString();
                    oDagitimBirimId = dagitimBirimiID;
                }
            }
            // Reopens the bank fields that the Update handler disables, making txtHesapNo writable
            // again.
            if (BayiCinsi == 6)
            {
                txtHesapNo.ReadOnly = false;
                txtHesapNo.Enabled = true;
                cboSube.Enabled = true;
                cboBanka.Enabled = true;
            }
            // Called with 0, matching the _bayiID just cleared above.
            alis_doldur(0);

            // Re-enabled here because the Update handler disables txtAdi.
            txtAdi.Enabled = true;
        }

        private void barLargeButtonItemSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Steps to the nearest lower ID with the same subeKodu and card type. On an empty card
        /// (_bayiID 0) it does nothing. For example, with IDs 3, 7 and 12 and the current ID at 7,
        /// MAX(ID) below 7 gives 3. At ID 3, ISNULL turns the empty MAX into 0, so the form stays
        /// where it is.
        /// </summary>
        private void barLargeButtonItemPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bayiID == 0) return;
            // subeKodu goes in as a SQL parameter, and a null SubeKodu is sent as DBNull. A
            // comparison with NULL matches no rows, so the result is then 0 and no move happens.
            Int64 sonuc = Convert.ToInt64(SolviRo.Genel.baglanti.TekDeger(@"SELECT    ISNULL(MAX(ID), 0) FROM frBayiFirinFabrika WHERE subeKodu = @subeKodu AND    bayiCinsiID = " + _bayiCinsi + " AND    ID < " + _bayiID,
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@subeKodu", (object)SolviRo.Genel.SubeKodu ?? DBNull.Value) }, false));
            if (sonuc > 0)
            {
                _bayiID = sonuc;
                ac(_bayiID);
            }
        }

        /// <summary>
        /// Steps to the nearest higher ID with the same subeKodu and card type. There is no zero
        /// guard, so from an empty card it opens the smallest ID. With IDs 3, 7 and 12, moving from
        /// 7 gives 12. From 12, MIN over no rows becomes 0 and the form stays.
        /// </summary>
        private void barLargeButtonItemNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            long sonuc = Convert.ToInt64(SolviRo.Genel.baglanti.TekDeger(@"SELECT    ISNULL(MIN(ID), 0) FROM frBayiFirinFabrika WHERE subeKodu = @subeKodu AND    bayiCinsiID = " + _bayiCinsi + " AND    ID > " + _bayiID,
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@subeKodu", (object)SolviRo.Genel.SubeKodu ?? DBNull.Value) }, false));
            if (sonuc > 0)
            {
                _bayiID = sonuc;
                ac(_bayiID);
            }
        }

        /// <summary>
        /// Refills cboBanka from the frBankalar rows whose subeKodu is a single space. Clearing the
        /// items first means repeated calls do not duplicate entries.
        /// </summary>
        private void combo_doldur_Bankalar()
        {
            string sqlcumle = "";
            cboBanka.Items.Clear();

            sqlcumle = "SELECT * FROM frBankalar where subeKodu =' ' ORDER BY BankaKodu";

            System.Data.SqlClient.SqlDataReader sqlOku = SolviRo.Genel.baglanti.drKayitGetir(SolviRo.BaglantiTipi.SQLConnection, sqlcumle);
            while (sqlOku.Read())
            {
                // Each item is BankaKodu, SubeKodu and BankaSubeAdi, each trimmed and joined by
                // one space. For example, "0012", " 034 " and "Merkez" become "0012 034 Merkez".
                cboBanka.Items.Add(
                    sqlOku["BankaKodu"].ToString().Trim() + " " +
                    sqlOku["SubeKodu"].ToString().Trim() + " " +
                    sqlOku["BankaSubeAdi"].ToString().Trim());
            }
            sqlOku.Close();
            // Setting Sorted re-sorts the items as plain strings, which replaces the ORDER BY
            // BankaKodu order from the query.
            cboBanka.Sorted = true;
        }
    }
}
