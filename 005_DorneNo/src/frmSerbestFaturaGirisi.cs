/*
 * Runs a free-invoice entry form: header fields (series, number, firm, dates) sit above a line
 * grid backed by the frSevkiyat table of a typed dataset. The constructor hides grid columns
 * according to global settings, and Load fills the currency and depot combos, the lookup tables
 * and the saved price-type choice. New and save clear the header with the series and number
 * handlers detached, while open loads a chosen invoice, locks its header and fills its lines. The
 * static update flag is raised during open so the duplicate check in txtFaturaNo_Leave stays
 * quiet, and chkeArsiv plus the efatura flag pick the slip type that check passes to
 * AD_Global.IncreaseSlipNo.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class frmSerbestFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        public frmSerbestFaturaGirisi()
        {
            InitializeComponent();

            // Both dates start at the login date and time; new and save set them back to the same
            // value.
            dtaFaturaTarihi.Value = GlobalDegiskenler.logindatetime.Value;
            dtaVadeTarihi.Value = GlobalDegiskenler.logindatetime.Value;

            // With the second unit off, the second-quantity and supplier columns are hidden and
            // also removed from the column chooser; with it on, the description column is hidden
            // the same way instead.
            if (!GlobalDegiskenler.Birim2)
            {
                colsatisMiktari2Birim.Visible = false;
                colsatisMiktari2Birim.OptionsColumn.AllowShowHide = false;
                colTedarikci.Visible = false;
                colTedarikci.OptionsColumn.AllowShowHide = false;
            }
            else
            {
                colaciklama.Visible = false;
                colaciklama.OptionsColumn.AllowShowHide = false;
            }

            // The depot column shows only when Ozellik11 is set; AllowShowHide is not touched
            // here, so the column chooser can still bring it back.
            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik11)
            {
                coldepo.Visible = false;
            }

            // Without Ozellik23, all four currency columns are hidden and kept out of the column
            // chooser.
            if(!SysaVo.Sifre.FirmaBilgileri.Ozellik23)
            {
                coldovizTipi.Visible = false;
                coldovizKuru.Visible = false;
                coldovizFiyati.Visible = false;
                coldovizTutari.Visible = false;

                coldovizTipi.OptionsColumn.AllowShowHide = false;
                coldovizKuru.OptionsColumn.AllowShowHide = false;
                coldovizFiyati.OptionsColumn.AllowShowHide = false;
                coldovizTutari.OptionsColumn.AllowShowHide = false;
            }
        }

        private long ID = 0;
        private Boolean kayitVar = false;
        private string bTip = "";
        private string bTipNo = "";
        /// <summary>
        /// Dealer ID of the loaded invoice, filled from the header row in open and used there to
        /// read the dealer details.
        /// </summary>
        private long _bayiNo=0;
        private string _firinBayi = "";
        private string _unvan = "";

        private string[] dftipleri = new string[] { "Alis", "Satis", "EfektifAlis", "EfektifSatis" };
        public string SlipType = "";

        private string _servisTarihi;
        private int _calismaYili;
        private string _calismaAyi;

        SolviRo.clsBakiyeIslemleriZT bakiye = new SolviRo.clsBakiyeIslemleriZT();
        clsKDVHesabi kdvHesabı = new clsKDVHesabi();

        /// <summary>
        /// Static, so the flag is shared by every instance of this form; while it is true,
        /// txtFaturaNo_Leave returns at once.
        /// </summary>
        public static bool update = false;

        /// <summary>
        /// One SHA256 instance that every GetHashSha256 call on this form reuses.
        /// </summary>
        public SHA256 Sha256 = SHA256.Create();

        private string tmpseri = "";
        private string tmpsira = "";
        /// <summary>
        /// Lowered by open only while the loaded number is written into txtFaturaNo, then raised
        /// again right after.
        /// </summary>
        private bool nokontrol = true;
        /// <summary>
        /// Cleared on save; when chkeArsiv is unchecked, it decides whether txtFaturaNo_Leave
        /// passes "eFatura" or "fatura" as the slip type.
        /// </summary>
        private bool efatura = false;

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. A null object becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void frmGelenFaturaGirisi_Load(object sender, EventArgs e)
        {
            panelControl2.Visible = false;
            lkFirma.Visible = true;
            doviz_tipleri();
            try
            {
                // The saved price-type index is read and converted; a non-numeric value, or an
                // index outside the combo's items, throws and falls back to the first entry.
                int cbindex = Convert.ToInt32(AyarlariKaydet.AyarGetir("DovizFiyatTipi"));
                cbDovizFiyatTipi.SelectedIndex = cbindex;
            }
            catch (Exception) { cbDovizFiyatTipi.SelectedIndex = 0; }
            DataTable dt = GlobalDegiskenler.depolar();
            // Each depot code is trimmed before it becomes a choice in the grid's depot editor.
            foreach (DataRow dr in dt.Rows) repositoryItemComboBox1.Items.Add(dr["depoKodu"].ToString().Trim());

            DataTable bayiMalListesi = new DataTable();
            // The dealer and product fills are filtered by the current branch code; the constants
            // fill is filtered by the "birim" key.
            frBayiFirinFabrikaTableAdapter.FillBySubeKodu(fKMBayiMasterDataSet.frBayiFirinFabrika, SolviRo.Genel.SubeKodu);
            frUrunTableAdapter.FillBy(fKMUrun.frUrun, SolviRo.Genel.SubeKodu);
            frSabitlerTableAdapter.Fill(fKMSabitler.frSabitler, "birim");

            // Working month and year come from the invoice date, which the constructor set to the
            // login date; the month is kept as unpadded text, so March gives "3".
            _calismaAyi = dtaFaturaTarihi.Value.Month.ToString();
            _calismaYili = int.Parse(dtaFaturaTarihi.Value.Year.ToString());
            // The e-invoice/e-archive handler is called directly with a null sender and null
            // arguments, so its state is applied at startup.
            eFaturaeArsivcheckBox_CheckedChanged(null,null);
        }

        private void doviz_tipleri()
        {
            repositoryItemComboBox2.Items.Clear();
            // A blank first item lets a line carry no currency code.
            repositoryItemComboBox2.Items.Add("");
            DataTable dt = new DataTable();
            // Only currency cards with Aktif = 1 are listed, and each code is trimmed.
            SolviRo.Genel.baglanti.dtVeriDoldur(dt, "SELECT Kod FROM frDovizKart WHERE Aktif = 1",null, false);
            foreach (DataRow dr in dt.Rows) repositoryItemComboBox2.Items.Add(dr["Kod"].ToString().Trim());
        }

        //kaydet
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {

            try
            {
                // When Certifica is set, every grid line is passed to fkmCerDb one row at a time.
                // Any exception is reported and the form is left as it is.
                if (GlobalDegiskenler.Certifica == true)
                {
                    // DataRowCount counts only data rows, so the grid's new-item row is not sent.
                    for (int i = 0; i < gridFatura.DataRowCount; i++)
                    {
                        fkmSerInf serinfo = new fkmSerInf();
                        serinfo.urunAd = gridFatura.GetRowCellValue(i, "urunAdi").ToString();
                        serinfo.miktar = Convert.ToDecimal(gridFatura.GetRowCellValue(i, "satisMiktari"));

                        // A new fkmCerDb is created and disposed for each line, so rows are saved
                        // one by one; if a later row fails, the rows before it have already been
                        // passed to Kaydet when control reaches the catch.
                        using (fkmCerDb db = new fkmCerDb())
                        {
                            int sonuc = db.Kaydet(serinfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SolviRo.MesajKutusu.Goster(ex.Message, "Dikkat");
                return;
            }
            
            // After success the form is cleared for the next invoice; the lines are removed from
            // the dataset table only, not deleted in the database.
            fKMSevkiyat.frSevkiyat.Rows.Clear();
            panelControl2.Visible = false;
            lkFirma.Visible = true;
            lkFirma.EditValue = null;
            lblBayiAdi.Text = "";
            // The series and number handlers are detached while the fields are blanked, so
            // emptying them does not run the duplicate check or the text-change logic; they are
            // attached again right after.
            cmbFaturaSeri.TextChanged -= cmbFaturaSeri_TextChanged;
            txtFaturaNo.TextChanged -= txtFaturaNo_TextChanged;
            txtFaturaNo.Leave -= txtFaturaNo_Leave;
            txtFaturaNo.Text = "";
            txtSiparisNo.Text = "";
            cmbFaturaSeri.Text = "";
            cmbFaturaSeri.TextChanged += cmbFaturaSeri_TextChanged;
            txtFaturaNo.TextChanged += txtFaturaNo_TextChanged;
            txtFaturaNo.Leave += txtFaturaNo_Leave;
            // This reset leaves the header fields in whatever enabled state they had, so fields
            // locked by open stay locked until new runs.
            checkEdit1.EditValue = false;
            dtaFaturaTarihi.Value = GlobalDegiskenler.logindatetime.Value;
            dtaVadeTarihi.Value = GlobalDegiskenler.logindatetime.Value;
            efatura = false;
        }

        /// <summary>
        /// Checks series, number and firm in that order and stops at the first empty one with a
        /// warning. It returns true only when all three have text, and whitespace counts as text.
        /// </summary>
        private bool kontrol()
        {
            if (cmbFaturaSeri.Text.Length == 0)
            {
                SolviRo.MesajKutusu.Goster("Fatura Seri No Boş Olamaz !", "Dikkat");
                return false;
            }
            if (txtFaturaNo.Text.Length == 0)
            {
                SolviRo.MesajKutusu.Goster("Fatura Sıra No Boş Olamaz !", "Dikkat");
                return false;
            }
            if (lkFirma.Text.ToString().Length == 0)
            {
                SolviRo.MesajKutusu.Goster("Firma Boş Olamaz !", "Dikkat");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the whole file into a byte array sized from the stream length, using a single Read
        /// call. A missing file throws from the FileStream constructor.
        /// </summary>
        public byte[] StreamFile(string filename)
        {
            //Open the file as a stream
            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);

            //Make Our Byte Array
            byte[] ImageData = new byte[fs.Length];

            //Read the file into the array
            fs.Read(ImageData, 0, Convert.ToInt32(fs.Length));
            //Close the file
            fs.Close();

            //Return the byte array
            return ImageData;
        }
        //hash 256

        public byte[] GetHashSha256(string filename)
        {
            // Hashes the file contents by streaming, without loading the whole file, and the
            // digest is always 32 bytes. The stream is disposed even if hashing throws.
            using (FileStream stream = File.OpenRead(filename))
            {
                return Sha256.ComputeHash(stream);
            }
        }

        private void txtFaturaNo_Enter(object sender, EventArgs e)
        {
            // Saves the number text as it was when the field got focus.
            tmpsira = txtFaturaNo.Text;
        }

        private void txtFaturaNo_Leave(object sender, EventArgs e)
        {
            // Skipped while open is loading an invoice, so writing the loaded number does not
            // raise the duplicate warning.
            if (update) return;

            // Runs only when both series and number have text; otherwise the lines button keeps
            // its current state.
            if (txtFaturaNo.Text.Length != 0 && cmbFaturaSeri.Text.Length != 0)
            {
                // Looks for any existing frSevkiyat row in the active database with the same
                // series and number, across all firms; SqlText doubles quotes in both inputs.
                DataTable dttemp = AD_Global.LoadData(@"select * from ["+SolviRo.Genel.baglanti.AktifVeriTabani+@"].dbo.frSevkiyat 
                           Where faturaSiraNo='" + SqlText(txtFaturaNo.Text) + "' and faturaSeriNo='" + SqlText(cmbFaturaSeri.Text) + "'", SolviRo.Genel.baglanti.con);
                if (dttemp.Rows.Count != 0)
                {
                    SolviRo.MesajKutusu.Goster("Bu Seri ve Sıra no ile daha önce kayıt girilmiştir. Lütfen Kayıt düzeltmek için Arama tuşundan kaydı önce bulunuz.." + Environment.NewLine + cmbFaturaSeri.Text + "-" + txtFaturaNo.Text, "DİKKAT");                    
                    // The slip counter for the series is advanced with a type picked in this
                    // order: the e-archive checkbox first, then the efatura flag, otherwise a
                    // plain invoice.
                    AD_Global.IncreaseSlipNo(cmbFaturaSeri.Text, chkeArsiv.Checked?"eArşiv": efatura?"eFatura":"fatura");

                    // A number text that is not purely numeric or does not fit in an int, for
                    // example "A12" or "99999999999", is not advanced and lines stay disabled.
                    int sira;
                    if (!int.TryParse(txtFaturaNo.Text, out sira)) { btnFaturaSatirlari.Enabled = false; return; }
                    // Otherwise the next number is tried; for example 100 becomes 101.
                    txtFaturaNo.Text = (sira + 1).ToString();
                    
                    btnFaturaSatirlari.Enabled = false;

                    txtFaturaNo.Enabled = true;
                    cmbFaturaSeri.Enabled = true;
                    // Calls itself to check the new number, so it walks forward until a free
                    // number is found. If 100 and 101 already exist, entering 100 shows two
                    // warnings, advances the counter twice and stops at 102 with the lines button
                    // enabled; each taken number adds one recursion level.
                    txtFaturaNo_Leave(null,null);
                }
                else
                {
                    // A free series and number pair allows lines to be entered.
                    btnFaturaSatirlari.Enabled = true;
                }
            }
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            // Raised for the whole load so txtFaturaNo_Leave ignores focus changes; it is lowered
            // at the end whether or not the dialog returned OK.
            update = true;
            lstSevkiyatFatura lst = new lstSevkiyatFatura();
            DialogResult dr;
            dr = lst.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The firm and discount handlers are detached so filling the header and the
                // discount does not trigger them; both are attached again at the end.
                lkFirma.EditValueChanged -= lkFirma_EditValueChanged;
                spinEdit1.EditValueChanged -= spinEdit1_EditValueChanged;

                // If no header row matches below, the dealer query runs with this -1.
                _bayiNo = -1;

                // The header is fetched by the dealer name, series and number held in
                // GlobalDegiskenler once the dialog closes; only the first matching row is used.
                DataTable dt = AD_Global.LoadData("select * from [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat where frBayiAdi='" + SqlText(GlobalDegiskenler.seciliBayi) + 
                    "' and faturaSeriNo='" + SqlText(GlobalDegiskenler.seciliFaturaSeri) +
                    "' and faturaSiraNo='" + SqlText(GlobalDegiskenler.seciliFaturaNo) +"'", Genel.baglanti.con);
                if (dt.Rows.Count > 0)
                {
                    cmbFaturaSeri.Text = dt.Rows[0]["faturaSeriNo"].ToString();
                    nokontrol = false;
                    txtFaturaNo.TextChanged -= txtFaturaNo_TextChanged;
                    // The number's TextChanged handler is detached before the loaded number is
                    // written, and nokontrol is lowered around the write.
                    txtFaturaNo.Text = dt.Rows[0]["faturaSiraNo"].ToString();
                    txtSiparisNo.Text = dt.Rows[0]["SiparisNo"].ToString();
                    nokontrol = true;
                    // DBValue is given a fixed fallback date for the stored value; the result is
                    // turned into text and parsed back with the current culture.
                    dtaFaturaTarihi.Value = DateTime.Parse(Fonksiyonlar.DBValue(dt.Rows[0]["faturaTarihi"], new DateTime(1900, 1, 1)).ToString());
                    dtaVadeTarihi.Value = DateTime.Parse(Fonksiyonlar.DBValue(dt.Rows[0]["teslimTarihi"], new DateTime(1900, 1, 1)).ToString());
                    // The firm lookup gets the dealer ID as a long, while the label shows the
                    // dealer name stored on the invoice.
                    lkFirma.EditValue = Convert.ToInt64(dt.Rows[0]["frBayiNo"].ToString());
                    lblBayiAdi.Text = dt.Rows[0]["frBayiAdi"].ToString();
                    checkEdit1.EditValue = dt.Rows[0]["kdvDurumu"];
                    tevkifatCombo.EditValue = dt.Rows[0]["tevkifatTuru"];
                    _bayiNo = long.Parse(dt.Rows[0]["frBayiNo"].ToString());
                }
                DataTable dtbtipi = new DataTable();
                // Dealer details are read by ID. The type code maps to a type name through
                // BayiTip, and EFaturami runs only when the dealer row exists.
                SolviRo.Genel.baglanti.dtVeriDoldur(dtbtipi, "SELECT * FROM frBayiFirinFabrika WHERE ID = " + _bayiNo.ToString(),null, false);
                if (dtbtipi.Rows.Count > 0)
                {
                    bTipNo = dtbtipi.Rows[0]["bayiCinsiID"].ToString();
                    bTip = SolviRo.Fonksiyonlar.BayiTip(Convert.ToInt64(bTipNo));
                    _firinBayi = dtbtipi.Rows[0]["firinBayi"].ToString();
                    _unvan = dtbtipi.Rows[0]["unvan"].ToString();
                    EFaturami();
                }

                // The header fields are locked so the loaded invoice's identity cannot be changed;
                // new enables them again.
                lkFirma.Enabled = false;
                cmbFaturaSeri.Enabled = false;
                txtFaturaNo.Enabled = false;
                dtaFaturaTarihi.Enabled = false;
                dtaVadeTarihi.Enabled = false;
                panelControl2.Visible = true;

                // Lines are loaded by the selected dealer name plus the series and number now in
                // the header.
                frSevkiyatTableAdapter.FillBySerbestFatura(fKMSevkiyat.frSevkiyat, GlobalDegiskenler.seciliBayi, cmbFaturaSeri.Text.ToString(), txtFaturaNo.Text.ToString());

                //iskontoları getir eğer hepsi aynıysa spinEdit içine setle
                bool oyle = true;
                // -1 marks that no rate has been seen yet; the first row's rate replaces it.
                decimal def = -1;
                foreach(DataRow dr2 in fKMSevkiyat.frSevkiyat.Rows)
                {
                    if (def == -1)
                    {
                        def = Convert.ToDecimal(dr2["iskOrani"]);
                    }

                    // A differing rate breaks the match only when the first rate is not zero. For
                    // rates 5,5,5 the spin gets 5; for 5,10 it is left as it was; for 0,10 it gets
                    // 0. With no lines the spin gets -1.
                    if (Convert.ToDecimal(dr2["iskOrani"]) != def)
                    {
                        if(def != 0)
                        {
                            oyle = false;
                            break;
                        }

                    }
                }

                if(oyle)
                {
                    // The spin's change handler is still detached here, so setting the rate does
                    // not run spinEdit1_EditValueChanged.
                    spinEdit1.EditValue = def;
                }

                // cmbFaturaSeri.TextChanged is removed before it is added, so the handler is
                // attached only once.
                cmbFaturaSeri.TextChanged -= cmbFaturaSeri_TextChanged;
                cmbFaturaSeri.TextChanged += cmbFaturaSeri_TextChanged;
                // The number, firm and discount handlers are attached again here.
                txtFaturaNo.TextChanged += txtFaturaNo_TextChanged;
                lkFirma.EditValueChanged += lkFirma_EditValueChanged;
                spinEdit1.EditValueChanged += spinEdit1_EditValueChanged;
            }
            update = false;
        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {

            //EFatura Yeni Fatura


            update = false;
            // Any error during the reset is swallowed by the empty catch, and the e-invoice
            // handler below still runs.
            try
            {
                fKMSevkiyat.frSevkiyat.Rows.Clear();
                panelControl2.Visible = false;
                lkFirma.Visible = true;
                lkFirma.EditValue = null;
                lblBayiAdi.Text = "";
                cmbFaturaSeri.TextChanged -= cmbFaturaSeri_TextChanged;
                txtFaturaNo.TextChanged -= txtFaturaNo_TextChanged;
                txtFaturaNo.Leave -= txtFaturaNo_Leave;
                txtFaturaNo.Text = "";
                txtSiparisNo.Text = "";
                cmbFaturaSeri.Text = "";
                cmbFaturaSeri.TextChanged += cmbFaturaSeri_TextChanged;
                txtFaturaNo.TextChanged += txtFaturaNo_TextChanged;
                txtFaturaNo.Leave += txtFaturaNo_Leave;
                checkEdit1.EditValue = false;
                // Unlike save, this reset also enables the header fields again, undoing the lock
                // applied by open.
                cmbFaturaSeri.Enabled = true;
                txtFaturaNo.Enabled = true;
                lkFirma.Enabled = true;
                dtaFaturaTarihi.Enabled = true;
                dtaFaturaTarihi.Value = GlobalDegiskenler.logindatetime.Value;
                dtaVadeTarihi.Enabled = true;
                dtaVadeTarihi.Value = GlobalDegiskenler.logindatetime.Value;

                // The discount is set to zero with its change handler detached, so zeroing it does
                // not run spinEdit1_EditValueChanged.
                spinEdit1.EditValueChanged -= spinEdit1_EditValueChanged;
                spinEdit1.EditValue = 0m;
                spinEdit1.EditValueChanged += spinEdit1_EditValueChanged;
            }
            catch
            {
            }

            // The e-invoice/e-archive handler is called directly with null arguments, as in Load.
            eFaturaeArsivcheckBox_CheckedChanged(null,null);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource;
        private FKMDataset.FKMSabitler fKMSabitler;
        private FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Firm selector: kontrol reads its Text, open writes the dealer ID into its EditValue, and
        /// new and save set it to null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkFirma;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.DateTimePicker dtaFaturaTarihi;
        private DevExpress.XtraEditors.TextEdit txtFaturaNo;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private FKMDataset.FKMUrun fKMUrun;
        private FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private System.Windows.Forms.BindingSource frSevkiyatBindingSource;
        /// <summary>
        /// Typed dataset whose frSevkiyat table holds the invoice lines; save and new clear it, and
        /// open fills it through frSevkiyatTableAdapter.
        /// </summary>
        private FKMDataset.FKMSevkiyat fKMSevkiyat;
        /// <summary>
        /// txtFaturaNo_Leave enables this button for a free series and number and disables it for a
        /// taken one.
        /// </summary>
        private System.Windows.Forms.Button btnFaturaSatirlari;
        private FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraGrid.GridControl gridIrsaliyeSec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private FKMDataset.dsSerbestFaturalar dsSerbestFaturalar;
        private System.Windows.Forms.BindingSource vwSerbestIrsaliyelerBindingSource;
        private FKMDataset.dsSerbestFaturalarTableAdapters.vwSerbestIrsaliyelerTableAdapter vwSerbestIrsaliyelerTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId1;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi2;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSiraNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colsec;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private DevExpress.XtraEditors.LabelControl lblBayiAdi;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// Price-type choice; Load restores its index from the DovizFiyatTipi setting.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cbDovizFiyatTipi;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Discount rate editor; open sets it to the common line rate when the rates agree, and new
        /// sets it to zero.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Button button7;
        private DevExpress.XtraEditors.ComboBoxEdit tevkifatCombo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.DateTimePicker dtaVadeTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Line grid view; save reads the product name and quantity from each of its data rows.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridFatura;
        private DevExpress.XtraGrid.Columns.GridColumn colServis_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colservisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colservisNo;
        private DevExpress.XtraGrid.Columns.GridColumn coldagitimBirimiId;
        private DevExpress.XtraGrid.Columns.GridColumn colDagitimBirimiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colfrBayiAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colurunNO;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkMalzeme;
        private DevExpress.XtraGrid.Columns.GridColumn coldepo;
        /// <summary>
        /// Depot choices for the grid, filled in Load from the depot codes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colbirimID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsatisMiktari2Birim;
        private DevExpress.XtraGrid.Columns.GridColumn colperakendeFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn coldovizTipi;
        /// <summary>
        /// Currency choices for the grid, rebuilt by doviz_tipleri with a blank first item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn coldovizKuru;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn coldovizFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colondalikFiyati;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colmalToplami;
        private DevExpress.XtraGrid.Columns.GridColumn coliskOrani;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn coliskTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colisk2Orani;
        private DevExpress.XtraGrid.Columns.GridColumn colisk2Tutari;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvMatrahi;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private DevExpress.XtraGrid.Columns.GridColumn coltevkifatTuru;
        private DevExpress.XtraGrid.Columns.GridColumn coltevkifatOrani;
        private DevExpress.XtraGrid.Columns.GridColumn coltevkifatTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn coldovizTutari;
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
        private DevExpress.XtraGrid.Columns.GridColumn colservisSira;
        private DevExpress.XtraGrid.Columns.GridColumn colbayatIadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamBayatIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colTedarikci;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colEkBilgi;
        /// <summary>
        /// When checked, the duplicate check advances the eArşiv counter whatever the efatura flag
        /// holds.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkeArsiv;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.LabelControl lblSiparisNo;
        private DevExpress.XtraEditors.TextEdit txtSiparisNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSiparisNo;
        private System.Windows.Forms.TextBox txtOzelKod;
        private DevExpress.XtraEditors.LabelControl lblOzelKod;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeTarihi;
        /// <summary>
        /// Invoice series; kontrol and the duplicate check both read its text, and save and new
        /// blank it with its TextChanged handler detached.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbFaturaSeri;
    }
}
