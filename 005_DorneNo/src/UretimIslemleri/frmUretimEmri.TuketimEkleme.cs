/*
 * Adds materials to a production order's consumption list and lets order grid cells be edited
 * through a numeric keypad. The consumption button opens a material picker for the selected order
 * and focused consumption row. It then inserts, updates or deletes frUretimEmriTuketim records row
 * by row, calls malzemeUpdate for each, and refills the consumption grid. The order grid click
 * handler rewrites the focused cell from keypad input, subject to a toggle and user-role checks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SolviRo;
using DorneNo.FKMDataset;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DorneNo.UretimIslemleri
{
    public partial class frmUretimEmri : DevExpress.XtraEditors.XtraForm
    {
        #region tüketim gridi ekleme ve silme işlemleri..
        /// <summary>
        /// Needs both a current production order and a focused consumption row. The focused row's
        /// malzemeID is used only to look up the product category handed to the picker; the picked
        /// rows, not the focused row, are what get written.
        /// </summary>
        void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (frUretimEmriBindingSource.Count <= 0) return; //herhangi bir data seçilmemişse çık..
            if (frUretimEmriBindingSource.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)frUretimEmriBindingSource.CurrencyManager.Current;
            int iRH = gridTuketim.FocusedRowHandle; if (iRH < 0) return; //seçilmiş bir satır yoksa çık...

            frmMalzemeEkle frmMalzeme_Ekle = new frmMalzemeEkle();
            frmMalzeme_Ekle.EmirID = Convert.ToInt64(drv["ID"]);
            // ISNULL turns a missing category into an empty string inside the query before
            // ToString is applied.
            frmMalzeme_Ekle.Kategori = Genel.baglanti.TekDeger("SELECT ISNULL(kategoriKodu, '') FROM frUrun WHERE urunID = @urunID", new System.Data.SqlClient.SqlParameter[] { Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, gridTuketim.GetRowCellValue(iRH, "malzemeID"), 0), }, false).ToString();
            if (frmMalzeme_Ekle.ShowDialog() == DialogResult.OK)
            {
                // Each picker row's "fire" column is the quantity to store. Existing record with
                // fire <= 0 is deleted, with fire > 0 its quantity is updated (fire 2.5 sets
                // malzemeMiktari to 2.5), and no record with fire > 0 is inserted. malzemeUpdate
                // runs for every row whichever branch ran, with a missing perakendeFiyati read as
                // 0.
                foreach (DataRow item in frmMalzeme_Ekle.fKMUretimEmri.frUrun.Rows)
                {
                    // The count of records for this order and material chooses between the
                    // update/delete path and the insert path.
                    int iKayitVarmiQ = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frUretimEmriTuketim WHERE uretimEmriID = @uretimEmriID AND malzemeID = @malzemeID",
                                                      new System.Data.SqlClient.SqlParameter[] {
                                                      Genel.baglanti.SetParameter("@uretimEmriID", SqlDbType.BigInt, drv["ID"], 0),
                                                      Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, item["urunID"], 0),
                                                  }, false));
                    if (iKayitVarmiQ > 0)
                    {
                        if (Convert.ToDecimal(item["fire"]) <= 0)
                            Genel.baglanti.TekDeger("DELETE FROM frUretimEmriTuketim WHERE uretimEmriID = @uretimEmriID AND malzemeID = @malzemeID",
                                                      new System.Data.SqlClient.SqlParameter[] {
                                                      Genel.baglanti.SetParameter("@uretimEmriID", SqlDbType.BigInt, drv["ID"], 0),
                                                      Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, item["urunID"], 0),
                                                  }, false);
                        else
                            Genel.baglanti.TekDeger("UPDATE frUretimEmriTuketim SET malzemeMiktari = @malzemeMiktari WHERE uretimEmriID = @uretimEmriID AND malzemeID = @malzemeID",
                                                      new System.Data.SqlClient.SqlParameter[] {
                                                      Genel.baglanti.SetParameter("@malzemeMiktari", SqlDbType.Decimal, item["fire"], 0),
                                                      Genel.baglanti.SetParameter("@uretimEmriID", SqlDbType.BigInt, drv["ID"], 0),
                                                      Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, item["urunID"], 0),
                                                  }, false);
                    }
                    else
                    {
                        // A new record takes the warehouse from Genel.DepoKodu and the unit from
                        // the picker row; rows with zero or negative fire are skipped here.
                        if (Convert.ToDecimal(item["fire"]) > 0)
                            Genel.baglanti.TekDeger("INSERT INTO frUretimEmriTuketim (uretimEmriID, malzemeID, depo, birim, malzemeMiktari) VALUES (@uretimEmriID, @malzemeID, @depo, @birim, @malzemeMiktari)",
                                                      new System.Data.SqlClient.SqlParameter[] {
                                                      Genel.baglanti.SetParameter("@uretimEmriID", SqlDbType.BigInt, drv["ID"], 0),
                                                      Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, Genel.DepoKodu, 0),
                                                      Genel.baglanti.SetParameter("@malzemeMiktari", SqlDbType.Decimal, item["fire"], 0),
                                                      Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, item["urunID"], 0),
                                                      Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, item["birim"], 0),
                                                  }, false);
                    }
                    // parakendeFiyatı boşsa 0 alınır.
                    malzemeUpdate(Convert.ToInt64(drv["ID"]), Genel.DepoKodu, Convert.ToDateTime(barUretimTarihi.EditValue), long.Parse(item["urunID"].ToString()), long.Parse(item["birim"].ToString()), Convert.ToDecimal(item["fire"]), Convert.ToDecimal(Fonksiyonlar.DBValue(item["perakendeFiyati"], 0)));
                }

                // Reloads only after every picked row has been written, so the grid shows the
                // database state for this order.
                frUretimEmriTuketimTableAdapter.Fill(fKMUretimEmri.frUretimEmriTuketim, Convert.ToInt64(drv["ID"]));
            }
        }
        #endregion
        /// <summary>
        /// Keypad editing runs only when barCheckItem1 is checked, an order is current, the focused
        /// column allows editing and the click lands on a row cell.
        /// </summary>
        private void gridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (!barCheckItem1.Checked) return;
            if (this.frUretimEmriBindingSource.Count <= 0) return;
            if (this.frUretimEmriBindingSource.CurrencyManager.Current == null) return;
            if (!this.gridEmir.FocusedColumn.OptionsColumn.AllowEdit) return;
            GridHitInfo hitInfo = this.gridEmir.CalcHitInfo(e.Location);
            if (!hitInfo.InRowCell) return;
            DataRowView drv = (DataRowView)this.frUretimEmriBindingSource.CurrencyManager.Current;

            // Unless YapimAsamasinda is set, a "Kasiyer" user cannot overwrite a cell whose
            // current value is already above zero; a value of 0 can still be entered.
            if (!GlobalDegiskenler.YapimAsamasinda)
            {
                if (GlobalDegiskenler.etki == "Kasiyer")
                    if (Convert.ToDecimal(drv[this.gridEmir.FocusedColumn.FieldName]) > 0) return;
            }

            // The keypad opens with the column caption and the current value rounded to 2
            // decimals, and uses Genel.DecimalChar as its decimal separator.
            string sayi = SolviRo.Numerik_Klavye.Goster(gridEmir.FocusedColumn.Caption + " :",
                                                    Fonksiyonlar.Yuvarla(drv[this.gridEmir.FocusedColumn.FieldName], 2),
                                                    false,
                                                    0.9,
                                                    Properties.Resources.truck, Genel.DecimalChar.ToString());
            decimal dRes;
            // Only text that parses as a decimal is written back, so a cancelled or non-numeric
            // keypad result leaves the cell unchanged; parsing follows the current culture.
            if (decimal.TryParse(sayi, out dRes))
            {
                this.gridEmir.SetRowCellValue(gridEmir.FocusedRowHandle, gridEmir.FocusedColumn, dRes);
            }
        }

        /// <summary>
        /// Frees the designer components when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
