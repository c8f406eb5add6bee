/*
 * Handles the line grid and header actions of a free-invoice entry form: saving as an e-invoice,
 * printing with an optional e-archive record, deleting a whole invoice or single lines, and
 * attaching a dealer's open waybills to the current invoice. Every SQL statement identifies the
 * invoice by cmbFaturaSeri and txtFaturaNo. Each series' next number is kept in frSabitler.deger2,
 * keyed by type, series and branch; IncreaseSlipNo advances it and the whole-invoice delete resets
 * it. Line removals subtract totals from dealer balances for the period in _calismaYili and
 * _calismaAyi. When update is true, no series number is advanced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SolviRo;
using SolviRo.Entity;
using static SolviRo.FaturaTipi;
using static DorneNo.AD_Global;
using System.Data.SqlClient;
using System.Dynamic;
using DorneNo.Tanimlamalar;
using System.Xml.Serialization;
using System.IO.Pipes;
using DevExpress.Utils;
using System.IO.Compression;
using DorneNo.FKMDataset;
using DevExpress.XtraPrinting;

namespace DorneNo
{
    public partial class frmSerbestFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        #region	FIELDS

        #endregion

        #region DEF

        #region FieldChangeDef

        /// <summary>
        /// Runs kontrol() first, then advances the series counter if the typed number has caught up
        /// with it, and finally shows the line panel. The frSabitler row it reads depends on
        /// efatura: type 'eFatura' or 'fatura', with the same series and branch.
        /// </summary>
        private void btnFaturaSatirlari_Click(object sender, EventArgs e)
        {
            if (kontrol())
            {
                if (efatura)
                {

                    DataTable dt_ = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dt_, "SELECT deger2 FROM frSabitler WHERE SabitTipi = 'eFatura' and deger1=@deger1 AND subeKodu = @subeKodu",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@deger1", SqlDbType.NVarChar, cmbFaturaSeri.Text, 0),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu, 0)
                        }, false);
                    if (dt_.Rows.Count > 0)
                    {
                        // deger2 stays -1 when the stored value cannot be converted, and then any
                        // non-negative typed number counts as caught up.
                        int eFatuanoSonraHesapla = -1;
                        try { eFatuanoSonraHesapla = Convert.ToInt32(dt_.Rows[0]["deger2"]); } catch (Exception) { }
                        // Worked case: deger2 = 5 with number 5 gives 6 > 5, so the counter
                        // advances; number 3 gives 4 > 5, which is false, so nothing changes.
                        if (Convert.ToInt32(txtFaturaNo.Text) + 1 > eFatuanoSonraHesapla)
                        {
                            if (!update) IncreaseSlipNo(cmbFaturaSeri.Text, "efatura");
                        }
                    }
                }
                else
                {
                    DataTable dt_ = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dt_, "SELECT deger2 FROM frSabitler WHERE SabitTipi = 'fatura' and deger1=@deger1 AND subeKodu = @subeKodu",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@deger1", SqlDbType.NVarChar, cmbFaturaSeri.Text, 0),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu, 0)
                        }, false);
                    if (dt_.Rows.Count > 0)
                    {
                        // Same rule as the e-invoice branch, reading and advancing the 'fatura'
                        // counter instead.
                        int eFatuanoSonraHesapla = -1;
                        try { eFatuanoSonraHesapla = Convert.ToInt32(dt_.Rows[0]["deger2"]); } catch (Exception) { }
                        if (Convert.ToInt32(txtFaturaNo.Text) + 1 > eFatuanoSonraHesapla)
                        {
                            if (!update) IncreaseSlipNo(cmbFaturaSeri.Text, "fatura");
                        }
                    }
                }
                // Shown whenever kontrol() passes, whether or not the counter moved.
                panelControl2.Visible = true;
            }
        }

        #endregion

        /// <summary>
        /// Keeps the balance period in step with the invoice date. The month is stored without
        /// padding, so March becomes "3". The delete handlers pass both values to the bakiye calls.
        /// </summary>
        private void dtaFaturaTarihi_ValueChanged(object sender, EventArgs e)
        {
            _calismaAyi = dtaFaturaTarihi.Value.Month.ToString();
            _calismaYili = int.Parse(dtaFaturaTarihi.Value.Year.ToString());
        }

        /// <summary>
        /// Delete key on the line grid: after confirmation it removes the selected rows, lowers the
        /// period balance by the first selected row's dealer and total, and writes the deletion to
        /// frSevkiyat through the table adapter.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (MesajKutusu.Goster("Silmek İstediğinizden Eminmisiniz ?", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Dealer, total and the DataRow are taken from the first selected handle
                    // before DeleteSelectedRows runs. The kept DataRow lets the catch block tell
                    // whether that row is still pending deletion.
                    int[] rowIndex = gridFatura.GetSelectedRows();
                    long bayiNo = long.Parse(gridFatura.GetRowCellValue(rowIndex[0], gridFatura.Columns["frBayiNo"]).ToString());
                    decimal tutar = decimal.Parse(gridFatura.GetRowCellValue(rowIndex[0], gridFatura.Columns["toplamTutar"]).ToString());
                    DataRow silinen = gridFatura.GetDataRow(rowIndex[0]);
                    // The balance is lowered before saving, so a failed save must raise it again
                    // below.
                    bakiye.BorcDonemTutarEksilt(bTip, bayiNo, _calismaYili, _calismaAyi, tutar);
                    
                    gridFatura.DeleteSelectedRows();
                    try
                    {
                        // Validate and EndEdit push any open cell edit into the bound table before
                        // the adapter sends the deletions.
                        Validate();
                        frSevkiyatBindingSource.EndEdit();
                        frSevkiyatTableAdapter.Update(fKMSevkiyat.frSevkiyat);
                    }
                    catch (Exception ex)
                    {
                        // The first row's total goes back while that row is still in the database.
                        if (silinen.RowState == DataRowState.Deleted) bakiye.BorcDonemTutarArttir(bTip, bayiNo, _calismaYili, _calismaAyi, tutar);
                        // Rows that were added and then deleted without saving become Detached,
                        // not Deleted, so only rows loaded from the database are brought back
                        // here.
                        foreach (DataRow satir in fKMSevkiyat.frSevkiyat.Select(null, null, DataViewRowState.Deleted)) satir.RejectChanges();
                        MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz\n" + ex.Message);
                    } 
                }
            }
        }

        /// <summary>
        /// Saves the current invoice. When efatura is set, it is saved as an e-invoice. Otherwise
        /// it is printed and, if chkeArsiv is checked, an e-archive record is also registered. The
        /// print path resets the form with newToolStripButton_Click at the end; the e-invoice path
        /// returns earlier, after its own save and reload.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Tutar = 0;

            string s = "";
            // s is the value frmParametreler.SabitOku returns for "lblOzel5", a space, and the
            // special code. It is the last argument to EFaturaKaydet or EArsivKaydet.
            s = frmParametreler.SabitOku("lblOzel5") + " " + txtOzelKod.Text;

            // The non-short-circuit | still evaluates both checks; either field being empty stops
            // the save before anything is written.
            if (txtFaturaNo.Text == "" | cmbFaturaSeri.Text == "")
            { MesajKutusu.Goster("SERİ NO VEYA SİRA NO BOŞ!!!!"); return; }

            bool eFatura = false;
            bool arsiv = chkeArsiv.Checked;
            string faturaNo = txtFaturaNo.Text;
            string faturaSeri = cmbFaturaSeri.Text;

            // An e-invoice needs both the type (comboBoxEdit3) and the profile (comboBoxEdit1). An
            // e-archive needs the sending type (comboBoxEdit2). Each check returns before any
            // save.
            if (this.efatura == true && comboBoxEdit3.Text == "")
            {
                MesajKutusu.Goster("eFatura Tipi seçin", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.efatura == true && comboBoxEdit1.Text == "")
            {
                MesajKutusu.Goster("eFatura profili seçin", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (arsiv && comboBoxEdit2.Text == "")
            {
                MesajKutusu.Goster("Gönderme Tipi seçin", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region eFatura

            if (this.efatura == true)
            {
                // Message is cleared first because the code judges EFaturaKaydet's outcome only by
                // whether text was left in it; empty means success.
                AD_Global.Message = "";
                EFaturaKaydet(faturaSeri, faturaNo, false, "", "", comboBoxEdit1.Text, comboBoxEdit2.Text, comboBoxEdit3.Text, txtSiparisNo.Text, s);
                if (AD_Global.Message == "")
                {
                    MesajKutusu.Goster("E-FATURA BAŞARI BİR ŞEKİLDE KAYIT EDİLDİ!");
                    // Both outcomes save and reload the form; only the message shown differs.
                    saveToolStripButton_Click(null, null);
                    frmGelenFaturaGirisi_Load(this, null);
                }
                else
                {
                    MesajKutusu.Goster(Environment.NewLine + AD_Global.Message);
                    AD_Global.Message = "";
                    saveToolStripButton_Click(null, null);
                    frmGelenFaturaGirisi_Load(this, null);
                }

                eFatura = true;

                // The handlers are detached while series, number and order fields are cleared, so
                // the clearing does not run them, and are then attached again.
                cmbFaturaSeri.TextChanged -= cmbFaturaSeri_TextChanged;
                txtFaturaNo.TextChanged -= txtFaturaNo_TextChanged;
                txtFaturaNo.Leave -= txtFaturaNo_Leave;

                txtFaturaNo.Text = "";
                txtSiparisNo.Text = "";
                cmbFaturaSeri.Text = "";

                cmbFaturaSeri.TextChanged += cmbFaturaSeri_TextChanged;
                txtFaturaNo.TextChanged += txtFaturaNo_TextChanged;
                txtFaturaNo.Leave += txtFaturaNo_Leave;
            }

            #endregion

            // E-invoices are not printed; the print design and numbering below apply only to
            // printed and e-archive invoices.
            if (eFatura) return;

            DizDataSet dataSetFatura = new DizDataSet();

            int columnCount = 0;
            int cellFaturaOffHCount = 0;
            int cellFaturaOffVCount = 0;
            int kacKartonFazlasJVdeKes = 0;
            string imagePath = "";
            string rotatedLabelText = "";
            bool ss = false;
            bool FaturaSube = false;
            bool sadeceIrsaliyeTopluyaSigdirma = false;

            Dizayn.ReadDDataSet(dataSetFatura,
                                    Yazici.SerbestFaturaDizayn,
                                    ref columnCount,
                                    ref imagePath,
                                    ref cellFaturaOffHCount,
                                    ref cellFaturaOffVCount,
                                    ref kacKartonFazlasJVdeKes,
                                    ref ss,
                                    ref FaturaSube,
                                    ref sadeceIrsaliyeTopluyaSigdirma,
                                    ref rotatedLabelText);

            // Numbering advances only when FaturaYazdir returns true. A false result skips both
            // the e-archive record and the counter, but the form is still reset below.
            if (FaturaGoster.FaturaYazdir("", 0,
                "", "",
                cmbFaturaSeri.Text.ToString(),
                txtFaturaNo.Text.ToString(),
                new List<int>(),
                DateTime.Parse(GlobalDegiskenler.logindatetime.Value.ToString()), "", "",
                FaturaTipi.SERBESTFATURA, "", false, chkeArsiv.Checked ? "eArşiv" : "fatura"))
            {
                int k_ = 0;
                k_ = this.gridFatura.RowCount / (cellFaturaOffVCount - 1);

                if ((this.gridFatura.RowCount % (cellFaturaOffVCount - 1)) > 0)
                    k_ = k_ + 1;

                //fatura eArsiv için oluşturulacak

                if (arsiv)
                {
                    AD_Global.Message = "";
                    // The e-archive counter advances only when EArsivKaydet returns true and
                    // update is false. Any message it left is shown either way and then cleared.
                    if (EArsivKaydet(faturaSeri, faturaNo, false, "", "", comboBoxEdit1.Text, comboBoxEdit2.Text, comboBoxEdit3.Text, txtSiparisNo.Text, s))
                        if (!update) IncreaseSlipNo(faturaSeri, "eArşiv");

                    if (AD_Global.Message != "")
                        MesajKutusu.Goster(Environment.NewLine + AD_Global.Message);
                    AD_Global.Message = "";
                }
                else
                {
                    // Plain printed invoices advance the series' 'fatura' counter.
                    if (!update) IncreaseSlipNo(faturaSeri, "fatura");
                }
            }
            // Runs after every print attempt, whatever FaturaYazdir returned.
            newToolStripButton_Click(null, null);
        }

        /// <summary>
        /// Deletes the whole invoice. It removes every grid line while lowering each line's dealer
        /// balance, then deletes or unlinks the frSevkiyat rows carrying this series and number.
        /// Finally it resets the series counter and clears the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {

                // Captured once here and used by every SQL statement below.
                String faturaSeriNo = cmbFaturaSeri.Text;
                String faturaSiraNo = txtFaturaNo.Text;

                // Runs from the last row to the first, so deleting a row does not shift the
                // handles still to be visited. Each row's own dealer and total are subtracted for
                // the current period.
                for (int i = this.gridFatura.RowCount - 1; i >= 0; i--)
                {
                    bakiye.BorcDonemTutarEksilt(bTip, long.Parse(gridFatura.GetRowCellValue(i, gridFatura.Columns["frBayiNo"]).ToString()), _calismaYili, _calismaAyi, decimal.Parse(gridFatura.GetRowCellValue(i, gridFatura.Columns["toplamTutar"]).ToString()));
                    gridFatura.DeleteRow(i);
                }

                Validate();
                frSevkiyatBindingSource.EndEdit();

                // Yes deletes this invoice's shipment rows outright. No keeps them as waybills and
                // only blanks their invoice series and number.
                if (MesajKutusu.Goster("Faturaya bağlı oluşturulan irsaliyelerde silinsin mi ? ", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Genel.baglanti.Kaydet("DELETE FROM [" + Genel.baglanti.AktifVeriTabani + "].[dbo].frSevkiyat WHERE faturaSeriNo=@faturaSeriNo and faturaSiraNo=@faturaSiraNo ",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.NVarChar, faturaSeriNo, 0),
                            Genel.baglanti.SetParameter("@faturaSiraNo", SqlDbType.NVarChar, faturaSiraNo, 0)
                        }, false);
                }
                else
                {
                    // The trigger is disabled around the unlinking update so that blanking the
                    // invoice fields does not fire SEVKIYAT_URETIM_GUNCELLE, and is enabled again
                    // right after.
                    RunSQLCommand("DISABLE TRIGGER [" + Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                    Genel.baglanti.Kaydet("update [" + Genel.baglanti.AktifVeriTabani + "].[dbo].frSevkiyat set faturaSeriNo='',faturaSiraNo=''  WHERE  faturaSeriNo=@faturaSeriNo and faturaSiraNo=@faturaSiraNo",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.NVarChar, faturaSeriNo, 0),
                            Genel.baglanti.SetParameter("@faturaSiraNo", SqlDbType.NVarChar, faturaSiraNo, 0)
                        }, false);
                    RunSQLCommand("ENABLE TRIGGER [" + Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                }

                // The series' next number is reset to the highest invoice number still in
                // frSevkiyat plus one, or 1 when none remain. With 1, 2 and 7 left, deger2 becomes
                // 8. Only this branch's row of this invoice type whose deger1 equals the series is changed.
                Genel.baglanti.Kaydet("update  [" + Genel.baglanti.AktifVeriTabani + "].[dbo].frSabitler set deger2=(SELECT  isnull(max(cast(SK.faturaSiraNo as bigint))+1,1) FROM [" + Genel.baglanti.AktifVeriTabani + "].[dbo].frSevkiyat SK where faturaSeriNo =@faturaSeriNo)  where deger1=@faturaSeriNo AND SabitTipi = @SabitTipi AND subeKodu = @subeKodu ",
                    new SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.NVarChar, faturaSeriNo, 0),
                        Genel.baglanti.SetParameter("@SabitTipi", SqlDbType.NVarChar, efatura ? "eFatura" : (chkeArsiv.Checked ? "eArşiv" : "fatura"), 0),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu, 0)
                    }, false);

                newToolStripButton_Click(null, null);
            }
            catch (Exception)
            {
                // Any failure shows one general message. Steps finished before it, such as balance
                // reductions, are not undone here.
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        /// <summary>
        /// Applies the VAT-state checkbox to every line. It writes kdvDurumu into each bound row,
        /// then calls the grid's value-changed and row-updated handlers by hand for each row, so
        /// whatever they do on a manual edit also runs. It then refreshes the grid.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

            foreach (DataRowView drv in frSevkiyatBindingSource)
            {
                drv["kdvDurumu"] = checkEdit1.EditValue;
            }

            for (int iRow = 0; iRow < gridFatura.RowCount; iRow++)
            {
                gridFatura_CellValueChanged(gridFatura, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(iRow, gridFatura.Columns["kdvDurumu"],
                        checkEdit1.EditValue));
                gridFatura_RowUpdated(gridFatura, new DevExpress.XtraGrid.Views.Base.RowObjectEventArgs(iRow, gridFatura.GetRow(iRow)));
            }

            gridFatura.RefreshData();
        }

        /// <summary>
        /// Editor shortcuts in the line grid. Text typed in colEkBilgi searches product extra info
        /// and fills in the product name. A value containing '*' in ondalikFiyati is replaced by a
        /// price. The outer catch swallows every error, including a null e.Value, so a failed
        /// lookup leaves the typed value as it was.
        /// </summary>
        private void gridFatura_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gridFatura.FocusedColumn.FieldName == "colEkBilgi")
                {
                    DataTable dtStokKodu = new DataTable();
                    // Matches any frEkBilgi row of table frUrun whose deger contains the typed
                    // text. When several products match, the first returned row wins.
                    Genel.baglanti.dtVeriDoldur(dtStokKodu, "SELECT * FROM frUrun WHERE urunID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND deger LIKE '%' + @deger + '%')",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@deger", SqlDbType.NVarChar, e.Value.ToString(), 0)
                        }, false);

                    if (dtStokKodu.Rows.Count > 0)
                    {
                        gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "urunAdi", dtStokKodu.Rows[0]["urunAdi"].ToString());
                        gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "satisMiktari", 0);
                        // The quantity is zeroed and focus moves to it with the editor open.
                        gridFatura.FocusedColumn = gridFatura.Columns["satisMiktari"];
                        gridFatura.ShowEditor();
                    }
                }
                else if (gridFatura.FocusedColumn.FieldName == "ondalikFiyati" && (e.Value.ToString().Contains("*")))
                {
                    long urunID = 0;
                    try
                    {
                        // Without a convertible urunNO on the row there is no product to price, so
                        // the typed value is left unchanged.
                        urunID = Convert.ToInt64(gridFatura.GetRowCellValue(gridFatura.FocusedRowHandle, "urunNO"));
                    }
                    catch (Exception)
                    {
                        return;
                    }


                    string stokKodu = "1";
                    try
                    {
                        // The character after the first picks the price column, so "*3" reads
                        // fiyat3. A lone "*" has no second character, so the default "1" stays and
                        // fiyat1 is used. "3*" gives "*", which fails TryParse and changes
                        // nothing.
                        stokKodu = e.Value.ToString()[1].ToString();
                    }
                    catch { }
                    int fiyatKolon = 1;
                    if (int.TryParse(stokKodu, out fiyatKolon))
                    {
                        // Only fiyat1 to fiyat5 are read; digits such as 0 or 7 leave the value as
                        // typed. The column number is concatenated into the SQL only after this
                        // range check.
                        if (fiyatKolon < 1 || fiyatKolon > 5) return;

                        DataTable dtfiyat = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dtfiyat, "SELECT ISNULL(frFiyat.fiyat" + fiyatKolon.ToString() + ", 0) AS fiyat FROM frFiyat WHERE urunID = " + urunID.ToString() + " AND subeKodu = @subeKodu",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu, 0)
                            }, false);
                        // A frFiyat row for this product and branch wins, with a NULL price read
                        // as 0. With no such row, the product's perakendeFiyati is used, and if
                        // that lookup fails the typed text stays.
                        if (dtfiyat.Rows.Count > 0)
                        {
                            e.Value = dtfiyat.Rows[0]["fiyat"];
                        }
                        else
                        {
                            try
                            {
                                e.Value = Genel.baglanti.TekDeger("SELECT perakendeFiyati FROM frUrun WHERE urunID = " + urunID.ToString(), null, false);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// A two-step button, switched by its own caption. The first press loads the selected
        /// dealer's waybills into gridIrsaliyeSec and locks the other actions. The second press
        /// writes the current invoice series, number and date onto every checked waybill, then
        /// restores the form and reloads this invoice's lines.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!kontrol()) return;
            if (button2.Text == "İrsaliyeleri Göster")
            {
                toolStrip1.Enabled = false;
                btnFaturaSatirlari.Enabled = false;
                button1.Enabled = false;
                button3.Visible = true;
                button2.Width = 240;
                gridIrsaliyeSec.Visible = true;
                button2.Text = "Seçilen İrsaliyeleri Faturalaştır";

                dsSerbestFaturalar.vwSerbestIrsaliyeler.Rows.Clear();
                // Rows are cleared, then filled for the dealer in lkFirma.EditValue.
                vwSerbestIrsaliyelerTableAdapter.FillByBayi(dsSerbestFaturalar.vwSerbestIrsaliyeler, Convert.ToInt64(lkFirma.EditValue));
                // With no waybills, the grid is hidden and the caption reset. The toolbar,
                // btnFaturaSatirlari and button1 stay disabled, and button3 stays visible to
                // restore them.
                if (dsSerbestFaturalar.vwSerbestIrsaliyeler.Count <= 0)
                {
                    MesajKutusu.Goster("Seçtiğiniz bayiye ait irsaliye bulunamadı.");

                    gridIrsaliyeSec.Visible = false;
                    button2.Text = "İrsaliyeleri Göster";
                }
            }
            else
            {
                if (MesajKutusu.Goster("Seçtiğiniz irsaliyeler faturalaştırılacaktır eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                { return; }

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Only rows with sec checked are linked. The update matches on waybill series
                    // and number, so every frSevkiyat row of that waybill gets the invoice
                    // identity, with the date's time part dropped.
                    if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "sec")))
                    {
                        Genel.baglanti.Kaydet(
                            "UPDATE frSevkiyat SET " +
                            "   faturaSeriNo = @faturaSeriNo, " +
                            "   faturaSiraNo = @faturaSiraNo, " +
                            "   faturaTarihi = @faturaTarihi" +
                            " WHERE " +
                            "   irsaliyeSeriNo = @irsaliyeSeriNo AND " +
                            "   irsaliyeSiraNo = @irsaliyeSiraNo",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.NVarChar, cmbFaturaSeri.Text, 0),
                                Genel.baglanti.SetParameter("@faturaSiraNo", SqlDbType.NVarChar, txtFaturaNo.Text, 0),
                                Genel.baglanti.SetParameter("@faturaTarihi", SqlDbType.DateTime, dtaFaturaTarihi.Value.Date, 0),
                                Genel.baglanti.SetParameter("@irsaliyeSeriNo", SqlDbType.NVarChar, gridView1.GetRowCellValue(i, "irsaliyeSeriNo").ToString(), 0),
                                Genel.baglanti.SetParameter("@irsaliyeSiraNo", SqlDbType.NVarChar, gridView1.GetRowCellValue(i, "irsaliyeSiraNo").ToString(), 0)
                            }, false
                        );
                    }
                }

                dsSerbestFaturalar.vwSerbestIrsaliyeler.Rows.Clear();
                // btnFaturaSatirlari_Click re-runs kontrol() and the counter check for the number
                // in use, and button3_Click restores and locks the header. The lines are reloaded
                // after the updates so the grid shows the newly linked rows.
                btnFaturaSatirlari_Click(null, null);
                button3_Click(null, null);
                frSevkiyatTableAdapter.FillBySerbestFatura(fKMSevkiyat.frSevkiyat, lkFirma.Text, cmbFaturaSeri.Text.ToString(), txtFaturaNo.Text.ToString());
            }
        }

        /// <summary>
        /// Leaves waybill selection mode, whether cancelled or completed. It re-enables the
        /// actions, hides the selection grid and restores button2's width and caption. It also
        /// disables the dealer, series, number and both date fields, fixing the header the linked
        /// waybills were written with.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            toolStrip1.Enabled = true;
            btnFaturaSatirlari.Enabled = true;
            button1.Enabled = true;
            button3.Visible = false;
            button2.Width = 393;
            lkFirma.Enabled = false;
            cmbFaturaSeri.Enabled = false;
            txtFaturaNo.Enabled = false;
            dtaFaturaTarihi.Enabled = false;
            dtaVadeTarihi.Enabled = false;
            panelControl2.Visible = true;
            gridIrsaliyeSec.Visible = false;
            button2.Text = "İrsaliyeleri Göster";
        }

        /// <summary>
        /// Picks a record from frmBayiList(3) for the current line and stores the dialog's Tag in
        /// that line's aciklama field. colTedarikci then uses that value as the frBayiFirinFabrika
        /// ID. Nothing changes without a current row or when the dialog does not end with OK.
        /// </summary>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            if (frSevkiyatBindingSource.Count == 0) return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;

            DataRowView rw_ = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;

            frmBayiList fys = new frmBayiList(3);
            fys.ShowDialog();

            if (fys.DialogResult.Equals(DialogResult.OK))
            {
                rw_["aciklama"] = fys.Tag;
                gridFatura_RowUpdated(null, null);
            }
        }

        /// <summary>
        /// Supplies the unbound colTedarikci cell by looking up firinBayi with the row's aciklama
        /// as ID. A DBNull aciklama gives "" and skips the lookup. The grid raises this each time
        /// it needs the cell, so each request runs a query. A failed lookup is swallowed and leaves
        /// the cell without a value.
        /// </summary>
        private void gridFatura_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "colTedarikci")
            {
                if (gridFatura.GetRowCellValue(e.RowHandle, "aciklama").ToString() != "")
                {
                    try
                    {
                        e.Value = Genel.baglanti.TekDeger("SELECT firinBayi FROM frBayiFirinFabrika WHERE ID = @ID",
                                                            new SqlParameter[]
                                                            {
                                                                Genel.baglanti.SetParameter("@ID", SqlDbType.NVarChar, gridFatura.GetRowCellValue(e.RowHandle, "aciklama").ToString(), 0)
                                                            }, false);
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                    }

                }
            }
        }
        #endregion


        #region	Event-Manager

        #endregion

        #region	CustomEventArgs

        #endregion

        #region	CustomExceptions

        #endregion

        #region	Enum

        #endregion

        #region	INPC-DependencyProperty

        #endregion

        #region	Collections

        #endregion

        #region	Delegate

        #endregion

        #region	VirtualProperty

        #endregion

        #region	Member

        #endregion
    }
}
