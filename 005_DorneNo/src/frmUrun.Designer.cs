namespace DorneNo {
    public partial class frmUrun : frmBase {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUrun));
            groupBox1 = new System.Windows.Forms.GroupBox();
            gridControl4 = new DevExpress.XtraGrid.GridControl();
            frSubeUrunleri2BindingSource = new System.Windows.Forms.BindingSource(components);
            lorsaNorUretim = fKMUretim = new DorneNo.FKMDataset.FKMUretim();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colsec = new DevExpress.XtraGrid.Columns.GridColumn();
            coluretim = new DevExpress.XtraGrid.Columns.GridColumn();
            colsubeKodu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            coldepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            cboSatisKategori2 = new System.Windows.Forms.ComboBox();
            label25 = new System.Windows.Forms.Label();
            txtFire = new SolviRo.eoTxtBox();
            label24 = new System.Windows.Forms.Label();
            lblOzel5 = new System.Windows.Forms.TextBox();
            lblOzel4 = new System.Windows.Forms.TextBox();
            lblOzel3 = new System.Windows.Forms.TextBox();
            lblOzel2 = new System.Windows.Forms.TextBox();
            lblOzel1 = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            lblFiyat5 = new System.Windows.Forms.TextBox();
            lblFiyat4 = new System.Windows.Forms.TextBox();
            lblFiyat3 = new System.Windows.Forms.TextBox();
            lblFiyat2 = new System.Windows.Forms.TextBox();
            lblFiyat1 = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            nudServisSira = new System.Windows.Forms.NumericUpDown();
            txtKritik = new SolviRo.eoTxtBox();
            label23 = new System.Windows.Forms.Label();
            txtBirim2KatSayi = new SolviRo.eoTxtBox();
            label22 = new System.Windows.Forms.Label();
            cmbBirim2 = new System.Windows.Forms.ComboBox();
            label21 = new System.Windows.Forms.Label();
            txtOzelKod5 = new SolviRo.eoTxtBox();
            txtOzelKod4 = new SolviRo.eoTxtBox();
            txtOzelKod3 = new SolviRo.eoTxtBox();
            txtOzelKod2 = new SolviRo.eoTxtBox();
            txtBarkodNo = new SolviRo.eoTxtBox();
            txtOzelKod1 = new SolviRo.eoTxtBox();
            txtFiyat5 = new SolviRo.eoTxtBox();
            txtFiyat4 = new SolviRo.eoTxtBox();
            txtFiyat3 = new SolviRo.eoTxtBox();
            txtFiyat2 = new SolviRo.eoTxtBox();
            txtUrunID = new SolviRo.eoTxtBox();
            label11 = new System.Windows.Forms.Label();
            cboImalatYeri = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            rdoAktif = new System.Windows.Forms.RadioButton();
            rdoPasif = new System.Windows.Forms.RadioButton();
            txtOptimal = new SolviRo.eoTxtBox();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            cboSatisKategori = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cmbKategori = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            cmbBirim = new System.Windows.Forms.ComboBox();
            txtGramaj = new SolviRo.eoTxtBox();
            txtParekendeFiyati = new SolviRo.eoTxtBox();
            cmbKDV = new System.Windows.Forms.ComboBox();
            txtOzelNot = new SolviRo.eoTxtBox();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            txtUrunAdi = new SolviRo.eoTxtBox();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lblUrunMalzemeAdi = new System.Windows.Forms.Label();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            frBirimTablosuBindingSource = new System.Windows.Forms.BindingSource(components);
            birimTablosuDataSet = new DorneNo.Tanimlamalar.BirimTablosuDataSet();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colurunID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colbirim1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            frSabitlerBindingSource2 = new System.Windows.Forms.BindingSource(components);
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colbirim2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            frSabitlerBindingSource3 = new System.Windows.Forms.BindingSource(components);
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colkatsayi = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            frResimBindingSource = new System.Windows.Forms.BindingSource(components);
            kioskTezgahSatisDataSet1 = new DorneNo.Kiosk.KioskTezgahSatisDataSet();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colID = new DevExpress.XtraGrid.Columns.GridColumn();
            colbaglantiTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            colbaglantiID = new DevExpress.XtraGrid.Columns.GridColumn();
            colsiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colkategori = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            frKategoriBindingSource = new System.Windows.Forms.BindingSource(components);
            sabitlerDataSet1 = new DorneNo.Tanimlamalar.SabitlerDataSet();
            coltipi = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            colbirim = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colfiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colResim = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            colrenk = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            checkBox1 = new System.Windows.Forms.CheckBox();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            frUrunIlaveBindingSource = new System.Windows.Forms.BindingSource(components);
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colilaveUrunID = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            urunListesiBindingSource = new System.Windows.Forms.BindingSource(components);
            colurunID = new DevExpress.XtraGrid.Columns.GridColumn();
            colaciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colarti = new DevExpress.XtraGrid.Columns.GridColumn();
            coleksi = new DevExpress.XtraGrid.Columns.GridColumn();
            colsabit = new DevExpress.XtraGrid.Columns.GridColumn();
            colucret = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ekBilgiListesi1 = new DorneNo.Controls.EkBilgiListesi();
            xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            txtUrunKodu = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            vergiBindingSource = new System.Windows.Forms.BindingSource(components);
            istisnaBindingSource = new System.Windows.Forms.BindingSource(components);
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            frResimTableAdapter = new DorneNo.Kiosk.KioskTezgahSatisDataSetTableAdapters.frResimTableAdapter();
            frSabitlerTableAdapter = new DorneNo.Tanimlamalar.SabitlerDataSetTableAdapters.frSabitlerTableAdapter();
            frSabitlerTableAdapter1 = new DorneNo.Kiosk.KioskTezgahSatisDataSetTableAdapters.frSabitlerTableAdapter();
            frUrunIlaveTableAdapter = new DorneNo.Kiosk.KioskTezgahSatisDataSetTableAdapters.frUrunIlaveTableAdapter();
            frBirimTablosuTableAdapter = new DorneNo.Tanimlamalar.BirimTablosuDataSetTableAdapters.frBirimTablosuTableAdapter();
            frSabitlerTableAdapter2 = new DorneNo.Tanimlamalar.BirimTablosuDataSetTableAdapters.frSabitlerTableAdapter();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frSubeUrunleri2BindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lorsaNorUretim).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudServisSira).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            ((System.Windows.Forms.Control)xtraTabControl1).SuspendLayout();
            ((System.Windows.Forms.Control)xtraTabPage1).SuspendLayout();
            ((System.Windows.Forms.Control)xtraTabPage5).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frBirimTablosuBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)birimTablosuDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frSabitlerBindingSource2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frSabitlerBindingSource3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.Windows.Forms.Control)xtraTabPage3).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frResimBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kioskTezgahSatisDataSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frKategoriBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sabitlerDataSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).BeginInit();
            ((System.Windows.Forms.Control)xtraTabPage4).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frUrunIlaveBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)urunListesiBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
            ((System.Windows.Forms.Control)xtraTabPage2).SuspendLayout();
            ((System.Windows.Forms.Control)xtraTabPage6).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vergiBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)istisnaBindingSource).BeginInit();
            this.SuspendLayout();
            groupBox1.Controls.Add((System.Windows.Forms.Control)gridControl4);
            groupBox1.Controls.Add((System.Windows.Forms.Control)simpleButton1);
            groupBox1.Controls.Add((System.Windows.Forms.Control)cboSatisKategori2);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label25);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtFire);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label24);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblOzel5);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblOzel4);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblOzel3);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblOzel2);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblOzel1);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label16);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label17);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label18);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label19);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label20);
            groupBox1.Controls.Add((System.Windows.Forms.Control)textBox1);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblFiyat5);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblFiyat4);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblFiyat3);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblFiyat2);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblFiyat1);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label26);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label15);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label14);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label13);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label12);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label3);
            groupBox1.Controls.Add((System.Windows.Forms.Control)nudServisSira);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtKritik);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label23);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtBirim2KatSayi);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label22);
            groupBox1.Controls.Add((System.Windows.Forms.Control)cmbBirim2);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label21);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtOzelKod5);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtOzelKod4);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtOzelKod3);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtOzelKod2);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtBarkodNo);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtOzelKod1);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtFiyat5);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtFiyat4);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtFiyat3);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtFiyat2);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtUrunID);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label11);
            groupBox1.Controls.Add((System.Windows.Forms.Control)cboImalatYeri);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label10);
            groupBox1.Controls.Add((System.Windows.Forms.Control)panel1);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtOptimal);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label9);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label8);
            groupBox1.Controls.Add((System.Windows.Forms.Control)cboSatisKategori);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label2);
            groupBox1.Controls.Add((System.Windows.Forms.Control)cmbKategori);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label1);
            groupBox1.Controls.Add((System.Windows.Forms.Control)cmbBirim);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtGramaj);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtParekendeFiyati);
            groupBox1.Controls.Add((System.Windows.Forms.Control)cmbKDV);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtOzelNot);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label7);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label6);
            groupBox1.Controls.Add((System.Windows.Forms.Control)txtUrunAdi);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label5);
            groupBox1.Controls.Add((System.Windows.Forms.Control)label4);
            groupBox1.Controls.Add((System.Windows.Forms.Control)lblUrunMalzemeAdi);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(652, 380);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // gridControl4
            // 
            gridControl4.DataSource = frSubeUrunleri2BindingSource;
            gridControl4.Location = new System.Drawing.Point(372, 362);
            gridControl4.MainView = gridView4;
            gridControl4.Name = "gridControl4";
            gridControl4.Size = new System.Drawing.Size(186, 88);
            gridControl4.TabIndex = 194;
            gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView4 });
            // 
            // frSubeUrunleri2BindingSource
            // 
            frSubeUrunleri2BindingSource.DataMember = "frSubeUrunleri2";
            frSubeUrunleri2BindingSource.DataSource = lorsaNorUretim;
            // 
            // lorsaNorUretim
            // 
            lorsaNorUretim.DataSetName = "LORSANORUretim";
            lorsaNorUretim.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView4
            // 
            gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colsec, coluretim, colsubeKodu1, coldepoKodu });
            gridView4.GridControl = gridControl4;
            gridView4.Name = "gridView4";
            gridView4.OptionsView.ShowDetailButtons = false;
            gridView4.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            gridView4.OptionsView.ShowIndicator = false;
            gridView4.OptionsView.ShowPreviewLines = false;
            // 
            // colsec
            // 
            colsec.Caption = "Seç";
            colsec.FieldName = "sec";
            colsec.MaxWidth = 30;
            colsec.MinWidth = 30;
            colsec.Name = "colsec";
            colsec.Visible = true;
            colsec.VisibleIndex = 0;
            colsec.Width = 30;
            // 
            // coluretim
            // 
            coluretim.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6F);
            coluretim.AppearanceHeader.Options.UseFont = true;
            coluretim.Caption = "Uretim";
            coluretim.FieldName = "uretim";
            coluretim.MaxWidth = 30;
            coluretim.MinWidth = 30;
            coluretim.Name = "coluretim";
            coluretim.Visible = true;
            coluretim.VisibleIndex = 1;
            coluretim.Width = 30;
            // 
            // colsubeKodu1
            // 
            colsubeKodu1.Caption = "Sube";
            colsubeKodu1.FieldName = "subeKodu";
            colsubeKodu1.Name = "colsubeKodu1";
            colsubeKodu1.Visible = true;
            colsubeKodu1.VisibleIndex = 2;
            colsubeKodu1.Width = 69;
            // 
            // coldepoKodu
            // 
            coldepoKodu.Caption = "Depo";
            coldepoKodu.FieldName = "depoKodu";
            coldepoKodu.Name = "coldepoKodu";
            coldepoKodu.Visible = true;
            coldepoKodu.VisibleIndex = 3;
            coldepoKodu.Width = 77;
            // 
            // simpleButton1
            // 
            simpleButton1.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.Image");
            simpleButton1.Location = new System.Drawing.Point(426, 12);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(132, 26);
            simpleButton1.TabIndex = 192;
            simpleButton1.Text = "RESIMLERI EKLE";
            // 
            // cboSatisKategori2
            // 
            cboSatisKategori2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cboSatisKategori2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboSatisKategori2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSatisKategori2.Enabled = false;
            cboSatisKategori2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            cboSatisKategori2.FormattingEnabled = true;
            cboSatisKategori2.Location = new System.Drawing.Point(417, 251);
            cboSatisKategori2.Name = "cboSatisKategori2";
            cboSatisKategori2.Size = new System.Drawing.Size(141, 21);
            cboSatisKategori2.TabIndex = 18;
            // 
            // label25
            // 
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label25.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label25.Location = new System.Drawing.Point(292, 254);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(119, 13);
            label25.TabIndex = 191;
            label25.Text = "Satış Kategorisi 2 :";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFire
            // 
            txtFire.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtFire.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtFire.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtFire.ColLeftZeminRengi = System.Drawing.Color.White;
            txtFire.DecimalGiris = true;
            txtFire.Enabled = false;
            txtFire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtFire.KurusHaneSayisi = 2;
            txtFire.Location = new System.Drawing.Point(140, 251);
            txtFire.Name = "txtFire";
            txtFire.NumerikGiris = false;
            txtFire.Size = new System.Drawing.Size(72, 20);
            txtFire.TabIndex = 8;
            // 
            // label24
            // 
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label24.ForeColor = System.Drawing.Color.Green;
            label24.Location = new System.Drawing.Point(61, 253);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(72, 13);
            label24.TabIndex = 188;
            label24.Text = "Fire% :";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOzel5
            // 
            lblOzel5.BackColor = System.Drawing.Color.White;
            lblOzel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblOzel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblOzel5.ForeColor = System.Drawing.Color.Blue;
            lblOzel5.Location = new System.Drawing.Point(292, 174);
            lblOzel5.Multiline = true;
            lblOzel5.Name = "lblOzel5";
            lblOzel5.ReadOnly = true;
            lblOzel5.Size = new System.Drawing.Size(106, 18);
            lblOzel5.TabIndex = 176;
            lblOzel5.Text = "Özel Kod 5";
            lblOzel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOzel4
            // 
            lblOzel4.BackColor = System.Drawing.Color.White;
            lblOzel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblOzel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblOzel4.ForeColor = System.Drawing.Color.Blue;
            lblOzel4.Location = new System.Drawing.Point(292, 148);
            lblOzel4.Multiline = true;
            lblOzel4.Name = "lblOzel4";
            lblOzel4.ReadOnly = true;
            lblOzel4.Size = new System.Drawing.Size(106, 18);
            lblOzel4.TabIndex = 175;
            lblOzel4.Text = "Özel Kod 4";
            lblOzel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOzel3
            // 
            lblOzel3.BackColor = System.Drawing.Color.White;
            lblOzel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblOzel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblOzel3.ForeColor = System.Drawing.Color.Blue;
            lblOzel3.Location = new System.Drawing.Point(292, 122);
            lblOzel3.Multiline = true;
            lblOzel3.Name = "lblOzel3";
            lblOzel3.ReadOnly = true;
            lblOzel3.Size = new System.Drawing.Size(106, 18);
            lblOzel3.TabIndex = 174;
            lblOzel3.Text = "Özel Kod 3";
            lblOzel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOzel2
            // 
            lblOzel2.BackColor = System.Drawing.Color.White;
            lblOzel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblOzel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblOzel2.ForeColor = System.Drawing.Color.Blue;
            lblOzel2.Location = new System.Drawing.Point(292, 96);
            lblOzel2.Multiline = true;
            lblOzel2.Name = "lblOzel2";
            lblOzel2.ReadOnly = true;
            lblOzel2.Size = new System.Drawing.Size(106, 18);
            lblOzel2.TabIndex = 173;
            lblOzel2.Text = "Özel Kod 2";
            lblOzel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOzel1
            // 
            lblOzel1.BackColor = System.Drawing.Color.White;
            lblOzel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblOzel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblOzel1.ForeColor = System.Drawing.Color.Blue;
            lblOzel1.Location = new System.Drawing.Point(292, 70);
            lblOzel1.Multiline = true;
            lblOzel1.Name = "lblOzel1";
            lblOzel1.ReadOnly = true;
            lblOzel1.Size = new System.Drawing.Size(106, 18);
            lblOzel1.TabIndex = 172;
            lblOzel1.Text = "Özel Kod 1";
            lblOzel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label16.ForeColor = System.Drawing.Color.Blue;
            label16.Location = new System.Drawing.Point(398, 174);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(15, 13);
            label16.TabIndex = 186;
            label16.Text = " :";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label17.ForeColor = System.Drawing.Color.Blue;
            label17.Location = new System.Drawing.Point(398, 148);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(15, 13);
            label17.TabIndex = 185;
            label17.Text = " :";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label18.ForeColor = System.Drawing.Color.Blue;
            label18.Location = new System.Drawing.Point(398, 122);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(15, 13);
            label18.TabIndex = 184;
            label18.Text = " :";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label19.ForeColor = System.Drawing.Color.Blue;
            label19.Location = new System.Drawing.Point(398, 96);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(15, 13);
            label19.TabIndex = 183;
            label19.Text = " :";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label20.ForeColor = System.Drawing.Color.Blue;
            label20.Location = new System.Drawing.Point(398, 70);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(15, 13);
            label20.TabIndex = 182;
            label20.Text = " :";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.Color.White;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            textBox1.ForeColor = System.Drawing.Color.SaddleBrown;
            textBox1.Location = new System.Drawing.Point(13, 362);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(107, 18);
            textBox1.TabIndex = 171;
            textBox1.Text = "Barkod";
            textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFiyat5
            // 
            lblFiyat5.BackColor = System.Drawing.Color.White;
            lblFiyat5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblFiyat5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblFiyat5.ForeColor = System.Drawing.Color.SaddleBrown;
            lblFiyat5.Location = new System.Drawing.Point(13, 174);
            lblFiyat5.Multiline = true;
            lblFiyat5.Name = "lblFiyat5";
            lblFiyat5.ReadOnly = true;
            lblFiyat5.Size = new System.Drawing.Size(107, 18);
            lblFiyat5.TabIndex = 171;
            lblFiyat5.Text = "Fiyat 5";
            lblFiyat5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFiyat4
            // 
            lblFiyat4.BackColor = System.Drawing.Color.White;
            lblFiyat4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblFiyat4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblFiyat4.ForeColor = System.Drawing.Color.SaddleBrown;
            lblFiyat4.Location = new System.Drawing.Point(13, 148);
            lblFiyat4.Multiline = true;
            lblFiyat4.Name = "lblFiyat4";
            lblFiyat4.ReadOnly = true;
            lblFiyat4.Size = new System.Drawing.Size(107, 18);
            lblFiyat4.TabIndex = 170;
            lblFiyat4.Text = "Fiyat 4";
            lblFiyat4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFiyat3
            // 
            lblFiyat3.BackColor = System.Drawing.Color.White;
            lblFiyat3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblFiyat3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblFiyat3.ForeColor = System.Drawing.Color.SaddleBrown;
            lblFiyat3.Location = new System.Drawing.Point(13, 122);
            lblFiyat3.Multiline = true;
            lblFiyat3.Name = "lblFiyat3";
            lblFiyat3.ReadOnly = true;
            lblFiyat3.Size = new System.Drawing.Size(107, 18);
            lblFiyat3.TabIndex = 169;
            lblFiyat3.Text = "Fiyat 3";
            lblFiyat3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFiyat2
            // 
            lblFiyat2.BackColor = System.Drawing.Color.White;
            lblFiyat2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblFiyat2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblFiyat2.ForeColor = System.Drawing.Color.SaddleBrown;
            lblFiyat2.Location = new System.Drawing.Point(13, 96);
            lblFiyat2.Multiline = true;
            lblFiyat2.Name = "lblFiyat2";
            lblFiyat2.ReadOnly = true;
            lblFiyat2.Size = new System.Drawing.Size(107, 18);
            lblFiyat2.TabIndex = 168;
            lblFiyat2.Text = "Fiyat 2";
            lblFiyat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFiyat1
            // 
            lblFiyat1.BackColor = System.Drawing.Color.White;
            lblFiyat1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblFiyat1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblFiyat1.ForeColor = System.Drawing.Color.SaddleBrown;
            lblFiyat1.Location = new System.Drawing.Point(13, 70);
            lblFiyat1.Multiline = true;
            lblFiyat1.Name = "lblFiyat1";
            lblFiyat1.ReadOnly = true;
            lblFiyat1.Size = new System.Drawing.Size(107, 18);
            lblFiyat1.TabIndex = 167;
            lblFiyat1.Text = "Fiyat 1";
            lblFiyat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label26.ForeColor = System.Drawing.Color.SaddleBrown;
            label26.Location = new System.Drawing.Point(119, 362);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(15, 13);
            label26.TabIndex = 181;
            label26.Text = " :";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label15.ForeColor = System.Drawing.Color.SaddleBrown;
            label15.Location = new System.Drawing.Point(119, 174);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(15, 13);
            label15.TabIndex = 181;
            label15.Text = " :";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label14.ForeColor = System.Drawing.Color.SaddleBrown;
            label14.Location = new System.Drawing.Point(119, 148);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(15, 13);
            label14.TabIndex = 180;
            label14.Text = " :";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label13.ForeColor = System.Drawing.Color.SaddleBrown;
            label13.Location = new System.Drawing.Point(119, 122);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(15, 13);
            label13.TabIndex = 179;
            label13.Text = " :";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label12.ForeColor = System.Drawing.Color.SaddleBrown;
            label12.Location = new System.Drawing.Point(119, 96);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(15, 13);
            label12.TabIndex = 178;
            label12.Text = " :";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label3.ForeColor = System.Drawing.Color.SaddleBrown;
            label3.Location = new System.Drawing.Point(119, 70);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(15, 13);
            label3.TabIndex = 177;
            label3.Text = " :";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudServisSira
            // 
            nudServisSira.Location = new System.Drawing.Point(479, 331);
            nudServisSira.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            nudServisSira.Name = "nudServisSira";
            nudServisSira.Size = new System.Drawing.Size(79, 20);
            nudServisSira.TabIndex = 21;
            nudServisSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKritik
            // 
            txtKritik.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtKritik.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtKritik.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtKritik.ColLeftZeminRengi = System.Drawing.Color.White;
            txtKritik.DecimalGiris = true;
            txtKritik.Enabled = false;
            txtKritik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtKritik.KurusHaneSayisi = 2;
            txtKritik.Location = new System.Drawing.Point(140, 331);
            txtKritik.Name = "txtKritik";
            txtKritik.NumerikGiris = false;
            txtKritik.Size = new System.Drawing.Size(100, 20);
            txtKritik.TabIndex = 9;
            // 
            // label23
            // 
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label23.ForeColor = System.Drawing.Color.Green;
            label23.Location = new System.Drawing.Point(367, 334);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(106, 13);
            label23.TabIndex = 165;
            label23.Text = "Servis Sıra :";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirim2KatSayi
            // 
            txtBirim2KatSayi.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtBirim2KatSayi.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtBirim2KatSayi.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtBirim2KatSayi.ColLeftZeminRengi = System.Drawing.Color.White;
            txtBirim2KatSayi.DecimalGiris = true;
            txtBirim2KatSayi.Enabled = false;
            txtBirim2KatSayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtBirim2KatSayi.KurusHaneSayisi = 2;
            txtBirim2KatSayi.Location = new System.Drawing.Point(417, 305);
            txtBirim2KatSayi.Name = "txtBirim2KatSayi";
            txtBirim2KatSayi.NumerikGiris = false;
            txtBirim2KatSayi.Size = new System.Drawing.Size(72, 20);
            txtBirim2KatSayi.TabIndex = 20;
            // 
            // label22
            // 
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label22.ForeColor = System.Drawing.Color.Green;
            label22.Location = new System.Drawing.Point(339, 308);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(72, 13);
            label22.TabIndex = 163;
            label22.Text = "Katsayısı :";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBirim2
            // 
            cmbBirim2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cmbBirim2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbBirim2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBirim2.Enabled = false;
            cmbBirim2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            cmbBirim2.FormattingEnabled = true;
            cmbBirim2.Location = new System.Drawing.Point(140, 305);
            cmbBirim2.Name = "cmbBirim2";
            cmbBirim2.Size = new System.Drawing.Size(87, 21);
            cmbBirim2.TabIndex = 10;
            // 
            // label21
            // 
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label21.ForeColor = System.Drawing.Color.Green;
            label21.Location = new System.Drawing.Point(6, 308);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(127, 13);
            label21.TabIndex = 161;
            label21.Text = "2. Birim :";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOzelKod5
            // 
            txtOzelKod5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtOzelKod5.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtOzelKod5.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtOzelKod5.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtOzelKod5.ColLeftZeminRengi = System.Drawing.Color.White;
            txtOzelKod5.DecimalGiris = false;
            txtOzelKod5.Enabled = false;
            txtOzelKod5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtOzelKod5.KurusHaneSayisi = 2;
            txtOzelKod5.Location = new System.Drawing.Point(417, 171);
            txtOzelKod5.MaxLength = 50;
            txtOzelKod5.Name = "txtOzelKod5";
            txtOzelKod5.NumerikGiris = false;
            txtOzelKod5.Size = new System.Drawing.Size(141, 20);
            txtOzelKod5.TabIndex = 15;
            // 
            // txtOzelKod4
            // 
            txtOzelKod4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtOzelKod4.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtOzelKod4.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtOzelKod4.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtOzelKod4.ColLeftZeminRengi = System.Drawing.Color.White;
            txtOzelKod4.DecimalGiris = false;
            txtOzelKod4.Enabled = false;
            txtOzelKod4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtOzelKod4.KurusHaneSayisi = 2;
            txtOzelKod4.Location = new System.Drawing.Point(417, 145);
            txtOzelKod4.MaxLength = 50;
            txtOzelKod4.Name = "txtOzelKod4";
            txtOzelKod4.NumerikGiris = false;
            txtOzelKod4.Size = new System.Drawing.Size(141, 20);
            txtOzelKod4.TabIndex = 14;
            // 
            // txtOzelKod3
            // 
            txtOzelKod3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtOzelKod3.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtOzelKod3.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtOzelKod3.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtOzelKod3.ColLeftZeminRengi = System.Drawing.Color.White;
            txtOzelKod3.DecimalGiris = false;
            txtOzelKod3.Enabled = false;
            txtOzelKod3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtOzelKod3.KurusHaneSayisi = 2;
            txtOzelKod3.Location = new System.Drawing.Point(417, 119);
            txtOzelKod3.MaxLength = 50;
            txtOzelKod3.Name = "txtOzelKod3";
            txtOzelKod3.NumerikGiris = false;
            txtOzelKod3.Size = new System.Drawing.Size(141, 20);
            txtOzelKod3.TabIndex = 13;
            // 
            // txtOzelKod2
            // 
            txtOzelKod2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtOzelKod2.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtOzelKod2.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtOzelKod2.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtOzelKod2.ColLeftZeminRengi = System.Drawing.Color.White;
            txtOzelKod2.DecimalGiris = false;
            txtOzelKod2.Enabled = false;
            txtOzelKod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtOzelKod2.KurusHaneSayisi = 2;
            txtOzelKod2.Location = new System.Drawing.Point(417, 93);
            txtOzelKod2.MaxLength = 50;
            txtOzelKod2.Name = "txtOzelKod2";
            txtOzelKod2.NumerikGiris = false;
            txtOzelKod2.Size = new System.Drawing.Size(141, 20);
            txtOzelKod2.TabIndex = 12;
            // 
            // txtBarkodNo
            // 
            txtBarkodNo.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtBarkodNo.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtBarkodNo.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtBarkodNo.ColLeftZeminRengi = System.Drawing.Color.White;
            txtBarkodNo.DecimalGiris = false;
            txtBarkodNo.Enabled = false;
            txtBarkodNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtBarkodNo.KurusHaneSayisi = 5;
            txtBarkodNo.Location = new System.Drawing.Point(140, 359);
            txtBarkodNo.Name = "txtBarkodNo";
            txtBarkodNo.NumerikGiris = false;
            txtBarkodNo.Size = new System.Drawing.Size(221, 20);
            txtBarkodNo.TabIndex = 22;
            // 
            // txtOzelKod1
            // 
            txtOzelKod1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtOzelKod1.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtOzelKod1.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtOzelKod1.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtOzelKod1.ColLeftZeminRengi = System.Drawing.Color.White;
            txtOzelKod1.DecimalGiris = false;
            txtOzelKod1.Enabled = false;
            txtOzelKod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtOzelKod1.KurusHaneSayisi = 2;
            txtOzelKod1.Location = new System.Drawing.Point(417, 67);
            txtOzelKod1.MaxLength = 50;
            txtOzelKod1.Name = "txtOzelKod1";
            txtOzelKod1.NumerikGiris = false;
            txtOzelKod1.Size = new System.Drawing.Size(141, 20);
            txtOzelKod1.TabIndex = 11;
            // 
            // txtFiyat5
            // 
            txtFiyat5.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtFiyat5.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtFiyat5.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtFiyat5.ColLeftZeminRengi = System.Drawing.Color.White;
            txtFiyat5.DecimalGiris = false;
            txtFiyat5.Enabled = false;
            txtFiyat5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtFiyat5.KurusHaneSayisi = 5;
            txtFiyat5.Location = new System.Drawing.Point(140, 171);
            txtFiyat5.Name = "txtFiyat5";
            txtFiyat5.NumerikGiris = false;
            txtFiyat5.Size = new System.Drawing.Size(100, 20);
            txtFiyat5.TabIndex = 5;
            txtFiyat5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFiyat4
            // 
            txtFiyat4.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtFiyat4.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtFiyat4.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtFiyat4.ColLeftZeminRengi = System.Drawing.Color.White;
            txtFiyat4.DecimalGiris = false;
            txtFiyat4.Enabled = false;
            txtFiyat4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtFiyat4.KurusHaneSayisi = 5;
            txtFiyat4.Location = new System.Drawing.Point(140, 145);
            txtFiyat4.Name = "txtFiyat4";
            txtFiyat4.NumerikGiris = false;
            txtFiyat4.Size = new System.Drawing.Size(100, 20);
            txtFiyat4.TabIndex = 4;
            txtFiyat4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFiyat3
            // 
            txtFiyat3.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtFiyat3.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtFiyat3.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtFiyat3.ColLeftZeminRengi = System.Drawing.Color.White;
            txtFiyat3.DecimalGiris = false;
            txtFiyat3.Enabled = false;
            txtFiyat3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtFiyat3.KurusHaneSayisi = 5;
            txtFiyat3.Location = new System.Drawing.Point(140, 119);
            txtFiyat3.Name = "txtFiyat3";
            txtFiyat3.NumerikGiris = false;
            txtFiyat3.Size = new System.Drawing.Size(100, 20);
            txtFiyat3.TabIndex = 3;
            txtFiyat3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFiyat2
            // 
            txtFiyat2.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtFiyat2.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtFiyat2.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtFiyat2.ColLeftZeminRengi = System.Drawing.Color.White;
            txtFiyat2.DecimalGiris = false;
            txtFiyat2.Enabled = false;
            txtFiyat2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtFiyat2.KurusHaneSayisi = 5;
            txtFiyat2.Location = new System.Drawing.Point(140, 93);
            txtFiyat2.Name = "txtFiyat2";
            txtFiyat2.NumerikGiris = false;
            txtFiyat2.Size = new System.Drawing.Size(100, 20);
            txtFiyat2.TabIndex = 2;
            txtFiyat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUrunID
            // 
            txtUrunID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtUrunID.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtUrunID.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtUrunID.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtUrunID.ColLeftZeminRengi = System.Drawing.Color.White;
            txtUrunID.DecimalGiris = false;
            txtUrunID.Enabled = false;
            txtUrunID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtUrunID.KurusHaneSayisi = 2;
            txtUrunID.Location = new System.Drawing.Point(139, 15);
            txtUrunID.MaxLength = 50;
            txtUrunID.Name = "txtUrunID";
            txtUrunID.NumerikGiris = false;
            txtUrunID.ReadOnly = true;
            txtUrunID.Size = new System.Drawing.Size(100, 20);
            txtUrunID.TabIndex = 140;
            txtUrunID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label11.Location = new System.Drawing.Point(3, 18);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(131, 13);
            label11.TabIndex = 141;
            label11.Text = "Ürün ID : ";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboImalatYeri
            // 
            cboImalatYeri.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cboImalatYeri.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboImalatYeri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboImalatYeri.Enabled = false;
            cboImalatYeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            cboImalatYeri.FormattingEnabled = true;
            cboImalatYeri.Location = new System.Drawing.Point(417, 278);
            cboImalatYeri.Name = "cboImalatYeri";
            cboImalatYeri.Size = new System.Drawing.Size(141, 21);
            cboImalatYeri.TabIndex = 19;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label10.Location = new System.Drawing.Point(245, 334);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(13, 13);
            label10.TabIndex = 138;
            label10.Text = "/";
            // 
            // panel1
            // 
            panel1.Controls.Add(rdoAktif);
            panel1.Controls.Add(rdoPasif);
            panel1.Location = new System.Drawing.Point(266, 12);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(147, 26);
            panel1.TabIndex = 134;
            // 
            // rdoAktif
            // 
            rdoAktif.AutoSize = true;
            rdoAktif.Checked = true;
            rdoAktif.Enabled = false;
            rdoAktif.Location = new System.Drawing.Point(10, 3);
            rdoAktif.Name = "rdoAktif";
            rdoAktif.Size = new System.Drawing.Size(46, 17);
            rdoAktif.TabIndex = 2;
            rdoAktif.TabStop = true;
            rdoAktif.Text = "Aktif";
            rdoAktif.UseVisualStyleBackColor = true;
            // 
            // rdoPasif
            // 
            rdoPasif.AutoSize = true;
            rdoPasif.Enabled = false;
            rdoPasif.Location = new System.Drawing.Point(83, 3);
            rdoPasif.Name = "rdoPasif";
            rdoPasif.Size = new System.Drawing.Size(48, 17);
            rdoPasif.TabIndex = 3;
            rdoPasif.Text = "Pasif";
            rdoPasif.UseVisualStyleBackColor = true;
            // 
            // txtOptimal
            // 
            txtOptimal.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtOptimal.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtOptimal.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtOptimal.ColLeftZeminRengi = System.Drawing.Color.White;
            txtOptimal.DecimalGiris = true;
            txtOptimal.Enabled = false;
            txtOptimal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtOptimal.KurusHaneSayisi = 2;
            txtOptimal.Location = new System.Drawing.Point(262, 331);
            txtOptimal.Name = "txtOptimal";
            txtOptimal.NumerikGiris = false;
            txtOptimal.Size = new System.Drawing.Size(99, 20);
            txtOptimal.TabIndex = 10;
            // 
            // label9
            // 
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label9.Location = new System.Drawing.Point(7, 334);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(127, 13);
            label9.TabIndex = 133;
            label9.Text = "Kritik/Optimal :";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label8.Location = new System.Drawing.Point(303, 281);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(108, 13);
            label8.TabIndex = 131;
            label8.Text = "Imalat Yeri :";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboSatisKategori
            // 
            cboSatisKategori.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cboSatisKategori.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboSatisKategori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSatisKategori.Enabled = false;
            cboSatisKategori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            cboSatisKategori.FormattingEnabled = true;
            cboSatisKategori.Location = new System.Drawing.Point(417, 224);
            cboSatisKategori.Name = "cboSatisKategori";
            cboSatisKategori.Size = new System.Drawing.Size(141, 21);
            cboSatisKategori.TabIndex = 17;
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label2.Location = new System.Drawing.Point(303, 227);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(108, 13);
            label2.TabIndex = 129;
            label2.Text = "Satış Kategorisi :";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbKategori
            // 
            cmbKategori.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cmbKategori.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbKategori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbKategori.Enabled = false;
            cmbKategori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            cmbKategori.FormattingEnabled = true;
            cmbKategori.Location = new System.Drawing.Point(417, 197);
            cmbKategori.Name = "cmbKategori";
            cmbKategori.Size = new System.Drawing.Size(141, 21);
            cmbKategori.TabIndex = 16;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label1.Location = new System.Drawing.Point(303, 200);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(108, 13);
            label1.TabIndex = 127;
            label1.Text = "Kategori Kodu :";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBirim
            // 
            cmbBirim.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cmbBirim.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbBirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBirim.Enabled = false;
            cmbBirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            cmbBirim.FormattingEnabled = true;
            cmbBirim.Location = new System.Drawing.Point(140, 278);
            cmbBirim.Name = "cmbBirim";
            cmbBirim.Size = new System.Drawing.Size(87, 21);
            cmbBirim.TabIndex = 9;
            // 
            // txtGramaj
            // 
            txtGramaj.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtGramaj.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtGramaj.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtGramaj.ColLeftZeminRengi = System.Drawing.Color.White;
            txtGramaj.DecimalGiris = true;
            txtGramaj.Enabled = false;
            txtGramaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtGramaj.KurusHaneSayisi = 2;
            txtGramaj.Location = new System.Drawing.Point(140, 224);
            txtGramaj.Name = "txtGramaj";
            txtGramaj.NumerikGiris = false;
            txtGramaj.Size = new System.Drawing.Size(100, 20);
            txtGramaj.TabIndex = 7;
            txtGramaj.DoubleClick += new System.EventHandler(txtUrunAdi_DoubleClick);
            // 
            // txtParekendeFiyati
            // 
            txtParekendeFiyati.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtParekendeFiyati.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtParekendeFiyati.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtParekendeFiyati.ColLeftZeminRengi = System.Drawing.Color.White;
            txtParekendeFiyati.DecimalGiris = false;
            txtParekendeFiyati.Enabled = false;
            txtParekendeFiyati.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtParekendeFiyati.KurusHaneSayisi = 5;
            txtParekendeFiyati.Location = new System.Drawing.Point(140, 67);
            txtParekendeFiyati.Name = "txtParekendeFiyati";
            txtParekendeFiyati.NumerikGiris = false;
            txtParekendeFiyati.Size = new System.Drawing.Size(100, 20);
            txtParekendeFiyati.TabIndex = 1;
            txtParekendeFiyati.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtParekendeFiyati.DoubleClick += new System.EventHandler(txtUrunAdi_DoubleClick);
            // 
            // cmbKDV
            // 
            cmbKDV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cmbKDV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbKDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbKDV.Enabled = false;
            cmbKDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            cmbKDV.FormattingEnabled = true;
            cmbKDV.Location = new System.Drawing.Point(140, 197);
            cmbKDV.Name = "cmbKDV";
            cmbKDV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmbKDV.Size = new System.Drawing.Size(59, 21);
            cmbKDV.TabIndex = 6;
            cmbKDV.SelectedIndexChanged += new System.EventHandler(cmbKDV_SelectedIndexChanged);
            // 
            // txtOzelNot
            // 
            txtOzelNot.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtOzelNot.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtOzelNot.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtOzelNot.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtOzelNot.ColLeftZeminRengi = System.Drawing.Color.White;
            txtOzelNot.DecimalGiris = false;
            txtOzelNot.Enabled = false;
            txtOzelNot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtOzelNot.KurusHaneSayisi = 2;
            txtOzelNot.Location = new System.Drawing.Point(140, 390);
            txtOzelNot.Multiline = true;
            txtOzelNot.Name = "txtOzelNot";
            txtOzelNot.NumerikGiris = false;
            txtOzelNot.Size = new System.Drawing.Size(221, 68);
            txtOzelNot.TabIndex = 23;
            txtOzelNot.DoubleClick += new System.EventHandler(txtUrunAdi_DoubleClick);
            // 
            // label7
            // 
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label7.ForeColor = System.Drawing.Color.Maroon;
            label7.Location = new System.Drawing.Point(7, 393);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(127, 13);
            label7.TabIndex = 91;
            label7.Text = "Özel Not :";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label6.ForeColor = System.Drawing.Color.Green;
            label6.Location = new System.Drawing.Point(7, 281);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(127, 13);
            label6.TabIndex = 90;
            label6.Text = "Birim :";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUrunAdi
            // 
            txtUrunAdi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtUrunAdi.ColEnterYaziRengi = System.Drawing.Color.Black;
            txtUrunAdi.ColEnterZeminRengi = System.Drawing.Color.Yellow;
            txtUrunAdi.ColLeftYaziRengi = System.Drawing.Color.Black;
            txtUrunAdi.ColLeftZeminRengi = System.Drawing.Color.White;
            txtUrunAdi.DecimalGiris = false;
            txtUrunAdi.Enabled = false;
            txtUrunAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtUrunAdi.KurusHaneSayisi = 2;
            txtUrunAdi.Location = new System.Drawing.Point(139, 41);
            txtUrunAdi.MaxLength = 50;
            txtUrunAdi.Name = "txtUrunAdi";
            txtUrunAdi.NumerikGiris = false;
            txtUrunAdi.Size = new System.Drawing.Size(419, 20);
            txtUrunAdi.TabIndex = 0;
            txtUrunAdi.DoubleClick += new System.EventHandler(txtUrunAdi_DoubleClick);
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label5.Location = new System.Drawing.Point(6, 227);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(127, 13);
            label5.TabIndex = 83;
            label5.Text = "Gramaj :";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label4.Location = new System.Drawing.Point(6, 200);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(127, 13);
            label4.TabIndex = 82;
            label4.Text = "KDV Oranı :";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUrunMalzemeAdi
            // 
            lblUrunMalzemeAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblUrunMalzemeAdi.Location = new System.Drawing.Point(6, 44);
            lblUrunMalzemeAdi.Name = "lblUrunMalzemeAdi";
            lblUrunMalzemeAdi.Size = new System.Drawing.Size(127, 13);
            lblUrunMalzemeAdi.TabIndex = 80;
            lblUrunMalzemeAdi.Text = "Ürün Adı :";
            lblUrunMalzemeAdi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 65);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(674, 422);
            xtraTabControl1.TabIndex = 81;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage5, xtraTabPage3, xtraTabPage4, xtraTabPage2, xtraTabPage6 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(groupBox1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Padding = new System.Windows.Forms.Padding(8);
            xtraTabPage1.Size = new System.Drawing.Size(668, 396);
            xtraTabPage1.Text = "Genel Bilgiler";
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(gridControl3);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new System.Drawing.Size(591, 396);
            xtraTabPage5.Text = "Birim Tablosu";
            // 
            // gridControl3
            // 
            gridControl3.DataSource = frBirimTablosuBindingSource;
            gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl3.Location = new System.Drawing.Point(0, 0);
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1, repositoryItemTextEdit6, repositoryItemLookUpEdit3, repositoryItemLookUpEdit4, repositoryItemTextEdit7, repositoryItemTextEdit8 });
            gridControl3.Size = new System.Drawing.Size(591, 396);
            gridControl3.TabIndex = 1;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // 
            // frBirimTablosuBindingSource
            // 
            frBirimTablosuBindingSource.DataMember = "frBirimTablosu";
            frBirimTablosuBindingSource.DataSource = birimTablosuDataSet;
            // 
            // birimTablosuDataSet
            // 
            birimTablosuDataSet.DataSetName = "BirimTablosuDataSet";
            birimTablosuDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID2, colurunID1, colbirim1, gridColumn3, colbirim2, gridColumn2, colkatsayi });
            gridView3.GridControl = gridControl3;
            gridView3.Name = "gridView3";
            gridView3.NewItemRowText = "Yeni Bir Kayit Eklemek Için Buraya Tiklayin";
            gridView3.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colID2
            // 
            colID2.FieldName = "ID";
            colID2.Name = "colID2";
            colID2.OptionsColumn.ReadOnly = true;
            // 
            // colurunID1
            // 
            colurunID1.FieldName = "urunID";
            colurunID1.Name = "colurunID1";
            // 
            // colbirim1
            // 
            colbirim1.Caption = "Birim 1";
            colbirim1.ColumnEdit = repositoryItemLookUpEdit3;
            colbirim1.FieldName = "birim1";
            colbirim1.Name = "colbirim1";
            colbirim1.Visible = true;
            colbirim1.VisibleIndex = 0;
            colbirim1.Width = 159;
            // 
            // repositoryItemLookUpEdit3
            // 
            repositoryItemLookUpEdit3.AutoHeight = false;
            repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sabitID", "sabit ID", 60, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "deger1", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            repositoryItemLookUpEdit3.DataSource = frSabitlerBindingSource2;
            repositoryItemLookUpEdit3.DisplayMember = "deger1";
            repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            repositoryItemLookUpEdit3.ValueMember = "sabitID";
            // 
            // frSabitlerBindingSource2
            // 
            frSabitlerBindingSource2.DataMember = "frSabitler";
            frSabitlerBindingSource2.DataSource = birimTablosuDataSet;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = " x ";
            gridColumn3.ColumnEdit = repositoryItemTextEdit8;
            gridColumn3.MaxWidth = 20;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            gridColumn3.Width = 20;
            // 
            // repositoryItemTextEdit8
            // 
            repositoryItemTextEdit8.AutoHeight = false;
            repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            repositoryItemTextEdit8.NullText = " x ";
            // 
            // colbirim2
            // 
            colbirim2.Caption = "Birim 2";
            colbirim2.ColumnEdit = repositoryItemLookUpEdit4;
            colbirim2.FieldName = "birim2";
            colbirim2.Name = "colbirim2";
            colbirim2.Visible = true;
            colbirim2.VisibleIndex = 4;
            colbirim2.Width = 210;
            // 
            // repositoryItemLookUpEdit4
            // 
            repositoryItemLookUpEdit4.AutoHeight = false;
            repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sabitID", "sabit ID", 60, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "deger1", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            repositoryItemLookUpEdit4.DataSource = frSabitlerBindingSource3;
            repositoryItemLookUpEdit4.DisplayMember = "deger1";
            repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            repositoryItemLookUpEdit4.ValueMember = "sabitID";
            // 
            // frSabitlerBindingSource3
            // 
            frSabitlerBindingSource3.DataMember = "frSabitler";
            frSabitlerBindingSource3.DataSource = birimTablosuDataSet;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = " = 1";
            gridColumn2.ColumnEdit = repositoryItemTextEdit7;
            gridColumn2.FieldName = "gridColumn2";
            gridColumn2.MaxWidth = 35;
            gridColumn2.MinWidth = 35;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowFocus = false;
            gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 35;
            // 
            // repositoryItemTextEdit7
            // 
            repositoryItemTextEdit7.AutoHeight = false;
            repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            repositoryItemTextEdit7.NullText = "= 1 ";
            // 
            // colkatsayi
            // 
            colkatsayi.Caption = "Kat Sayı";
            colkatsayi.ColumnEdit = repositoryItemTextEdit6;
            colkatsayi.DisplayFormat.FormatString = "N3";
            colkatsayi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colkatsayi.FieldName = "katsayi";
            colkatsayi.GroupFormat.FormatString = "N3";
            colkatsayi.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colkatsayi.Name = "colkatsayi";
            colkatsayi.Visible = true;
            colkatsayi.VisibleIndex = 2;
            colkatsayi.Width = 155;
            // 
            // repositoryItemTextEdit6
            // 
            repositoryItemTextEdit6.AutoHeight = false;
            repositoryItemTextEdit6.DisplayFormat.FormatString = "N3";
            repositoryItemTextEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit6.EditFormat.FormatString = "N3";
            repositoryItemTextEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Items.AddRange(new object[] { "Carp (x)", "Böl (/)" });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(gridControl1);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(591, 396);
            xtraTabPage3.Text = "Kiosk Resimleri";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = frResimBindingSource;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit1, repositoryItemPictureEdit1, repositoryItemButtonEdit1, repositoryItemTextEdit1, repositoryItemTextEdit2, repositoryItemLookUpEdit1, repositoryItemComboBox2, repositoryItemColorEdit1, repositoryItemComboBox3 });
            gridControl1.Size = new System.Drawing.Size(591, 396);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(gridControl1_ProcessGridKey);
            // 
            // frResimBindingSource
            // 
            frResimBindingSource.DataMember = "frResim";
            frResimBindingSource.DataSource = kioskTezgahSatisDataSet1;
            // 
            // kioskTezgahSatisDataSet1
            // 
            kioskTezgahSatisDataSet1.DataSetName = "KioskTezgahSatisDataSet";
            kioskTezgahSatisDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID, colbaglantiTipi, colbaglantiID, colsiraNo, colkategori, coltipi, colaciklama, colbirim, colmiktar, colfiyat, gridColumn1, colResim, colrenk, colsubeKodu });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.NewItemRowText = "Yeni Eklemek Için Tiklayin";
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 50;
            gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gridView1_InitNewRow);
            gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(gridView1_RowUpdated);
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.OptionsColumn.ReadOnly = true;
            // 
            // colbaglantiTipi
            // 
            colbaglantiTipi.FieldName = "baglantiTipi";
            colbaglantiTipi.Name = "colbaglantiTipi";
            // 
            // colbaglantiID
            // 
            colbaglantiID.FieldName = "baglantiID";
            colbaglantiID.Name = "colbaglantiID";
            // 
            // colsiraNo
            // 
            colsiraNo.FieldName = "siraNo";
            colsiraNo.Name = "colsiraNo";
            // 
            // colkategori
            // 
            colkategori.Caption = "Kategori";
            colkategori.ColumnEdit = repositoryItemLookUpEdit1;
            colkategori.FieldName = "kategori";
            colkategori.Name = "colkategori";
            colkategori.Visible = true;
            colkategori.VisibleIndex = 0;
            colkategori.Width = 52;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "deger1", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            repositoryItemLookUpEdit1.DataSource = frKategoriBindingSource;
            repositoryItemLookUpEdit1.DisplayMember = "deger1";
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            repositoryItemLookUpEdit1.ValueMember = "deger1";
            // 
            // frKategoriBindingSource
            // 
            frKategoriBindingSource.DataMember = "frSabitler";
            frKategoriBindingSource.DataSource = sabitlerDataSet1;
            // 
            // sabitlerDataSet1
            // 
            sabitlerDataSet1.DataSetName = "SabitlerDataSet";
            sabitlerDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // coltipi
            // 
            coltipi.Caption = "Tipi";
            coltipi.ColumnEdit = repositoryItemComboBox2;
            coltipi.FieldName = "tipi";
            coltipi.Name = "coltipi";
            coltipi.Visible = true;
            coltipi.VisibleIndex = 1;
            coltipi.Width = 46;
            // 
            // repositoryItemComboBox2
            // 
            repositoryItemComboBox2.AutoHeight = false;
            repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox2.Items.AddRange(new object[] { "Tezgah", "Masa", "Servis", "Sube Urün", "Sube Malzeme" });
            repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colaciklama
            // 
            colaciklama.Caption = "Açıklama";
            colaciklama.FieldName = "aciklama";
            colaciklama.Name = "colaciklama";
            colaciklama.Visible = true;
            colaciklama.VisibleIndex = 2;
            colaciklama.Width = 89;
            // 
            // colbirim
            // 
            colbirim.Caption = "Birim";
            colbirim.ColumnEdit = repositoryItemComboBox3;
            colbirim.FieldName = "birim";
            colbirim.Name = "colbirim";
            colbirim.Visible = true;
            colbirim.VisibleIndex = 3;
            colbirim.Width = 40;
            // 
            // repositoryItemComboBox3
            // 
            repositoryItemComboBox3.AutoHeight = false;
            repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colmiktar
            // 
            colmiktar.Caption = "Miktar";
            colmiktar.ColumnEdit = repositoryItemTextEdit1;
            colmiktar.DisplayFormat.FormatString = "N3";
            colmiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colmiktar.FieldName = "miktar";
            colmiktar.Name = "colmiktar";
            colmiktar.Visible = true;
            colmiktar.VisibleIndex = 4;
            colmiktar.Width = 48;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.DisplayFormat.FormatString = "N3";
            repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit1.EditFormat.FormatString = "N3";
            repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colfiyat
            // 
            colfiyat.Caption = "Fiyat";
            colfiyat.ColumnEdit = repositoryItemTextEdit2;
            colfiyat.DisplayFormat.FormatString = "N2";
            colfiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colfiyat.FieldName = "fiyat";
            colfiyat.Name = "colfiyat";
            colfiyat.Visible = true;
            colfiyat.VisibleIndex = 5;
            colfiyat.Width = 48;
            // 
            // repositoryItemTextEdit2
            // 
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.DisplayFormat.FormatString = "N2";
            repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit2.EditFormat.FormatString = "N2";
            repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.Caption = "...";
            gridColumn1.ColumnEdit = repositoryItemButtonEdit1;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 6;
            gridColumn1.Width = 23;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemButtonEdit1.HideSelection = false;
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            // 
            // colResim
            // 
            colResim.ColumnEdit = repositoryItemPictureEdit1;
            colResim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colResim.FieldName = "Resim";
            colResim.Name = "colResim";
            colResim.Visible = true;
            colResim.VisibleIndex = 7;
            colResim.Width = 164;
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colrenk
            // 
            colrenk.Caption = "Renk";
            colrenk.ColumnEdit = repositoryItemColorEdit1;
            colrenk.FieldName = "renk";
            colrenk.Name = "colrenk";
            colrenk.Visible = true;
            colrenk.VisibleIndex = 8;
            colrenk.Width = 69;
            // 
            // repositoryItemColorEdit1
            // 
            repositoryItemColorEdit1.AutoHeight = false;
            repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            repositoryItemColorEdit1.StoreColorAsInteger = true;
            // 
            // colsubeKodu
            // 
            colsubeKodu.FieldName = "subeKodu";
            colsubeKodu.Name = "colsubeKodu";
            // 
            // repositoryItemImageEdit1
            // 
            repositoryItemImageEdit1.AutoHeight = false;
            repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(checkBox1);
            xtraTabPage4.Controls.Add(gridControl2);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new System.Drawing.Size(591, 396);
            xtraTabPage4.Text = "Ilaveler";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(11, 466);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(146, 17);
            checkBox1.TabIndex = 3;
            checkBox1.Text = "Ilaveleri tum urunlere ekle";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // gridControl2
            // 
            gridControl2.DataSource = frUrunIlaveBindingSource;
            gridControl2.Location = new System.Drawing.Point(0, 3);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit2, repositoryItemPictureEdit2, repositoryItemButtonEdit2, repositoryItemTextEdit3, repositoryItemTextEdit4, repositoryItemLookUpEdit2, repositoryItemTextEdit5, repositoryItemLookUpEdit5 });
            gridControl2.Size = new System.Drawing.Size(591, 454);
            gridControl2.TabIndex = 2;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // frUrunIlaveBindingSource
            // 
            frUrunIlaveBindingSource.DataMember = "frUrunIlave";
            frUrunIlaveBindingSource.DataSource = kioskTezgahSatisDataSet1;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID1, colilaveUrunID, colurunID, colaciklama1, colarti, coleksi, colsabit, colucret });
            gridView2.DetailHeight = 50;
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.NewItemRowText = "Yeni Eklemek Için Tiklayin";
            gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colID1
            // 
            colID1.FieldName = "ID";
            colID1.Name = "colID1";
            // 
            // colilaveUrunID
            // 
            colilaveUrunID.Caption = "Ürün Bağlantı";
            colilaveUrunID.ColumnEdit = repositoryItemLookUpEdit5;
            colilaveUrunID.FieldName = "ilaveUrunID";
            colilaveUrunID.Name = "colilaveUrunID";
            colilaveUrunID.Visible = true;
            colilaveUrunID.VisibleIndex = 0;
            colilaveUrunID.Width = 141;
            // 
            // repositoryItemLookUpEdit5
            // 
            repositoryItemLookUpEdit5.AutoHeight = false;
            repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit5.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunID", "ID", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "Urün Adi", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            repositoryItemLookUpEdit5.DataSource = urunListesiBindingSource;
            repositoryItemLookUpEdit5.DisplayMember = "urunAdi";
            repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            repositoryItemLookUpEdit5.ValueMember = "urunID";
            // 
            // urunListesiBindingSource
            // 
            urunListesiBindingSource.DataMember = "UrunListesi";
            urunListesiBindingSource.DataSource = sabitlerDataSet1;
            // 
            // colurunID
            // 
            colurunID.FieldName = "urunID";
            colurunID.Name = "colurunID";
            // 
            // colaciklama1
            // 
            colaciklama1.Caption = "Açıklama";
            colaciklama1.FieldName = "aciklama";
            colaciklama1.Name = "colaciklama1";
            colaciklama1.Visible = true;
            colaciklama1.VisibleIndex = 1;
            colaciklama1.Width = 258;
            // 
            // colarti
            // 
            colarti.Caption = "Artı";
            colarti.FieldName = "arti";
            colarti.MaxWidth = 35;
            colarti.MinWidth = 35;
            colarti.Name = "colarti";
            colarti.Visible = true;
            colarti.VisibleIndex = 2;
            colarti.Width = 35;
            // 
            // coleksi
            // 
            coleksi.Caption = "Eksi";
            coleksi.FieldName = "eksi";
            coleksi.MaxWidth = 35;
            coleksi.MinWidth = 35;
            coleksi.Name = "coleksi";
            coleksi.Visible = true;
            coleksi.VisibleIndex = 3;
            coleksi.Width = 35;
            // 
            // colsabit
            // 
            colsabit.Caption = "Sabit";
            colsabit.FieldName = "sabit";
            colsabit.MaxWidth = 35;
            colsabit.MinWidth = 35;
            colsabit.Name = "colsabit";
            colsabit.Visible = true;
            colsabit.VisibleIndex = 4;
            colsabit.Width = 35;
            // 
            // colucret
            // 
            colucret.Caption = "Ücret";
            colucret.ColumnEdit = repositoryItemTextEdit5;
            colucret.DisplayFormat.FormatString = "N2";
            colucret.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colucret.FieldName = "ucret";
            colucret.Name = "colucret";
            colucret.Visible = true;
            colucret.VisibleIndex = 5;
            colucret.Width = 69;
            // 
            // repositoryItemTextEdit5
            // 
            repositoryItemTextEdit5.AutoHeight = false;
            repositoryItemTextEdit5.DisplayFormat.FormatString = "N2";
            repositoryItemTextEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit5.EditFormat.FormatString = "N2";
            repositoryItemTextEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemImageEdit2
            // 
            repositoryItemImageEdit2.AutoHeight = false;
            repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemButtonEdit2.HideSelection = false;
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemTextEdit3
            // 
            repositoryItemTextEdit3.AutoHeight = false;
            repositoryItemTextEdit3.DisplayFormat.FormatString = "N3";
            repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit3.EditFormat.FormatString = "N3";
            repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            repositoryItemTextEdit4.AutoHeight = false;
            repositoryItemTextEdit4.DisplayFormat.FormatString = "N2";
            repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit4.EditFormat.FormatString = "N2";
            repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.AutoHeight = false;
            repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "deger1", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            repositoryItemLookUpEdit2.DataSource = frKategoriBindingSource;
            repositoryItemLookUpEdit2.DisplayMember = "deger1";
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            repositoryItemLookUpEdit2.ValueMember = "deger1";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(ekBilgiListesi1);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Padding = new System.Windows.Forms.Padding(8);
            xtraTabPage2.Size = new System.Drawing.Size(591, 396);
            xtraTabPage2.Text = "Ek Bilgiler";
            // 
            // ekBilgiListesi1
            // 
            ekBilgiListesi1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ekBilgiListesi1.Dock = System.Windows.Forms.DockStyle.Fill;
            ekBilgiListesi1.Location = new System.Drawing.Point(8, 8);
            ekBilgiListesi1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ekBilgiListesi1.Name = "ekBilgiListesi1";
            ekBilgiListesi1.Size = new System.Drawing.Size(575, 380);
            ekBilgiListesi1.TabIndex = 0;
            ekBilgiListesi1.TabloAdi = "frUrun";
            // 
            // xtraTabPage6
            // 
            xtraTabPage6.Controls.Add(txtUrunKodu);
            xtraTabPage6.Controls.Add(label28);
            xtraTabPage6.Name = "xtraTabPage6";
            xtraTabPage6.Size = new System.Drawing.Size(591, 396);
            xtraTabPage6.Text = "E-Fatura";
            // 
            // txtUrunKodu
            // 
            txtUrunKodu.Location = new System.Drawing.Point(146, 27);
            txtUrunKodu.Name = "txtUrunKodu";
            txtUrunKodu.Size = new System.Drawing.Size(238, 20);
            txtUrunKodu.TabIndex = 12;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(43, 30);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(58, 13);
            label28.TabIndex = 11;
            label28.Text = "Ürün Kodu";
            // 
            // vergiBindingSource
            // 
            vergiBindingSource.DataMember = "vergi";
            vergiBindingSource.DataSource = sabitlerDataSet1;
            // 
            // istisnaBindingSource
            // 
            istisnaBindingSource.DataMember = "istisna";
            istisnaBindingSource.DataSource = sabitlerDataSet1;
            // 
            // openFileDialog1
            // 
            openFileDialog1.Filter = "Tüm dosyalar|*.*";
            // 
            // frResimTableAdapter
            // 
            frResimTableAdapter.ClearBeforeFill = true;
            // 
            // frSabitlerTableAdapter
            // 
            frSabitlerTableAdapter.ClearBeforeFill = true;
            // 
            // frSabitlerTableAdapter1
            // 
            frSabitlerTableAdapter1.ClearBeforeFill = true;
            // 
            // frUrunIlaveTableAdapter
            // 
            frUrunIlaveTableAdapter.ClearBeforeFill = true;
            // 
            // frBirimTablosuTableAdapter
            // 
            frBirimTablosuTableAdapter.ClearBeforeFill = true;
            // 
            // frSabitlerTableAdapter2
            // 
            frSabitlerTableAdapter2.ClearBeforeFill = true;
            // 
            // frmUrun
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(674, 487);
            Controls.Add(xtraTabControl1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = true;
            Name = "frmUrun";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Urün Tanimlama";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmUrun_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmUrun_FormClosed);
            Load += new System.EventHandler(frmUrun_Load);
            Controls.SetChildIndex(xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)frSubeUrunleri2BindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)lorsaNorUretim).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudServisSira).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            ((System.Windows.Forms.Control)xtraTabControl1).ResumeLayout(false);
            ((System.Windows.Forms.Control)xtraTabPage1).ResumeLayout(false);
            ((System.Windows.Forms.Control)xtraTabPage5).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)frBirimTablosuBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)birimTablosuDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)frSabitlerBindingSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit8).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)frSabitlerBindingSource3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit7).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.Windows.Forms.Control)xtraTabPage3).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)frResimBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)kioskTezgahSatisDataSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)frKategoriBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)sabitlerDataSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).EndInit();
            ((System.Windows.Forms.Control)xtraTabPage4).ResumeLayout(false);
            ((System.Windows.Forms.Control)xtraTabPage4).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)frUrunIlaveBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)urunListesiBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).EndInit();
            ((System.Windows.Forms.Control)xtraTabPage2).ResumeLayout(false);
            ((System.Windows.Forms.Control)xtraTabPage6).ResumeLayout(false);
            ((System.Windows.Forms.Control)xtraTabPage6).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)vergiBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)istisnaBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
