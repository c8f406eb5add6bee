/*
 * Edits product records in the frUrun table on top of the shared toolbar form frBase. The
 * constructor sets the price and special-code captions from stored parameters and hides controls
 * according to global flags. Load fills the lookup tables and combo boxes, registers the input
 * controls with the base form, wires the toolbar buttons and, if UrunID was set beforehand, opens
 * that record. The field o holds the current record's Id, which the Delete, Update, Previous and
 * Next handlers read, and its helpers fill the combo boxes. On close, the caption texts are
 * written back so that edits to them persist.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SolviRo;
using DorneNo.Controls;
using DorneNo.FKMDataset;
using DorneNo.Kiosk;
using DorneNo.Tanimlamalar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class frmUrun : frmBase
    {
        /// <summary>
        /// Backing value for UrunTipi. It is the urunMalzeme filter in the Previous and Next
        /// queries, and the type passed to getAllData when listing.
        /// </summary>
        private char _urunTipi;

        public char UrunTipi
        {
            get { return _urunTipi; }
            set { _urunTipi = value; }
        }

        /// <summary>
        /// When this is above zero at Load, the form opens that record with ac, so it must be set
        /// before the form is shown.
        /// </summary>
        private long urunID;

        public long UrunID
        {
            get { return urunID; }
            set { urunID = value; }
        }

        /// <summary>
        /// When true and a save succeeds, the Save handler sets DialogResult.OK and closes the
        /// form, so a caller using ShowDialog can check the outcome.
        /// </summary>
        public bool isDialog = false;

        /// <summary>
        /// Its Id is the current record as these handlers see it: 0 blocks Delete, Update and
        /// Previous, and Previous and Next overwrite it before calling ac. Load also uses it to
        /// fill the KDV, unit, category, sales-category and production-place combo boxes.
        /// </summary>
        FrUrun o = new FrUrun();
        frEkBilgi ek = new frEkBilgi();
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private SolviRo.eoTxtBox txtOzelNot;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbKDV;
        private SolviRo.eoTxtBox txtGramaj;
        private SolviRo.eoTxtBox txtParekendeFiyati;
        private System.Windows.Forms.ComboBox cmbBirim;
        private SolviRo.eoTxtBox txtUrunAdi;
        private System.Windows.Forms.Label lblUrunMalzemeAdi;
        private System.Windows.Forms.RadioButton rdoPasif;
        private System.Windows.Forms.RadioButton rdoAktif;
        private System.Windows.Forms.ComboBox cmbKategori;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboSatisKategori;
        private System.Windows.Forms.Label label2;
        private SolviRo.eoTxtBox txtOptimal;
        private System.Windows.Forms.Label label9;
        private SolviRo.eoTxtBox txtKritik;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DorneNo.Controls.EkBilgiListesi ekBilgiListesi1;
        private DorneNo.FKMDataset.FKMUretim lorsaNorUretim;
        private System.Windows.Forms.ComboBox cboImalatYeri;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource frResimBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colbaglantiTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colbaglantiID;
        private DevExpress.XtraGrid.Columns.GridColumn colsiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colmiktar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colfiyat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colResim;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Kiosk.KioskTezgahSatisDataSetTableAdapters.frResimTableAdapter frResimTableAdapter;
        private System.Windows.Forms.BindingSource frKategoriBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colkategori;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private KioskTezgahSatisDataSet kioskTezgahSatisDataSet1;
        private DorneNo.Tanimlamalar.SabitlerDataSet sabitlerDataSet1;
        private DorneNo.Tanimlamalar.SabitlerDataSetTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private System.Windows.Forms.BindingSource frUrunIlaveBindingSource;
        private Kiosk.KioskTezgahSatisDataSetTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter1;
        private Kiosk.KioskTezgahSatisDataSetTableAdapters.frUrunIlaveTableAdapter frUrunIlaveTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colsabit;
        private DevExpress.XtraGrid.Columns.GridColumn colucret;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private SolviRo.eoTxtBox txtUrunID;
        private System.Windows.Forms.Label label11;
        private SolviRo.eoTxtBox txtBirim2KatSayi;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbBirim2;
        private System.Windows.Forms.Label label21;
        private SolviRo.eoTxtBox txtOzelKod5;
        private SolviRo.eoTxtBox txtOzelKod4;
        private SolviRo.eoTxtBox txtOzelKod3;
        private SolviRo.eoTxtBox txtOzelKod2;
        private SolviRo.eoTxtBox txtOzelKod1;
        private SolviRo.eoTxtBox txtFiyat5;
        private SolviRo.eoTxtBox txtFiyat4;
        private SolviRo.eoTxtBox txtFiyat3;
        private SolviRo.eoTxtBox txtFiyat2;
        private System.Windows.Forms.NumericUpDown nudServisSira;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private System.Windows.Forms.BindingSource frBirimTablosuBindingSource;
        private BirimTablosuDataSet birimTablosuDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colID2;
        private DevExpress.XtraGrid.Columns.GridColumn colurunID1;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim1;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim2;
        private DevExpress.XtraGrid.Columns.GridColumn colkatsayi;
        private Tanimlamalar.BirimTablosuDataSetTableAdapters.frBirimTablosuTableAdapter frBirimTablosuTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource2;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource3;
      
        private Tanimlamalar.BirimTablosuDataSetTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private System.Windows.Forms.TextBox lblOzel5;
        private System.Windows.Forms.TextBox lblOzel4;
        private System.Windows.Forms.TextBox lblOzel3;
        private System.Windows.Forms.TextBox lblOzel2;
        private System.Windows.Forms.TextBox lblOzel1;
        private System.Windows.Forms.TextBox lblFiyat5;
        private System.Windows.Forms.TextBox lblFiyat4;
        private System.Windows.Forms.TextBox lblFiyat3;
        private System.Windows.Forms.TextBox lblFiyat2;
        private System.Windows.Forms.TextBox lblFiyat1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraGrid.Columns.GridColumn coltipi;
        private Label label3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colarti;
        private DevExpress.XtraGrid.Columns.GridColumn coleksi;
        private DevExpress.XtraGrid.Columns.GridColumn colrenk;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private SolviRo.eoTxtBox txtFire;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cboSatisKategori2;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private System.Windows.Forms.TextBox txtUrunKodu;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.BindingSource istisnaBindingSource;
        private System.Windows.Forms.BindingSource vergiBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private System.Windows.Forms.BindingSource frSubeUrunleri2BindingSource;
        private FKMUretim fKMUretim;
        private DevExpress.XtraGrid.Columns.GridColumn colsec;
        private DevExpress.XtraGrid.Columns.GridColumn coluretim;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu1;
        private DevExpress.XtraGrid.Columns.GridColumn coldepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colilaveUrunID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private System.Windows.Forms.BindingSource urunListesiBindingSource;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label26;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private SolviRo.eoTxtBox txtBarkodNo;
        private CheckBox checkBox1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        FkmDataContentDataContext linq = dbHelper.returnDb();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only captions and visibility are set here; data loading waits for Load, so no database
        /// lookups run while the designer controls are built.
        /// </summary>
        public frmUrun()
        {

            InitializeComponent();

            // The ten caption boxes are TextBoxes, not Labels, so the user can edit them;
            // frmUrun_FormClosed saves whatever they hold under the same keys.
            lblFiyat1.Text = frmParametreler.SabitOku("lblFiyat1");
            lblFiyat2.Text = frmParametreler.SabitOku("lblFiyat2");
            lblFiyat3.Text = frmParametreler.SabitOku("lblFiyat3");
            lblFiyat4.Text = frmParametreler.SabitOku("lblFiyat4");
            lblFiyat5.Text = frmParametreler.SabitOku("lblFiyat5");

            lblOzel1.Text = frmParametreler.SabitOku("lblOzel1");
            lblOzel2.Text = frmParametreler.SabitOku("lblOzel2");
            lblOzel3.Text = frmParametreler.SabitOku("lblOzel3");
            lblOzel4.Text = frmParametreler.SabitOku("lblOzel4");
            lblOzel5.Text = frmParametreler.SabitOku("lblOzel5");

            // An empty value read back falls back to a numbered default caption, so a field is
            // never shown without a caption.
            if (lblFiyat1.Text == "") lblFiyat1.Text = "Fiyat 1 : ";
            if (lblFiyat2.Text == "") lblFiyat2.Text = "Fiyat 2 : ";
            if (lblFiyat3.Text == "") lblFiyat3.Text = "Fiyat 3 : ";
            if (lblFiyat4.Text == "") lblFiyat4.Text = "Fiyat 4 : ";
            if (lblFiyat5.Text == "") lblFiyat5.Text = "Fiyat 5 : ";

            if (lblOzel1.Text == "") lblOzel1.Text = "Özel Kod 1 : ";
            if (lblOzel2.Text == "") lblOzel2.Text = "Özel Kod 2 : ";
            if (lblOzel3.Text == "") lblOzel3.Text = "Özel Kod 3 : ";
            if (lblOzel4.Text == "") lblOzel4.Text = "Özel Kod 4 : ";
            if (lblOzel5.Text == "") lblOzel5.Text = "Özel Kod 5 : ";

            // With AltKategori off, the second sales-category combo and its label are hidden. They
            // are still registered and filled in Load.
            if (!GlobalDegiskenler.AltKategori)
            {
                label25.Visible = false;
                cboSatisKategori2.Visible = false;
            }

            // Both branches set the same four controls, so their visibility always matches
            // Ozellik5 rather than whatever the designer set.
            if (SysaVo.Sifre.FirmaBilgileri.Ozellik5)
            {
                label8.Visible = true;
                label9.Visible = true;
				txtKritik.Visible = true;
                txtOptimal.Visible = true;

            }
            else
            {
                label8.Visible = false;
                label9.Visible = false;
				txtKritik.Visible = false;
                txtOptimal.Visible = false;

			}

            // The tab is removed outright rather than hidden; nothing in this code adds it back
            // for the lifetime of the form.
            if (!GlobalDegiskenler.EFatura)
            {
                xtraTabControl1.TabPages.Remove(xtraTabPage6);
            }
        }

        /// <summary>
        /// Order matters here: lookup tables and combos are filled first, selections are cleared,
        /// and only then may ac open a preset record, so the record's values find their lookup
        /// entries. Translation runs last so that it covers the final columns and tab pages.
        /// </summary>
        private void frmUrun_Load(object sender, EventArgs e)
        {
            // Sales-category constants are filtered by the current branch code (Genel.SubeKodu).
            frSabitlerTableAdapter.FillBySubeKodu(this.sabitlerDataSet1.frSabitler, "urunSatisKategoriKodu", Genel.SubeKodu);
            // Unit constants go into birimTablosuDataSet.frSabitler, which the loop below copies
            // into the grid's unit combo.
            frSabitlerTableAdapter2.Fill(this.birimTablosuDataSet.frSabitler, "birim");
            // Fills the depot grid source with one row per depot of the firm, with sec and uretim
            // as false bit columns for the user to tick. A null FirmaKodu is sent as "" through
            // the ?? operator.
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.SQLSERVER, fKMUretim.frSubeUrunleri2, "SELECT CONVERT(BIT, 0) AS sec, CONVERT(BIT, 0) as uretim, depoKodu, subeKodu FROM frDepo WHERE firmaKodu = @firmaKodu", new SqlParameter[] { new SqlParameter("@firmaKodu", (object)Genel.FirmaKodu ?? "") }, false);

            // Each unit's deger1 becomes an item of repositoryItemComboBox3. Items are only
            // appended, and Load runs once per form, so the list is built a single time.
            foreach (DataRow drBirim in birimTablosuDataSet.frSabitler.Rows)
                repositoryItemComboBox3.Items.Add(drBirim["deger1"].ToString());

            // Every input control is passed to the base form's Add before LockUnlockBoxes(true) is
            // called below, so a new input control needs its Add line placed ahead of that call.
            this.Add(rdoAktif);
            this.Add(rdoPasif);
            this.Add(cboSatisKategori);
            this.Add(cboSatisKategori2);
            this.Add(cboImalatYeri);
            this.Add(cmbBirim);
            this.Add(cmbBirim2);
            this.Add(txtBirim2KatSayi);
            this.Add(txtFire);
            this.Add(cmbKategori);
            this.Add(cmbKDV);
            this.Add(txtGramaj);
            this.Add(txtOzelNot);
            this.Add(txtParekendeFiyati);
            this.Add(txtFiyat2);
            this.Add(txtFiyat3);
            this.Add(txtFiyat4);
            this.Add(txtFiyat5);
            this.Add(txtOzelKod1);
            this.Add(txtOzelKod2);
            this.Add(txtOzelKod3);
            this.Add(txtOzelKod4);
            this.Add(txtOzelKod5);
            this.Add(txtUrunAdi);
            this.Add(txtKritik);
            this.Add(txtOptimal);
            this.Add(ekBilgiListesi1);
            this.Add(nudServisSira);
            this.Add(gridControl4);
            this.Add(txtUrunKodu);
            this.Add(txtBarkodNo);

            this.LockUnlockBoxes(true);

            // The toolbar handlers are attached here in Load, so attaching them a second time
            // elsewhere would make each click run its handler twice.
            barLargeButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemSave_ItemClick);
            barLargeButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemDelete_ItemClick);
            barLargeButtonItemList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemList_ItemClick);
            barLargeButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemUpdate_ItemClick);
            barLargeButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemCancel_ItemClick);
            barLargeButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemNew_ItemClick);
            barLargeButtonItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemSearch_ItemClick);
            barLargeButtonItemPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemPrevious_ItemClick);
            barLargeButtonItemNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItemNext_ItemClick);

            o.kdvDoldur(cmbKDV);
            o.birimDoldur(cmbBirim);
            o.birimDoldur(cmbBirim2);
            o.kategoriDoldur(cmbKategori);
            o.satisKategoriKoduDoldur(cboSatisKategori);
            o.satisKategoriKoduDoldur(cboSatisKategori2);
            o.imalatYeriDoldur(cboImalatYeri);

            // A placeholder row with urunID 0 and the text "SECIM YOK" is put into UrunListesi
            // before the active products (aktifPasif = 1) are loaded into the same table.
            DataRow dr = sabitlerDataSet1.UrunListesi.NewRow();
            dr["urunID"] = 0;
            dr["urunAdi"] = "SECIM YOK";
            sabitlerDataSet1.UrunListesi.Rows.Add(dr);

            Genel.baglanti.dtVeriDoldur(sabitlerDataSet1.UrunListesi, "SELECT urunID, urunAdi FROM frUrun WHERE aktifPasif = 1", null, false);
            // Filling the combos can leave an item selected, so selection is reset to -1 and a
            // blank form shows no value.
            cmbKDV.SelectedIndex = -1;
            cmbBirim.SelectedIndex = -1;
            cmbKategori.SelectedIndex = -1;
            cboSatisKategori.SelectedIndex = -1;
            cboSatisKategori2.SelectedIndex = -1;
            cboImalatYeri.SelectedIndex = -1;


            // Only these five price boxes get DecimalGiris set to true.
            this.txtParekendeFiyati.DecimalGiris = true;
            this.txtFiyat2.DecimalGiris = true;
            this.txtFiyat3.DecimalGiris = true;
            this.txtFiyat4.DecimalGiris = true;
            this.txtFiyat5.DecimalGiris = true;
            // Same test as for the UrunID property: 0 or a negative value leaves the form empty.
            if (urunID > 0)
            {
                ac(urunID);
            }

            // The form, tab pages and all four grid views are translated with the form's Name and
            // AD_Global.Lang.
            frmLanguageTranslates.TranslateFKMForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateTabPages(this.Name, this.xtraTabControl1, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, this.gridView1, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, this.gridView2, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, this.gridView3, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, this.gridView4, AD_Global.Lang);

        }

        /// <summary>
        /// Pairs with the constructor: every caption box is written back under the key it was read
        /// from, even if it still holds the default text.
        /// </summary>
        private void frmUrun_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmParametreler.SabitYaz("lblFiyat1", lblFiyat1.Text);
            frmParametreler.SabitYaz("lblFiyat2", lblFiyat2.Text);
            frmParametreler.SabitYaz("lblFiyat3", lblFiyat3.Text);
            frmParametreler.SabitYaz("lblFiyat4", lblFiyat4.Text);
            frmParametreler.SabitYaz("lblFiyat5", lblFiyat5.Text);

            frmParametreler.SabitYaz("lblOzel1", lblOzel1.Text);
            frmParametreler.SabitYaz("lblOzel2", lblOzel2.Text);
            frmParametreler.SabitYaz("lblOzel3", lblOzel3.Text);
            frmParametreler.SabitYaz("lblOzel4", lblOzel4.Text);
            frmParametreler.SabitYaz("lblOzel5", lblOzel5.Text);
        }

        /// <summary>
        /// komutGonderModu selects the kaydet mode: Update maps to clsModState.Edit and Save to
        /// clsModState.StandBy. Any other mode leaves xR false, so a dialog form stays open.
        /// </summary>
        private void barLargeButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool xR = false;
            switch (komutGonderModu)
            {
                case PublicVariables.KomutGonder.Update:
                    xR = kaydet((int)clsModState.Edit, true);
                    break;
                case PublicVariables.KomutGonder.Save:
                    xR = kaydet((int)clsModState.StandBy, true);
                    break;
                default:
                    break;
            }

            // This block runs whether or not kaydet succeeded. For every product with urunMalzeme
            // 'U', each row of gridView2 is written to frUrunIlave. For example, 3 such products
            // and 2 grid rows give 6 statements.
            if (checkBox1.Checked)
            {
                // Database name comes from AktifVeriTabani; a separate ClassSqlSrvBaglan on the
                // same connection string runs the writes.
                DataTable dt = AD_Global.LoadData("select * from [" + Genel.baglanti.AktifVeriTabani + "].[dbo].frurun where urunMalzeme='U' ", Genel.baglanti.con);
                ClassSqlSrvBaglan baglanti = new ClassSqlSrvBaglan(Genel.baglanti.con.ConnectionString);
                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    for (int y = 0; y < gridView2.RowCount; y++)
                    {
                        // Parameters are rebuilt for every product and row pair. aciklama, sabit,
                        // arti and eksi send "" for a null cell. In ucret, commas become dots, so
                        // a cell showing 2,50 is sent as the text "2.50".
                        SqlParameter[] parametreler = new SqlParameter[]
                        {
                            new SqlParameter("@aciklama", gridView2.GetRowCellValue(y, "aciklama")?.ToString() ?? ""),
                            new SqlParameter("@sabit", gridView2.GetRowCellValue(y, "sabit")?.ToString() ?? ""),
                            new SqlParameter("@ucret", gridView2.GetRowCellValue(y, "ucret").ToString().Replace(',', '.')),
                            new SqlParameter("@arti", gridView2.GetRowCellValue(y, "arti")?.ToString() ?? ""),
                            new SqlParameter("@eksi", gridView2.GetRowCellValue(y, "eksi")?.ToString() ?? "")
                        };

                        // Upsert keyed by urunID and aciklama: if no row matches, a new row is
                        // inserted with an empty ilaveUrunID; otherwise sabit, ucret, arti and
                        // eksi are updated. Rows whose aciklama differs from every grid row are
                        // left as they are.
                        baglanti.TekDeger(@"DECLARE @PSAY INT 
                                       SELECT @PSAY = COUNT(*) FROM [" + Genel.baglanti.AktifVeriTabani + "].[dbo].[frUrunIlave] where urunID=" + dt.Rows[x]["urunID"].ToString() + " and aciklama=@aciklama " +
                                       @"IF @PSAY <= 0 
                                       BEGIN 
                                          INSERT INTO  [" + Genel.baglanti.AktifVeriTabani + "].[dbo].[frUrunIlave] ([urunID], [aciklama], [sabit], [ucret], [arti], [eksi], [ilaveUrunID]) VALUES (" + dt.Rows[x]["urunID"].ToString() + ", @aciklama,@sabit,@ucret,@arti,@eksi, '')" + @"
                                       END ELSE
                                          UPDATE [" + Genel.baglanti.AktifVeriTabani + "].[dbo].[frUrunIlave] set  [sabit]=@sabit, [ucret]=@ucret, [arti]=@arti, [eksi] =@eksi where  urunID=" + dt.Rows[x]["urunID"].ToString() + " and aciklama=@aciklama ", parametreler, false);

                    }
                }


            }

            // The single & evaluates both sides, which changes nothing here because both are plain
            // bools. The form closes only when it was opened as a dialog and kaydet returned true.
            if ((isDialog) & (xR))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            xR = false;
        }

        /// <summary>
        /// Id 0 means no record is open, so only a warning is shown. Otherwise the user confirms,
        /// and o.delete reports failure through its return value and an out message.
        /// </summary>
        private void barLargeButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (o.Id == 0)
            {
                clsBLCommonFunctions.Warning("Ancak geçerli bir kayit silinebilir!");
            }
            else
            {
                string strRetMsg = "";
                if (clsBLCommonFunctions.Confirm(txtUrunAdi.Text + " : Bu kaydin silineceginden emin misiniz ?").Equals(DialogResult.Yes))
                {

                    if (o.delete(o.Id, out strRetMsg))
                    {
                        clsBLCommonFunctions.Inform(txtUrunAdi.Text + " silindi.");
                        // After a successful delete, the same afterSaveProcess used by Cancel
                        // runs.
                        afterSaveProcess();
                    }
                    else
                    {
                        // An empty message from delete yields a generic error; a non-empty one is
                        // shown to the user as a warning.
                        if (strRetMsg == "")
                            clsBLCommonFunctions.Error("islem sirasinda bir hata olustu");
                        else
                            clsBLCommonFunctions.Warning(strRetMsg);
                    }
                }
            }
        }


        /// <summary>
        /// The local o (a frmSearch) hides the field o inside this method, so the record helper
        /// must be reached as this.o.
        /// </summary>
        private void barLargeButtonItemList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSearch o = new frmSearch();
            DataTable dt = new DataTable();
            ListView listView1 = new ListView();
            // Four columns are defined for the search list, then the rows from getAllData for the
            // current UrunTipi are listed into it.
            listView1.Columns.Add("Urün Adi", 180, HorizontalAlignment.Left);
            listView1.Columns.Add("Birim", 50, HorizontalAlignment.Left);
            listView1.Columns.Add("Fiyati", 150, HorizontalAlignment.Left);
            listView1.Columns.Add("Gramaji", 150, HorizontalAlignment.Left);
            this.o.getAllData(out dt, this.UrunTipi);
            o.listele(dt, listView1);
            o.ShowDialog();
            // On OK, the search form's Tag is expected to hold the chosen urunID as text; it is
            // parsed to long and opened with ac. The search form is disposed whether or not a
            // record was chosen.
            if (o.DialogResult.Equals(DialogResult.OK))
            {
                ac(Convert.ToInt64(o.Tag.ToString()));
            }
            o.Dispose();

        }

        /// <summary>
        /// With no open record, the warning is followed by vazgecIslemi and an early return.
        /// </summary>
        private void barLargeButtonItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (o.Id == 0)
            {
                clsBLCommonFunctions.Warning("Ancak geçerli bir kayit degistirilebilir!");
                this.vazgecIslemi();
                return;
            }

            // Only the combo boxes are enabled for editing. txtUrunAdi is disabled, so a product's
            // name cannot be changed through Update.
            cboSatisKategori.Enabled = true;
            cboSatisKategori2.Enabled = true;
            cboImalatYeri.Enabled = true;
            cmbBirim.Enabled = true;
            cmbBirim2.Enabled = true;
            cmbKategori.Enabled = true;
            txtUrunAdi.Enabled = false;

        }

        /// <summary>
        /// Turns the quick-search button off first, then runs the same afterSaveProcess that a
        /// successful delete uses.
        /// </summary>
        private void barLargeButtonItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            hizliAramaButonuAcKapa(false);
            afterSaveProcess();
        }

        /// <summary>
        /// Enables the combos and the name box for a new entry, including cmbKDV.
        /// </summary>
        private void barLargeButtonItemNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
           cmbBirim.Enabled = true;
            cmbBirim2.Enabled = true;
            cmbKategori.Enabled = true;
            cboImalatYeri.Enabled = true;
            cboSatisKategori.Enabled = true;
            cboSatisKategori2.Enabled = true;
            cmbKDV.Enabled = true;
            txtUrunAdi.Enabled = true;

            // A new product starts with every depot row ticked in sec and none in uretim.
            foreach (DataRow drSatisAlani in this.fKMUretim.frSubeUrunleri2.Rows)
            {
                drSatisAlani["sec"] = true;
                drSatisAlani["uretim"] = false;
            }
            // Clears images left from a previously opened product so that they do not carry over
            // to the new record.
            kioskTezgahSatisDataSet1.frResim.Rows.Clear();
        }

        /// <summary>
        /// Attached in Load but empty, so the Search button has no effect on this form.
        /// </summary>
        private void barLargeButtonItemSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Moves to the nearest lower urunID of the same urunMalzeme type. ISNULL makes the query
        /// return 0 when there is none, and the id &gt; 0 test then keeps the current record.
        /// Example: for ids 5, 9 and 12 with current 9, the result is 5; with current 5, the result
        /// is 0 and nothing changes.
        /// </summary>
        private void barLargeButtonItemPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (o.Id == 0)
                return;

            long id = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT    ISNULL(MAX(urunID), 0) FROM frUrun WHERE    urunMalzeme = '" + _urunTipi.ToString() + "' AND    urunID < " + o.Id, null, false));
            if (id > 0)
            {
                o.Id = id;
                ac(o.Id);
            }
        }

        /// <summary>
        /// Moves to the nearest higher urunID of the same type. Unlike Previous, it has no guard
        /// for Id 0, so with no record open it goes to the smallest urunID of that type: with ids
        /// 5, 9 and 12, Id 0 leads to 5. At the last record, MIN over no rows becomes 0 through
        /// ISNULL and nothing is opened.
        /// </summary>
        private void barLargeButtonItemNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            long id = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT    ISNULL(MIN(urunID), 0) FROM frUrun WHERE    urunMalzeme = '" + _urunTipi.ToString() + "' AND    urunID > " + o.Id, null, false));
            if (id > 0)
            {
                o.Id = id;
                ac(o.Id);
            }
        }
    }
}
