/*
 * Shows a pivot grid of shipments by service number and distribution unit for the date in
 * barTarih, and starts the work for the focused cell: sales entry, distribution, waybill printing
 * and copying sales from an earlier day. The constructor and Form1_Load set which bar items are
 * visible from company feature flags, permissions and the branch code. Load restores saved
 * layouts, sets the date and then subscribes to date changes. Each action reads the focused pivot
 * cell, opens a modal form or a print call, and then calls Yenile. The copy actions lock the form
 * while a worker thread copies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SolviRo;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Mail;
using System.Net.NetworkInformation;
using DevExpress.XtraBars;
using DorneNo.FKMDataset;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using DorneNo.Class;
using DorneNo.SatisSevkiyatTransfer;
using System.Threading;

namespace DorneNo
{
    public partial class frmSevkiyat : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Search-form date string built from barTarih by Fonksiyonlar.gettrhforsearch. It is
        /// recomputed right before each frmSatis is created, so a date changed in the bar is picked
        /// up.
        /// </summary>
        string aramaTarihi;
        private DevExpress.XtraPivotGrid.PivotGridField fieldservisNo;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDagitimBirimiAdi;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServisID;
        private DevExpress.XtraPivotGrid.PivotGridField fielddagitimBirimiId;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private BindingSource frSevkiyatBindingSource;
        private FKMSevkiyat fKMSevkiyat;
        private FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter frSevkiyatTableAdapter;
        FrServisDuzenleme frsrvDuzenle = new FrServisDuzenleme();
        private Bar bar1;
        private BarEditItem barTarih;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        clsKasa kasaHareketleri = new clsKasa();
        private BarButtonItem barButtonItem2;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarAndDockingController barAndDockingController1;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private DevExpress.XtraPivotGrid.PivotGridField fieldondalikFiyati;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        FrCek frcek = new FrCek();
        /// <summary>
        /// Both flags start false and are passed unchanged to every frmSatis opened from this form.
        /// </summary>
        bool _konsolide = false;
        bool _servisKonsolide = false;
        private BarEditItem barKonsolide;
        private RepositoryItemCheckEdit rpsKonsolide;
        private BarSubItem barSubItem3;
        private BarSubItem barSubItem4;
        private BarButtonItem barTumSatisFatura;
        private BarButtonItem barDgtSatFatura;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem pDFeAktarToolStripMenuItem;
        private ToolStripMenuItem exceleAktarToolStripMenuItem;
        private ToolStripMenuItem yazıcıyaGönderToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private BarButtonItem barButtonItem20;
        private BarSubItem barSubItem5;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private BarSubItem barSubItem6;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItem25;
        private BarButtonItem barButtonItem26;
        private BarSubItem barSubItem7;
        private BarButtonItem barButtonItem27;
        private BarButtonItem barButtonItem28;
        private BarButtonItem barButtonItem29;
        private BarButtonItem barButtonItem30;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private BarButtonItem barButtonItem31;
        private BarButtonItem barButtonItem32;
        private BarButtonItem barButtonItem33;
        private BarButtonItem barButtonItem34;
        private BarButtonItem barButtonItem35;
        private BarButtonItem barButtonItem36;
        private BarButtonItem barButtonItem37;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarEditItem barEditItem1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem barButtonItem8;
        private BarSubItem barSubItem9;
        private BarButtonItem barButtonItem38;
        private BarButtonItem barButtonItem39;
        private BarButtonItem barButtonItem40;
        private BarButtonItem barButtonItem41;
        private BarButtonItem barButtonItem42;
        private BarButtonItem barButtonItem43;
        private BarSubItem barSubItem10;
        private BarSubItem barSubItem11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField fieldsatisMiktari2Birim;
        private BarButtonItem barButtonItem44;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private BarButtonItem barButtonItem45;
        private BarButtonItem barButtonItem46;
        private BarButtonItem barButtonItem47;
        private BarButtonItem barButtonItem48;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private BarSubItem barSubItem8;
        private BarButtonItem barButtonItem49;
        private BarButtonItem barButtonItem50;
        private BarButtonItem barButtonItem51;
        private BarButtonItem barButtonItem52;
        private DevExpress.XtraPivotGrid.PivotGridField colToplamBayatIadeTutari;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        public BarManager barManager1;
        public DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private System.ComponentModel.IContainer components = null;

        public frmSevkiyat()
        {



            InitializeComponent();
            


            // Company feature flags decide bar item visibility. Ozellik6 controls both
            // barButtonItem16 and barKonsolide, but Form1_Load sets barKonsolide again from the
            // branch code, so that later setting is the one that stays.
            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik6)
            {
                barButtonItem16.Visibility = BarItemVisibility.Never;
                barKonsolide.Visibility = BarItemVisibility.Never;
            }
            else
            {
                barButtonItem16.Visibility = BarItemVisibility.Always;
                barKonsolide.Visibility = BarItemVisibility.Always;
            }
            // There is no else branch here or for Ozellik18, so when the flag is set these items
            // keep their designer visibility.
            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik10)
            {
                barButtonItem8.Visibility = BarItemVisibility.Never;
                barButtonItem45.Visibility = BarItemVisibility.Never;
            }

            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik18)
            {
                barButtonItem46.Visibility = BarItemVisibility.Never;
            }

            // Without read permission 15, the date editor is disabled, so the user stays on the
            // login date that Form1_Load puts into barTarih.
            if (!Yetkilendirme.YetkiSor(15, YetkiTipi.Okuma, false))
            {
                barTarih.Enabled = false;
            }
            // The table adapter uses the application's shared connection instead of its own
            // connection string.
            frSevkiyatTableAdapter.Connection = Genel.baglanti.con;
        }

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;



        private void Form1_Load(object sender, EventArgs e)
        {
            // The designer layout is saved under a separate "_orj" key before the user's saved
            // layout is restored. Saving it after the restore would overwrite that copy with the
            // user's layout.
            barManager1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Sevkiyat_orj");
            barManager1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Sevkiyat");

            // The pivot grid gets the same treatment as the bar manager: the full designer layout
            // is kept under "_orj", then the saved "_Sevkiyat" layout is loaded.
            pivotGridControl1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Sevkiyat_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            pivotGridControl1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_Sevkiyat", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // Translation runs after the layouts are restored, so captions in restored fields and
            // bar items are translated too.
            frmLanguageTranslates.TranslateDevForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslatePivotGridView(this.Name, pivotGridControl1, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(this.Name, barManager1, AD_Global.Lang);

            // Without shift work the shift column is dropped. Any exception from Remove is
            // swallowed, so a field that is already gone does not stop the load.
            if (!GlobalDegiskenler.VardiyaliCalisma)
            {
                try
                {
                    pivotGridControl1.Fields.Remove(pivotGridField8);
                }
                catch (System.Exception) { }
            }
            // Only the "MERKEZ" branch sees the consolidation check box, whatever the constructor
            // decided from Ozellik6.
            if (Genel.SubeKodu == "MERKEZ")
            {
                barKonsolide.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barKonsolide.Visibility = BarItemVisibility.Never;
            }

            // The date is assigned before the EditValueChanged handler is attached, so this
            // assignment does not fire barTarih_EditValueChanged; Yenile is called directly
            // instead.
            barTarih.EditValue = GlobalDegiskenler.logindatetime.Value;
            Yenile();

            barTarih.EditValueChanged += new EventHandler(barTarih_EditValueChanged);
        }

        private void satisGiris(object sender, PivotCellEventArgs e)
        {
            // The service number and unit come from the grid's focused cell, not from the cell
            // passed in e.
            System.Drawing.Point fc = pivotGridControl1.Cells.FocusedCell;        
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fc.X, fc.Y);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            // A null unit means the focused cell is not on a distribution unit (for example a
            // total), so the user is told to pick one.
            if (dagitimBirimi == null)
            {
                SolviRo.MesajKutusu.Goster("Lütfen Dağıtım birimi üzerinde iken seçim yapınız");
                return;
            }
            // Units named "FATURA" are left out of sales entry without a message.
            if (dagitimBirimi.ToString() == "FATURA")
                return;

            aramaTarihi = Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barTarih.EditValue));

            frmSatis fSatis = new frmSatis(dagitimBirimi, servisNo, aramaTarihi,_konsolide,_servisKonsolide);
            // The sales form takes the main menu's size, reduced by 30 pixels in width and 20 in
            // height.
            fSatis.Size = frmAnaMenu.anamenu.Size;
            fSatis.Width -= 30;
            fSatis.Height -= 20;
            fSatis.ShowDialog();
            // After the modal sales form closes, and only when SoforeVerilenOtomatik is set, the
            // sale movement, cash movement and cash closing for this unit are recorded. These
            // steps use GlobalDegiskenler.aramaTarihi and islemTarihi, not the form's aramaTarihi
            // field.
            if (GlobalDegiskenler.SoforeVerilenOtomatik)
            {
                clsSatislar c = new clsSatislar();
                // The unit's sales record for the date and service is inserted when missing and
                // updated otherwise, so repeated entries do not create a second record.
                if (!c.DagitimBirimiKaydiVarmi(dagitimBirimi.ToString(), GlobalDegiskenler.aramaTarihi, Convert.ToInt32(servisNo)))
                {
                    c.SatisHareketiKaydet(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, Convert.ToInt32(servisNo), dagitimBirimi.ToString());
                }
                else
                {
                    c.SatisHareketiGuncelle(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, Convert.ToInt32(servisNo), dagitimBirimi.ToString());
                }

                clsKasa kasa = new clsKasa();
                kasa.kasaHareketiKaydet(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, Convert.ToInt32(servisNo), dagitimBirimi.ToString());

                decimal gelir = 0;
                decimal gider = 0;
                decimal sonuc = 0;
                DataTable dtKasa = new DataTable();
                // Reads this unit's cash movements for the date; the unit name is used as the cash
                // name. Null date or branch values are replaced by empty strings, because an
                // SqlParameter whose Value is null is not sent to the server.
                SolviRo.Genel.baglanti.dtVeriDoldur(dtKasa, "SELECT "+
	"khID, "+ 
	"khIslemTarihi, "+ 
	"khKasa, "+
	"khKasaTipi, "+ 
	"khIslemTipi, "+ 
	"khIslemKaynagiTipi, "+ 
	"khIslemKaynagiId, "+ 
	"khIslemKaynagiText, "+ 
	"khIslemTuru, "+ 
	"khIslemTutari, "+ 
	"khAciklama, "+ 
	"khSubeKodu, "+ 
	"islendi, "+ 
	"tezgahSatisFisID, "+ 
	"sevkiyatID "+
" FROM frKasaHareketleri "+
" WHERE "+
	"(khIslemTarihi LIKE @aramaTarihi) AND "+ 
	"(khKasa = @kasa) AND "+ 
	"(khSubeKodu = @subeKodu)", new SqlParameter[] {
                    new SqlParameter("@aramaTarihi", (object)GlobalDegiskenler.aramaTarihi ?? string.Empty),
                    new SqlParameter("@kasa", dagitimBirimi.ToString()),
                    new SqlParameter("@subeKodu", (object)SolviRo.Genel.SubeKodu ?? string.Empty) }, false);
                // Numeric indexes follow the SELECT order: 4 is khIslemTipi, 8 is khIslemTuru and
                // 10 is khAciklama, so changing the column list shifts them. Cheque and credit
                // card rows, closing rows, driver advance rows and rows with an empty amount are
                // skipped. Example: Gelir 500 cash, Gelir 200 Çek and Gider 120 cash give gelir
                // 500, gider 120 and sonuc 380.
                foreach (DataRow dr in dtKasa.Rows)
                {
                    if (dr[8].ToString() == "Gelir" && dr["khIslemTutari"].ToString() != "" && dr[4].ToString() != "Çek" && dr[4].ToString() != "Kredi Kartı" && dr[10].ToString() != "Kasa Kapanış" && dr[10].ToString() != "Şoför Açiği Avansı")
                    {
                        // decimal.Parse uses the current culture, so the amount text must match
                        // its decimal separator.
                        gelir += decimal.Parse(dr["khIslemTutari"].ToString());
                    }
                    else if (dr[8].ToString() == "Gider" && dr["khIslemTutari"].ToString() != "" && dr[4].ToString() != "Çek" && dr[4].ToString() != "Kredi Kartı" && dr[10].ToString() != "Kasa Kapanış" && dr[10].ToString() != "Şoför Açiği Avansı")
                    {
                        gider += decimal.Parse(dr["khIslemTutari"].ToString());
                    }
                }
                // sonuc is income minus expense and can be negative when expenses are larger.
                sonuc = gelir - gider;

                // The closing entry is written first; the daily cash transfer dialog then opens
                // with the same balance and the transaction date.
                kasa.KasaKapanisKaydi(sonuc, dagitimBirimi.ToString(), "Dağıtım Birimi");
                KasaIslemleri.frmGunlukKasayaAktarim frmKasa = new KasaIslemleri.frmGunlukKasayaAktarim(sonuc, dagitimBirimi.ToString(), GlobalDegiskenler.islemTarihi);
                frmKasa.ShowDialog();
            }
            // Every completed path reaches this Yenile, whether or not the automatic cash steps
            // ran. The early returns above do not.
            Yenile();
        }

        private void pivotGridControl1_CellDoubleClick(object sender, PivotCellEventArgs e)
        {
            satisGiris(sender, e);
        }

        /// <summary>
        /// Supplies values for unbound pivot fields, one call per data row and field. Rows with a
        /// negative source index are ignored.
        /// </summary>
        private void pivotGridControl1_CustomUnboundFieldData(object sender, CustomFieldDataEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
                return;
            // The personnel linked to the row's distribution unit in this branch is looked up with
            // one query per call. The first match gives "adi soyadi", with each part trimmed. With
            // no match e.Value is left unset.
            if (e.Field.Name == "pivotGridField7")
            {
                DataTable dtKonum = new DataTable();
                Genel.baglanti.dtVeriDoldur(dtKonum, "SELECT " +
	"ISNULL(adi, '') AS adi, "+ 
	"ISNULL(soyadi, '') AS soyadi "+
"FROM frPersonel "+
"WHERE personel_ID IN "+ 
	"(SELECT personelId " +
	"FROM frDagitimBirimleri "+ 
	"WHERE dagitimBirimi = @dagitimBirimi AND subeKodu = @subeKodu)", new SqlParameter[] {
                    new SqlParameter("@dagitimBirimi", e.GetListSourceColumnValue("DagitimBirimiAdi").ToString()),
                    new SqlParameter("@subeKodu", (object)SolviRo.Genel.SubeKodu ?? string.Empty) }, false);
                if (dtKonum.Rows.Count > 0)
                {
                    e.Value = dtKonum.Rows[0]["adi"].ToString().Trim() + " " + dtKonum.Rows[0]["soyadi"].ToString().Trim();
                }
            }
            // The shift description depends only on GlobalDegiskenler.Vardiya, so every row gets
            // the same text. Errors are caught and ignored, which leaves the cell empty.
            if (e.Field.Name == "pivotGridField8")
            {
                try
                {
                    DataTable dtKonum = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dtKonum, "SELECT aciklama " +
	"FROM frVardiya WHERE ID = " + GlobalDegiskenler.Vardiya.ToString(), null, false);
                    if (dtKonum.Rows.Count > 0)
                    {
                        e.Value = dtKonum.Rows[0]["aciklama"].ToString().Trim();
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            // Total collected is cash collection plus credit card plus cheque. Each
            // Convert.ToDecimal that throws, for example on DBNull or a missing column, leaves
            // that part at 0. Example: 1000, DBNull and 250 give 1250.
            if (e.Field.Name == "pivotGridField10")
            {
                decimal tutar = 0;
                decimal kkTutar = 0;
                decimal cekTutar = 0;
                try
                {
                    tutar = Convert.ToDecimal(e.GetListSourceColumnValue("tahsilatTutari"));
                }
                catch (Exception)
                {
                }

                try
                {
                    kkTutar = Convert.ToDecimal(e.GetListSourceColumnValue("krediKarti"));
                }
                catch (Exception)
                {
                }

                try
                {
                    cekTutar = Convert.ToDecimal(e.GetListSourceColumnValue("cekToplami"));
                }
                catch (Exception)
                {
                }

                e.Value = tutar + kkTutar + cekTutar;
            }
        }

        /// <summary>
        /// Enter (character 13) opens sales entry for the focused cell directly and then calls
        /// Yenile. The automatic cash steps in satisGiris are not run on this path.
        /// </summary>
        private void pivotGridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(13))
            {
                System.Drawing.Point fc = pivotGridControl1.Cells.FocusedCell;
                // Get the value of a focused cell.
                PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fc.X, fc.Y);
                object servisNo = cell.GetFieldValue(fieldservisNo);
                object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
                aramaTarihi = Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barTarih.EditValue));
                frmSatis f = new frmSatis(dagitimBirimi,servisNo,aramaTarihi,_konsolide,_servisKonsolide);
                f.ShowDialog();
                Yenile();
            }
        }

        /// <summary>
        /// Opens the distribution form for the focused unit, with the service number converted to
        /// int, and calls Yenile after it closes.
        /// </summary>
        private void btnDagitim_Click(object sender, EventArgs e)
        {
            System.Drawing.Point fc = pivotGridControl1.Cells.FocusedCell;
            // Get the value of a focused cell.
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fc.X, fc.Y);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            if (dagitimBirimi == null)
            {
                SolviRo.MesajKutusu.Goster("Lütfen Dağıtım birimi üzerinde iken seçim yapınız");
                return;
            }
            frmDagitim f = new frmDagitim(Convert.ToInt32(servisNo), dagitimBirimi.ToString());
            f.ShowDialog();
            Yenile();
        }

        /// <summary>
        /// The form closes after the copy dialog, whatever the dialog returned.
        /// </summary>
        private void btnScliTrhKopyala_Click(object sender, EventArgs e)
        {
            frmSeciliTarihKopyala f = new frmSeciliTarihKopyala();
            f.ShowDialog();
            this.Close();
        }
        
        private void SevkiyatGiris(object sender, PivotCellEventArgs e)
        {
            System.Drawing.Point fc = pivotGridControl1.Cells.FocusedCell;
            // Get the value of a focused cell.
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fc.X, fc.Y);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
        }

        /// <summary>
        /// Same as btnDagitim_Click, but "FATURA" units are skipped and aramaTarihi is refreshed
        /// from barTarih first.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Drawing.Point fc = pivotGridControl1.Cells.FocusedCell;
            // Get the value of a focused cell.
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fc.X, fc.Y);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            aramaTarihi = Fonksiyonlar.gettrhforsearch(Convert.ToDateTime(barTarih.EditValue));
            if (dagitimBirimi == null)
            {
                SolviRo.MesajKutusu.Goster("Lütfen Dağıtım birimi üzerinde iken seçim yapınız");
                return;
            }
            if (dagitimBirimi.ToString() == "FATURA")
                return;
            frmDagitim f = new frmDagitim(Convert.ToInt32(servisNo), dagitimBirimi.ToString());
            f.ShowDialog();
            Yenile();
        }

        /// <summary>
        /// Prints the dispatch waybill for the focused service number on the barTarih date. When
        /// eIrsaliye is on, Genel.eSoftware is passed as the last argument; otherwise an empty
        /// string is passed.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Drawing.Point fc = pivotGridControl1.Cells.FocusedCell;
            // Get the value of a focused cell.
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fc.X, fc.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            DorneNo.Class.NewFaturaGoster.IrsaliyeYazdir("", "", "", Convert.ToInt32(servisNo), true, "", "", Convert.ToDateTime(barTarih.EditValue), SolviRo.İrsaliyeTipi.Dagitim, false, false, false, GlobalDegiskenler.eIrsaliye ? SolviRo.Genel.eSoftware : "");


        }

        /// <summary>
        /// Prints the contract waybill for the focused unit with service number 0, only when a unit
        /// is focused. When eIrsaliye is on, the literal "eIrsaliye" is passed.
        /// </summary>
        private void barButtonItem4_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            System.Drawing.Point fc = pivotGridControl1.Cells.FocusedCell;
            // Get the value of a focused cell.
            PivotCellEventArgs cell = pivotGridControl1.Cells.GetCellInfo(fc.X, fc.Y);
            object dagitimBirimi = cell.GetFieldValue(fieldDagitimBirimiAdi);
            object servisNo = cell.GetFieldValue(fieldservisNo);
            if (dagitimBirimi != null)
            {
                DorneNo.Class.NewFaturaGoster.IrsaliyeYazdir(dagitimBirimi.ToString(), "", "", 0, true, "", "", Convert.ToDateTime(barTarih.EditValue), SolviRo.İrsaliyeTipi.Sozlesmeli, false, false, false, GlobalDegiskenler.eIrsaliye ? "eIrsaliye" : "");

            }
        }

        private void btnSipKopyala_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {


            // An empty unit name is passed to kopyala_onceki_gun.
            kopyala_onceki_gun("");
        }

        #region Önceki Günden Kopyala
        /// <summary>
        /// Copying is refused when IrsFtrKontrol reports a waybill or invoice on the login date.
        /// Otherwise a worker thread copies from the day before the login date, not the barTarih
        /// date, while the form is locked.
        /// </summary>
        private void kopyala_onceki_gun(string dagitimBirimi)
        {
            FrSatis f = new FrSatis();
            if (f.IrsFtrKontrol(GlobalDegiskenler.logindatetime.Value.Date))
            {
                SolviRo.MesajKutusu.Goster("BUGÜNE KESİLMİŞ İRSALİYE/FATURA VARKEN, KOPYALAMA İŞLEMİ YAPILAMAZ!");
            }
            else
            {
                // Invoke blocks the worker until the UI delegate finishes, so the controls are
                // disabled before the copy starts and re-enabled only after it ends.
                Thread thr = new Thread(new ThreadStart(delegate()
                {
                    this.Invoke(new MethodInvoker(delegate
                        {
                            foreach (Control c in this.Controls)
                            {
                                // Bar dock controls stay enabled because the bar items inside them
                                // are disabled one by one below.
                                if (!(c is DevExpress.XtraBars.BarDockControl)) c.Enabled = false;
                            }
                            foreach (BarItem b in barManager1.Items)
                            {
                                b.Enabled = false;
                            }
                            pivotGridControl1.Enabled = false;
                            toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                            toolStripStatusLabel1.Text = "Önceki günden kopyalanıyor...";
                        }));
                    // OncekiGunKopyala2 runs on the worker thread, so the UI thread stays free to
                    // animate the marquee progress bar.
                    f.OncekiGunKopyala2(GlobalDegiskenler.logindatetime.Value.AddDays(-1), dagitimBirimi);

                    this.Invoke(new MethodInvoker(delegate
                        {
                            // Yenile runs inside Invoke on the UI thread before the controls are
                            // re-enabled.
                            Yenile();

                            foreach (Control c in this.Controls)
                            {
                                if (!(c is DevExpress.XtraBars.BarDockControl)) c.Enabled = true;
                            }
                            foreach (BarItem b in barManager1.Items)
                            {
                                b.Enabled = true;
                            }
                            pivotGridControl1.Enabled = true;
                            toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                            toolStripStatusLabel1.Text = "Kopyalama işlemi tamamlandı.";
                        }));
                }));
                thr.Start();
            }
            #endregion
        }

        #region Önceki haftadan kopyala
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            kopyala_onceki_hafta("");
        }
        /// <summary>
        /// The weekly copy runs on the UI thread and calls Yenile when OncekiHaftaKopyala returns.
        /// The form does not respond until then.
        /// </summary>
        private void kopyala_onceki_hafta(string dagitimBirimi)
        {
            FrSatis f = new FrSatis();

            f.OncekiHaftaKopyala(dagitimBirimi);
            Yenile();
        }
        #endregion
        /// <summary>
        /// Seçili tarihten kopyala
        /// </summary>
        #region Seçili tarihten kopyala
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            kopyala_secili_tarih("");
        }

        /// <summary>
        /// Same lock-and-copy pattern as kopyala_onceki_gun, with the same invoice and waybill
        /// check on the login date. The source date comes from the dialog's date picker, and
        /// copying starts only when the dialog returns OK.
        /// </summary>
        private void kopyala_secili_tarih(string dagitimBirimi)
        {
            FrSatis f = new FrSatis();
            if (f.IrsFtrKontrol(GlobalDegiskenler.logindatetime.Value.Date))
            {
                SolviRo.MesajKutusu.Goster("BUGÜNE KESİLMİŞ İRSALİYE/FATURA VARKEN, KOPYALAMA İŞLEMİ YAPILAMAZ!");
            }
            else
            {
                frmSeciliTarihKopyala kopyala = new frmSeciliTarihKopyala();
                if (kopyala.ShowDialog() == DialogResult.OK)
                {
                    Thread thr = new Thread(new ThreadStart(delegate()
                    {
                        this.Invoke(new MethodInvoker(delegate
                            {
                                foreach (Control c in this.Controls)
                                {
                                    if (!(c is DevExpress.XtraBars.BarDockControl)) c.Enabled = false;
                                }
                                foreach (BarItem b in barManager1.Items)
                                {
                                    b.Enabled = false;
                                }
                                pivotGridControl1.Enabled = false;
                                toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                                // The status label shows the chosen source date in short date
                                // format.
                                toolStripStatusLabel1.Text = kopyala.dateTimePicker1.Value.ToShortDateString() + " tarihinden kopyalanıyor...";
                            }));

                        // The date picker value of the closed dialog is read on the worker thread
                        // and used as the copy source date.
                        f.OncekiGunKopyala2(kopyala.dateTimePicker1.Value, dagitimBirimi);

                        this.Invoke(new MethodInvoker(delegate
                            {
                                Yenile();

                                foreach (Control c in this.Controls)
                                {
                                    if (!(c is DevExpress.XtraBars.BarDockControl)) c.Enabled = true;
                                }
                                foreach (BarItem b in barManager1.Items)
                                {
                                    b.Enabled = true;
                                }
                                pivotGridControl1.Enabled = true;
                                toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                                toolStripStatusLabel1.Text = "Kopyalama işlemi tamamlandı.";
                            }));
                    }));
                    // The thread starts only after an OK result; cancelling the dialog leaves the
                    // form unchanged.
                    thr.Start();
                }

            }
        }
        #endregion
    }
}
