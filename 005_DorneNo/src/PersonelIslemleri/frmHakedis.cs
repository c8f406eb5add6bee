/*
 * Computes each employee's earnings for a chosen date range and shows them next to that employee's
 * attendance and cash movements. On load and on each refresh, yenile fills the personnel table for
 * the selected salary type, either across all branches or for the current branch. For every row it
 * then calls puantaj_ac, which opens and loads attendance, and hesapla, which totals it, stores a
 * monthly payment record and writes worked days, amounts, carried balance, advances and remaining
 * pay back into the row. The date range in barEditItem1 and barEditItem2, the konsolideItem flag
 * and the tables in fKMPersonel and fKMSabitler are shared by all these steps. Grid layouts and
 * the consolidation flag are kept between sessions in the registry and the settings store.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

namespace DorneNo.PersonelIslemleri
{
    public partial class frmHakedis : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem barPDF;
        private DevExpress.XtraBars.BarButtonItem barExcel;
        private DevExpress.XtraBars.BarButtonItem barYazıcı;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridHakedis;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colpersonel_ID;
        private DevExpress.XtraGrid.Columns.GridColumn coltcKimlikNo;
        private DevExpress.XtraGrid.Columns.GridColumn coladi;
        private DevExpress.XtraGrid.Columns.GridColumn colsoyadi;
        private DevExpress.XtraGrid.Columns.GridColumn coladresi;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefon1;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefon2;
        private DevExpress.XtraGrid.Columns.GridColumn colgorevi;
        private DevExpress.XtraGrid.Columns.GridColumn colmaas;
        private DevExpress.XtraGrid.Columns.GridColumn colmaasTipiID;
        private DevExpress.XtraGrid.Columns.GridColumn colfazlaMesaiOrani;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource;
        /// <summary>
        /// Holds the salary type lookup rows; hesapla maps a row's maasTipiID to its type name
        /// through this table, so it must be filled before any calculation runs.
        /// </summary>
        private DorneNo.FKMDataset.FKMSabitler fKMSabitler;
        private DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private System.Windows.Forms.BindingSource frPersonelBindingSource;
        /// <summary>
        /// Shared dataset: frPersonel holds the result rows that hesapla writes into, frPuantaj
        /// holds the attendance of whichever employee was loaded last, and frKasaHareketleri holds
        /// the payment movements of the focused employee.
        /// </summary>
        private DorneNo.FKMDataset.FKMPersonel fKMPersonel;
        private DorneNo.FKMDataset.FKMPersonelTableAdapters.frPersonelTableAdapter frPersonelTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpsHesaplamaBitisTarihi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        /// <summary>
        /// Start date of the range. yenile, puantaj_ac, odeme_ac and hesapla each read it straight
        /// from EditValue rather than caching it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit6;
        /// <summary>
        /// End date of the range, inclusive; callers strip the time part before using it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit5;
        private System.Windows.Forms.BindingSource frPuantajBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DevExpress.XtraGrid.Columns.GridColumn colgiris;
        private DevExpress.XtraGrid.Columns.GridColumn colcikis;
        private DevExpress.XtraGrid.Columns.GridColumn colgeldiGelmedi;
        private DevExpress.XtraGrid.Columns.GridColumn colvardiya;
        private DevExpress.XtraGrid.Columns.GridColumn colNC;
        private DevExpress.XtraGrid.Columns.GridColumn colFM;
        private DorneNo.FKMDataset.FKMPersonelTableAdapters.frPuantajTableAdapter frPuantajTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DorneNo.FKMDataset.FKMPersonelTableAdapters.frVardiyaTableAdapter frVardiyaTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraGrid.Columns.GridColumn colNC1;
        private DevExpress.XtraGrid.Columns.GridColumn colNCTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colFM1;
        private DevExpress.XtraGrid.Columns.GridColumn colFMTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamAvans;
        private DevExpress.XtraGrid.Columns.GridColumn colkalan;
        private DevExpress.XtraGrid.Columns.GridColumn colodeme;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private System.Windows.Forms.BindingSource frKasaHareketleriBindingSource;
        private DorneNo.FKMDataset.FKMPersonelTableAdapters.frKasaHareketleriTableAdapter frKasaHareketleriTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih1;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colislendi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhID;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemKaynagiId;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemKaynagiText;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemKaynagiTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhIslemTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colkhKasa;
        private DevExpress.XtraGrid.Columns.GridColumn colkhKasaTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colkhSubeKodu;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink prnComponent;
        private DevExpress.XtraGrid.Columns.GridColumn colasgariGecimIndirimi;
        private DevExpress.XtraGrid.Columns.GridColumn colekKazanc;
        private DevExpress.XtraGrid.Columns.GridColumn coldevir;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Its Checked state is passed as the last argument of both personnel fills in yenile.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraGrid.Columns.GridColumn coladi1;
        private DevExpress.XtraGrid.Columns.GridColumn colsoyadi1;
        private DevExpress.XtraGrid.Columns.GridColumn colizinli;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colgun;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colbankayaYatacakMiktar;
        /// <summary>
        /// When checked, personnel are loaded without a branch filter; otherwise only the current
        /// branch is loaded.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem konsolideItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private object tmpval = null;
        private System.ComponentModel.IContainer components = null;

        public frmHakedis()
        {
            InitializeComponent();
            // Raises the select timeout of the personnel adapter to 300 before any fill runs,
            // since yenile depends on that adapter for every refresh.
            frPersonelTableAdapter.SelectCommandTimeout(300);
        }


        #region Personel Hakediş
        /// <summary>
        /// Stores the designer layout of each grid under an "_orj" key before the user's saved
        /// layout is restored over it, so the default arrangement stays available under its own
        /// key. The change handlers are attached only after the default dates are assigned, so
        /// setting those defaults does not trigger a reload before the single yenile call at the
        /// end.
        /// </summary>
        private void frmHakedis_Load(object sender, EventArgs e)
        {

            gridHakedis.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Hakedis_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridHakedis.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Hakedis", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            gridView1.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Puantaj_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridView1.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Puantaj", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            gridView2.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Odeme_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridView2.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Odeme", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // The stored setting is the text "1" for on; any other value, including a missing one,
            // turns consolidation off.
            konsolideItem.EditValue = SolviRo.AyarlariKaydet.AyarGetir("PersonelHakedisKonsolide") == "1" ? true : false;
            // tüm sube modundaysa konsolide edebilmek mümkün olmalı
            if (GlobalDegiskenler.POSMusterisiSubesiz) // tüm sube modundaysa konsolide edebilmek mümkün olmalı
                konsolideItem.EditValue = true;

            frVardiyaTableAdapter.Fill(fKMPersonel.frVardiya);
            // Loads only the "maasTipi" constants, which are the rows hesapla searches by sabitID.
            frSabitlerTableAdapter.Fill(fKMSabitler.frSabitler, "maasTipi");
            // The default range runs from the first day of the current month to today, both at
            // midnight.
            barEditItem1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            barEditItem2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            barEditItem1.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
            barEditItem2.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
            konsolideItem.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);

            yenile();
        }
        /// <summary>
        /// Writes each grid's current layout under its user key, the one read back on load, and
        /// saves the consolidation flag as "1" or "0" to match the check on load.
        /// </summary>
        private void frmHakedis_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridHakedis.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Hakedis", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridView1.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Puantaj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridView2.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_Odeme", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            SolviRo.AyarlariKaydet.AyarYaz("PersonelHakedisKonsolide", Convert.ToBoolean(konsolideItem.EditValue) ? "1" : "0");
        }
        /// <summary>
        /// Reloads the personnel list and recalculates every row. Rows are cleared before the fill,
        /// so a fill that returns nothing leaves an empty list rather than stale results. Each row
        /// is run through puantaj_ac in turn, which both opens attendance and recalculates;
        /// afterwards the focused-row handler reloads the detail grid so it shows the focused
        /// employee and not the last one processed in the loop.
        /// </summary>
        void yenile()
        {
            DateTime bassaat = default(DateTime);
            DateTime sonsaat = default(DateTime);
            // Convert.ToBoolean on a null EditValue yields false, which selects the
            // branch-filtered fill.
            bool konsolide = Convert.ToBoolean(konsolideItem.EditValue);
            bassaat = Convert.ToDateTime(barEditItem1.EditValue);
            sonsaat = Convert.ToDateTime(barEditItem2.EditValue).AddDays(1);
            if (sonsaat < bassaat) sonsaat = bassaat.AddDays(1);
            // An empty string is passed when no salary type radio button is checked.
            string maasTipi = this.SeciliMaasTipi();
            fKMPersonel.frPersonel.Rows.Clear();
            if (konsolide)
            {
                // The consolidated fill takes no branch code, so staff of all branches are listed.
                frPersonelTableAdapter.FillByMaasTipiKonsolide(fKMPersonel.frPersonel, bassaat, maasTipi,radioButton7.Checked);
            }
            else
            {
                frPersonelTableAdapter.FillByMaasTipi(fKMPersonel.frPersonel, bassaat, SolviRo.Genel.SubeKodu, maasTipi, radioButton7.Checked);
            }

            // Each pass replaces frPuantaj with one employee's rows, so these loads run one after
            // another and every hesapla call sees only that employee's attendance.
            foreach (DataRowView drv in frPersonelBindingSource) puantaj_ac(drv);
            // Called with null arguments; the handler reads the current row from the binding
            // source and ignores its arguments.
            gridHakedis_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// Maps the checked radio button to the salary type text sent to the fill queries; the
        /// first checked button in order wins.
        /// </summary>
        private string SeciliMaasTipi()
        {
            if (radioButton1.Checked) return "Aylık";
            else if (radioButton2.Checked) return "Haftalık";
            else if (radioButton3.Checked) return "Günlük";
            else if (radioButton4.Checked) return "Saatlik";
            else return "";
        }
        /// <summary>
        /// Opens attendance for one employee, loads it into frPuantaj and recalculates that
        /// employee's row. The name columns are hidden because the grid holds a single person here.
        /// The open step runs only up to the login time, so no days after it are generated, while
        /// the fill still covers the whole selected range.
        /// </summary>
        private void puantaj_ac(DataRowView drv)
        {
            coladi1.Visible = false;
            colsoyadi1.Visible = false;
            long personel_ID = 0;
            DateTime tarih1 = default(DateTime);
            DateTime tarih2 = default(DateTime);
            DateTime puantajsontarih = default(DateTime);
            personel_ID = Convert.ToInt64(drv["personel_ID"]);
            // Times are stripped so both ends compare as whole days.
            tarih1 = Convert.ToDateTime(barEditItem1.EditValue).Date;
            tarih2 = Convert.ToDateTime(barEditItem2.EditValue).Date;
            puantajsontarih = tarih2;
            // Example: with a range ending at the end of the month and a login on the 20th,
            // attendance is opened only up to the 20th.
            if (puantajsontarih > GlobalDegiskenler.logindatetime.Value) puantajsontarih = GlobalDegiskenler.logindatetime.Value;
            SolviRo.VTBAGLAN.puantaj_ac(SolviRo.Genel.baglanti, personel_ID, tarih1, puantajsontarih, GlobalDegiskenler.PuantajOtomatik);
            frPuantajTableAdapter.Fill(fKMPersonel.frPuantaj, personel_ID, tarih1, tarih2);
            // hesapla runs here, immediately after the fill, because it totals whatever attendance
            // rows are currently loaded.
            hesapla(drv);
        }
        /// <summary>
        /// Loads attendance for all staff up to the end date and shows the name columns so the rows
        /// can be told apart.
        /// </summary>
        private void toplu_puantaj_ac()
        {
            coladi1.Visible = true;
            colsoyadi1.Visible = true;
            DateTime tarih2 = Convert.ToDateTime(barEditItem2.EditValue).Date;
            frPuantajTableAdapter.FillForTotal(fKMPersonel.frPuantaj, tarih2);
        }
        /// <summary>
        /// Loads the cash movements of the focused employee for the selected range into the payment
        /// grid. It returns silently when the list is empty or nothing is current. The grid control
        /// is initialized before the fill.
        /// </summary>
        private void odeme_ac()
        {
            if (!(frPersonelBindingSource.Count > 0)) return;
            if (frPersonelBindingSource.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;
            gridControl3.ForceInitialize();
            long personel_ID = 0;
            DateTime tarih1 = default(DateTime);
            DateTime tarih2 = default(DateTime);
            personel_ID = Convert.ToInt64(drv["personel_ID"]);
            tarih1 = Convert.ToDateTime(barEditItem1.EditValue);
            tarih2 = Convert.ToDateTime(barEditItem2.EditValue);
            // Rebuilding the dates from year, month and day drops the time part, the same as
            // .Date.
            tarih1 = new DateTime(tarih1.Year, tarih1.Month, tarih1.Day);
            tarih2 = new DateTime(tarih2.Year, tarih2.Month, tarih2.Day);
            frKasaHareketleriTableAdapter.Fill(fKMPersonel.frKasaHareketleri, personel_ID, tarih1, tarih2);
        }
        /// <summary>
        /// Recalculates the focused employee and does nothing when the list is empty or has no
        /// current row.
        /// </summary>
        private void hesapla()
        {
            if (!(frPersonelBindingSource.Count > 0)) return;
            if (frPersonelBindingSource.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;
            hesapla(drv);
        }
        /// <summary>
        /// Computes one employee's figures from the attendance rows currently loaded and writes
        /// them into that employee's row. Worked hours and overtime are summed over attended days
        /// only. For monthly staff the normal pay is corrected to a 30-day month, and for other
        /// types except hourly the hours are turned into days. Advances net of returns and the
        /// balance carried in from before the range are then added, giving the remaining amount.
        /// </summary>
        private void hesapla(DataRowView drv)
        {
          long  personel_ID = 0;
          DateTime bas = default(DateTime);
          DateTime son = default(DateTime);
            personel_ID = Convert.ToInt64(drv["personel_ID"]);
            bas = Convert.ToDateTime(barEditItem1.EditValue);
            son = Convert.ToDateTime(barEditItem2.EditValue);
            bas = new DateTime(bas.Year, bas.Month, bas.Day);
            son = new DateTime(son.Year, son.Month, son.Day);
          int maasTipiID = Convert.ToInt32(drv["maasTipiID"]);
          string maasTipi = "";
            // The salary type name comes from the first constant whose sabitID matches; if none
            // matches, maasTipi stays empty and none of the monthly or type-specific branches
            // apply.
            foreach (DataRow dr in fKMSabitler.frSabitler.Rows) if (Convert.ToInt32(dr["sabitID"]) == maasTipiID) { maasTipi = dr["deger1"].ToString(); break; }
            // Both spellings are handled, so a constant stored without the Turkish dotless i is
            // still treated as monthly.
            if (maasTipi == "Aylik") maasTipi = "Aylık";
          // Null database values count as zero for these amounts.
          decimal AGI = Convert.ToDecimal(drv["asgariGecimIndirimi"] == DBNull.Value ? 0 : drv["asgariGecimIndirimi"]);
          decimal ekk = Convert.ToDecimal(drv["ekKazanc"] == DBNull.Value ? 0 : drv["ekKazanc"]);
          decimal saat = Convert.ToDecimal(drv["calismaSaati"] == DBNull.Value ? 0 : drv["calismaSaati"]);
          decimal maas = Convert.ToDecimal(drv["maas"] == DBNull.Value ? 0 : drv["maas"]);
          // The overtime rate defaults to 1 when it is null.
          decimal fm = Convert.ToDecimal(drv["fazlaMesaiOrani"] == DBNull.Value ? 1 : drv["fazlaMesaiOrani"]);
          decimal devir = 0;
            if (maasTipi == "Aylık")
            {
                // The minimum living allowance and extra earnings are kept only when the range
                // starts on the first of a month. Example: a start of 15 March gives 14 March, the
                // same month, so both are zeroed; a start of 1 March gives the last day of
                // February, so both are kept.
                if (bas.AddDays(-1).Month == bas.Month)
                {
                    AGI = 0;
                    ekk = 0;
                }
            }
          decimal NC = 0;
          decimal FM = 0;
          decimal NCT = 0;
          decimal FMT = 0;
            foreach (DataRowView d in frPuantajBindingSource)
            {
                // Days without a true attended flag, null included, are left out of every total.
                if (Convert.ToBoolean(SolviRo.Fonksiyonlar.DBValue(d["geldiGelmedi"], false)))
                {
                    NC += Convert.ToDecimal(d["NC"] == DBNull.Value ? 0 : d["NC"]);
                    FM += Convert.ToDecimal(d["FM"] == DBNull.Value ? 0 : d["FM"]);
                    NCT += Convert.ToDecimal(d["NCT"] == DBNull.Value ? 0 : d["NCT"]);
                    FMT += Convert.ToDecimal(d["FMT"] == DBNull.Value ? 0 : d["FMT"]);
                }
            }
            // Overtime hours are dropped when they carry no overtime amount, so the hour column
            // never shows paid-for-nothing overtime.
            if (FMT == 0) FM = 0;
            // With a zero or missing daily hour figure, no month correction is made and NC stays
            // in hours.
            if (saat > 0)
            {
                if (maasTipi == "Aylık")
                {
                    // February is paid as 30 days when the employee worked its last day. The check
                    // is on the start date's month and the February of the start date's year.
                    if (bas.Month == 2)
                    {
                        bool cal = false;
                        DateTime subatSonGunu = new DateTime(bas.Year, 2, DateTime.DaysInMonth(bas.Year, 2));
                        DataTable dt = frPuantajTableAdapter.GetData(personel_ID, subatSonGunu, subatSonGunu);
                        if (dt.Rows.Count > 0)
                        {
                            cal = Convert.ToBoolean(SolviRo.Fonksiyonlar.DBValue(dt.Rows[0]["geldiGelmedi"], false));
                        }
                        if (cal) // ayın son günü çalıştı
                        {
                            if (maas > 0)
                            {
                                // Example: a salary of 30000 and 8 daily hours give an hourly
                                // price of 125; in a 28-day February the missing 2 days add 2 × 8
                                // × 125 = 2000, and in a leap year 1000.
                                decimal saatfiyati = maas / 30 / saat;
                                NCT += (30 - DateTime.DaysInMonth(bas.Year, 2)) * saat * saatfiyati;
                            }
                        }
                    }
                    else if (DateTime.DaysInMonth(bas.Year, bas.Month) == 31) // ay 31 ise
                    {
                        // In a 31-day month, once the worked hours reach 30 days' worth, one day's
                        // pay is taken off so the month still pays for 30 days. Example: 30000
                        // with 8 hours removes 8 × 125 = 1000.
                        if (NC / saat >= 30)
                        {
                            decimal saatfiyati = maas / 30 / saat;
                            NCT -= saat * saatfiyati;
                        }
                    }
                }
                // Converts hours to days for every non-hourly type; for example 240 hours at 8 a
                // day become 30 days.
                if (maasTipi != "Saatlik") NC = NC / saat;
            }
            // The payment record is written before the totals below are computed, using the row's
            // stored allowance and extra earnings rather than the zeroed local values, and the
            // year and month of the start date.
            HakedisGuncelle(drv.Row, bas);
            #region devir - toplam avans - toplam borc
            SqlParameter[] p = {
                SolviRo.Genel.baglanti.SetParameter("@perid", SqlDbType.Int, personel_ID),
                SolviRo.Genel.baglanti.SetParameter("@tarih1",SqlDbType.DateTime,bas),
                SolviRo.Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,son)
                                               };
            // Sums personnel expense movements outside the POS cash box whose date falls within
            // the range. Incomes from the same employee are subtracted next. Example: 1500 paid
            // out and 200 returned give an advance total of 1300.
            decimal toplamAvans = Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger(@"SELECT    ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE    khKasaTipi <> 'POS Kasası' AND    khIslemKaynagiTipi = 'Personel' AND    khIslemTuru = 'Gider' AND    khIslemKaynagiId = @perid AND    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @tarih1 AND @tarih2", p, false));
            SqlParameter[] g = {
                SolviRo.Genel.baglanti.SetParameter("@perid", SqlDbType.Int, personel_ID),
                SolviRo.Genel.baglanti.SetParameter("@tarih1",SqlDbType.DateTime,bas),
                SolviRo.Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,son)
                                               };
            toplamAvans -= Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger(@"SELECT    ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE    khKasaTipi <> 'POS Kasası' AND    khIslemKaynagiTipi = 'Personel' AND    khIslemTuru = 'Gelir' AND    khIslemKaynagiId = @perid AND    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN @tarih1 AND @tarih2", g, false));
            decimal devi = 0; decimal topborc = 0;
            decimal borcT = 0;
            decimal alacakT = 0;
            // The balance is taken from a fixed early start date up to the day before the range.
            // The third date depends on the type; for a start of 15 March it is 15 February for
            // daily, the last day of February for weekly, and 14 March for all others.
            SolviRo.DevirFonksiyonlari.PersonelBakiyeHesapla(personel_ID, maasTipi, new DateTime(1975, 1, 1), bas.AddDays(-1), (maasTipi == "Günlük" ? bas.AddMonths(-1) : maasTipi == "Haftalık" ? bas.AddDays(-bas.Day) : bas.AddDays(-1)), ref alacakT, ref borcT, SolviRo.Genel.calismaYili);
            // A positive carried balance means more is owed to the employee than was charged.
            devi = alacakT - borcT;
            drv["devir"] = devi;
            #endregion
            drv["NC"] = NC;
            drv["NCTutari"] = NCT;
            drv["FM"] = FM;
            drv["FMTutari"] = FMT;
            drv["toplamAvans"] = toplamAvans;
            // Example: normal pay 30000, overtime 2000, carried balance 500, no allowance or
            // extras, and advances 1300 give a remaining amount of 31200.
            drv["kalan"] = NCT + FMT + devi + AGI + ekk - toplamAvans;

        }
        /// <summary>
        /// Replaces the employee's payment record for the given year and month. Delete and insert
        /// are sent as one batch, so repeated calculations leave a single row per month. The normal
        /// and overtime amounts are written as zero, the allowance and extra earnings come from the
        /// row as they are, and the insert relies on the table's column order.
        /// </summary>
        private void HakedisGuncelle(DataRow drv, DateTime d)
        {
            SqlParameter[] p = {
                SolviRo.Genel.baglanti.SetParameter("@perid", SqlDbType.Int, drv["personel_ID"]),
                SolviRo.Genel.baglanti.SetParameter("@yil",SqlDbType.Int,d.Year),
                SolviRo.Genel.baglanti.SetParameter("@ay",SqlDbType.Int,d.Month),
                SolviRo.Genel.baglanti.SetParameter("@nct",SqlDbType.Decimal,0),
                SolviRo.Genel.baglanti.SetParameter("@fmt",SqlDbType.Decimal,0),
                SolviRo.Genel.baglanti.SetParameter("@agi",SqlDbType.Decimal,drv["asgariGecimIndirimi"]),
                SolviRo.Genel.baglanti.SetParameter("@ekk",SqlDbType.Decimal,drv["ekKazanc"]),
                                               };
            SolviRo.Genel.baglanti.Kaydet("DELETE FROM frPersonelOdeme WHERE personel_ID = @perid AND yil = @yil AND ay = @ay INSERT INTO frPersonelOdeme VALUES(@perid, @yil, @ay, @agi, @ekk, @nct, @fmt) ", p, false);
        }

        #endregion
        #region Personel Hakediş - Gerekli
        /// <summary>
        /// Supplies the unbound last-calculation-date column by querying the latest end date from
        /// the calculation records for each row the grid asks about. When that maximum is null it
        /// reads back as an empty string, and the cell is left blank. The text is parsed with the
        /// current culture, and the reader is closed once all rows are read.
        /// </summary>
        private void gridHakedis_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "gridSonHakedisHesaplamaTarihi")
            {
                string sorgu = "select max(hkSonTarih) from frHakedis where hkPersonelId=@perid";
                SqlParameter[] p = {
                    SolviRo.Genel.baglanti.SetParameter("@perid", SqlDbType.Int, gridHakedis.GetRowCellValue(e.RowHandle, gridHakedis.Columns["personel_ID"]) ?? DBNull.Value)
                                               };
                SqlDataReader dr = SolviRo.Genel.baglanti.drKayitGetir(sorgu, p, false);
                while (dr.Read())
                    if (dr[0].ToString() != "")
                        e.Value = DateTime.Parse(dr[0].ToString());
                dr.Close();
            }
        }
        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set;
        /// reloading only when Checked means a switch between buttons reloads once.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) yenile();
        }
        /// <summary>
        /// On the first tab it reloads and recalculates attendance for the focused employee; on any
        /// other tab it loads that employee's payment movements instead.
        /// </summary>
        private void gridHakedis_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                if (!(frPersonelBindingSource.Count > 0)) return;
                if (frPersonelBindingSource.CurrencyManager.Current == null) return;
                DataRowView drv = (DataRowView)frPersonelBindingSource.CurrencyManager.Current;
                puantaj_ac(drv);
            }
            else
                odeme_ac();
        }
        #endregion

    }
}
