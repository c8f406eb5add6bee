/*
 * Enters, opens, invoices and deletes incoming purchase invoices on this form, sending SQL through
 * the Genel.baglanti helpers. To invoice from dispatch notes, the user picks a firm and lists its
 * uninvoiced dispatch notes. btnFaturalastir_Click then calls FaturaHeaderKaydet, which runs
 * kontrol and inserts the header into ID, and copies each selected note's detail rows into the
 * invoice while adjusting the firm's period receivable balance. The ID field is shared state: 0
 * means a new invoice, a positive value is the saved or opened header, and -1 is set briefly
 * during deletion. Opening goes through lstFatura and ac, which also fixes firmaID for EFaturami.
 * The iade flag makes every balance change run in the opposite direction, and the form swaps
 * between the dispatch-note grid and the invoice detail grid by toggling visibility and moving the
 * hidden grid off-screen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SolviRo;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DorneNo.FKMDataset;

namespace DorneNo
{
    public partial class frmGelenFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        #region UI event handlers
        //IRSALİYE ARA
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // ItemIndex -1 means no firm is selected in the lookup, so there is nothing to search
            // for.
            if (lkFirma.ItemIndex == -1) return;
            if (long.Parse(lkFirma.GetColumnValue("ID").ToString()) != 0 && lkFirma.GetColumnValue("ID") != null)
            {
                // Loads only the dispatch notes of the selected firm that have not yet been turned
                // into an invoice, ready for ticking in the SEC column.
                frGelenIrsaliyeTableAdapter.FillByFaturalasmamis(fKMGelenIrsaliye.frGelenIrsaliye, long.Parse(lkFirma.GetColumnValue("ID").ToString()));
                btnFaturalastir.Visible = true;
                btnFaturalastir.Enabled = true;
                // The detail grid is hidden and also moved to (-1000, -1000) so the dispatch-note
                // grid can take position (2, 2) in the same area; ac and btnFaturalastir_Click do
                // the reverse swap.
                gridControl1.Location = new Point(-1000, -1000);
                gridControl1.Visible = false;
                btnUrunAra.Visible = false;
                simpleButton7.Visible = false;
                simpleButton8.Visible = false;
                gridControlIrsaliye.Location = new Point(2, 2);
                gridControlIrsaliye.Visible = true;
            }

        }

        #endregion

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
        
                // Invoice numbers longer than 10 characters are rejected before anything is
                // written.
                if (txtFaturaNo.Text.Length > 10)
                {
                    MesajKutusu.Goster("Fatura numarası çok uzun!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (ID > 0)
                    {
                        // For an invoice that already has a header, the grid's row-updated handler
                        // is run with null arguments, as if a row had just been edited.
                        gridFatura_RowUpdated(null, null);
                    }
                    // When aFatNo holds a value, the form ends as a dialog with an OK result, and
                    // Close is called before the loop below runs.
                    if (aFatNo != "")
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    // The flag becomes true as soon as any detail row has a unit price of 0. The
                    // form is reset only when no row has a zero price, so with a zero price the
                    // invoice stays on screen.
                    bool fiyatiVarMi = false;
                    for (int i = 0; i < this.gridFatura.DataRowCount; i++)
                    {
                        if (Convert.ToDecimal(this.gridFatura.GetRowCellValue(i, "birimFiyat")) == 0)
                        {
                            fiyatiVarMi = true;
                        }
                        // With the certificate option on, every row that has a certificate text
                        // gets an entry-type certificate record holding its product ID and
                        // quantity. Each record is saved through its own fkmCerDb instance, which
                        // the using block disposes.
                        if (GlobalDegiskenler.Certifica)
                        {
                            if (this.gridFatura.GetRowCellValue(i, "Sertifika").ToString() != "")
                            {
                                fkmSerInf sertifika = new fkmSerInf();
                                sertifika.urunID = Convert.ToInt32(this.gridFatura.GetRowCellValue(i, "malzemeID"));
                                sertifika.miktar = Convert.ToDecimal(this.gridFatura.GetRowCellValue(i, "adet"));
                                sertifika.sertifika = this.gridFatura.GetRowCellValue(i, "Sertifika").ToString();
                                sertifika.aciklama = "Giriş";
                                sertifika.durum = true;
                                using (fkmCerDb sd = new fkmCerDb())
                                {
                                    sd.Save(sertifika);
                                }
                            }
                        }
                    }
                    // Puts the form back into its empty starting state: ID 0, the entry panel
                    // locked, both grids and their buttons hidden, the number fields cleared and
                    // both dates set to the login date. The product list and firm list are then
                    // reloaded.
                    if (!fiyatiVarMi)
                    {
                        this.ID = 0;
                        txtBarkod.Visible = false;
                        lblBarkod.Visible = false;
                        panelControl1.Enabled = false;
                        gridControlIrsaliye.Visible = false;
                        gridControl1.Visible = false;
                        btnUrunAra.Visible = false;
                        simpleButton7.Visible = false;
                        simpleButton8.Visible = false;
                        btnFaturalastir.Visible = false;
                        lkFirma.Visible = true;
                        txtFaturaNo.Text = "";
                        txtFaturaSeri.Text = "";
                        dtaFaturaTarihi.Value = GlobalDegiskenler.logindatetime.Value;
                        dtaVadeTarihi.Value = GlobalDegiskenler.logindatetime.Value;
                        frUrunTableAdapter.Fill(fKMMalzeme.frUrun);
                        ReadBayiFirinFabrika();
                    }
                    // The counter-branch box is cleared after every save that passes the length
                    // check, whether or not the form was reset.
                    cbKarsiSube.Text = "";
                }
        }

        private void btnFaturalastir_Click(object sender, EventArgs e)
        {
            // Before any write, at least one dispatch note must be ticked. A DBNull in SEC counts
            // as unticked.
            bool varmi = false;
            foreach (DataRowView row in frGelenIrsaliyeBindingSource)
            {
                if (Convert.ToBoolean(row["SEC"] == DBNull.Value ? false : row["SEC"]) == true)
                {
                    varmi = true;
                    break;
                }
            }
            if (varmi == false)
            {
                MesajKutusu.Goster("Hiç fatura seçmemişsiniz!", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The header must be inserted first because it sets ID, and the links and detail
                // rows below use that ID as the invoice key. If validation or the insert fails,
                // nothing else is written.
                if (FaturaHeaderKaydet())
                {
                    foreach (DataRowView row in frGelenIrsaliyeBindingSource)
                    {
                        if (Convert.ToBoolean(row["SEC"] == DBNull.Value ? false : row["SEC"]) == true)
                        {
                            // The invoice date is read again for each ticked note. Its year and
                            // two-digit month choose the balance period.
                            DateTime faturaTarih = DateTime.Parse((dtaFaturaTarihi.Value.ToString()));
                            // Before the note is linked to the invoice, its stock movement rows
                            // keyed by irsaliyeID are deleted, and faturaID on the note is set to
                            // the new header ID.
                            string silmetinsql0 = "DELETE FROM frMalzemeHareket WHERE irsaliyeID=" + row["ID"].ToString();
                            Genel.baglanti.Kaydet(silmetinsql0, null, false);
                            string guncellemetinsql0 = "UPDATE frGelenIrsaliye SET faturaID=" + ID.ToString()  + " WHERE ID=" + row["ID"].ToString() + "";
                            Genel.baglanti.Kaydet(guncellemetinsql0, null, false);
                            //FATURA DETAYLARI
                            string detaysql = "SELECT * FROM frGelenIrsaliyeDetay WHERE GelenIrsaliyeID = " + row["ID"].ToString();
                            // Every detail line of the dispatch note becomes one invoice detail
                            // line. Quantities, prices and VAT amounts are copied as they are,
                            // icerik is left empty and the return flag comes from iade.
                            SqlDataReader dr = Genel.baglanti.drKayitGetir(detaysql, null, false);
                            while (dr.Read())
                            {
                                string detaytxtsql = @"Insert into frGelenFaturaDetay (gelenFaturaID, iade,malzemeID,depo,icerik,adet2birim,adet,birim, birimFiyat,tutar,kdvOrani,kdvTutari,kdvliTutar)
                                values(@gelenFaturaID, @iade,@malzemeID,@depo,@icerik,@adet2birim,@adet,@birim, @birimFiyat,@tutar,@kdvOrani,@kdvTutari,@kdvliTutar)";
                                SqlParameter[] detaySqlParam = new SqlParameter[]{
                                    Genel.baglanti.SetParameter("@gelenFaturaID", SqlDbType.BigInt, ID, 0),
                                    Genel.baglanti.SetParameter("@iade", SqlDbType.Bit, iade, 0),
                                    Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, long.Parse(dr["malzemeID"].ToString()),0),
                                    Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, dr["depo"].ToString(), 0),
                                    Genel.baglanti.SetParameter("@icerik", SqlDbType.VarChar, "", 0),
                                    Genel.baglanti.SetParameter("@adet2birim", SqlDbType.Decimal, decimal.Parse(dr["miktar2birim"].ToString()), 0),
                                    Genel.baglanti.SetParameter("@adet", SqlDbType.Decimal, decimal.Parse(dr["miktar"].ToString()), 0),
                                    Genel.baglanti.SetParameter("@birim", SqlDbType.BigInt, long.Parse(dr["birim"].ToString()), 0),
                                    Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal, decimal.Parse(dr["birimFiyat"].ToString()), 0),
                                    Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, decimal.Parse(dr["tutar"].ToString()), 0),
                                    Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Int, decimal.Parse(dr["kdvOrani"].ToString()), 0),
                                    Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, decimal.Parse(dr["kdvTutari"].ToString()), 0),
                                    Genel.baglanti.SetParameter("@kdvliTutar", SqlDbType.Decimal, decimal.Parse(dr["kdvliTutar"].ToString()), 0),
                                    Genel.baglanti.SetParameter("@iskOrani", SqlDbType.Int, 0, 0),
                                    Genel.baglanti.SetParameter("@iskTutari", SqlDbType.Int, 0, 0),
                                    Genel.baglanti.SetParameter("@iskliTutar", SqlDbType.Int, decimal.Parse(dr["tutar"].ToString()), 0)};

                                // A failing insert or balance update is caught and dropped, so the
                                // loop goes on with the next detail line.
                                try
                                {

                                    Genel.baglanti.Kaydet(detaytxtsql, detaySqlParam, false);
                                    // A return invoice lowers the firm's receivable for the period
                                    // and a normal one raises it, both by the VAT-inclusive
                                    // amount. For example, an invoice dated 5 March 2024 uses year
                                    // 2024 and month "03", because PadLeft turns "3" into "03".
                                    if (iade)
                                    {
                                        bakiye.AlacakDonemTutarEksilt(bTip, long.Parse(lkFirma.GetColumnValue("ID").ToString()),
                                             faturaTarih.Year, faturaTarih.Month.ToString().PadLeft(2, '0'), decimal.Parse(dr["kdvliTutar"].ToString()));
                                    }
                                    else
                                    {
                                        bakiye.AlacakDonemTutarArttir(bTip, long.Parse(lkFirma.GetColumnValue("ID").ToString()),
                                            faturaTarih.Year, faturaTarih.Month.ToString().PadLeft(2, '0'), decimal.Parse(dr["kdvliTutar"].ToString()));
                                    }
                                }
                                catch (Exception err)
                                {
                                    err.ToString();
                                }
                            }
                            // The reader is closed after each note's details, before the next
                            // ticked note opens a new reader.
                            dr.Close();
                        }
                    }

                    
                    // Switches back to the invoice detail grid and moves keyboard focus to the
                    // barcode box so more items can be scanned straight away. The grid is then
                    // refilled from the rows just inserted under ID.
                    gridControlIrsaliye.Location = new Point(-1000, -1000);

                    gridControlIrsaliye.Visible = false;
                    gridControl1.Location = new Point(2, 2);
                    gridControl1.Visible = true;
                    btnUrunAra.Visible = true;
                    simpleButton7.Visible = true;
                    simpleButton8.Visible = true;
                    lblBarkod.Visible = true;
                    txtBarkod.Visible = true;
                    txtBarkod.BringToFront();
                    txtBarkod.Focus();
                    txtBarkod.Select();
                    frGelenFaturaDetayTableAdapter.FillByID(this.fKMGelenFaturaDetay.frGelenFaturaDetay, ID);
                    
                }

            }


        }

        /// <summary>
        /// Checks the series, the number and the firm in that order. It shows a message for the
        /// first one that is empty and returns false, so only one warning appears at a time.
        /// </summary>
        bool kontrol()
        {
            if (txtFaturaSeri.Text.Length == 0)
            {
                MesajKutusu.Goster("Fatura Seri No Boş Olamaz !", "Dikkat");
                return false;
            }
            if (txtFaturaNo.Text.Length == 0)
            {
                MesajKutusu.Goster("Fatura Sıra No Boş Olamaz !", "Dikkat");
                return false;
            }
            if (lkFirma.Text.ToString().Length == 0)
            {
                MesajKutusu.Goster("Firma Boş Olamaz !", "Dikkat");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when validation passes and the header insert succeeds. After a
        /// successful insert, ID holds the new header key.
        /// </summary>
        bool FaturaHeaderKaydet()
        {

            if (kontrol())
            {
                // SCOPE_IDENTITY is appended to the insert so one round trip both stores the
                // header and returns its identity value in the same scope.
                string detaytxtsql = @"Insert into frGelenFaturaHeader (firmaID,firmaUnvan,faturaTarihi,vadeTarihi,fatureSeri,faturaNo, aciklama, iade)
                                values(@firmaID,@firmaUnvan,@faturaTarihi,@vadeTarihi,@fatureSeri,@faturaNo, @aciklama, @iade)";
                SqlParameter[] detaySqlParam = new SqlParameter[]{
                Genel.baglanti.SetParameter("@firmaID", SqlDbType.BigInt,long.Parse(lkFirma.GetColumnValue("ID").ToString()),0),
                Genel.baglanti.SetParameter("@firmaUnvan", SqlDbType.VarChar, lkFirma.GetColumnValue("unvan").ToString(), 0),
                Genel.baglanti.SetParameter("@faturaTarihi", SqlDbType.SmallDateTime, DateTime.Parse(dtaFaturaTarihi.Value.ToShortDateString()),0),
                Genel.baglanti.SetParameter("@vadeTarihi", SqlDbType.SmallDateTime, DateTime.Parse(dtaVadeTarihi.Value.ToShortDateString()),0),
                Genel.baglanti.SetParameter("@fatureSeri", SqlDbType.VarChar,txtFaturaSeri.Text, 0),
                Genel.baglanti.SetParameter("@faturaNo", SqlDbType.VarChar,txtFaturaNo.Text, 0),
                Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar,txtAciklama.Text, 0),
                Genel.baglanti.SetParameter("@iade", SqlDbType.Bit,iade, 0)};

                try
                {
                    // ID becomes the ID of the header inserted by this statement, and that value
                    // is then used as the key of the new invoice.
                    ID = Convert.ToInt64(Genel.baglanti.TekDeger(detaytxtsql + "; SELECT SCOPE_IDENTITY()", detaySqlParam, false));
                }
                catch (Exception e)
                {
                    // A failed insert is not reported to the user. The false result makes
                    // btnFaturalastir_Click stop before any detail or link is written.
                    e.ToString();
                    return false;
                }

                DataTable dt = new DataTable();
                SqlParameter[] sabitSqlParam = new SqlParameter[]{
                Genel.baglanti.SetParameter("@fatureSeri", SqlDbType.VarChar, txtFaturaSeri.Text, 0),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)};
                // Looks up the e-invoice sequence entry for this series and the current branch;
                // deger1 holds the series and deger2 the next number. If no entry matches, the
                // sequence is left alone.
                Genel.baglanti.dtVeriDoldur(dt, "SELECT deger2 FROM frSabitler WHERE SabitTipi = 'eFatura'  and deger1=@fatureSeri  AND subeKodu = @subeKodu", sabitSqlParam, false);
                if (dt.Rows.Count > 0)
                {
                    // An unreadable deger2 falls back to -1, so any non-negative invoice number
                    // will then move the stored counter forward.
                    int deger2 = -1;
                    try
                    {
                        deger2 = Convert.ToInt32(dt.Rows[0]["deger2"]);
                    }
                    catch (Exception)
                    {
                        deger2 = -1;
                    }
                    // The counter is only ever raised, never lowered. For example, number "41"
                    // with a stored 40 gives 42 > 40, so deger2 becomes "42", while number "30"
                    // with a stored 40 leaves it unchanged. Convert.ToInt64 requires the number
                    // text to be numeric.
                    if (Convert.ToInt64(this.txtFaturaNo.Text) + 1 > deger2)
                    {
                        SqlParameter[] guncelleSqlParam = new SqlParameter[]{
                        Genel.baglanti.SetParameter("@deger2", SqlDbType.VarChar, (Convert.ToInt64(txtFaturaNo.Text) + 1).ToString(), 0),
                        Genel.baglanti.SetParameter("@fatureSeri", SqlDbType.VarChar, txtFaturaSeri.Text, 0),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)};
                        Genel.baglanti.TekDeger("UPDATE frSabitler SET deger2 = @deger2 WHERE SabitTipi = 'eFatura' and deger1=@fatureSeri AND subeKodu = @subeKodu", guncelleSqlParam, false);
                    }
                }

                return true;
            }
            else
            {

                return false;
            }
        }


        private void txtFaturaNo_EditValueChanged(object sender, EventArgs e)
        {

            // The duplicate check runs only for a new invoice (ID 0) and only once the number,
            // series and firm are all filled in.
            if (this.txtFaturaNo.Text.Length != 0 && this.txtFaturaSeri.Text.Length != 0 && lkFirma.GetColumnValue("ID") != null && ID==0)
            {
                // A match needs the same number, series and firm together, so the same number may
                // appear under another series or another firm.
                String txtsql = @"select * from frGelenFaturaHeader Where faturaNo=@faturaNo and fatureSeri=@fatureSeri and firmaID=@firmaID";
                SqlParameter[] sqlParam = new SqlParameter[] {
                Genel.baglanti.SetParameter("@faturaNo", SqlDbType.VarChar,txtFaturaNo.Text.ToString(), 0),
                Genel.baglanti.SetParameter("@fatureSeri", SqlDbType.Char,txtFaturaSeri.Text, 0),
                Genel.baglanti.SetParameter("@firmaID", SqlDbType.BigInt,long.Parse(lkFirma.GetColumnValue("ID").ToString()), 0)};
                // kayitVar ends up true if the reader returns at least one row. The flag stays on
                // the form for use outside this handler.
                kayitVar = false;
                SqlDataReader dr = Genel.baglanti.drKayitGetir(txtsql, sqlParam, false);
                while (dr.Read())
                {
                    kayitVar = true;
                }
                dr.Close();
                if (kayitVar)
                {
                    MesajKutusu.Goster("Bu Seri ve Sıra no ile kayıt daha önce girilmiştir. Lütfen Kayıt dzüeltmek için Arama tuşundan kaydı önce bulunuz..", "DİKKAT");
                }
                else
                {
                    kayitVar = false;
                }

            }
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            // The list form is opened for the same invoice type as this form, return or normal,
            // and hands back the chosen header ID in its Tag.
            lstFatura frm = new lstFatura(iade);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ID = long.Parse(frm.Tag.ToString());
                // ac reloads all fields from the database for the ID just taken from the list.
                ac();
            }
        }

        private void EFaturami()
        {
            // efatura is cleared first so it is false unless the lookup below proves otherwise.
            // The lookup runs only for a return invoice when the global e-invoice option is on.
            efatura = false;
            if (!iade)
            {
                return;
            }
            if (!GlobalDegiskenler.EFatura)
            {
            }
            else
            {
                try
                {
                    // Reads the firm's e-invoice flag from the extra-information table; a missing
                    // value counts as '0'. Only "1" turns efatura on, and a failing query leaves
                    // it false.
                    efatura = (Genel.baglanti.TekDeger("SELECT ISNULL(deger, '0') FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'EFatura' AND ID = " + firmaID.ToString(), null, false)).ToString() == "1";
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }

                // The button states change only when the lookup ran: e-invoice firms get the
                // e-invoice button, and printing is disabled for them.
                btnYazdir.Enabled = !efatura;
                btnEFatura.Visible = efatura;
            }
        }
        private void ac()
        {
            // firmaID is reset so an ID with no header row leaves it at 0. EFaturami relies on it,
            // so it must be set inside the loop before EFaturami is called.
            firmaID = 0;
            // The firm lookup's change handler is detached while the loaded record sets the firm,
            // and attached again once loading is done.
            lkFirma.EditValueChanged -= lkFirma_EditValueChanged;
            string txtsql = "";  
            StringBuilder acsql = new StringBuilder();
            acsql.Append("select * from frGelenFaturaHeader where ID=@id");
            txtsql = acsql.ToString();
            SqlDataReader dr;
            SqlParameter[] sqlParam = new SqlParameter[] {
                Genel.baglanti.SetParameter("@id", SqlDbType.VarChar,ID, 0) };

            dr = Genel.baglanti.drKayitGetir(txtsql, sqlParam, false);
            while (dr.Read())
            {
                txtFaturaSeri.Text = dr["fatureSeri"].ToString();
                txtFaturaNo.Text = dr["faturaNo"].ToString();
                // The date handlers are detached around the assignments so that filling in stored
                // dates does not run their change logic. They are attached again right after.
                dtaFaturaTarihi.ValueChanged -= dtaFaturaTarihi_ValueChanged;
                dtaVadeTarihi.ValueChanged -= dtaVadeTarihi_ValueChanged;
                dtaFaturaTarihi.Value = DateTime.Parse(dr["faturaTarihi"].ToString());
                dtaVadeTarihi.Value = DateTime.Parse(dr["vadeTarihi"].ToString());
                dtaFaturaTarihi.ValueChanged += dtaFaturaTarihi_ValueChanged;
                dtaVadeTarihi.ValueChanged += dtaVadeTarihi_ValueChanged;
                txtAciklama.Text = dr["aciklama"].ToString();

                // The firm list is reloaded before EditValue is set, so the loaded firmaID can
                // match a row in the lookup.
                ReadBayiFirinFabrika();
                DataView d = new DataView(fKMBayiMasterDataSet.Tables[0]);

                firmaID = Convert.ToInt64(dr["firmaID"].ToString());
                lkFirma.EditValue = Convert.ToInt64(dr["firmaID"].ToString());
                lkFirma.Text = dr["firmaUnvan"].ToString();
            }
            lkFirma.EditValueChanged += lkFirma_EditValueChanged;
            dr.Close();
            EFaturami();

            panelControl1.Enabled = true;
            gridControlIrsaliye.Location = new Point(-1000, -1000);
            gridControlIrsaliye.Visible = false;
            gridControl1.Location = new Point(2, 2);
            gridControl1.Visible = true;
            btnUrunAra.Visible = true;
            simpleButton7.Visible = true;
            simpleButton8.Visible = true;

            // Loads the invoice detail lines, the product list and the "birim" constants from
            // frSabitler for the detail grid.
            frGelenFaturaDetayTableAdapter.FillByID(fKMGelenFaturaDetay.frGelenFaturaDetay, ID);
            frUrunTableAdapter.Fill(fKMMalzeme.frUrun);
            
            frSabitlerTableAdapter.Fill(fKMSabitler.frSabitler, "birim");

            // The VAT-included box and the discount rate are taken from the first detail row, with
            // the box's handler detached so nothing is recalculated while loading. If the invoice
            // has no lines, both keep their current values.
            checkEdit1.CheckedChanged -= checkEdit1_CheckedChanged;
            if (fKMGelenFaturaDetay.frGelenFaturaDetay.Rows.Count > 0)
            {
                checkEdit1.Checked = Convert.ToBoolean(fKMGelenFaturaDetay.frGelenFaturaDetay.Rows[0]["kdvDahil"]);
                spinEdit1.EditValue = fKMGelenFaturaDetay.frGelenFaturaDetay.Rows[0]["iskOrani"];
            }
            checkEdit1.CheckedChanged += checkEdit1_CheckedChanged;
        }


        #region Metodlar

        private void toolStripSil_Click(object sender, EventArgs e)
        {
                // Nothing is touched unless the user answers Yes.
                if (MesajKutusu.Goster("Kaydı Silmek İstadiğinizden eminmisiniz ?", "DİKKAT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Undoes the balance effect of each detail line before the rows are deleted. A
                    // return invoice raises the period receivable again and a normal one lowers
                    // it, by each line's VAT-inclusive amount.
                    DateTime faturaTarih = DateTime.Parse((dtaFaturaTarihi.Value.ToString()));
                    SqlDataReader dr = Genel.baglanti.drKayitGetir("select kdvliTutar from frGelenFaturaDetay Where gelenFaturaID=" + ID.ToString(), null, false);

                    while (dr.Read())
                    {
                        decimal miktar = decimal.Parse(dr["kdvliTutar"].ToString());
                        if (iade)
                        {
                            
                            bakiye.AlacakDonemTutarArttir(bTip, long.Parse(lkFirma.GetColumnValue("ID").ToString()),
                                faturaTarih.Year, faturaTarih.Month.ToString().PadLeft(2, '0'), miktar);
                            
                        }

                        else
                        {
                            
                            bakiye.AlacakDonemTutarEksilt(bTip, long.Parse(lkFirma.GetColumnValue("ID").ToString()),
                                faturaTarih.Year, faturaTarih.Month.ToString().PadLeft(2, '0'), miktar);
                            
                        }

                    }
                    
                    // The reader is closed before the deletes, which then remove the details, the
                    // header and this invoice's 'Fatura' stock movements.
                    dr.Close();
                    Genel.baglanti.Kaydet("DELETE FROM frGelenFaturaDetay WHERE gelenFaturaID =" + ID.ToString(), null, false);
                    Genel.baglanti.Kaydet("DELETE FROM frGelenFaturaHeader WHERE ID=" + ID.ToString(), null, false);
                    //silme 
                    Genel.baglanti.Kaydet("DELETE FROM frMalzemeHareket WHERE kaynakTipi='Fatura' and irsaliyeID=" + ID.ToString(), null, false);

                    //FATURA NUMARASI IRSALİYEDEN KALDIRILIYOR.
                    string txtsql = "UPDATE frGelenIrsaliye SET faturaID = 0 WHERE faturaID = " + ID.ToString();
                    // Dispatch notes linked to this invoice get faturaID 0, so they show up again
                    // in the uninvoiced dispatch-note search.
                    Genel.baglanti.Kaydet(txtsql, null, false);

                    fKMGelenFaturaDetay.frGelenFaturaDetay.Rows.Clear();
                    // The in-memory detail rows are cleared, and newToolStripButton_Click then
                    // resets the form and sets ID back to 0.
                    ID = -1;
                    newToolStripButton_Click(null, null);
                }
        }

        /// <summary>
        /// Resets the form for a new invoice: ID 0, all fields enabled, and both dates set to the
        /// login date.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            // Re-enables the invoice-without-dispatch-note button and the search button. It also
            // clears the firm selection, which the save reset leaves in place.
            simpleButton5.Enabled = true;
            ID = 0;
            panelControl1.Enabled = true;
            gridControlIrsaliye.Visible = false;
            gridControl1.Visible = false;
            btnUrunAra.Visible = false;
            simpleButton7.Visible = false;
            simpleButton8.Visible = false;
            btnFaturalastir.Visible = false;
            btnIrsaliyesizFatura.Enabled = true;
            lkFirma.Visible = true;
            txtFaturaNo.Text = "";
            txtFaturaSeri.Text = "";
            txtFaturaSeri.Enabled = true;
            txtFaturaNo.Enabled = true;
            lkFirma.Enabled = true;
            lkFirma.EditValue = null;
            dtaFaturaTarihi.Enabled = true;
            dtaFaturaTarihi.Value = GlobalDegiskenler.logindatetime.Value;
            dtaVadeTarihi.Enabled = true;
            dtaVadeTarihi.Value = GlobalDegiskenler.logindatetime.Value;
            frUrunTableAdapter.Fill(fKMMalzeme.frUrun);
            ReadBayiFirinFabrika();
        }
        #endregion
    }
}
