/*
 * Edits the current branch's device settings, stored as rows in frSabitler with SabitTipi 'Vera'.
 * It also edits the department, VAT, cashier and product grids and talks to the device through
 * VeraLib.GMP. Load fills the combo, the editors and four DataSet tables; the first three grids
 * save through their table adapters when a row is updated, and product edits go straight to SQL.
 * Pairing runs on a worker thread and, on success, saves every setting through the KAYDET handler.
 * Uploads pack the grids into TLV blocks sent in sequence. The static fields filled by VeraOku
 * feed the static SatisGonder, so VeraOku must run before any sale is sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SolviRo;
using DorneNo.Vera;
using VeraLib;

namespace DorneNo
{
    public partial class VeraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Process-wide pairing flag shared by every form instance and by SatisGonder. It is true
        /// only when the stored "Eslesmis" value is "1". While it is false, SatisGonder returns
        /// false without sending, and Load leaves both send buttons disabled.
        /// </summary>
        public static bool Eslesmis = false;
        /// <summary>
        /// Port used by SatisGonder. It keeps 9000 until VeraOku replaces it with the stored "Port"
        /// value. The upload and pairing paths read the spin editor instead of this field.
        /// </summary>
        public static int PortNo = 9000;
        /// <summary>
        /// Serial number used by SatisGonder. An empty string makes SatisGonder return false before
        /// any message is built.
        /// </summary>
        public static string SeriNo = "";
        /// <summary>
        /// DipNot1–3 and their Kucuk flags are the three receipt footnote lines and their size
        /// choices, read by VeraOku. SatisGonder writes each line into a 48-byte field of the
        /// receipt message block, and the matching flag picks the first byte that precedes that
        /// line.
        /// </summary>
        public static string DipNot1 = "";
        public static string DipNot2 = "";
        public static string DipNot3 = "";
        public static bool DipNot1Kucuk = false;
        public static bool DipNot2Kucuk = false;
        public static bool DipNot3Kucuk = false;

        /// <summary>
        /// Loads the static sale settings for Genel.SubeKodu through SabitOku. Stored values come
        /// back as strings, so each flag is true only when its text is exactly "1"; a missing row
        /// falls back to "0" and gives false. KAYDET does not refresh these statics, so saved edits
        /// reach SatisGonder only after this method runs again.
        /// </summary>
        public static void VeraOku()
        {
            Eslesmis = SabitOku("Eslesmis", "0").ToString() == "1";
            // The stored port text goes through Convert.ToInt32, so a non-integer stored value
            // throws out of VeraOku. A missing row returns the int default of 9000 unchanged.
            PortNo = Convert.ToInt32(SabitOku("Port", 9000));
            // The application-level "VeraSeriNo" setting takes precedence. The branch row "SeriNo"
            // is read only when that setting returns "", because KAYDET writes the serial number
            // to AyarlariKaydet rather than to frSabitler.
            SeriNo = SolviRo.AyarlariKaydet.AyarGetir("VeraSeriNo");
            if (SeriNo == "")
                SeriNo = SabitOku("SeriNo", "").ToString();
            DipNot1 = SabitOku("DipNot1", "").ToString();
            DipNot2 = SabitOku("DipNot2", "").ToString();
            DipNot3 = SabitOku("DipNot3", "").ToString();
            DipNot1Kucuk = SabitOku("DipNot1Kucuk", "0").ToString() == "1";
            DipNot2Kucuk = SabitOku("DipNot2Kucuk", "0").ToString() == "1";
            DipNot3Kucuk = SabitOku("DipNot3Kucuk", "0").ToString() == "1";
        }

        /// <summary>
        /// Transaction sequence number shared by uploads, the read test and sales for the life of
        /// the process; every run starts again at 1. It is incremented once per built message.
        /// urunGonder and SatisGonder reset it to 1 once it passes 999999, so 999999 is followed by
        /// 1.
        /// </summary>
        private static int IslemSiraNumarasi = 1;

        public VeraForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the form in a fixed order. It first fills the branch combo with the firm's other
        /// branches, excluding the current one and null codes, and creates missing per-branch PLU
        /// rows. It then reads the settings into the editors, fills the four DataSet tables, and
        /// enables the send buttons from the pairing flag that oku has just set.
        /// </summary>
        private void VeraForm_Load(object sender, EventArgs e)
        {
            DataTable tbl = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.LOCALDB, tbl, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu AND subeKodu <> @subeKodu AND subeKodu IS NOT NULL", new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu, 0),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
            });
            foreach (DataRow row in tbl.Rows)
            {
                comboBoxEdit1.Properties.Items.Add(row["subeKodu"].ToString().Trim());
            }
            // Preselects the first other branch so "ŞUBEDEN KOPYALA" has a value. With no other
            // branches the combo keeps its designer value.
            if (tbl.Rows.Count > 0)
                comboBoxEdit1.EditValue = tbl.Rows[0]["subeKodu"].ToString().Trim();

            #region vt güncelleme
            // For each frUrun product that has no frPLU2 row for this branch, this copies the
            // product's PLU fields into a new branch row. Because of the NOT IN filter, later
            // loads add nothing for products already copied. Later product-grid edits then find an
            // existing branch row.
            Genel.baglanti.TekDeger("INSERT INTO frPLU2(urunID, subeKodu, pluNo, pluTipi, rafOmru, barkodNo, dara, departmanKodu, grupKodu) "
                                  + "SELECT urunID, @subeKodu, pluNo, pluTipi, rafOmru, barkodNo, dara, departmanKodu, grupKodu "
                                  + "FROM frUrun WHERE urunID NOT IN "
                                  + "(SELECT urunID FROM frPLU2 WHERE subeKodu = @subeKodu)", new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
            });
            #endregion

            // oku must run before the button-enabling lines below, because it sets the static
            // Eslesmis flag they read.
            oku();
            frKisimTableAdapter.Fill(veraDataSet.frKisim);
            frSabitlerTableAdapter.Fill(veraDataSet.frSabitler);
            // The cashier table is filled for the current firm and branch, and products for the
            // current branch and depot; the department and VAT tables are filled with no extra
            // arguments.
            frUserTableAdapter.Fill(veraDataSet.frUser, Genel.FirmaKodu, Genel.SubeKodu);
            frUrunTableAdapter.Fill(veraDataSet.frUrun, Genel.SubeKodu, Genel.DepoKodu);

            // Both buttons are disabled in the designer and become usable only after a stored or
            // fresh pairing.
            simpleButton2.Enabled = Eslesmis;
            simpleButton8.Enabled = Eslesmis;
        }

        /// <summary>
        /// Reads the stored settings for Genel.SubeKodu into the editor controls. Numeric editors
        /// default to 0 and text editors to "" when no row exists. The only static field it changes
        /// is Eslesmis; the serial number goes into a local, so the static SeriNo keeps its value.
        /// simpleButton7 relies on the branch code being read at call time.
        /// </summary>
        private void oku()
        {
            Eslesmis = SabitOku("Eslesmis", "0").ToString() == "1";
            spinEdit1.EditValue = SabitOku("Port", 9000);
            string SeriNo = SolviRo.AyarlariKaydet.AyarGetir("VeraSeriNo");
            if (SeriNo == "")
                SeriNo = SabitOku("SeriNo", "").ToString();
            textEdit1.EditValue = SeriNo;
            textEdit2.EditValue = SabitOku("FisLimiti", 0);
            textEdit3.EditValue = SabitOku("IndirimOrani", 0);
            textEdit4.EditValue = SabitOku("ArttirimOrani", 0);
            textEdit5.EditValue = SabitOku("ProgramKonumuSifresi", 0);

            txtBaslik1.EditValue = SabitOku("FisBasligi1", "");
            txtBaslik2.EditValue = SabitOku("FisBasligi2", "");
            txtBaslik3.EditValue = SabitOku("FisBasligi3", "");
            txtBaslik4.EditValue = SabitOku("FisBasligi4", "");
            txtBaslik5.EditValue = SabitOku("FisBasligi5", "");
            txtBaslik6.EditValue = SabitOku("FisBasligi6", "");
            txtBaslik7.EditValue = SabitOku("FisBasligi7", "");
            txtBaslik8.EditValue = SabitOku("FisBasligi8", "");
            textEdit8.EditValue = SabitOku("DipNot1", "");
            textEdit9.EditValue = SabitOku("DipNot2", "");
            textEdit10.EditValue = SabitOku("DipNot3", "");
            checkEdit1.Checked = SabitOku("DipNot1Kucuk", "0").ToString() == "1";
            checkEdit2.Checked = SabitOku("DipNot2Kucuk", "0").ToString() == "1";
            checkEdit3.Checked = SabitOku("DipNot3Kucuk", "0").ToString() == "1";
        }

        /// <summary>
        /// KAYDET handler: writes every editor value under the current branch through SabitYaz,
        /// which creates a row for each missing key. The pairing flag is written from the static
        /// Eslesmis rather than from a control, which lets the pairing thread call this handler to
        /// persist a new pairing. The serial number goes to AyarlariKaydet, matching the lookup
        /// order in oku and VeraOku.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            SabitYaz("Eslesmis", Eslesmis ? "1" : "0");
            // The spin editor value is stored as text, so 9000 is saved as "9000" and later read
            // back through ToString or Convert.ToInt32.
            SabitYaz("Port", spinEdit1.EditValue.ToString());
            SolviRo.AyarlariKaydet.AyarYaz("VeraSeriNo", textEdit1.Text);
            SabitYaz("FisLimiti", textEdit2.Text);
            SabitYaz("IndirimOrani", textEdit3.Text);
            SabitYaz("ArttirimOrani", textEdit4.Text);
            SabitYaz("ProgramKonumuSifresi", textEdit5.Text);
            SabitYaz("FisBasligi1", txtBaslik1.Text);
            SabitYaz("FisBasligi2", txtBaslik2.Text);
            SabitYaz("FisBasligi3", txtBaslik3.Text);
            SabitYaz("FisBasligi4", txtBaslik4.Text);
            SabitYaz("FisBasligi5", txtBaslik5.Text);
            SabitYaz("FisBasligi6", txtBaslik6.Text);
            SabitYaz("FisBasligi7", txtBaslik7.Text);
            SabitYaz("FisBasligi8", txtBaslik8.Text);
            SabitYaz("DipNot1", textEdit8.Text);
            SabitYaz("DipNot2", textEdit9.Text);
            SabitYaz("DipNot3", textEdit10.Text);
            SabitYaz("DipNot1Kucuk", checkEdit1.Checked ? "1" : "0");
            SabitYaz("DipNot2Kucuk", checkEdit2.Checked ? "1" : "0");
            SabitYaz("DipNot3Kucuk", checkEdit3.Checked ? "1" : "0");
        }

        /// <summary>
        /// Fills defaults for a new department row. The number is the largest existing "no" plus
        /// one: rows numbered 1, 4 and 2 give 5, and an empty grid gives 1. Cells that fail
        /// conversion are skipped by the empty catch. No default is written into the focused
        /// column, so a value the user starts typing there is not overwritten.
        /// </summary>
        private void gridView4_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            int No = 0;
            for (int i = 0; i < gridKisim.RowCount; i++)
            {
                try
                {
                    // A null or non-numeric cell makes Convert.ToInt32 throw, so such rows are
                    // ignored when finding the largest number.
                    if (No < Convert.ToInt32(gridKisim.GetRowCellValue(i, "no")))
                        No = Convert.ToInt32(gridKisim.GetRowCellValue(i, "no"));
                }
                catch (Exception)
                { }
            }
            No++;
            if (gridKisim.FocusedColumn.FieldName != "no")
                gridKisim.SetRowCellValue(e.RowHandle, "no", No);
            if (gridKisim.FocusedColumn.FieldName != "adi")
                gridKisim.SetRowCellValue(e.RowHandle, "adi", "");
            // The VAT index defaults to 1. The upload packs only its low four bits, so values from
            // 0 to 15 survive unchanged.
            if (gridKisim.FocusedColumn.FieldName != "kdv")
                gridKisim.SetRowCellValue(e.RowHandle, "kdv", 1);
            if (gridKisim.FocusedColumn.FieldName != "limit")
                gridKisim.SetRowCellValue(e.RowHandle, "limit", 0);
            if (gridKisim.FocusedColumn.FieldName != "fiyat")
                gridKisim.SetRowCellValue(e.RowHandle, "fiyat", 0);
        }

        /// <summary>
        /// Fills defaults for a new VAT row. The hidden, non-editable columns (type "KDV", deger3,
        /// the branch code and degisebilir "X") get their values only here. deger1 (the rate) and
        /// deger2 (the number) start as "0" unless the user is typing in that column.
        /// </summary>
        private void gridView2_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            if (gridKDV.FocusedColumn.FieldName != "SabitTipi")
                gridKDV.SetRowCellValue(e.RowHandle, "SabitTipi", "KDV");
            if (gridKDV.FocusedColumn.FieldName != "deger1")
                gridKDV.SetRowCellValue(e.RowHandle, "deger1", "0");
            if (gridKDV.FocusedColumn.FieldName != "deger2")
                gridKDV.SetRowCellValue(e.RowHandle, "deger2", "0");
            if (gridKDV.FocusedColumn.FieldName != "deger3")
                gridKDV.SetRowCellValue(e.RowHandle, "deger3", "");
            if (gridKDV.FocusedColumn.FieldName != "subeKodu")
                gridKDV.SetRowCellValue(e.RowHandle, "subeKodu", Genel.SubeKodu);
            if (gridKDV.FocusedColumn.FieldName != "degisebilir")
                gridKDV.SetRowCellValue(e.RowHandle, "degisebilir", "X");
        }

        /// <summary>
        /// Fills defaults for a new cashier row. The firm and branch come from Genel so the row
        /// matches the filter used to fill the table. The role is set to "Kasiyer" and the password
        /// defaults to "1"; the remaining hidden columns are set to "".
        /// </summary>
        private void gridView3_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            if (gridKasiyer.FocusedColumn.FieldName != "firmaKodu")
                gridKasiyer.SetRowCellValue(e.RowHandle, "firmaKodu", Genel.FirmaKodu);
            if (gridKasiyer.FocusedColumn.FieldName != "subeKodu")
                gridKasiyer.SetRowCellValue(e.RowHandle, "subeKodu", Genel.SubeKodu);
            if (gridKasiyer.FocusedColumn.FieldName != "kullaniciKodu")
                gridKasiyer.SetRowCellValue(e.RowHandle, "kullaniciKodu", "");
            if (gridKasiyer.FocusedColumn.FieldName != "yetkiAlani")
                gridKasiyer.SetRowCellValue(e.RowHandle, "yetkiAlani", "Kasiyer");
            if (gridKasiyer.FocusedColumn.FieldName != "etkiAlani")
                gridKasiyer.SetRowCellValue(e.RowHandle, "etkiAlani", "");
            if (gridKasiyer.FocusedColumn.FieldName != "parola")
                gridKasiyer.SetRowCellValue(e.RowHandle, "parola", "1");
        }

        /// <summary>
        /// Persists the whole frKisim table after a row commit, so pending inserts, edits and
        /// deletions all go out in one adapter Update. The Delete-key handler also calls it with
        /// null arguments, which are never read. Any exception is caught and shown as a generic
        /// message.
        /// </summary>
        private void gridView4_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                if (frKisimBindingSource.Count > 0)
                {
                    // With nothing current in the binding source there is no row to save, so the
                    // handler returns without calling Update.
                    if (frKisimBindingSource.CurrencyManager.Current == null)
                        return;
                    DataRowView row = (DataRowView)frKisimBindingSource.CurrencyManager.Current;
                    // Order matters: Validate commits an open editor, and EndEdit then pushes the
                    // binding-source edit into the DataRow. Calling Update before these two steps
                    // would leave the current row's last edit out of the save.
                    this.Validate();
                    frKisimBindingSource.EndEdit();
                    frKisimTableAdapter.Update(veraDataSet.frKisim);
                }
            }
            catch (Exception)
            {
                SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        /// <summary>
        /// Same save sequence as the department grid, applied to the frSabitler table behind the
        /// VAT grid; it is also called after a Delete key removes a VAT row.
        /// </summary>
        private void gridView2_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                if (frSabitlerBindingSource.Count > 0)
                {
                    if (frSabitlerBindingSource.CurrencyManager.Current == null)
                        return;
                    DataRowView row = (DataRowView)frSabitlerBindingSource.CurrencyManager.Current;
                    this.Validate();
                    frSabitlerBindingSource.EndEdit();
                    frSabitlerTableAdapter.Update(veraDataSet.frSabitler);
                }
            }
            catch (Exception)
            {
                SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        /// <summary>
        /// Same save sequence for the cashier table. New rows carry the firm and branch set in
        /// gridView3_InitNewRow, which matches the filter used to fill the table.
        /// </summary>
        private void gridView3_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                if (frUserBindingSource.Count > 0)
                {
                    if (frUserBindingSource.CurrencyManager.Current == null)
                        return;
                    DataRowView row = (DataRowView)frUserBindingSource.CurrencyManager.Current;
                    this.Validate();
                    frUserBindingSource.EndEdit();
                    frUserTableAdapter.Update(veraDataSet.frUser);
                }
            }
            catch (Exception)
            {
                SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        /// <summary>
        /// The product grid has no saving adapter, so each cell edit is written to the database
        /// immediately by a count-insert-update batch. A barcode ("deger") edit goes to the
        /// product's 'BARKOD1' row in frEkBilgi, a price edit goes to fiyat1 in the branch's
        /// frFiyat row, and any other column updates the column of the same name in the branch's
        /// frPLU2 row.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "deger")
            {
                // When no barcode row exists, the batch first inserts one with an empty value and
                // deger2 '1', and the UPDATE that follows then writes the edited barcode into it.
                Genel.baglanti.TekDeger("DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan = 'BARKOD1' AND ID = @URUNID "
                                      + "IF @SAY <= 0 INSERT INTO frEkBilgi(ID, tabloAdi, alan, deger, deger2) VALUES(@URUNID, 'frUrun', 'BARKOD1', '', '1') "
                                      + "UPDATE frEkBilgi SET deger = @deger WHERE tabloAdi = 'frUrun' AND alan = 'BARKOD1' AND ID = @URUNID ", new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@URUNID", SqlDbType.BigInt, gridPLU.GetRowCellValue(e.RowHandle, "urunID"), 0),
                Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, e.Value.ToString(), 0)
            });
            }
            else if (e.Column.FieldName == "fiyat")
            {
                // The price is passed as a Decimal parameter. A missing frFiyat row is created
                // with only the product and branch before fiyat1 is set.
                Genel.baglanti.TekDeger("DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frFiyat WHERE urunID = @URUNID AND subeKodu = @subeKodu "
                                      + "IF @SAY <= 0 INSERT INTO frFiyat(urunID, subeKodu) VALUES(@URUNID, @subeKodu) "
                                      + "UPDATE frFiyat SET fiyat1 = @fiyat "
                                      + "WHERE urunID = @URUNID AND subeKodu = @subeKodu ", new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@URUNID", SqlDbType.BigInt, gridPLU.GetRowCellValue(e.RowHandle, "urunID"), 0),
                Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, e.Value, 0),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
            });
            }
            else
            {
                // The column name comes from the grid field. Only pluNo, grupKodu and
                // departmanKodu are editable here: the name column disallows editing and the ID
                // column is read-only. For example, setting PLU 12 on product 7 runs "UPDATE
                // frPLU2 SET pluNo = '12'" for that product and branch.
                Genel.baglanti.TekDeger("DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frPLU2 WHERE urunID = @URUNID AND subeKodu = @subeKodu "
                                      + "IF @SAY <= 0 INSERT INTO frPLU2(urunID, subeKodu) VALUES(@URUNID, @subeKodu) "
                                      + "UPDATE frPLU2 SET " + e.Column.FieldName + " = @deger WHERE urunID = @URUNID AND subeKodu = @subeKodu ", new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@URUNID", SqlDbType.BigInt, gridPLU.GetRowCellValue(e.RowHandle, "urunID"), 0),
                Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, e.Value.ToString(), 0),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
            });
            }
        }

        /// <summary>
        /// Delete removes the focused cashier row and saves at once through the RowUpdated handler.
        /// While a cell editor is open, the key is left alone so it edits text instead of deleting
        /// the row.
        /// </summary>
        private void gridControl3_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (gridKasiyer.IsEditing)
                    return;

                gridKasiyer.DeleteRow(gridKasiyer.FocusedRowHandle);
                gridView3_RowUpdated(null, null);
            }
        }

        /// <summary>
        /// Same Delete-key handling for the VAT grid, saving through the frSabitler RowUpdated
        /// handler.
        /// </summary>
        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (gridKDV.IsEditing)
                    return;

                gridKDV.DeleteRow(gridKDV.FocusedRowHandle);
                gridView2_RowUpdated(null, null);
            }
        }

        /// <summary>
        /// The department grid uses PreviewKeyDown rather than ProcessGridKey, but follows the same
        /// rule: it ignores the key while editing, otherwise deletes the row and saves.
        /// </summary>
        private void gridControl4_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (gridKisim.IsEditing)
                    return;

                gridKisim.DeleteRow(gridKisim.FocusedRowHandle);
                gridView4_RowUpdated(null, null);
            }
        }

        /// <summary>
        /// Upserts one setting. The key is the pair (deger1, current branch) under SabitTipi
        /// 'Vera', and the value is stored in deger2. A missing key row is inserted first, then the
        /// UPDATE sets the value on every matching row. Null arguments and a null branch code are
        /// sent as "".
        /// </summary>
        public static void SabitYaz(string deger1, string deger2)
        {
            Genel.baglanti.TekDeger("DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frSabitler WHERE SabitTipi = 'Vera' AND deger1 = @deger1 AND subeKodu = @subeKodu "
+ "IF @SAY <= 0 INSERT INTO frSabitler(SabitTipi, deger1, subeKodu) VALUES('Vera', @deger1, @subeKodu) "
+ "UPDATE frSabitler SET deger2 = @deger2 "
+ "WHERE SabitTipi = 'Vera' AND deger1 = @deger1 AND subeKodu = @subeKodu ", new System.Data.SqlClient.SqlParameter[]{
                Genel.baglanti.SetParameter("@deger1", SqlDbType.VarChar, deger1 ?? "", 0),
                Genel.baglanti.SetParameter("@deger2", SqlDbType.VarChar, deger2 ?? "", 0),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? "", 0)
            });
        }

        /// <summary>
        /// Reads a setting for Genel.SubeKodu at the moment of the call, which lets simpleButton7
        /// read another branch by swapping that code.
        /// </summary>
        public static object SabitOku(string deger1, object varsayilan)
        {
            return SabitOku(deger1, varsayilan, Genel.SubeKodu);
        }

        /// <summary>
        /// Returns deger2 for the key and branch, or the caller's default when the query throws or
        /// yields null. Stored values and defaults can differ in type (for example the string
        /// "9000" versus the int 9000), which is why callers apply ToString or Convert before
        /// comparing. For example, a missing "Eslesmis" row returns "0", and "0" == "1" is false.
        /// </summary>
        public static object SabitOku(string deger1, object varsayilan, string subeKodu)
        {
            object donen = varsayilan;
            try
            {
                donen = Genel.baglanti.TekDeger("SELECT deger2 FROM frSabitler WHERE SabitTipi = 'Vera' AND deger1 = @deger1 AND subeKodu = @subeKodu ", new System.Data.SqlClient.SqlParameter[]{
                    Genel.baglanti.SetParameter("@deger1", SqlDbType.VarChar, deger1 ?? "", 0),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? "", 0)
                });
            }
            catch (Exception)
            {
            }
            return donen == null ? varsayilan : donen;
        }

        /// <summary>
        /// Pairs with the device on a new thread so the form stays responsive during Eslestir. All
        /// control changes go through Invoke. On success, the thread sets Eslesmis, saves every
        /// setting through the KAYDET handler so "1" is stored, and enables both send buttons. Any
        /// exception is swallowed, and the progress bar is stopped afterwards in every case.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Thread Thr = new Thread(new ThreadStart(delegate()
            {
                // The 9000 is replaced inside the first Invoke. Invoke blocks until the UI thread
                // runs the delegate, so the spin editor's port is in place before GMP is created.
                long portNo = 9000;
                this.Invoke(new MethodInvoker(delegate()
                {
                    portNo = (long)spinEdit1.Value;
                    lblEslestir.Text = "Şimdi cihazda 'NAKİT' düğmesine basabilirsiniz.";
                    marqueeProgressBarControl1.Properties.Stopped = false;
                }));

                try
                {
                    string seriNo = textEdit1.Text;
                    VeraLib.GMP g = new VeraLib.GMP(10, portNo, seriNo);
                    int rc = g.Eslestir();
                    if (rc != (int)ReturnCode.SUCCESS)
                    {
                        this.Invoke(new MethodInvoker(delegate()
                        {
                            lblEslestir.Text = "Hata:" + g.ErrorText();
                        }));
                    }
                    else
                    {
                        this.Invoke(new MethodInvoker(delegate()
                        {
                            lblEslestir.Text = "Eşleştirme Başarılı!..";
                            Eslesmis = true;
                            textEdit1.Text = seriNo;
                            simpleButton3_Click(null, null);
                            simpleButton2.Enabled = Eslesmis;
                            simpleButton8.Enabled = Eslesmis;
                        }));
                    }
                }
                catch (Exception)
                {
                }

                this.Invoke(new MethodInvoker(delegate()
                {
                    marqueeProgressBarControl1.Properties.Stopped = true;
                }));
            }));
            Thr.Start();
        }

        /// <summary>
        /// Full upload: zeroing the range makes urunGonder send every product row with a positive
        /// PLU.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            aralik_ilk = 0;
            aralik_son = 0;
            urunGonder();
        }

        /// <summary>
        /// PLU range chosen through "TEK GÖNDER". urunGonder applies it only when both bounds are
        /// above zero; otherwise it sends every positive PLU. The values stay set until the next
        /// full or ranged send overwrites them.
        /// </summary>
        int aralik_ilk = 0;
        int aralik_son = 0;
        /// <summary>
        /// After a Yes confirmation, filters the product grid and sends one or more TLV messages.
        /// The first message also carries the department, VAT, header, cashier, currency and
        /// other-settings blocks. Every message carries a slice of product rows followed by the
        /// shared header tags. The product index m carries across passes, and the message that
        /// reaches the last row is sent with the final flag set.
        /// </summary>
        private void urunGonder()
        {
            if (SolviRo.MesajKutusu.Goster("BU İŞLEMİ YAPMADAN ÖNCE YAZARKASADAN Z RAPORU ALMANIZ GEREKMEKTEDİR. EĞER BU İŞLEMİ YAPTIYSANIZ 'EVET' DİYEREK DEVAM EDEBİLİRSİNİZ.", "ÖNEMLİ NOT", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                return;

            // With aralik_ilk 10 and aralik_son 20, the filter becomes "[pluNo] >= 10 AND [pluNo]
            // <= 20". Otherwise only rows with a positive PLU are kept.
            string plufiltre = "[pluNo] > 0";
            if (aralik_ilk > 0 && aralik_son > 0)
            {
                plufiltre = "[pluNo] >= " + aralik_ilk.ToString() + " AND [pluNo] <= " + aralik_son.ToString();
            }
            // These filters change gridPLU.RowCount and the visible rows that GetRowCellValue
            // reads, so block counts and row values below cover filtered rows only.
            colpluNo.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(plufiltre);
            coldepartmanKodu.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[departmanKodu] > 0");
            try
            {
                // Port and serial number come from the editors, not the saved statics, so unsaved
                // edits in the form are what the upload uses.
                long PortNo = (long)spinEdit1.Value;
                string SeriNo = textEdit1.Text;
                VeraLib.GMP G = new VeraLib.GMP(20/*Yasal*/, PortNo, SeriNo);
                VeraLib.TLV tlv = new VeraLib.TLV();
                VeraLib.TLV tlv2 = new VeraLib.TLV();
                int isyeriKodu = 1;
                int terminalKodu = 1;
                int rc;
                // Per-message caps for each block. Grid rows beyond a cap are not sent; for
                // example, 11 departments send only the first 8.
                int kisimAdet = 8;
                int kdvAdet = 8;
                int basliklarAdet = 9;
                int kasiyerAdet = 4;
                int dovizAdet = 6;

                int m = 0;
                // Product rows per message: 33 when headers are included, otherwise 50. The block
                // count is a ceiling division: 120 rows at 50 per block give 120 / 50 = 2 with
                // remainder 20, so 3 blocks. Zero rows give 0.
                int satirsay = checkEdit4.Checked ? 33 : 50;
                int kacblok = (gridPLU.RowCount % satirsay == 0 ? (gridPLU.RowCount / satirsay) : (gridPLU.RowCount / satirsay) + 1);
                int blok = 1;
                while (true)
                {
                    // tlv holds one whole message and is cleared each pass. tlv2 is reused for
                    // every inner block and is cleared before each block is built.
                    tlv.Clear();
                    int tekrarsay = 0;

                    if (blok == 1)
                    {
                        if (gridKisim.RowCount > 0)
                        {
                            tlv2.Clear();
                            if (gridKisim.RowCount > kisimAdet)
                                tekrarsay = kisimAdet;
                            else
                                tekrarsay = gridKisim.RowCount;
                            //kisim
                            tlv2.Add(VeraLib.fUtils.ToBcd(tekrarsay, 1));
                            // Each department entry is one packed byte, a 17-byte converted name
                            // and the price passed to ToBcd with 6 and 2.
                            for (int s = 0; s < tekrarsay; s++)
                            {
                                //kisim bilgileri
                                object txt;
                                txt = gridKisim.GetRowCellValue(m, "no");
                                // Packs the department number into the high nibble and its VAT
                                // index into the low nibble of one byte, so both must fit 0–15.
                                // For example, no 3 with kdv 2 gives 0x32. Convert.ToByte throws
                                // for values above 255, and that throw ends the whole upload
                                // with an error message.
                                int val = Convert.ToByte(txt);
                                val &= 0x0F;
                                val <<= 4;
                                txt = gridKisim.GetRowCellValue(m, "kdv");
                                int val2 = Convert.ToByte(txt);
                                val2 &= 0x0F;
                                val |= val2;
                                byte[] digitlist = new byte[1];
                                digitlist[0] = (byte)val;
                                tlv2.Add(digitlist);
                                txt = Fonksiyonlar.IngilizceYap(gridKisim.GetRowCellValue(m, "adi").ToString());
                                tlv2.Add(VeraLib.fUtils.GetBytes(txt.ToString(), 17, (byte)0, (byte)1));
                                txt = gridKisim.GetRowCellValue(m, "fiyat");
                                tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txt), 6, 2));
                                m++;
                            }
                            tlv2.AddTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.KISIM_BLOGU);
                            tlv.Add(tlv2);
                            // m is reset after each first-message section, so the product block
                            // always starts at row 0.
                            m = 0;
                        }

                        // Each VAT entry is the "No" column (deger2) followed by the rate with
                        // "00" appended. A rate of "18" is sent as "1800" and a rate of "8" as
                        // "800".
                        if (gridKDV.RowCount > 0)
                        {
                            tlv2.Clear();
                            if (gridKDV.RowCount > kdvAdet)
                                tekrarsay = kdvAdet;
                            else
                                tekrarsay = gridKDV.RowCount;
                            //kdv
                            tlv2.Add(VeraLib.fUtils.ToBcd(tekrarsay, 1));
                            for (int s = 0; s < tekrarsay; s++)
                            {
                                object txt;
                                txt = gridKDV.GetRowCellValue(m, "deger2");
                                tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 1));
                                txt = gridKDV.GetRowCellValue(m, "deger1");
                                string txt2 = txt.ToString() + "00";
                                tlv2.Add(VeraLib.fUtils.ToBcd(txt2, 2));
                                m++;
                            }
                            tlv2.AddTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.KDV_BLOGU);
                            tlv.Add(tlv2);
                            m = 0;
                        }

                        // Sent only when "Başlık Gönder" is checked, which also lowers the product
                        // rows per message to 33.
                        if (checkEdit4.Checked)
                        {
                            tlv2.Clear();
                            m = 0;
                            // The count becomes the highest-numbered non-empty header field among
                            // 2–8, with a minimum of 1. If headers 1, 2 and 5 are filled, the
                            // count is 5 and headers 3 and 4 go out as blank lines. Because at
                            // most 8 fields exist, the cap of 9 never applies.
                            int yazilacaksayi = 1;
                            if (txtBaslik2.Text != "")
                                yazilacaksayi = 2;
                            if (txtBaslik3.Text != "")
                                yazilacaksayi = 3;
                            if (txtBaslik4.Text != "")
                                yazilacaksayi = 4;
                            if (txtBaslik5.Text != "")
                                yazilacaksayi = 5;
                            if (txtBaslik6.Text != "")
                                yazilacaksayi = 6;
                            if (txtBaslik7.Text != "")
                                yazilacaksayi = 7;
                            if (txtBaslik8.Text != "")
                                yazilacaksayi = 8;
                            if (yazilacaksayi > basliklarAdet)
                                tekrarsay = basliklarAdet;
                            else
                                tekrarsay = yazilacaksayi;
                            //fis basliklari
                            tlv2.Add(VeraLib.fUtils.ToBcd(tekrarsay, 1));
                            // Header 1 is always sent with index 1, even when empty. Each header
                            // is a one-wide index followed by 24 bytes of converted text, which
                            // matches the editors' MaxLength of 24.
                            object txt2 = 1;
                            tlv2.Add(VeraLib.fUtils.ToBcd(txt2.ToString(), 1));
                            txt2 = Fonksiyonlar.IngilizceYap(txtBaslik1.Text);
                            tlv2.Add(VeraLib.fUtils.GetBytes(txt2.ToString(), 24, (byte)0, (byte)1));
                            m++;
                            if (yazilacaksayi > 1)
                            {
                                for (int i = 2; i <= yazilacaksayi; i++)
                                {
                                    txt2 = i;
                                    tlv2.Add(VeraLib.fUtils.ToBcd(txt2.ToString(), 1));
                                    // The header fields are found by name with a recursive search.
                                    // Renaming a txtBaslik control makes [0] throw, and the outer
                                    // catch then ends the upload with an error message.
                                    txt2 = Fonksiyonlar.IngilizceYap(this.Controls.Find("txtBaslik" + i.ToString(), true)[0].Text);
                                    tlv2.Add(VeraLib.fUtils.GetBytes(txt2.ToString(), 24, (byte)0, (byte)1));
                                    m++;
                                }
                            }
                            tlv2.AddTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.FISBASLIK_BLOGU);
                            tlv.Add(tlv2);
                        }

                        // Cashiers are numbered 1 to n by grid position, not by stored ID. Each
                        // entry is the number, the name cut to 11 characters before conversion
                        // into 11 bytes, and the password text passed to ToBcd with width 2.
                        if (gridKasiyer.RowCount > 0)
                        {
                            tlv2.Clear();
                            m = 0;
                            if (gridKasiyer.RowCount > kasiyerAdet)
                                tekrarsay = kasiyerAdet;
                            else
                                tekrarsay = gridKasiyer.RowCount;
                            //kasiyer
                            tlv2.Add(VeraLib.fUtils.ToBcd(tekrarsay, 1));
                            int kasiyerno = 1;
                            for (int s = 0; s < tekrarsay; s++)
                            {
                                object txt = kasiyerno++;
                                tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 1));
                                string kasiyerAdi = gridKasiyer.GetRowCellValue(m, "kullaniciKodu").ToString();
                                if (kasiyerAdi.Length > 11)
                                    kasiyerAdi = kasiyerAdi.Substring(0, 11);
                                txt = Fonksiyonlar.IngilizceYap(kasiyerAdi);
                                tlv2.Add(VeraLib.fUtils.GetBytes(txt.ToString(), 11, (byte)0, (byte)1));
                                txt = gridKasiyer.GetRowCellValue(m, "parola");
                                tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 2));
                                m++;
                            }
                            tlv2.AddTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.KASIYER_BLOGU);
                            tlv.Add(tlv2);
                        }

                        //doviz adi
                        tlv2.Clear();
                        // The currency block always holds one fixed entry: index 1, the name
                        // "DOVIZ1" and a value of 1 passed to ToBcd with 6 and 4. Since 1 is never
                        // greater than dovizAdet (6), the count is always 1.
                        m = 0;
                        if (1 > dovizAdet)
                            tekrarsay = dovizAdet;
                        else
                            tekrarsay = 1;
                        tlv2.Add(VeraLib.fUtils.ToBcd(tekrarsay, 1));
                        for (int s = 0; s < tekrarsay; s++)
                        {
                            object txt = 1;
                            tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 1));
                            txt = "DOVIZ1";
                            tlv2.Add(VeraLib.fUtils.GetBytes(txt.ToString(), 6, (byte)0, (byte)1));
                            txt = 1;
                            tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txt), 6, 4));
                            m++;
                        }
                        tlv2.AddTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.DOVIZ_BLOGU);
                        tlv.Add(tlv2);
                        m = 0;

                        //diger
                        tlv2.Clear();
                        object txtt = textEdit2.Text;
                        tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txtt), 6, 2));
                        txtt = textEdit3.Text;
                        string txtt2 = txtt.ToString() + "00";
                        tlv2.Add(VeraLib.fUtils.ToBcd(txtt2, 2));
                        txtt = textEdit4.Text;
                        txtt2 = txtt.ToString() + "00";
                        tlv2.Add(VeraLib.fUtils.ToBcd(txtt2, 2));
                        txtt = textEdit5.Text;
                        tlv2.Add(VeraLib.fUtils.ToBcd(txtt.ToString(), 2));
                        tlv2.AddTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.DIGER_BLOGU);
                        tlv.Add(tlv2);
                    }

                    // Products are sent from index m, up to satirsay rows per block. With 120 rows
                    // at 50 per block, the passes send rows 0–49, 50–99 and 100–119, and the last
                    // pass ends with m equal to RowCount.
                    if (gridPLU.RowCount > 0)
                    {
                        tlv2.Clear();
                        if (gridPLU.RowCount - m > satirsay)
                            tekrarsay = satirsay;
                        else
                            tekrarsay = gridPLU.RowCount - m;
                        //plu
                        tlv2.Add(VeraLib.fUtils.ToBcd(tekrarsay, 1));
                        for (int s = 0; s < tekrarsay; s++)
                        {
                            // The product entry fields, in order: an empty seven-wide value, the
                            // PLU (width 3), the department (width 1), the group (width 2), the
                            // constant 999 with 4 and 3, a flag that is always written as "0", an
                            // 11-byte name and the price with 6 and 2.
                            object txt = "";
                            tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 7));
                            txt = gridPLU.GetRowCellValue(m, "pluNo");
                            tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 3));
                            txt = gridPLU.GetRowCellValue(m, "departmanKodu");
                            tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 1));
                            txt = gridPLU.GetRowCellValue(m, "grupKodu");
                            tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 2));
                            txt = 999;
                            tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txt), 4, 3));
                            txt = false;
                            if ((bool)txt)
                                tlv2.Add(VeraLib.fUtils.ToBcd("1", 1));
                            else
                                tlv2.Add(VeraLib.fUtils.ToBcd("0", 1));
                            // Apostrophes are removed and the name is cut to 11 characters before
                            // conversion. gridPLU_RowStyle checks the same 11-character window.
                            string txt2 = gridPLU.GetRowCellValue(m, "urunAdi").ToString().Replace("'", "");
                            if (txt2.Length > 11)
                                txt2 = txt2.Substring(0, 11);
                            txt = Fonksiyonlar.IngilizceYap(txt2);
                            tlv2.Add(VeraLib.fUtils.GetBytes(txt.ToString(), 11, (byte)0, (byte)1));
                            txt = gridPLU.GetRowCellValue(m, "fiyat");
                            tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txt), 6, 2));
                            m++;
                        }
                        tlv2.AddTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.URUN_BLOGU);
                        tlv.Add(tlv2);
                    }

                    if (tlv.Count == 0)
                    {
                        MessageBox.Show("Gönderecek Veri Yok");
                        return;
                    }

                    //genel
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.ISLEM_SIRA_NUMARASI, VeraLib.fUtils.ToBcd(IslemSiraNumarasi, 2));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.LOKAL_TARIH, VeraLib.fUtils.ToBcdDate(System.DateTime.Now));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.LOKAL_SAAT, VeraLib.fUtils.ToBcdTime(System.DateTime.Now));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.ISYERI_KODU, VeraLib.fUtils.ToBcd(isyeriKodu, 4));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.TERMINAL_KODU, VeraLib.fUtils.ToBcd(terminalKodu, 4));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.URUN_VERSIYONU, VeraLib.fUtils.ToBcd(((int)spinEdit2.Value).ToString(), 3));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.KISIM_VERSIYONU, VeraLib.fUtils.ToBcd(((int)spinEdit3.Value).ToString(), 3));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.KDV_VERSIYONU, VeraLib.fUtils.ToBcd(((int)spinEdit4.Value).ToString(), 3));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.BLOK_ADEDI, VeraLib.fUtils.ToBcd(kacblok, 1));
                    tlv.Add(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.BLOK_NO, VeraLib.fUtils.ToBcd(blok, 1));
                    tlv.AddTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.MESAJ);
                    // The block number is incremented only after it has been written into this
                    // message, so the first message carries 1.
                    blok++;
                    IslemSiraNumarasi++;
                    if (IslemSiraNumarasi > 999999)
                    {
                        IslemSiraNumarasi = 1;
                    }

                    // The message that brings m to the last filtered row is sent with the final
                    // flag true. With no product rows at all, the first message is also the last.
                    // Whether that last send succeeds or fails, the loop ends after reporting any
                    // error.
                    if (m == gridPLU.RowCount)
                    {
                        rc = G.SendClient(tlv.ToBytes(), SeriNo, true, false);
                        if (rc != (int)ReturnCode.SUCCESS)
                        {
                            if (rc == (int)ReturnCode.Z_RAPORU_YETKI_HATASI)
                            {
                                MessageBox.Show("Yazarkasadan Z ve Z Dönem Raporu Alınmalıdır");
                            }
                            else
                            {
                                MessageBox.Show("Yükleme Yapılamadı: " + G.ErrorText());
                            }
                        }
                        break;
                    }
                    else
                    {
                        // Intermediate blocks are sent with the flag false. A failure stops the
                        // loop so no later blocks go out; on success the thread pauses before
                        // building the next block.
                        rc = G.SendClient(tlv.ToBytes(), SeriNo, false, false);
                        if (rc != (int)ReturnCode.SUCCESS)
                        {
                            if (rc == (int)ReturnCode.Z_RAPORU_YETKI_HATASI)
                            {
                                MessageBox.Show("Yazarkasadan Z ve Z Dönem Raporu Alınmalıdır");
                            }
                            else
                            {
                                MessageBox.Show("Yükleme Yapılamadı: " + G.ErrorText());
                            }
                            break;
                        }
                        else
                            Thread.Sleep(250); //Veranın cevap hazırlaması için minimum bekleme süresi
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the upload with a message to the user.
                MessageBox.Show("Yükleme Yapılamadı: " + ex.Message);
            }
            // Clears both filters so the grid shows every product again. This is reached after a
            // normal finish or after the catch has reported an exception.
            colpluNo.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("");
            coldepartmanKodu.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("");
        }

        /// <summary>
        /// Read test behind the hidden "OKUMA TESTİ" button. It sends request messages with an
        /// increasing block number and decodes the VAT, department and product blocks of the first
        /// non-null reply into locals, then returns. A null reply loops to request the next block,
        /// and a failed send shows the error and stops.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            VeraLib.GMP G = new VeraLib.GMP(5, (long)spinEdit1.Value, textEdit1.Text);
            VeraLib.TLV tlv = new VeraLib.TLV();
            VeraLib.TLV tlv2 = new VeraLib.TLV();
            int isyeriKodu = 1;
            int terminalKodu = 1;
            int rc;
            int blokno = 1;
            bool plugonder = true;
            bool kdvgonder = true;
            bool kisimgonder = true;
            while (true)
            {
                tlv.Clear();
                tlv.Add(VeraLib.GMP.TLVUrunKisimKdvIstekMesaji.ISLEM_SIRA_NUMARASI, VeraLib.fUtils.ToBcd(IslemSiraNumarasi, 2));
                tlv.Add(VeraLib.GMP.TLVUrunKisimKdvIstekMesaji.LOKAL_TARIH, VeraLib.fUtils.ToBcdDate(System.DateTime.Now));
                tlv.Add(VeraLib.GMP.TLVUrunKisimKdvIstekMesaji.LOKAL_SAAT, VeraLib.fUtils.ToBcdTime(System.DateTime.Now));
                tlv.Add(VeraLib.GMP.TLVUrunKisimKdvIstekMesaji.ISYERI_KODU, VeraLib.fUtils.ToBcd(isyeriKodu, 4));
                tlv.Add(VeraLib.GMP.TLVUrunKisimKdvIstekMesaji.TERMINAL_KODU, VeraLib.fUtils.ToBcd(terminalKodu, 4));
                tlv.Add(VeraLib.GMP.TLVUrunKisimKdvIstekMesaji.BLOK_NO, VeraLib.fUtils.ToBcd(blokno, 2));
                tlv.AddTag(VeraLib.GMP.TLVUrunKisimKdvIstekMesaji.MESAJ);
                IslemSiraNumarasi++;

                byte[] donen = null;
                // This SendClient overload fills donen with the reply bytes; donen stays null when
                // the device returns no data.
                rc = G.SendClient(tlv.ToBytes(), ref donen, textEdit1.Text, true, true);

                if (rc == (int)ReturnCode.SUCCESS)
                {
                    MessageBox.Show("okuma tamam");
                    blokno++;
                    if (donen != null)
                    {
                        VeraLib.TLV tlvRead = new VeraLib.TLV();
                        tlvRead.Add(donen);
                        int blokadedi = 0, okunanBlokNo = 0, bytepos = 0;
                        byte[] val;

                        val = tlvRead.ReadTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.BLOK_ADEDI);
                        if (val != null)
                        {
                            blokadedi = VeraLib.fUtils.ToInt(val);
                        }
                        val = tlvRead.ReadTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.BLOK_NO);
                        if (val != null)
                        {
                            okunanBlokNo = VeraLib.fUtils.ToInt(val);
                        }

                        val = tlvRead.ReadTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.KDV_BLOGU);
                        if (val != null)
                        {
                            if (kdvgonder)
                            {
                                kdvgonder = false;
                            }
                            bytepos = 0;
                            // The count is read from byte 0 and bytepos moves to 1. Each VAT entry
                            // then takes one byte for the number and two for the rate, which is
                            // divided by 100.
                            int adet = VeraLib.fUtils.ToInt(val, bytepos++, 1);
                            for (int i = 0; i < adet; i++)
                            {
                                try
                                {
                                    object val2 = VeraLib.fUtils.ToInt(val, bytepos++, 1);
                                    object val3 = VeraLib.fUtils.ToInt(val, bytepos, 2) / 100;
                                    bytepos = bytepos + 2;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }

                        val = tlvRead.ReadTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.KISIM_BLOGU);
                        if (val != null)
                        {
                            if (kisimgonder)
                            {
                                kisimgonder = false;
                            }
                            bytepos = 0;
                            int adet = VeraLib.fUtils.ToInt(val, bytepos++, 1);
                            for (int i = 0; i < adet; i++)
                            {
                                try
                                {
                                    // Unpacks the byte that urunGonder packed: 0x32 gives a
                                    // department number of 3 from the high nibble and a VAT index
                                    // of 2 from the low nibble. This reply layout continues with
                                    // an 11-byte name and two six-wide amounts.
                                    object val2 = (val[bytepos] & 0xF0) >> 4;
                                    object val3 = (val[bytepos++] & 0x0F);
                                    object val4 = VeraLib.fUtils.GetString(val, bytepos, 11);
                                    bytepos = bytepos + 11;
                                    object val5 = VeraLib.fUtils.ToDouble(val, bytepos, 6, 2);
                                    bytepos = bytepos + 6;
                                    object val6 = VeraLib.fUtils.ToDouble(val, bytepos, 6, 2);
                                    bytepos = bytepos + 6;
                                }
                                catch (Exception iex)
                                {
                                    MessageBox.Show(iex.Message);
                                }
                            }
                        }

                        val = tlvRead.ReadTag(VeraLib.GMP.TLVUrunKisimKdvGuncelleMesaji.URUN_BLOGU);
                        if (val != null)
                        {
                            if (plugonder)
                            {
                                plugonder = false;
                            }
                            bytepos = 0;
                            // Each product entry takes 7+3+1+2+4+1+11+6 = 35 bytes, in the same
                            // field order the upload writes. A decode error stops reading the
                            // remaining products, while the VAT and department loops carry on
                            // after an error.
                            int adet = VeraLib.fUtils.ToInt(val, bytepos++, 1);
                            for (int i = 0; i < adet; i++)
                            {
                                try
                                {
                                    object val1 = VeraLib.fUtils.BcdToString(val, bytepos, 7);
                                    bytepos = bytepos + 7;
                                    object val2 = VeraLib.fUtils.ToInt(val, bytepos, 3);
                                    bytepos = bytepos + 3;
                                    object val3 = VeraLib.fUtils.ToInt(val, bytepos, 1);
                                    bytepos = bytepos + 1;
                                    object val4 = VeraLib.fUtils.ToInt(val, bytepos, 2);
                                    bytepos = bytepos + 2;
                                    object val5 = VeraLib.fUtils.ToDouble(val, bytepos, 4, 3);
                                    bytepos = bytepos + 4;
                                    object val6 = VeraLib.fUtils.ToBoolean(val, bytepos);
                                    bytepos = bytepos + 1;
                                    object val7 = VeraLib.fUtils.GetString(val, bytepos, 11);
                                    bytepos = bytepos + 11;
                                    object val8 = VeraLib.fUtils.ToDouble(val, bytepos, 6, 2);
                                    bytepos = bytepos + 6;
                                }
                                catch (Exception eex)
                                {
                                    MessageBox.Show(eex.Message);
                                    break;
                                }
                            }
                        }

                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Okuma Yapılamadı: " + G.ErrorText());
                    break;
                }
            }
        }

        /// <summary>
        /// Sale test behind the hidden "SATIŞ TESTİ" button. It loads the static settings first,
        /// because SatisGonder reads them, then sends two sample lines as a cash sale with
        /// reference 1 and no invoice. It shows "Tamam" when no error text came back.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            VeraOku();

            List<VeraSatis> satislar = new List<VeraSatis>();
            VeraSatis satis = new VeraSatis();
            satis.no = 1;
            satis.adi = "";
            satis.miktar = 1.112M;
            satis.fiyat = 3.75M;
            satislar.Add(satis);
            VeraSatis satis2 = new VeraSatis();
            satis2.no = 10;
            satis2.adi = "";
            satis2.miktar = 2;
            satis2.fiyat = 37.5M;
            satislar.Add(satis2);

            int ReferansNumarasi = 1;
            double nakit = 0;
            double krediKarti = 0;
            double yemekCeki = 0;
            string hata = "";
            int rc = -1;
            SatisGonder(false, ref ReferansNumarasi, satislar, true/*Nakit Ödeme*/, 0, false/*Faturalı olmayan bir satış*/
                , ref nakit
                , ref krediKarti, ref yemekCeki, 0/*indirim 0 gönderilir. Eğer indirim varsa indirim tutarı girilir.*/, ref hata, ref rc);
            SolviRo.MesajKutusu.Goster(hata == "" ? "Tamam" : hata);
        }


        //Faturalı olmadığı durumda, faturalı satış = false
        public static bool SatisGonder(bool sonuc, ref int ReferansNumarasi, List<VeraSatis> satislar, bool nakitmi, int bankaId, bool faturalimi, ref double nakit, ref double krediKarti, ref double yemekCeki, double indirim, ref string hata, ref int rc)
        {
            // Sends one sale. Unless sonuc is set, the message carries payment, line and
            // receipt-message blocks; with sonuc set, only the shared tags are sent, once. After a
            // send, the reply is scanned: a stop pattern ends the loop, otherwise a reference
            // number is read from the reply and the sale is sent again with that number plus one.
            // For non-cash payments, the three amounts are then read back from the reply.
            VeraLib.GMP G;
            byte[] donen;
            while (true)
            {
                if (!Eslesmis)
                    return false;

                if (SeriNo == "")
                    return false;

                // A new GMP is built on every pass from the static PortNo and SeriNo, so VeraOku
                // must have run first.
                G = new VeraLib.GMP(10, PortNo, SeriNo);
                VeraLib.TLV tlv = new VeraLib.TLV();
                VeraLib.TLV tlv2 = new VeraLib.TLV();
                int isyeriKodu = 1;
                int terminalKodu = 1;
                int kasiyerKodu = 2;
                int satirsay = 0;
                int m = 0;
                // At most 40 sale lines go into one message; with 55 lines, the first 40 are sent
                // and the rest are left out.
                int kacsatir = 40;

                tlv.Clear();
                tlv2.Clear();
                // The payment block starts with filler fields, the cash, card and meal-voucher
                // amounts and the discount. It continues with one filled payment slot and four
                // empty ones. The cash and card branches use the same sequence of field widths, so
                // the block length does not depend on the payment type.
                if (!sonuc)
                {
                    //ödeme
                    tlv2.Add(VeraLib.fUtils.GetBytes("", 11, (byte)0));
                    tlv2.Add(VeraLib.fUtils.GetBytes("", 2, (byte)0));
                    tlv2.Add(VeraLib.fUtils.GetBytes("", 3, (byte)0));
                    tlv2.Add(VeraLib.fUtils.ToBcd(nakit, 6, 2));
                    tlv2.Add(VeraLib.fUtils.ToBcd(krediKarti, 6, 2));
                    tlv2.Add(VeraLib.fUtils.ToBcd(yemekCeki, 6, 2));
                    tlv2.Add(VeraLib.fUtils.GetBytes("", 6, (byte)0));
                    tlv2.Add(VeraLib.fUtils.GetBytes("", 2, (byte)0));
                    tlv2.Add(VeraLib.fUtils.GetBytes("", 6, (byte)0));
                    tlv2.Add(VeraLib.fUtils.ToBcd(indirim, 6, 2));
                    if (nakitmi)
                    {
                        tlv2.Add(VeraLib.fUtils.ToBcd(0, 1));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 2, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 1, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 1, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 6, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 2, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 6, (byte)0));
                    }
                    else
                    {
                        // Card slot: the bank ID with width 2 and the card amount with 6 and 2,
                        // between fixed one-wide values.
                        tlv2.Add(VeraLib.fUtils.ToBcd(1, 1));
                        tlv2.Add(VeraLib.fUtils.ToBcd(bankaId, 2));
                        tlv2.Add(VeraLib.fUtils.ToBcd(1, 1));
                        tlv2.Add(VeraLib.fUtils.ToBcd(0, 1));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 6, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 2, (byte)0));
                        tlv2.Add(VeraLib.fUtils.ToBcd(krediKarti, 6, 2));
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 2, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 1, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 1, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 6, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 2, (byte)0));
                        tlv2.Add(VeraLib.fUtils.GetBytes("", 6, (byte)0));
                    }

                    //satır listesi
                    if (satislar.Count > 0 && faturalimi == false)
                    {
                        if (satislar.Count > kacsatir)
                            satirsay = kacsatir;
                        else
                            satirsay = satislar.Count;
                        tlv2.Add(VeraLib.fUtils.ToBcd(satirsay, 1));
                        for (int s = 0; s < satirsay; s++)
                        {
                            object txt;
                            txt = satislar[m].pluKisim;

                            if (txt.ToString() == "KISIM")
                            {
                                txt = satislar[m].no;
                                tlv2.Add(VeraLib.fUtils.ToBcd("0", 3));
                                tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 1));
                                tlv2.Add(VeraLib.fUtils.GetBytes("", 20, (byte)0));
                                tlv2.Add(VeraLib.fUtils.ToBcd("0", 2));
                            }
                            else if (txt.ToString() == "PLU")
                            {
                                txt = satislar[m].no;
                                tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 3));
                                tlv2.Add(VeraLib.fUtils.ToBcd("0", 1));
                                tlv2.Add(VeraLib.fUtils.GetBytes("", 20, (byte)0));
                                tlv2.Add(VeraLib.fUtils.ToBcd("0", 2));
                            }
                            else
                            {
                                txt = satislar[m].adi;
                                tlv2.Add(VeraLib.fUtils.ToBcd("0", 3));
                                tlv2.Add(VeraLib.fUtils.ToBcd("0", 1));
                                tlv2.Add(VeraLib.fUtils.GetBytes(txt.ToString(), 20));
                                txt = satislar[m].no;
                                tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 2));
                            }
                            txt = satislar[m].miktar;
                            tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txt), 3, 3));
                            txt = satislar[m].fiyat;
                            tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txt), 6, 2));
                            m++;
                        }
                        tlv2.AddTag(VeraLib.GMP.TLVSatisIstekMesaji.SATIS_DETAY_BLOGU);
                        tlv.Add(tlv2);
                    }
                    else if (faturalimi)
                    {
                        object txt = 15.00;
                        tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txt), 6, 2));
                        txt = 15.00;
                        tlv2.Add(VeraLib.fUtils.ToBcd(Convert.ToDouble(txt), 6, 2));
                        txt = "ABCDEF";
                        tlv2.Add(VeraLib.fUtils.GetBytes(txt.ToString(), 6));
                        txt = "1234567890123";
                        tlv2.Add(VeraLib.fUtils.GetBytes(txt.ToString(), 13));
                        txt = "140624";
                        tlv2.Add(VeraLib.fUtils.ToBcd(txt.ToString(), 3));
                        tlv2.AddTag(VeraLib.GMP.TLVSatisIstekMesaji.FATURALI_SATIS_DETAY_BLOGU);
                        tlv.Add(tlv2);
                    }
                    else
                    {
                        hata = "Gönderecek Veri Yok";
                        return false;
                    }

                    //fis mesaji
                    tlv2.Clear();
                    byte[] no = new byte[2];
                    no[1] = 0x00;
                    no[0] = DipNot1Kucuk ? (byte)0xF0 : (byte)0xF9;
                    tlv2.Add(no);
                    tlv2.Add(VeraLib.fUtils.GetBytes(DipNot1, 48, (byte)0x00, (byte)1));
                    no[0] = DipNot2Kucuk ? (byte)0xF0 : (byte)0xF9;
                    tlv2.Add(no);
                    tlv2.Add(VeraLib.fUtils.GetBytes(DipNot2, 48, (byte)0x00, (byte)1));
                    no[0] = DipNot3Kucuk ? (byte)0xF0 : (byte)0xF9;
                    tlv2.Add(no);
                    tlv2.Add(VeraLib.fUtils.GetBytes(DipNot3, 48, (byte)0x00, (byte)1));
                    for (int i = 0; i < 5; i++)
                    {
                        string cst = "";
                        tlv2.Add(VeraLib.fUtils.GetBytes(cst, 50, (byte)0x00, (byte)1));
                    }
                    tlv2.AddTag(VeraLib.GMP.TLVSatisIstekMesaji.FIS_MESAJ_BLOGU);
                    tlv.Add(tlv2);
                }

                //genel
                try
                {
                    // kasiyerKodu ends as 1 on every pass, replacing the 2 it was declared with.
                    kasiyerKodu = Convert.ToInt32(1);
                }
                catch
                {
                    kasiyerKodu = 1;
                }
                // Shared tags for the sale. Here the version numbers are the fixed texts "3", "3"
                // and "4", whereas the upload reads them from the hidden spin editors.
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.SATIS_PARAMETRELERI, VeraLib.fUtils.ToBcd("", 2));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.ISLEM_SIRA_NUMARASI, VeraLib.fUtils.ToBcd(IslemSiraNumarasi, 3));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.REFERANS_NUMARASI, VeraLib.fUtils.ToBcd(ReferansNumarasi, 3));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.LOKAL_TARIH, VeraLib.fUtils.ToBcdDate(System.DateTime.Now));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.LOKAL_SAAT, VeraLib.fUtils.ToBcdTime(System.DateTime.Now));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.ISYERI_KODU, VeraLib.fUtils.ToBcd(isyeriKodu, 4));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.TERMINAL_KODU, VeraLib.fUtils.ToBcd(terminalKodu, 4));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.KASIYER_KODU, VeraLib.fUtils.ToBcd(kasiyerKodu, 2));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.URUN_VERSIYONU, VeraLib.fUtils.ToBcd("3", 3));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.KISIM_VERSIYONU, VeraLib.fUtils.ToBcd("3", 3));
                tlv.Add(VeraLib.GMP.TLVSatisIstekMesaji.KDV_VERSIYONU, VeraLib.fUtils.ToBcd("4", 3));
                tlv.AddTag(VeraLib.GMP.TLVSatisIstekMesaji.MESAJ);
                // Same wrap as the upload: once the counter passes 999999 it restarts at 1.
                IslemSiraNumarasi++;
                if (IslemSiraNumarasi > 999999)
                {
                    IslemSiraNumarasi = 1;
                }

                donen = null;
                rc = G.SendClient(tlv.ToBytes(), ref donen, SeriNo, true, true);

                // With sonuc set, the loop exits after one send whatever the reply; rc alone then
                // decides the result.
                if (sonuc)
                    break;

                // No reply means there is nothing to scan, so the loop exits and rc decides the
                // result.
                if (donen == null)
                    break;

                string er = "";
                bool dur = false;
                for (int i = 0; i < donen.Length; i++)
                {
                    // Scans the reply for the tag bytes DF 82 0D and then the first two value
                    // bytes: "30 30" ends the retry loop, "30 36" falls through to read a new
                    // reference number and send the sale again. Any other reply that still ends
                    // without a match also falls through to the reference number lookup.
                    if (donen[i].ToString("X").PadLeft(2, '0') == "DF")
                        er = "DF";
                    else if (er == "DF" && donen[i].ToString("X").PadLeft(2, '0') == "82")
                        er = "82";
                    else if (er == "82" && donen[i].ToString("X").PadLeft(2, '0') == "0D")
                        er = "0D";
                    else if (er == "0D" && donen[i].ToString("X").PadLeft(2, '0') == "30")
                        er = "30";
                    else if (er == "30" && donen[i].ToString("X").PadLeft(2, '0') == "30")
                    {
                        dur = true;
                        break;
                    }
                    else if (er == "30" && donen[i].ToString("X").PadLeft(2, '0') == "36")
                    {
                        dur = false;
                        break;
                    }
                }
                // The stop pattern was found, so the loop exits and rc decides the result without
                // a resend.
                if (dur)
                    break;

                // Looks for the byte sequence DF E0 08 03 and reads the next three bytes as two
                // hex digits each. For bytes 00 01 23, reno is "000123", which parses as 123, so
                // the sale is resent with reference 124.
                er = "";
                string reno = "";
                for (int i = 0; i < donen.Length; i++)
                {
                    if (donen[i].ToString("X").PadLeft(2, '0') == "DF")
                        er = "DF";
                    else if (er == "DF" && donen[i].ToString("X").PadLeft(2, '0') == "E0")
                        er = "E0";
                    else if (er == "E0" && donen[i].ToString("X").PadLeft(2, '0') == "08")
                        er = "08";
                    else if (er == "08" && donen[i].ToString("X").PadLeft(2, '0') == "03")
                    {
                        reno = donen[i + 1].ToString("X").PadLeft(2, '0') + donen[i + 2].ToString("X").PadLeft(2, '0') + donen[i + 3].ToString("X").PadLeft(2, '0');
                        break;
                    }
                }
                try
                {
                    // If the digits do not parse, the sale is reported as failed.
                    ReferansNumarasi = Convert.ToInt32(reno) + 1;
                }
                catch (Exception)
                {
                    hata = "Gönderim Yapılamadı: " + G.ErrorText();
                    return false;
                }
            }

            // Only the result of the last send counts. The special return code gets its own
            // message; any other failure uses the library's error text.
            if (rc != (int)ReturnCode.SUCCESS)
            {
                if (rc == (int)ReturnCode.Z_RAPORU_YETKI_HATASI)
                {
                    hata = "Yazarkasadan Z ve Z Dönem Raporu Alınmalıdır";
                }
                else
                    hata = "Gönderim Yapılamadı: " + G.ErrorText();
                return false;
            }
            else
            {
                if (!nakitmi)
                {
                    char tut = Fonksiyonlar.DecimalSeparator();
                    int i = 86;
                    int son = i + 5;
                    string n = "";
                    string k = "";
                    string y = "";
                    for (; i < son; i++)
                        n += donen[i].ToString("X").PadLeft(2, '0');
                    n = n + tut + donen[i++].ToString("X").PadLeft(2, '0');
                    son = i + 5;
                    for (; i < son; i++)
                        k += donen[i].ToString("X").PadLeft(2, '0');
                    k = k + tut + donen[i++].ToString("X").PadLeft(2, '0');
                    son = i + 5;
                    for (; i < son; i++)
                        y += donen[i].ToString("X").PadLeft(2, '0');
                    y = y + tut + donen[i++].ToString("X").PadLeft(2, '0');
                    nakit = Convert.ToDouble(n);
                    krediKarti = Convert.ToDouble(k);
                    yemekCeki = Convert.ToDouble(y);
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the product's PLU for the current branch, with 0 when the stored PLU is NULL. It
        /// returns -1 when the query or the conversion throws.
        /// </summary>
        public static int GetPLU(long urunID)
        {
            int plu = -1;
            try
            {
                plu = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT ISNULL(pluNo, 0) FROM frPLU2 WHERE urunID = " + urunID.ToString() + " AND subeKodu = @subeKodu", new System.Data.SqlClient.SqlParameter[]{
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
                }));
            }
            catch (Exception)
            { }
            return plu;
        }

        /// <summary>
        /// Renumbers the PLUs of the visible product rows as 1, 2, 3 and so on in current grid
        /// order. Each SetRowCellValue raises CellValueChanged, so every new number is written to
        /// frPLU2 immediately.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPLU.RowCount; i++)
            {
                gridPLU.SetRowCellValue(i, "pluNo", (i + 1));
            }
        }

        /// <summary>
        /// Marks a product row red when the first 11 characters of its converted name contain any
        /// byte of 150 or more. That is the same 11-character window the upload sends. Short names
        /// are padded to 11 first so Substring(0, 11) has enough characters.
        /// </summary>
        private void gridPLU_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            e.Appearance.BackColor = Color.White;
            string txt = Fonksiyonlar.DBValue(gridPLU.GetRowCellValue(e.RowHandle, "urunAdi"), "").ToString();
            if (txt.Length < 11)
            {
                txt = txt.PadRight(11, ' ');
            }
            txt = Fonksiyonlar.IngilizceYap(txt);
            byte[] byt = VeraLib.fUtils.GetBytes(txt.Substring(0, 11));
            foreach (byte bt in byt)
                if (bt >= 150)
                {
                    e.Appearance.BackColor = Color.Red;
                    break;
                }
        }

        /// <summary>
        /// Copies another branch's settings into the editors only. The branch code is swapped while
        /// oku runs and then restored. The pairing flag is restored too, because oku overwrites it.
        /// Nothing is stored until KAYDET, which writes under the current branch. The serial number
        /// still comes from the application-level setting when that setting is set.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (comboBoxEdit1.EditValue.ToString() == "")
                return;

            string subeKodu = Genel.SubeKodu;
            bool eslesmis = Eslesmis;
            Genel.SubeKodu = comboBoxEdit1.EditValue.ToString();
            oku();
            Eslesmis = eslesmis;
            Genel.SubeKodu = subeKodu;
        }

        /// <summary>
        /// Ranged upload: asks for the first and last PLU on the numeric keypad, and an empty
        /// answer cancels. Non-integer input makes Convert.ToInt32 throw. If either bound is 0,
        /// urunGonder falls back to sending every positive PLU.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            string ilkplu = SolviRo.Numerik_Klavye.Goster("İlk Plu", "0", false, 1, null, SolviRo.Genel.DecimalChar.ToString());
            if (ilkplu == "")
                return;

            aralik_ilk = Convert.ToInt32(ilkplu);
            string sonplu = SolviRo.Numerik_Klavye.Goster("Son Plu", "0", false, 1, null, SolviRo.Genel.DecimalChar.ToString());
            if (sonplu == "")
                return;

            aralik_son = Convert.ToInt32(sonplu);

            urunGonder();
        }
    }
}
