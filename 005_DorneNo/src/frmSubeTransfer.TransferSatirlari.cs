/*
 * Creates, fills in, checks and saves the rows of a branch-to-branch transfer grid, and copies
 * saved rows into the other branch's own database when a setting asks for it. The _siparis flag
 * reverses the direction everywhere: in order mode the current branch (_kaynakSube) receives the
 * goods and the other branch sends them, while in transfer mode the current branch sends them.
 * urunGetir inserts a row straight into the server database, and the InitNewRow handler pre-fills
 * the same columns for rows typed into the grid. When a row is saved, RowUpdated first deletes the
 * remote copy named by hedefID, then saves locally through the table adapter, then inserts a new
 * remote copy and writes its ID back into hedefID. SubeBagla and DepoBagla hand back a connection
 * only for a branch or depot whose settings row marks it as outside.
 */
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class frmSubeTransfer : DevExpress.XtraEditors.XtraForm
    {
        #region Methodlar
        #region Ürün Getir
        /// <summary>
        /// Inserts one transfer or order row into the server database and returns the ID the
        /// insert created.
        /// </summary>
        long urunGetir(string urunMalzeme, long urunMalzemeID, decimal miktar)
        {
            // The day comes from the picker and the time of day from the clock, so a row dated on
            // a past day still gets the current time: picker day D at midnight, clock 14:05:09,
            // gives D 14:05:09.
            DateTime tarih = dateTimePicker1.Value.Date;
            tarih = tarih.AddHours(DateTime.Now.Hour);
            tarih = tarih.AddMinutes(DateTime.Now.Minute);
            tarih = tarih.AddSeconds(DateTime.Now.Second);
            // The target depot stays empty unless auto-approve is on and a target branch is set;
            // if the lookup throws, the catch also leaves it empty.
            string hedefDepo = "";

            if (GlobalDegiskenler.SubeTransferOtomatikOnay && _hedefSube != "")
            {
                try
                {
                    // Takes the first depot code listed for the target branch within the current
                    // company, using the Yerel connection type.
                    hedefDepo = Genel.baglantiServer.TekDeger(SolviRo.BaglantiTipi.Yerel, "SELECT TOP 1 depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu",
                        new SqlParameter[] {
                            Genel.baglanti.SetParameter("@firmaKodu", System.Data.SqlDbType.VarChar, Genel.FirmaKodu),
                            Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, _hedefSube) }).ToString();
                }
                catch (Exception) { }
            }
            // This stays 0 unless the second-unit column has focus, and it is stored as
            // siparisMiktari2Birim.
            decimal siparisUrunMiktari;
            siparisUrunMiktari = 0;
            // When the focused grid column is the second-unit order column, the incoming amount is
            // taken as second units. It is kept as is, and miktar is turned into base units with
            // the product's birim2KatSayi. Example: 3 with a factor of 12 gives miktar 36 and
            // siparisMiktari2Birim 3. If no factor is found (null), miktar stays 3.
            if (gridSubeTransferView.FocusedColumn.FieldName == "siparisMiktari2Birim")
            {
                siparisUrunMiktari = miktar;
                object katSayi = Genel.baglanti.TekDeger("SELECT birim2KatSayi FROM frUrun WHERE urunID = " + urunMalzemeID);
                if (katSayi != null)
                {
                    miktar = siparisUrunMiktari * Convert.ToDecimal(katSayi);
                }
            }
            // In order mode the amount goes to siparisMiktari and miktar is 0; in transfer mode it
            // is the other way round. Order mode sends from the branch chosen in comboBoxEdit1 to
            // this branch, depot and user. Transfer mode sends from this branch, depot and user to
            // _hedefSube and the depot found above. hedefID starts at 0, which RowUpdated reads as
            // having no remote copy. SCOPE_IDENTITY returns the identity made by this insert, and
            // the result is converted to long.
            long id = Convert.ToInt64(Genel.baglantiServer.TekDeger("INSERT INTO frSubeTransfer" +
                "(servisNo, urunMalzeme, urunMalzemeID, miktar, siparisMiktari, siparisMiktari2Birim, kabulOnay, islemTipi, " +
                "kaynakTarih, hedefTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo, kaynakKullanici, hedefKullanici, hedefID, aciklama)" +
                " VALUES" +
                "(@servisNo, @urunMalzeme, @urunMalzemeID, @miktar, @siparisMiktari, @siparisMiktari2Birim, @kabulOnay, 'Transfer', " +
                "@kaynakTarih, @hedefTarih, @kaynakSube, @kaynakDepo, @hedefSube, @hedefDepo, @kaynakKullanici, @hedefKullanici, @hedefID, @aciklama)" +
                "SELECT SCOPE_IDENTITY()", new SqlParameter[] {
            Genel.baglanti.SetParameter("@servisNo", System.Data.SqlDbType.Int, _servisNo),
            Genel.baglanti.SetParameter("@urunMalzeme", System.Data.SqlDbType.VarChar, urunMalzeme),
            Genel.baglanti.SetParameter("@urunMalzemeID", System.Data.SqlDbType.BigInt, urunMalzemeID),
            Genel.baglanti.SetParameter("@miktar", System.Data.SqlDbType.Decimal, _siparis ? 0 : miktar),
            Genel.baglanti.SetParameter("@siparisMiktari", System.Data.SqlDbType.Decimal, _siparis ? miktar : 0),
            Genel.baglanti.SetParameter("@siparisMiktari2Birim", System.Data.SqlDbType.Decimal, siparisUrunMiktari),
            Genel.baglanti.SetParameter("@kabulOnay", System.Data.SqlDbType.Bit, GlobalDegiskenler.SubeTransferOtomatikOnay),
            Genel.baglanti.SetParameter("@kaynakTarih", System.Data.SqlDbType.DateTime, tarih),
            Genel.baglanti.SetParameter("@hedefTarih", System.Data.SqlDbType.DateTime, tarih),
            Genel.baglanti.SetParameter("@kaynakSube", System.Data.SqlDbType.VarChar, _siparis ? comboBoxEdit1.EditValue : _kaynakSube),
            Genel.baglanti.SetParameter("@kaynakDepo", System.Data.SqlDbType.VarChar, _siparis ? "" : Genel.DepoKodu),
            Genel.baglanti.SetParameter("@hedefSube", System.Data.SqlDbType.VarChar, _siparis ? _kaynakSube : _hedefSube),
            Genel.baglanti.SetParameter("@hedefDepo", System.Data.SqlDbType.VarChar, _siparis ? Genel.DepoKodu : hedefDepo),
            Genel.baglanti.SetParameter("@kaynakKullanici", System.Data.SqlDbType.VarChar, _siparis ? "" : Genel.User),
            Genel.baglanti.SetParameter("@hedefKullanici", System.Data.SqlDbType.VarChar, _siparis ? Genel.User : ""),
            Genel.baglanti.SetParameter("@hedefID", System.Data.SqlDbType.BigInt, 0),
            Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, "")}));
            return id;
        }
        #endregion

        /// <summary>
        /// Fills the product button panel for the category button that was clicked: it clears the
        /// panel, records the category, then adds one button per picture row.
        /// </summary>
        private void buttonYerlesimiPanel2_ButtonClick(object sender, Controls.YerlesikButtonClickEventArgs e)
        {
            buttonYerlesimiPanel1.Clear();
            buttonYerlesimiPanel1.Kategori = e.YerlesikButton.Yazi;

            DataTable dtResim = new DataTable();
            // Only picture rows with link type 1 or 3 are loaded, for the chosen category, the
            // current tipi and the source branch. Their product must also be listed in
            // frSubeUrunleri for this branch and depot. Ordering by siraNo sets the order in which
            // the buttons are added.
            Genel.baglanti.dtVeriDoldur(dtResim, "SELECT" +
                   "    frResim.ID," +
                   "    frResim.Resim," +
                   "    frResim.aciklama," +
                   "    frResim.baglantiID," +
                   "    frUrun.urunMalzeme," +
                   "    frResim.baglantiTipi," +
                   "    frResim.fiyat," +
                   "    frResim.kategori," +
                   "    frResim.birim," +
                   "    frResim.miktar," +
                   "    frResim.siraNo," +
                   "    frResim.tipi," +
                   "    frResim.subeKodu," +
                   "    frResim.renk" +
                   " FROM frResim" +
                   " LEFT JOIN frUrun ON frUrun.urunID = frResim.baglantiID" +
                   " WHERE" +
                   "    (frResim.baglantiTipi = 1 OR frResim.baglantiTipi = 3) AND" +
                   "    frResim.kategori = @kategori AND" +
                   "    frResim.tipi = @tipi AND" +
                   "    frResim.subeKodu = @subeKodu AND" +
                   "    frResim.baglantiID IN (SELECT urunID FROM frSubeUrunleri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu)" +
                   " ORDER BY frResim.siraNo",
                   new SqlParameter[] {
                       Genel.baglanti.SetParameter("@kategori", System.Data.SqlDbType.VarChar, buttonYerlesimiPanel1.Kategori),
                       Genel.baglanti.SetParameter("@tipi", System.Data.SqlDbType.VarChar, tipi),
                       Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, _kaynakSube),
                       Genel.baglanti.SetParameter("@depoKodu", System.Data.SqlDbType.VarChar, Genel.DepoKodu) });

            foreach (DataRow drResim in dtResim.Rows)
            {
                // A picture row without an image gets the shared Fonksiyonlar.ResimYok picture.
                byte[] resim = drResim["Resim"] == DBNull.Value ? Fonksiyonlar.ResimYok : (byte[])drResim["Resim"];

                // baglantiID becomes the button's product ID, and baglantiTipi is cast straight to
                // Controls.ButtonTipi. Because the join is a LEFT JOIN, urunMalzeme is empty text
                // when no frUrun row matches.
                buttonYerlesimiPanel1.Add(drResim["aciklama"].ToString(), Convert.ToInt32(drResim["baglantiID"]), 0, drResim["urunMalzeme"].ToString(),
                    drResim["birim"].ToString(), Convert.ToDecimal(drResim["miktar"]), Convert.ToDecimal(drResim["fiyat"]), 0,
                    Convert.ToInt32(drResim["siraNo"]), Fonksiyonlar.ByteToResim(resim), Convert.ToInt32(drResim["renk"]),
                    (Controls.ButtonTipi)Convert.ToInt32(drResim["baglantiTipi"]));
            }
            // Lay is called once, after every button has been added, to arrange the panel.
            buttonYerlesimiPanel1.Lay();
        }

        /// <summary>
        /// Pre-fills a new grid row with the same defaults urunGetir writes. Each value is skipped
        /// for the column that has focus, so the cell the user is entering stays as the user leaves
        /// it.
        /// </summary>
        private void gridSubeTransferView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Same date rule as in urunGetir: the picker's day plus the current time of day.
            DateTime tarih = dateTimePicker1.Value.Date;
            tarih = tarih.AddHours(DateTime.Now.Hour);
            tarih = tarih.AddMinutes(DateTime.Now.Minute);
            tarih = tarih.AddSeconds(DateTime.Now.Second);



            if (gridSubeTransferView.FocusedColumn.FieldName != "servisNo")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["servisNo"], _servisNo);

            if (gridSubeTransferView.FocusedColumn.FieldName != "islemTipi")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["islemTipi"], "Transfer");

            // Order mode: the quantity starts at 0 and this branch, depot and user are the
            // receiving side. _hedefSube is the sending branch, with an empty depot and user.
            if (_siparis)
            {
                if (gridSubeTransferView.FocusedColumn.FieldName != "miktar")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["miktar"], 0);

                if (gridSubeTransferView.FocusedColumn.FieldName != "hedefSube")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefSube"], _kaynakSube);

                if (gridSubeTransferView.FocusedColumn.FieldName != "hedefDepo")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefDepo"], Genel.DepoKodu);

                if (gridSubeTransferView.FocusedColumn.FieldName != "hedefKullanici")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefKullanici"], Genel.User);


                if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakSube")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakSube"], _hedefSube);

                if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakDepo")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakDepo"], "");

                if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakKullanici")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakKullanici"], "");
            }
            else
            {
                // Transfer mode: the quantity starts at 1 and this branch, depot and user are the
                // sending side.
                if (gridSubeTransferView.FocusedColumn.FieldName != "miktar")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["miktar"], 1);

                // The target branch is filled only when _hedefSube is set; otherwise the cell
                // keeps its column default.
                if (_hedefSube != "")
                    if (gridSubeTransferView.FocusedColumn.FieldName != "hedefSube")
                    {
                        gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefSube"], _hedefSube);
                    }

                // The target depot is looked up as in urunGetir, but through Genel.baglanti.
                // hedefTarih is set only inside this block, so in order mode, or when hedefDepo
                // has focus, the new row gets no hedefTarih here.
                if (gridSubeTransferView.FocusedColumn.FieldName != "hedefDepo")
                {
                    string hDepo = "";
                    if (GlobalDegiskenler.SubeTransferOtomatikOnay && _hedefSube != "")
                    {
                        try
                        {
                            hDepo = Genel.baglanti.TekDeger(SolviRo.BaglantiTipi.Yerel, "SELECT TOP 1 depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu",
                                new SqlParameter[] {
                                    Genel.baglanti.SetParameter("@firmaKodu", System.Data.SqlDbType.VarChar, Genel.FirmaKodu),
                                    Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, _hedefSube) }).ToString();
                        }
                        catch (Exception) { }
                    }
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefTarih"], tarih);
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefDepo"], hDepo);
                }

                if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakSube")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakSube"], _kaynakSube);

                if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakDepo")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakDepo"], Genel.DepoKodu);

                if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakKullanici")
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakKullanici"], Genel.User);
            }

            // Both order quantity columns start at 0 in either mode; order-mode quantities are
            // entered by the user.
            if (gridSubeTransferView.FocusedColumn.FieldName != "siparisMiktari")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["siparisMiktari"], 0);

            if (gridSubeTransferView.FocusedColumn.FieldName != "siparisMiktari2Birim")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["siparisMiktari2Birim"], 0);

            if (gridSubeTransferView.FocusedColumn.FieldName != "kaynakTarih")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakTarih"], tarih);

            // Uses "U" when no _urunMalzeme value is set.
            if (gridSubeTransferView.FocusedColumn.FieldName != "urunMalzeme")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["urunMalzeme"], _urunMalzeme != "" ? _urunMalzeme : "U");

            // New rows start approved only when the auto-approve setting is on, which matches what
            // urunGetir stores.
            if (gridSubeTransferView.FocusedColumn.FieldName != "kabulOnay")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kabulOnay"], GlobalDegiskenler.SubeTransferOtomatikOnay);

            if (gridSubeTransferView.FocusedColumn.FieldName != "aciklama")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["aciklama"], "");

            if (gridSubeTransferView.FocusedColumn.FieldName != "yazdirildi")
                gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["yazdirildi"], "False");
        }

        /// <summary>
        /// Saves the edited row. With immediate branch sync on, it also replaces that row's copy in
        /// the other branch's database, so an edit updates the copy instead of adding a second one.
        /// The order is: fill the depot, delete the old remote copy, save locally, insert the new
        /// remote copy, store its ID, reload.
        /// </summary>
        private void gridSubeTransferView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // Validate pushes any pending editor value into the binding source before the
                // current row is read.
                Validate();
                if (frSubeTransferBindingSource.Count > 0)
                {
                    if (frSubeTransferBindingSource.CurrencyManager.Current != null)
                    {
                        DataRowView drCurrent = (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;

                        // An empty target depot is filled from the row's own hedefSube, not from
                        // _hedefSube, so a branch picked in the grid is used. This happens only in
                        // transfer mode with auto-approve on.
                        if (drCurrent["hedefDepo"].ToString() == "")
                        {
                            if (!_siparis && GlobalDegiskenler.SubeTransferOtomatikOnay)
                            {
                                try
                                {
                                    string hDepo = Genel.baglanti.TekDeger(SolviRo.BaglantiTipi.Yerel, "SELECT TOP 1 depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu",
                                        new SqlParameter[] {
                                            Genel.baglanti.SetParameter("@firmaKodu", System.Data.SqlDbType.VarChar, Genel.FirmaKodu),
                                            Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, drCurrent["hedefSube"].ToString()) }).ToString();
                                    drCurrent["hedefDepo"] = hDepo;
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                }

                // Before the local save, the stored row is read again so that the hedefID kept in
                // the database is used. The remote row with that ID is then deleted in the other
                // branch: kaynakSube in order mode, hedefSube in transfer mode.
                if (GlobalDegiskenler.DisaridakiSubelerAninda)
                {
                    if (frSubeTransferBindingSource.Count > 0)
                    {
                        if (frSubeTransferBindingSource.CurrencyManager.Current != null)
                        {
                            DataRowView drCurrent = (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;
                            // Only rows whose ID is above zero are looked up in the database.
                            if (Convert.ToInt64(drCurrent["ID"]) > 0)
                            {
                                DataTable dtGecici = new DataTable();
                                Genel.baglanti.dtVeriDoldur(dtGecici, "SELECT * FROM frSubeTransfer WHERE ID = " + drCurrent["ID"].ToString());
                                if (dtGecici.Rows.Count > 0)
                                {
                                    // bgl starts as a placeholder; SubeBagla replaces it only when
                                    // the branch is marked as outside.
                                    SolviRo.ClassSqlSrvBaglan bgl = new SolviRo.ClassSqlSrvBaglan("");
                                    if (SubeBagla(dtGecici.Rows[0][_siparis ? "kaynakSube" : "hedefSube"].ToString(), ref bgl))
                                    {
                                        // DBValue turns a null hedefID into 0, and 0 means there
                                        // is no remote copy to delete.
                                        if (Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(dtGecici.Rows[0]["hedefID"], 0)) > 0)
                                        {
                                            bgl.Kaydet("DELETE FROM frSubeTransfer WHERE ID = " + dtGecici.Rows[0]["hedefID"].ToString());
                                        }
                                    }
                                    // Close is called whether or not SubeBagla made a connection.
                                    bgl.Close();
                                }
                            }
                        }
                    }
                }

                // EndEdit commits the current row, then Update writes every pending change in the
                // frSubeTransfer table, not only this row.
                frSubeTransferBindingSource.EndEdit();
                frSubeTransferTableAdapter.Update(fKMSubeTransfer.frSubeTransfer);

                if (GlobalDegiskenler.DisaridakiSubelerAninda)
                {
                    if (frSubeTransferBindingSource.Count > 0)
                    {
                        if (frSubeTransferBindingSource.CurrencyManager.Current != null)
                        {
                            DataRowView drCurrent = (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;

                            SolviRo.ClassSqlSrvBaglan bgl = new SolviRo.ClassSqlSrvBaglan("");
                            if (SubeBagla(drCurrent[_siparis ? "kaynakSube" : "hedefSube"].ToString(), ref bgl))
                            {
                                // The product is matched by its displayed name against urunAdi in
                                // the remote frUrun, and the remote urunID is used in the copy. If
                                // no name matches, TekDeger gives no value, Convert.ToInt64 turns
                                // that into 0, and the error message below is shown.
                                string urunMalzeme = gridSubeTransferView.GetRowCellDisplayText(gridSubeTransferView.FocusedRowHandle, "urunMalzemeID");
                                long urunID = Convert.ToInt64(bgl.TekDeger("SELECT" +
                                    "    ISNULL(urunID, 0) FROM frUrun" +
                                    " WHERE" +
                                    "    urunAdi = @urunAdi",
                                    new SqlParameter[] { Genel.baglanti.SetParameter("@urunAdi", System.Data.SqlDbType.VarChar, urunMalzeme) }));
                                if (urunID > 0)
                                {
                                    // The remote copy repeats the local row's fields, and its
                                    // hedefID points back to the local ID. The new remote ID is
                                    // stored in the local row's hedefID, so the two rows refer to
                                    // each other.
                                    drCurrent["hedefID"] = bgl.TekDeger("INSERT INTO frSubeTransfer" +
                                        "(servisNo, urunMalzeme, urunMalzemeID, miktar, siparisMiktari, kabulOnay, islemTipi, kaynakTarih, hedefTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo, kaynakKullanici, hedefKullanici, hedefID, aciklama, yazdirildi)" +
                                        " VALUES" +
                                        "(@servisNo, @urunMalzeme, @urunMalzemeID, @miktar, @siparisMiktari, @kabulOnay, @islemTipi, @kaynakTarih, @hedefTarih, @kaynakSube, @kaynakDepo, @hedefSube, @hedefDepo, @kaynakKullanici, @hedefKullanici, @hedefID, @aciklama, @yazdirildi) SELECT CAST(SCOPE_IDENTITY() AS BIGINT)", new SqlParameter[] {
                                        Genel.baglanti.SetParameter("@servisNo", System.Data.SqlDbType.BigInt, drCurrent["servisNo"]),
                                        Genel.baglanti.SetParameter("@urunMalzeme", System.Data.SqlDbType.VarChar, drCurrent["urunMalzeme"]),
                                        Genel.baglanti.SetParameter("@urunMalzemeID", System.Data.SqlDbType.BigInt, urunID),
                                        Genel.baglanti.SetParameter("@miktar", System.Data.SqlDbType.Decimal, drCurrent["miktar"]),
                                        Genel.baglanti.SetParameter("@siparisMiktari", System.Data.SqlDbType.Decimal, drCurrent["siparisMiktari"]),
                                        Genel.baglanti.SetParameter("@kabulOnay", System.Data.SqlDbType.Bit, drCurrent["kabulOnay"]),
                                        Genel.baglanti.SetParameter("@islemTipi", System.Data.SqlDbType.VarChar, drCurrent["islemTipi"]),
                                        Genel.baglanti.SetParameter("@kaynakTarih", System.Data.SqlDbType.DateTime, drCurrent["kaynakTarih"]),
                                        Genel.baglanti.SetParameter("@hedefTarih", System.Data.SqlDbType.DateTime, drCurrent["hedefTarih"]),
                                        Genel.baglanti.SetParameter("@kaynakSube", System.Data.SqlDbType.VarChar, drCurrent["kaynakSube"]),
                                        Genel.baglanti.SetParameter("@kaynakDepo", System.Data.SqlDbType.VarChar, drCurrent["kaynakDepo"]),
                                        Genel.baglanti.SetParameter("@hedefSube", System.Data.SqlDbType.VarChar, drCurrent["hedefSube"]),
                                        Genel.baglanti.SetParameter("@hedefDepo", System.Data.SqlDbType.VarChar, drCurrent["hedefDepo"]),
                                        Genel.baglanti.SetParameter("@kaynakKullanici", System.Data.SqlDbType.VarChar, drCurrent["kaynakKullanici"]),
                                        Genel.baglanti.SetParameter("@hedefKullanici", System.Data.SqlDbType.VarChar, drCurrent["hedefKullanici"]),
                                        Genel.baglanti.SetParameter("@hedefID", System.Data.SqlDbType.BigInt, drCurrent["ID"]),
                                        Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, drCurrent["aciklama"]),
                                        Genel.baglanti.SetParameter("@yazdirildi", System.Data.SqlDbType.BigInt, drCurrent["yazdirildi"])});
                                    // hedefID is written to the local database with a direct
                                    // UPDATE because the table adapter save has already run.
                                    Genel.baglanti.Kaydet("UPDATE frSubeTransfer SET hedefID = " + drCurrent["hedefID"].ToString() + " WHERE ID = " + drCurrent["ID"].ToString());
                                    bgl.Close();

                                    // Reloads the grid so that it shows the stored hedefID.
                                    dateTimePicker1_ValueChanged(null, null);
                                }
                                else
                                {
                                    SolviRo.MesajKutusu.Goster("Şube için ürün bağlantısı tanımsız.", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                // Any failure in the steps above shows one general message. Steps already done,
                // such as the remote delete or the local save, are not undone.
                SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        /// <summary>
        /// Reads the branch's connection settings from frSubeler for the current company over the
        /// local connection. ISNULL turns missing values into false or empty text. It returns true
        /// and replaces bgl only when a row exists and sbDisarida is set; otherwise it returns
        /// false and leaves bgl as passed. If several rows match, the first one is used. The
        /// connection string is built with a timeout argument of 30.
        /// </summary>
        public static bool SubeBagla(string sube, ref ClassSqlSrvBaglan bgl)
        {
            DataTable dtBaglanti = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Yerel, dtBaglanti, "SELECT" +
                "    CONVERT(BIT, ISNULL(sbDisarida, 0)) AS sbDisarida," +
                "    ISNULL(sbSunucu, '') AS sbSunucu," +
                "    CONVERT(BIT, ISNULL(sbTumlesik, 0)) AS sbTumlesik," +
                "    ISNULL(sbVeriTabani, '') AS sbVeriTabani," +
                "    ISNULL(sbKullaniciAdi, '') AS sbKullaniciAdi," +
                "    ISNULL(sbParola, '') AS sbParola" +
                " FROM frSubeler" +
                " WHERE" +
                "    firmaKodu = @firmaKodu AND" +
                "    subeKodu = @subeKodu",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, sube) });
            if (dtBaglanti.Rows.Count > 0)
            {
                DataRow drBaglanti = dtBaglanti.Rows[0];
                if (Convert.ToBoolean(drBaglanti["sbDisarida"]))
                {
                    bgl = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(Convert.ToBoolean(drBaglanti["sbTumlesik"]),
                        drBaglanti["sbSunucu"].ToString(), "SSPI", drBaglanti["sbVeriTabani"].ToString(),
                        drBaglanti["sbKullaniciAdi"].ToString(), drBaglanti["sbParola"].ToString(), 30));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works like SubeBagla, but for a depot within the current Genel.SubeKodu branch, using
        /// the dp-prefixed columns of frDepo.
        /// </summary>
        public static bool DepoBagla(string depo, ref ClassSqlSrvBaglan bgl)
        {
            DataTable dtBaglanti = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Yerel, dtBaglanti, "SELECT" +
                "    CONVERT(BIT, ISNULL(dpDisarida, 0)) AS dpDisarida," +
                "    ISNULL(dpSunucu, '') AS dpSunucu," +
                "    CONVERT(BIT, ISNULL(dpTumlesik, 0)) AS dpTumlesik," +
                "    ISNULL(dpVeriTabani, '') AS dpVeriTabani," +
                "    ISNULL(dpKullaniciAdi, '') AS dpKullaniciAdi," +
                "    ISNULL(dpParola, '') AS dpParola" +
                " FROM frDepo" +
                " WHERE" +
                "    firmaKodu = @firmaKodu AND" +
                "    subeKodu = @subeKodu AND" +
                "    depoKodu = @depoKodu",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, depo) });
            if (dtBaglanti.Rows.Count > 0)
            {
                DataRow drBaglanti = dtBaglanti.Rows[0];
                if (Convert.ToBoolean(drBaglanti["dpDisarida"]))
                {
                    bgl = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(Convert.ToBoolean(drBaglanti["dpTumlesik"]),
                        drBaglanti["dpSunucu"].ToString(), "SSPI", drBaglanti["dpVeriTabani"].ToString(),
                        drBaglanti["dpKullaniciAdi"].ToString(), drBaglanti["dpParola"].ToString(), 30));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Marking the row invalid keeps it from being saved and leads the grid to the
        /// InvalidRowException handler below.
        /// </summary>
        private void gridSubeTransferView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!updateKontrol(sender, e))
            {
                e.Valid = false;
            }
        }

        private void gridSubeTransferView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // DisplayError has the grid show its error and keep the row in edit; the own message
            // box below is shown as well.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            SolviRo.MesajKutusu.Goster("Girdiğiniz Bilgiler hatalı yada Eksik");
        }

        /// <summary>
        /// Needs three values, checked in order: the product, the quantity and the other branch. In
        /// order mode these are siparisMiktari and kaynakSube; in transfer mode they are miktar and
        /// hedefSube. A DBNull cell's ToString is empty, so it fails the check, while a quantity of
        /// 0 becomes "0" and passes.
        /// </summary>
        private bool updateKontrol(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["urunMalzemeID"]).ToString() == "")
            {
                return false;
            }
            else if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns[_siparis ? "siparisMiktari" : "miktar"]).ToString() == "")
            {
                return false;
            }
            else if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns[_siparis ? "kaynakSube" : "hedefSube"]).ToString() == "")
            {
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Any change of the date reloads the grid through yenile; RowUpdated also calls this
        /// handler with null arguments to force a reload.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            yenile();
        }
    }
}
