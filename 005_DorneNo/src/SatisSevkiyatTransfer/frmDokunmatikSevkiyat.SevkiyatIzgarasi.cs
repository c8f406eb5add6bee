/*
 * Handles the shipment grid on the touch delivery form: it fills a new row with defaults, reacts
 * to cell edits, recomputes the row's amounts and the dealer's balances, decides which cells may
 * be edited, and saves the row. A new row takes its dealer and delivery date from the dealer
 * lookup and the delivery date bar item. When a cell changes, a product change pulls the name,
 * price and VAT rate from the database, and an optional unit conversion fills the order quantity.
 * Then satirHesapla recomputes the totals and moves the dealer's monthly debit and credit, and
 * gridSevkiyat_RowUpdated writes the row through the table adapter. InitNewRow and
 * CellValueChanged both unhook the CellValueChanged handler while they write cells and hook it
 * back at the end, so their own writes do not start another recalculation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DorneNo.SatisSevkiyatTransfer
{
    public partial class frmDokunmatikSevkiyat : DevExpress.XtraEditors.XtraForm
    {
        #region RowDefaultValueSet

        #region Defaults
        /// <summary>
        /// Gives every column of a newly added row a default, except the column the user is typing
        /// into, so the value being entered there is not overwritten by the default.
        /// </summary>
        private void gridSevkiyat_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Unhooked so the many SetRowCellValue calls below do not each run the product lookup,
            // recalculation and save in gridSevkiyat_CellValueChanged; it is hooked back on the
            // last line.
            gridSevkiyat.CellValueChanged -= gridSevkiyat_CellValueChanged;
            long bayiNo = 0;
            string bayiAdi = "";
            DateTime teslimTarihi = DateTime.Now;
            // If an editor is empty or holds a value that cannot be converted, the exception is
            // swallowed and each variable keeps what it had at that point, for example bayiNo 0,
            // bayiAdi "" and teslimTarihi set to now.
            try
            {
                bayiNo = Convert.ToInt64(lookUpBayi.EditValue);
                bayiAdi = lookUpBayi.Text;
                teslimTarihi = Convert.ToDateTime(barTeslimTarihi.EditValue);
            }
            catch (Exception)
            {
            }
            // servisTarihi gets the delivery date passed through gettrh, while teslimTarihi
            // further down gets the raw DateTime value.
            if (gridSevkiyat.FocusedColumn.FieldName != "servisTarihi") gridSevkiyat.SetRowCellValue(e.RowHandle, "servisTarihi", SolviRo.Fonksiyonlar.gettrh(teslimTarihi));
            // Service number, distribution unit and service order come from the form fields
            // _servisNo, _dagitimBirimiID, _dagitimBirimiAdi and _servisSira, so new rows share
            // whatever those fields hold when the row is added.
            if (gridSevkiyat.FocusedColumn.FieldName != "servisNo") gridSevkiyat.SetRowCellValue(e.RowHandle, "servisNo", _servisNo);
            if (gridSevkiyat.FocusedColumn.FieldName != "dagitimBirimiId") gridSevkiyat.SetRowCellValue(e.RowHandle, "dagitimBirimiId", _dagitimBirimiID);
            if (gridSevkiyat.FocusedColumn.FieldName != "DagitimBirimiAdi") gridSevkiyat.SetRowCellValue(e.RowHandle, "DagitimBirimiAdi", _dagitimBirimiAdi);
            if (gridSevkiyat.FocusedColumn.FieldName != "frBayiNo") gridSevkiyat.SetRowCellValue(e.RowHandle, "frBayiNo", bayiNo);
            if (gridSevkiyat.FocusedColumn.FieldName != "frBayiAdi") gridSevkiyat.SetRowCellValue(e.RowHandle, "frBayiAdi", bayiAdi);
            // The product starts at 0 and the quantities, prices and VAT start at 0; choosing a
            // product later triggers the lookup in gridSevkiyat_CellValueChanged.
            if (gridSevkiyat.FocusedColumn.FieldName != "urunNO") gridSevkiyat.SetRowCellValue(e.RowHandle, "urunNO", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "urunAdi") gridSevkiyat.SetRowCellValue(e.RowHandle, "urunAdi", "");
            if (gridSevkiyat.FocusedColumn.FieldName != "depo") gridSevkiyat.SetRowCellValue(e.RowHandle, "depo", SolviRo.Genel.DepoKodu);
            if (gridSevkiyat.FocusedColumn.FieldName != "satisMiktari2Birim") gridSevkiyat.SetRowCellValue(e.RowHandle, "satisMiktari2Birim", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "satisMiktari") gridSevkiyat.SetRowCellValue(e.RowHandle, "satisMiktari", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "perakendeFiyati") gridSevkiyat.SetRowCellValue(e.RowHandle, "perakendeFiyati", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "ondalikFiyati") gridSevkiyat.SetRowCellValue(e.RowHandle, "ondalikFiyati", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "kdvDurumu") gridSevkiyat.SetRowCellValue(e.RowHandle, "kdvDurumu", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "kdvTutari") gridSevkiyat.SetRowCellValue(e.RowHandle, "kdvTutari", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "kdvOrani") gridSevkiyat.SetRowCellValue(e.RowHandle, "kdvOrani", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "toplamTutar") gridSevkiyat.SetRowCellValue(e.RowHandle, "toplamTutar", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "toplamIadeTutari") gridSevkiyat.SetRowCellValue(e.RowHandle, "toplamIadeTutari", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "toplamBayatIadeTutari") gridSevkiyat.SetRowCellValue(e.RowHandle, "toplamBayatIadeTutari", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "tahsilatTutari") gridSevkiyat.SetRowCellValue(e.RowHandle, "tahsilatTutari", 0);
            // createDate uses the login operation date rather than the clock, while changeDate and
            // changeUser start empty and are stamped by gridSevkiyat_RowUpdated.
            if (gridSevkiyat.FocusedColumn.FieldName != "createDate") gridSevkiyat.SetRowCellValue(e.RowHandle, "createDate", GlobalDegiskenler.loginislemTarihi);
            if (gridSevkiyat.FocusedColumn.FieldName != "createUser") gridSevkiyat.SetRowCellValue(e.RowHandle, "createUser", SolviRo.Genel.User);
            if (gridSevkiyat.FocusedColumn.FieldName != "changeDate") gridSevkiyat.SetRowCellValue(e.RowHandle, "changeDate", "");
            if (gridSevkiyat.FocusedColumn.FieldName != "changeUser") gridSevkiyat.SetRowCellValue(e.RowHandle, "changeUser", "");
            if (gridSevkiyat.FocusedColumn.FieldName != "iadeMiktari") gridSevkiyat.SetRowCellValue(e.RowHandle, "iadeMiktari", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "bayatIadeMiktari") gridSevkiyat.SetRowCellValue(e.RowHandle, "bayatIadeMiktari", 0);
            // The invoice and dispatch-note serials start empty; gridSevkiyat_ShowingEditor locks
            // the row once either irsaliyeSeriNo or faturaSeriNo is non-empty.
            if (gridSevkiyat.FocusedColumn.FieldName != "faturaSeriNo") gridSevkiyat.SetRowCellValue(e.RowHandle, "faturaSeriNo", "");
            if (gridSevkiyat.FocusedColumn.FieldName != "faturaSiraNo") gridSevkiyat.SetRowCellValue(e.RowHandle, "faturaSiraNo", "");
            if (gridSevkiyat.FocusedColumn.FieldName != "subeKodu") gridSevkiyat.SetRowCellValue(e.RowHandle, "subeKodu", SolviRo.Genel.SubeKodu); 
            if (gridSevkiyat.FocusedColumn.FieldName != "irsaliyeSeriNo") gridSevkiyat.SetRowCellValue(e.RowHandle, "irsaliyeSeriNo", "");
            if (gridSevkiyat.FocusedColumn.FieldName != "irsaliyeSiraNo") gridSevkiyat.SetRowCellValue(e.RowHandle, "irsaliyeSiraNo", "");
            if (gridSevkiyat.FocusedColumn.FieldName != "tahsilatTipi") gridSevkiyat.SetRowCellValue(e.RowHandle, "tahsilatTipi", "");
            if (gridSevkiyat.FocusedColumn.FieldName != "tahsilatBelgeID") gridSevkiyat.SetRowCellValue(e.RowHandle, "tahsilatBelgeID", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "frBayiAdi1") gridSevkiyat.SetRowCellValue(e.RowHandle, "frBayiAdi1", bayiAdi);
            if (gridSevkiyat.FocusedColumn.FieldName != "siparisTarihi") gridSevkiyat.SetRowCellValue(e.RowHandle, "siparisTarihi", DateTime.Now);
            if (gridSevkiyat.FocusedColumn.FieldName != "siparisMiktari") gridSevkiyat.SetRowCellValue(e.RowHandle, "siparisMiktari", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "siparisMiktari2Birim") gridSevkiyat.SetRowCellValue(e.RowHandle, "siparisMiktari2Birim", 0);
            if (gridSevkiyat.FocusedColumn.FieldName != "teslimTarihi") gridSevkiyat.SetRowCellValue(e.RowHandle, "teslimTarihi", teslimTarihi);
            if (gridSevkiyat.FocusedColumn.FieldName != "faturaTarihi") gridSevkiyat.SetRowCellValue(e.RowHandle, "faturaTarihi", new DateTime(1900, 1, 1));
            if (gridSevkiyat.FocusedColumn.FieldName != "servisSira") gridSevkiyat.SetRowCellValue(e.RowHandle, "servisSira", _servisSira);
            if (gridSevkiyat.FocusedColumn.FieldName != "anaBayiyeKesildi") gridSevkiyat.SetRowCellValue(e.RowHandle, "anaBayiyeKesildi", 0);
            gridSevkiyat.CellValueChanged += gridSevkiyat_CellValueChanged;
        }
        #endregion
        #endregion

        #region CellValueChanged
        /// <summary>
        /// Runs after a cell edit. A product change loads the product data and any dealer price,
        /// and a change to the second-unit order quantity may fill the main order quantity. After
        /// either one, the row is recalculated and saved.
        /// </summary>
        private void gridSevkiyat_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Unhooked so the SetRowCellValue calls made here, in satirHesapla and in
            // gridSevkiyat_RowUpdated do not call back into this handler.
            gridSevkiyat.CellValueChanged -= gridSevkiyat_CellValueChanged;
            if (e.Column.FieldName == "urunNO")
            {//SevkEdilecek Urun ID

                System.Data.DataTable urunBilgileri = new System.Data.DataTable();
                // Reads the name, retail price and VAT rate; a product with no matching VAT
                // constant gets rate 0 through the LEFT JOIN and ISNULL.
                SolviRo.Genel.baglanti.dtVeriDoldur(urunBilgileri, "SELECT " +
                                                                    "frUrun.urunAdi, " +
                                                                    "frUrun.perakendeFiyati, " +
                                                                    "CONVERT(DECIMAL(28, 8), ISNULL(frSabitler.deger1, 0)) AS kdvOrani " +
                                                                    "FROM frUrun " +
                                                                    "LEFT JOIN frSabitler ON frUrun.kdvOranID = frSabitler.sabitID " +
                                                                    "WHERE frUrun.urunID = @urunID",
                                new System.Data.SqlClient.SqlParameter[]{
                                SolviRo.Genel.baglanti.SetParameter("@urunID", System.Data.SqlDbType.BigInt, e.Value, 0)}, false);

                // If no product row comes back, the name, price and VAT cells keep their current
                // values.
                if (urunBilgileri.Rows.Count > 0)
                {
                    DataRow dr = urunBilgileri.Rows[0];
                    gridSevkiyat.SetRowCellValue(e.RowHandle, "urunAdi", dr["urunAdi"]);
                    gridSevkiyat.SetRowCellValue(e.RowHandle, "kdvOrani", dr["kdvOrani"]);
                    gridSevkiyat.SetRowCellValue(e.RowHandle, "perakendeFiyati", dr["perakendeFiyati"]);
                    // The working price ondalikFiyati starts as the retail price, and kdvDurumu
                    // set to true marks it as VAT-inclusive for satirHesapla.
                    gridSevkiyat.SetRowCellValue(e.RowHandle, "ondalikFiyati", dr["perakendeFiyati"]);
                    gridSevkiyat.SetRowCellValue(e.RowHandle, "kdvDurumu", true);
                }

                DataTable urunAlisFiyati = new DataTable();
                // Looks for an active dealer-specific price for this dealer and product, using the
                // frBayiNo already on the row.
                SolviRo.Genel.baglanti.dtVeriDoldur(urunAlisFiyati, "SELECT *" +
                                                                   " FROM frBayiAlis" +
                                                                   " WHERE " +
                                                                   "    aktif = 1 AND" +
                                                                   "    bayiID = @bayiID AND" +
                                                                   "    urunIDFK = @urunID",
                                new System.Data.SqlClient.SqlParameter[]{
                                SolviRo.Genel.baglanti.SetParameter("@bayiID", System.Data.SqlDbType.BigInt, gridSevkiyat.GetRowCellValue(e.RowHandle, "frBayiNo"), 0),
                                SolviRo.Genel.baglanti.SetParameter("@urunID", System.Data.SqlDbType.BigInt, e.Value, 0)}, false);

                // When such a price is found, the dealer's alisFiyati and kdvDahil flag replace
                // the retail-based values set above; if several rows match, only the first is
                // used.
                if (urunAlisFiyati.Rows.Count > 0)
                {
                    DataRow dr = urunAlisFiyati.Rows[0];
                    gridSevkiyat.SetRowCellValue(e.RowHandle, "ondalikFiyati", dr["alisFiyati"]);
                    gridSevkiyat.SetRowCellValue(e.RowHandle, "kdvDurumu", dr["kdvDahil"]);
                }
            }
            DateTime sevkTarihi = DateTime.Now.Date;
            // The conversion runs when the second-unit quantity changes and uses e.Value as the
            // quantity in the second unit.
            if (GlobalDegiskenler.SiparisBirimDonusturme && e.Column.FieldName == "siparisMiktari2Birim")
            {
                System.Data.DataTable BirimDonustur = new System.Data.DataTable();
                // BIRIMDONUSTUR converts the entered amount from the product's birim2 to its
                // birim; ISNULL turns a null result into 0.
                SolviRo.Genel.baglanti.dtVeriDoldur(BirimDonustur, "SELECT ISNULL(dbo.BIRIMDONUSTUR(urunID, birim2, birim, @siparisMiktari2Birim), 0) FROM frUrun WHERE urunID = @urunID",
                                new System.Data.SqlClient.SqlParameter[]{
                                SolviRo.Genel.baglanti.SetParameter("@siparisMiktari2Birim", System.Data.SqlDbType.Decimal, e.Value, 0),
                                SolviRo.Genel.baglanti.SetParameter("@urunID", System.Data.SqlDbType.BigInt, gridSevkiyat.GetRowCellValue(e.RowHandle, "urunNO"), 0)}, false);
                Decimal donusenMiktar = 0;
                if (BirimDonustur.Rows.Count > 0)
                {
                    donusenMiktar = Convert.ToDecimal(BirimDonustur.Rows[0][0]);
                }
                // A result equal to the input counts as no conversion and is reset to 0. For
                // example, entering 4 and getting 4 back leaves siparisMiktari untouched, while
                // getting 48 back writes 48.
                if (donusenMiktar == Convert.ToDecimal(e.Value)) donusenMiktar = 0;
                if (donusenMiktar > 0) gridSevkiyat.SetRowCellValue(e.RowHandle, "siparisMiktari", donusenMiktar);
            }


            // The recalculation and save run after every cell change, not only after product or
            // quantity edits; RowUpdated is called with null arguments because it does not read
            // them.
            satirHesapla(e.RowHandle);
            gridSevkiyat_RowUpdated(null, null);
            gridSevkiyat.CellValueChanged += gridSevkiyat_CellValueChanged;

        }
        #region satirHesapla
        /// <summary>
        /// Recomputes VAT and totals for the row, and moves the dealer's debit and credit for the
        /// delivery month from the row's old amounts to its new ones. Any exception is caught and
        /// shown, and the remaining steps are skipped, so a balance may already have been changed
        /// when a later step fails.
        /// </summary>
        private void satirHesapla(int rh)
        {
            try
            {

                Decimal Brutfiyat = 0;
                // kdvDurumu is compared as text, so only a cell whose ToString gives "True" counts
                // as VAT-inclusive; a null cell throws here and the method stops in the catch.
                if (gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["kdvDurumu"]).ToString() == "True")
                {
                    // For an inclusive price, kdvDahilToHaric removes the VAT, so Brutfiyat ends
                    // up as a net unit price in both branches.
                    Brutfiyat = kdvHesabı.kdvDahilToHaric(Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, "ondalikFiyati")), Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, "kdvOrani")));
                }
                else
                {
                    Brutfiyat = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, "ondalikFiyati"));
                }

                Decimal kdvOrani = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, "kdvOrani"));
                Decimal kalanMiktar = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, "satisMiktari"));
                // The old total is read before it is overwritten below. The balance update needs it
                // to remove this row's previous contribution.
                Decimal oldToplamTutar = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(gridSevkiyat.GetRowCellValue(rh, "toplamTutar"), 0));

                // Example: a net price of 10, a rate of 18 and a quantity of 5 give VAT 10 * 18 /
                // 100 * 5 = 9 and a total of 5 * 10 + 9 = 59.
                Decimal kdvTutari = Brutfiyat * kdvOrani / 100 * kalanMiktar;
                gridSevkiyat.SetRowCellValue(rh, "kdvTutari", kdvTutari);
                Decimal toplamTutar = kalanMiktar * Brutfiyat + kdvTutari;
                gridSevkiyat.SetRowCellValue(rh, "toplamTutar", toplamTutar);
                // The delivery month is zero-padded to two characters, so March gives "03";
                // together with the year it selects the balance period.
                String tAy = Convert.ToDateTime(gridSevkiyat.GetRowCellValue(rh, "teslimTarihi")).Month.ToString().PadLeft(2, '0');
                int tYil = Convert.ToDateTime(gridSevkiyat.GetRowCellValue(rh, "teslimTarihi")).Year;

                // The old total is taken off the dealer's debit for that period before the new
                // total is added. Editing a row from 59 to 70 therefore raises the debit by 11
                // overall.
                clsBakiye.BorcDonemTutarEksilt("Bayi", Convert.ToInt32(gridSevkiyat.GetRowCellValue(rh, "frBayiNo")), tYil, tAy, oldToplamTutar);
                Decimal borc = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, "toplamTutar"));
                clsBakiye.BorcDonemTutarArttir("Bayi", Convert.ToInt32(gridSevkiyat.GetRowCellValue(rh, "frBayiNo")), tYil, tAy, borc);

                Decimal alacakIadeMiktari = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["iadeMiktari"]));
                // The old return totals are read before they are replaced below. Their sum
                // is taken off the credit before the new return totals are added, so the credit
                // follows the same subtract-then-add rule as the debit.
                Decimal alacakTotalIadeTutari = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["toplamIadeTutari"]));
                // Returns use the same net price and VAT formula as the sale, applied to
                // iadeMiktari instead of satisMiktari.
                Decimal alacakIadeKdvTutari = Brutfiyat * kdvOrani / 100 * alacakIadeMiktari;
                Decimal alacakIadeToplamTutari = alacakIadeMiktari * Brutfiyat + alacakIadeKdvTutari;
                gridSevkiyat.SetRowCellValue(rh, gridSevkiyat.Columns["toplamIadeTutari"], alacakIadeToplamTutari);

                Decimal alacakBayatIadeMiktari = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["bayatIadeMiktari"]));
                // After this line, alacakTotalIadeTutari holds the sum of both old return totals,
                // which is taken off the credit in one call.
                alacakTotalIadeTutari += Convert.ToDecimal(gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["toplamBayatIadeTutari"]));
                // Stale returns follow the same formula, applied to bayatIadeMiktari.
                Decimal alacakBayatIadeKdvTutari = Brutfiyat * kdvOrani / 100 * alacakBayatIadeMiktari;
                Decimal alacakBayatIadeToplamTutari = alacakBayatIadeMiktari * Brutfiyat + alacakBayatIadeKdvTutari;
                gridSevkiyat.SetRowCellValue(rh, gridSevkiyat.Columns["toplamBayatIadeTutari"], alacakBayatIadeToplamTutari);
                clsBakiye.AlacakDonemTutarEksilt("Bayi", Convert.ToInt32(gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["frBayiNo"])), tYil, tAy, alacakTotalIadeTutari);
                // The new credit re-reads both return totals just written back to the row,
                // treating DBNull as 0.
                Decimal alacakTutar = (Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["toplamIadeTutari"]), 0)))
                    + (Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["toplamBayatIadeTutari"]), 0)));
                clsBakiye.AlacakDonemTutarArttir("Bayi", Convert.ToInt32(gridSevkiyat.GetRowCellValue(rh, gridSevkiyat.Columns["frBayiNo"])), tYil, tAy, alacakTutar);

            }
            catch (Exception ex)
            {
                string h = ex.ToString();
                SolviRo.MesajKutusu.Goster("Satır hesaplanamadı: " + ex.Message);
            }
        }
        #endregion
        #endregion


        #region RowUpdated
        /// <summary>
        /// Decides whether the focused cell may be edited; setting e.Cancel blocks the editor, and
        /// no later check sets it back to false.
        /// </summary>
        private void gridSevkiyat_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Nothing can be edited until both a dealer and a delivery date are chosen, since new
            // rows take their defaults from them.
            if (lookUpBayi.EditValue == null) e.Cancel = true;
            if (barTeslimTarihi.EditValue == null) e.Cancel = true;
            // The remaining checks use the binding source's current row and are skipped when the
            // focused handle is negative or there is no current row.
            if (gridSevkiyat.FocusedRowHandle < 0) return;
            if (frSevkiyatBindingSource.Count <= 0) return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
            DataRowView dr = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;
            // A row that already has a dispatch-note or invoice serial is locked.
            if (SolviRo.Fonksiyonlar.DBValue(dr["irsaliyeSeriNo"], "").ToString() != "" || SolviRo.Fonksiyonlar.DBValue(dr["faturaSeriNo"], "").ToString() != "") e.Cancel = true;

            // With SeriNoYazdir on, a row that has stock movements of the service type linked to
            // its Servis_ID allows only ondalikFiyati to be edited.
            if (GlobalDegiskenler.SeriNoYazdir)
            {
                int seriNoSayisi = Convert.ToInt32(SolviRo.Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frStokHareket WHERE islemTipi = " + ((int)frStokHareket.IslemTipi.Servis).ToString() + " AND islemID = @islemID",
                    new System.Data.SqlClient.SqlParameter[]{
                    SolviRo.Genel.baglanti.SetParameter("@islemID", System.Data.SqlDbType.BigInt, dr["Servis_ID"], 0)}, false));
                if (seriNoSayisi > 0)
                {
                    if (gridSevkiyat.FocusedColumn.FieldName != "ondalikFiyati")
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        #region RowUpdated
        /// <summary>
        /// Saves the binding source's current row to the database; gridSevkiyat_CellValueChanged
        /// also calls it directly with null arguments, which it does not use.
        /// </summary>
        private void gridSevkiyat_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // The focused handle is kept so focus can be restored after the save, but the early
            // returns inside the try block leave without restoring it.
            int rh = gridSevkiyat.FocusedRowHandle;

            try
            {
                if (frSevkiyatBindingSource.Count <= 0) return;
                if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
                DataRowView drv = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;
                // satirKontrol receives the product and service id. When it returns false, the row
                // is not saved and the message says the same product may not appear twice in one
                // service.
                if (!satirKontrol(drv["urunNO"], drv["Servis_ID"]))
                {
                    SolviRo.MesajKutusu.Goster("Aynı ürün aynı serviste birden fazla olamaz.");
                    return;
                }
                // changeDate is stamped through gettrh, the same conversion InitNewRow uses for
                // servisTarihi.
                drv["changeUser"] = SolviRo.Genel.User;
                drv["changeDate"] = SolviRo.Fonksiyonlar.gettrh(System.DateTime.Now);
                // Validate and EndEdit commit pending edits to the underlying DataRow before the
                // table adapter writes just that row.
                Validate();
                this.frSevkiyatBindingSource.EndEdit();
                frSevkiyatTableAdapter.Update(drv.Row);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
            gridSevkiyat.FocusedRowHandle = rh;


        }

        #endregion

        #endregion
    }
}
