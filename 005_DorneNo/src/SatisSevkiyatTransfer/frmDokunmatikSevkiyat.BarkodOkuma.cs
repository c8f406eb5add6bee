/*
 * Reads barcodes for the touch-screen shipment form and acts on them, and also holds the form's
 * other toolbar and button handlers. barkod_oku does the main work: it takes and clears the text
 * in textEdit2, then chooses one of three paths. A code with the "66" prefix is a serial label; it
 * is added to the shipment or taken off it, depending on radioGroup1. A code found in frEkBilgi is
 * a catalog barcode, and any other code is read as a scale label. Each path writes through
 * Genel.baglanti and SeriNoTakip or urunGetir, then calls yenile() so gridSevkiyat, whose rows are
 * keyed by Servis_ID, shows the stored state again. The file-import handler feeds each line of a
 * text file through textEdit2 into barkod_oku on the UI thread. The other handlers keep focus on
 * the barcode box, refresh package data, open frmBankalar, pick a note for the current line and
 * print an invoice.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid.ViewInfo;
using DevExpress.XtraGrid;
using SolviRo;
using DorneNo.Kiosk;
using System.IO;

namespace DorneNo.SatisSevkiyatTransfer
{
    public partial class frmDokunmatikSevkiyat : XtraForm
    {
        /// <summary>
        /// Main entry for one scanned code. It works only from textEdit2, radioGroup1, textEdit1,
        /// barTeslimTarihi and the grid. It shows a message box instead of throwing for
        /// business-rule failures, but a non-numeric serial or PLU segment makes Convert or Parse
        /// throw to the caller.
        /// </summary>
        private void barkod_oku()
        {
            string barkod = textEdit2.Text.Trim();
            long ID = 0; decimal miktar = 0;
            if (barkod == "") return;
            // The box is cleared before any lookup, so it is empty for the next scan even when a
            // later step returns early or throws.
            textEdit2.Text = "";
            // Codes of one or two characters are ignored, because both branches below read at
            // least the first two characters.
            if (barkod.Length > 2) // urun no + miktar
            {
                // A serial label is "66" followed by the STOK_SERI ID in the next ten characters.
                // For example "660000012345" gives ID 12345, and any characters after position 11
                // are not read.
                if (barkod.Substring(0, 2) == "66" && barkod.Length >= 12)
                {
                    long urunSeriID = Convert.ToInt64(barkod.Substring(2, 10));
                    if (urunSeriID > 0)
                    {
                        DataTable dt = new DataTable();
                        // The ISNULL defaults in this query let the Convert calls further down
                        // read hareketID, islemTipi, islemID and cariID without getting DBNull.
                        Genel.baglanti.dtVeriDoldur(dt, "SELECT "
                                + "    ID, "
                                + "    tipi, "
                                + "    urunID, "
                                + "    urunAdi, "
                                + "    uretimTarihi, "
                                + "    rafOmru, "
                                + "    sonKullanmaTarihi, "
                                + "    birim, "
                                + "    miktar, "
                                + "    fiyat, "
                                + "    dara, "
                                + "    tepsi, "
                                + "    paketID, "
                                + "    ISNULL(hareketID, 0) AS hareketID, "
                                + "    ISNULL(islemTipi, 0) AS islemTipi, "
                                + "    ISNULL(islemID, 0) AS islemID, "
                                + "    ISNULL(islemTuru, 0) AS islemTuru, "
                                + "    ISNULL(girisTarihi, 0) AS girisTarihi, "
                                + "    ISNULL(girisSube, '') AS girisSube, "
                                + "    ISNULL(girisDepo, '') AS girisDepo, "
                                + "    ISNULL(cikisTarihi, 0) AS cikisTarihi, "
                                + "    ISNULL(cikisSube, '') AS cikisSube, "
                                + "    ISNULL(cikisDepo, '') AS cikisDepo, "
                                + "    ISNULL(cariID, 0) AS cariID "
                                + "FROM STOK_SERI WHERE ID = " + urunSeriID
                                );
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["islemTipi"] == DBNull.Value) dt.Rows[0]["cariID"] = 0;
                            if (dt.Rows[0]["cariID"] == DBNull.Value) dt.Rows[0]["cariID"] = 0;
                            if (dt.Rows[0]["islemID"] == DBNull.Value) dt.Rows[0]["cariID"] = 0;
                            if (dt.Rows[0]["cariID"] == DBNull.Value) dt.Rows[0]["cariID"] = 0;
                            // With radioGroup1 false, a scanned serial takes its quantity back off
                            // the shipment. With it true, the serial is sold into the shipment.
                            if (!Convert.ToBoolean(radioGroup1.EditValue))
                            {
                                // Only a serial whose islemTipi is 3 is taken off; any other value
                                // shows the not-found message and changes nothing.
                                if (Convert.ToInt32(dt.Rows[0]["islemTipi"]) == 3) // iade
                                {
                                    // The ID and movement ID are saved before dt may be reloaded
                                    // below, because a package scan replaces dt's rows with the
                                    // package's members.
                                    long itemID = Convert.ToInt64(dt.Rows[0]["ID"]);
                                    long itemHareketID = Convert.ToInt64(dt.Rows[0]["hareketID"]);
                                    bool paketli = false;

                                    // A tipi of "1" marks a package. Its members, the rows whose
                                    // paketID is the package ID, take its place in dt so each
                                    // member is undone one by one.
                                    if (dt.Rows[0]["tipi"].ToString() == "1")
                                    {
                                        paketli = true;

                                        dt.Rows.Clear();
                                        Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM STOK_SERI WHERE paketID = " + itemID.ToString());
                                    }

                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        // A grid line matches a serial when its Servis_ID equals
                                        // the serial's islemID, which is the shipment line that
                                        // the serial was recorded against.
                                        for (int i = 0; i < gridSevkiyat.RowCount; i++)
                                        {
                                            long servis_ID = Convert.ToInt64(gridSevkiyat.GetRowCellValue(i, "Servis_ID"));
                                            decimal miktari = Convert.ToDecimal(gridSevkiyat.GetRowCellValue(i, "satisMiktari"));

                                            if (servis_ID == Convert.ToInt64(dr["islemID"]))
                                            {
                                                if (miktari <= Convert.ToDecimal(dr["miktar"]))
                                                {
                                                    gridSevkiyat.DeleteRow(i);
                                                    Genel.baglanti.TekDeger("DELETE FROM frSevkiyat WHERE Servis_ID = " + servis_ID.ToString());
                                                }
                                                else
                                                {
                                                    gridSevkiyat.SetRowCellValue(i, "satisMiktari", miktari - Convert.ToDecimal(dr["miktar"]));
                                                }
                                                // The serial's movement is deleted in both cases.
                                                // The break stops the search at the first matching
                                                // line, so DeleteRow shifting the row indexes does
                                                // not affect the loop.
                                                SeriNoTakip.HareketSil(Convert.ToInt64(dr["hareketID"]));
                                                System.Diagnostics.Debug.Print(servis_ID + " " + dr["islemID"] + " silindi");
                                                break;
                                            }
                                        }
                                    }

                                    if (paketli)
                                    {
                                        // The package's own movement, saved before the reload, is
                                        // deleted after its members' movements.
                                        SeriNoTakip.HareketSil(itemHareketID);
                                    }

                                    yenile();
                                }
                                else
                                {
                                    MesajKutusu.Goster("ÜRÜN BULUNAMADI!", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                            }
                            else
                            {
                                // A positive cariID blocks the sale. So does a branch code other
                                // than Genel.SubeKodu, which means the item has not been received
                                // at this branch.
                                if (Convert.ToInt64(dt.Rows[0]["cariID"]) > 0)
                                {
                                    MesajKutusu.Goster("ÜRÜN ZATEN SATILMIŞ!", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else if (dt.Rows[0]["girisSube"].ToString() != Genel.SubeKodu)
                                {
                                    MesajKutusu.Goster("ÜRÜNÜN BULUNDUĞUNUZ ŞUBEYE GİRİŞİ YAPILMAMIŞ, ÖNCE TRANSFER İŞLEMİNİ GERÇEKLEŞTİRMELİSİNİZ", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    // This counts single items (tipi 0) of the same product at the
                                    // same branch and depot that expire earlier, compared through
                                    // dbo.KISATARIH. For rows with islemTipi 2, the branch and
                                    // depot come from the cikis columns. If any exist, the user
                                    // must confirm, and No returns before anything is written.
                                    int adet = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) "
                                               + "FROM STOK_SERI "
                                               + "WHERE "
                                               + "    tipi = 0 AND "
                                               + "    urunID = @urunID AND "
                                               + "    (CASE WHEN islemTipi = 2 THEN cikisSube ELSE girisSube END) = @girisSube AND "
                                               + "    (CASE WHEN islemTipi = 2 THEN cikisDepo ELSE girisDepo END) = @girisDepo AND "
                                               + "    dbo.KISATARIH(sonKullanmaTarihi) < dbo.KISATARIH(@sonKullanmaTarihi)", new SqlParameter[]{
                                               Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, dt.Rows[0]["urunID"]),
                                               Genel.baglanti.SetParameter("@girisSube", SqlDbType.VarChar, dt.Rows[0]["girisSube"]),
                                               Genel.baglanti.SetParameter("@girisDepo", SqlDbType.VarChar, dt.Rows[0]["girisDepo"]),
                                               Genel.baglanti.SetParameter("@sonKullanmaTarihi", SqlDbType.DateTime, dt.Rows[0]["sonKullanmaTarihi"])}));
                                    if (adet > 0)
                                    {
                                        if (MesajKutusu.Goster("SON KULLANMA TARİHİ DAHA YAKIN ÜRÜN/ÜRÜNLER VAR, BU ÜRÜNÜ SATMAK İSTEDİĞİNİZE EMİNMİSİNİZ.", "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No) return;
                                    }

                                    long itemID = Convert.ToInt64(dt.Rows[0]["ID"]);

                                    bool paketli = false;
                                    DateTime teslimTarihi = Convert.ToDateTime(barTeslimTarihi.EditValue).Date;
                                    // The delivery time is the day chosen in barTeslimTarihi with
                                    // the current clock time added. For example, the chosen day at
                                    // 00:00 becomes that day at 14:05:30 if the scan happens at
                                    // 14:05:30.
                                    teslimTarihi = teslimTarihi.Date.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute).AddSeconds(DateTime.Now.Second);

                                    if (dt.Rows[0]["tipi"].ToString() == "1")
                                    {
                                        paketli = true;

                                        dt.Rows.Clear();
                                        // Only members with cariID <= 0 are loaded, so a package
                                        // whose members all have a cariID set counts as already
                                        // sold.
                                        Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM STOK_SERI WHERE cariID <= 0 AND paketID = " + itemID.ToString());

                                        if (dt.Rows.Count <= 0)
                                        {
                                            MesajKutusu.Goster("ÜRÜN ZATEN SATILMIŞ!", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                    }

                                    string depoMu = "girisDepo";
                                    // The depot column is picked once from dt's first row, which
                                    // is the first member after a package reload, and that depot
                                    // is used for every row.
                                    if (Convert.ToInt32(dt.Rows[0]["islemTipi"]) == 2) depoMu = "cikisDepo";

                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        urunSeriID = Convert.ToInt64(dr["ID"]);
                                        ID = Convert.ToInt64(dr["urunID"]);
                                        miktar = Convert.ToDecimal(dr["miktar"]);
                                        // urunGetir adds a shipment line for this serial's product
                                        // and quantity at price 0 and returns its Servis_ID. A
                                        // value of zero or less is treated as failure.
                                        long shID = urunGetir(teslimTarihi, ID, dr["urunAdi"].ToString(), "", miktar, 0, 0, dt.Rows[0][depoMu].ToString());

                                        // Returning here skips the remaining rows, the package
                                        // movement and yenile; movements already added for earlier
                                        // rows stay recorded.
                                        if (shID <= 0) return;

                                        // Each serial gets a wholesale-sale exit movement that
                                        // points at its new shipment line and carries the delivery
                                        // time, this branch, the chosen depot and _bayiNo.
                                        long hareketID = SeriNoTakip.HareketEkle(urunSeriID, SeriNoTakip.İşlemTipi.ToptanSatış, shID, SeriNoTakip.İşlemTürü.Çıkış, teslimTarihi, "", "", teslimTarihi, Genel.SubeKodu, dt.Rows[0][depoMu].ToString(), _bayiNo);
                                        System.Diagnostics.Debug.Print("Hareket ID: " + hareketID.ToString());
                                    }

                                    if (paketli)
                                    {
                                        // The package itself gets a matching exit movement, with 0
                                        // instead of a shipment line ID.
                                        long hareketID = SeriNoTakip.HareketEkle(itemID, SeriNoTakip.İşlemTipi.ToptanSatış, 0, SeriNoTakip.İşlemTürü.Çıkış, teslimTarihi, "", "", teslimTarihi, Genel.SubeKodu, dt.Rows[0][depoMu].ToString(), _bayiNo);
                                        System.Diagnostics.Debug.Print("Hareket ID: " + hareketID.ToString());
                                    }

                                    yenile();
                                }
                            }
                        }
                    }
                }
                else
                {
                    DataTable urunDT = new DataTable();
                    // A non-serial code is first looked up as a product barcode stored in any
                    // frEkBilgi field whose name starts with BARKOD for frUrun. The matching row's
                    // ID is used as the product ID.
                    Genel.baglanti.dtVeriDoldur(urunDT, "SELECT * FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan LIKE 'BARKOD%' AND deger = @deger", new SqlParameter[]{
                        Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, barkod)});

                    if (urunDT.Rows.Count > 0)
                    {
                        DataRow row = urunDT.Rows[0];
                        ID = Convert.ToInt64(row["ID"]);
                        string tmp = Fonksiyonlar.DBValue(row["deger2"], "").ToString();
                        // deger2 holds the pack quantity, and an empty value counts as 1. It is
                        // then multiplied by the number in textEdit1. For example, deger2 "6" and
                        // textEdit1 "2" give 12.
                        miktar = Convert.ToDecimal(tmp == "" ? "1" : tmp);
                        decimal terazi = 1;
                        // A failed TryParse leaves terazi at 0, and the next line turns 0 into 1,
                        // so an empty or invalid textEdit1 keeps the pack quantity unchanged.
                        decimal.TryParse(textEdit1.Text, out terazi);
                        if (terazi == 0) terazi = 1;
                        miktar = miktar * terazi;
                    }
                    else
                    {
                        // Otherwise the code is read as a 13-character scale label. A 12-character
                        // code gets a leading "0", and any length other than 13 after that is
                        // ignored.
                        if (barkod.Length <= 12)
                        {
                            barkod = "0" + barkod;
                        }
                        if (barkod.Length != 13) return;

                        string plu_kodu = barkod.Substring(0, 2);
                        List<string> pluPrefix = KioskTezgahSatis.Plular(GlobalDegiskenler.UrunNosuPludanString);

                        // If the first two characters are a configured PLU prefix, characters 2 to
                        // 6 are a PLU number resolved to a product through frPLU for this branch.
                        // Otherwise those five digits are the product ID itself. For
                        // "2712345012503", the prefix is "27" and the number is 12345.
                        if (pluPrefix.Contains(plu_kodu))
                        {
                            int pluNo = Convert.ToInt32(barkod.Substring(2, 5));
                            ID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT ISNULL(frPLU.urunID, (SELECT frUrun.urunID FROM frUrun WHERE frUrun.pluNo = " + pluNo.ToString() + ")) AS urunID FROM frPLU WHERE frPLU.pluNo = " + pluNo.ToString() + " AND frPLU.subeKodu = '" + Genel.SubeKodu + "'"));
                        }
                        else
                        {
                            ID = Convert.ToInt32(barkod.Substring(2, 5));
                        }

                        // The scale model for the prefix decides how characters 7 to 11 are read.
                        string tartiModeli = KioskTezgahSatis.terazi_bul(plu_kodu);
                        if (tartiModeli == "Densi" || tartiModeli == "CAS" || tartiModeli == "")
                        {
                            // Digits 8-12 hold a weight in grams, e.g. "01250" is 1250 g, and that
                            // divided by 1000 gives 1.250 kg whatever the machine's culture. The
                            // same rule is used when no scale model is found ("").
                            string tmp = barkod.Substring(7, 5);
                            decimal decValue = decimal.Parse(tmp, System.Globalization.CultureInfo.InvariantCulture);
                            miktar = decValue / 1000;
                        }
                        else if (tartiModeli == "Bizerba")
                        {
                            // For Bizerba, pluTipi comes from this branch's frPLU row, or from
                            // frUrun where that is null. A value of 0 means the digits are grams;
                            // any other value means a piece count, so "00012" is 12.
                            int pluTipi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT ISNULL(frPLU.pluTipi, (SELECT frUrun.pluTipi FROM frUrun WHERE frUrun.urunID = " + ID.ToString() + ")) FROM frPLU WHERE frPLU.urunID = " + ID.ToString() + " AND frPLU.subeKodu = '" + Genel.SubeKodu + "'"));
                            if (pluTipi == 0)
                            {
                                string tmp = barkod.Substring(7, 5);
                                decimal decValue = decimal.Parse(tmp, System.Globalization.CultureInfo.InvariantCulture);
                                miktar = decValue / 1000;
                            }
                            else
                            {
                                miktar = Convert.ToInt32(barkod.Substring(7, 5));
                            }
                        }
                    }

                    DataTable dtRetail = new DataTable();
                    // A product with no frFiyat row for this branch adds nothing and shows no
                    // message; the query also supplies the name and the retail price passed to
                    // urunGetir.
                    Genel.baglanti.dtVeriDoldur(dtRetail, "SELECT "
                                                                    + "    ISNULL(frUrun.urunMalzeme, 'U') AS urunMalzeme, "
                                                                    + "    ISNULL(frUrun.urunAdi, '') AS urunAdi, "
                                                                    + "    ISNULL(frFiyat.fiyat1, 0) AS perakendeFiyati, "
                                                                    + "    ISNULL(frUrun.kdvOranID, 0) AS kdvOranID "
                                                                    + "FROM frFiyat "
                                                                    + "LEFT JOIN frUrun ON frFiyat.urunID = frUrun.urunID "
                                                                    + "WHERE "
                                                                    + "    frFiyat.urunID = " + ID.ToString() + " AND "
                                                                    + "    frFiyat.subeKodu = '" + Genel.SubeKodu + "'");

                    if (dtRetail.Rows.Count > 0)
                    {
                        // This path uses the full value of barTeslimTarihi, without the
                        // current-time adjustment used for serial sales.
                        DateTime teslimTarihi = Convert.ToDateTime(barTeslimTarihi.EditValue);
                        long shID = urunGetir(teslimTarihi, ID, dtRetail.Rows[0]["urunAdi"].ToString(), "", miktar, 0, Convert.ToDecimal(dtRetail.Rows[0]["perakendeFiyati"]), Genel.DepoKodu);

                        if (shID <= 0) return;

                        // The grid is reloaded first so the new line exists before the search
                        // below looks for it by Servis_ID.
                        yenile();

                        for (int i = 0; i < gridSevkiyat.RowCount; i++)
                        {
                            long servisID = Convert.ToInt64(gridSevkiyat.GetRowCellValue(i, "Servis_ID"));

                            if (servisID == shID)
                            {
                                gridSevkiyat.FocusedRowHandle = i;

                                // A CellValueChanged event for satisMiktari is built by hand and
                                // passed to the grid's handler, so the scanned quantity goes
                                // through the same handling as a value typed into the cell.
                                DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs ee = new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(i, gridSevkiyat.Columns["satisMiktari"], miktar);
                                gridSevkiyat_CellValueChanged(gridSevkiyat, ee);

                                break;
                            }
                        }
                    }
                }
            }
        }

        private void textEdit2_Click(object sender, EventArgs e)
        {
            // Sets the form's focused field when the barcode box is clicked.
            focused = true;
        }

        private void radioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            // Switching between sale and removal mode puts focus back in the barcode box so the
            // next scan lands there.
            textEdit2.Focus();
        }

        private void gridSevkiyat_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The package view is reloaded for whichever shipment line is now focused.
            koli_yenile();
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the first selected row is used, and nothing opens when no row is selected.
            int[] selectedRows = gridSevkiyat.GetSelectedRows();
            if (selectedRows == null) return;
            if (selectedRows.Length == 0) return;

            object servis_ID = gridSevkiyat.GetRowCellValue(selectedRows[0], gridSevkiyat.Columns["Servis_ID"]);
            object bayi_ID = gridSevkiyat.GetRowCellValue(selectedRows[0], gridSevkiyat.Columns["frBayiNo"]);
            object bayi_Adi = gridSevkiyat.GetRowCellValue(selectedRows[0], gridSevkiyat.Columns["frBayiAdi"]);
            
            // frmBankalar is opened modally for that line's shipment and dealer, with KrediKarti
            // false and KartTipi taken from _bayiCinsiID. The grid is reloaded after it closes.
            frmBankalar bankalar = new frmBankalar();
            bankalar.KrediKarti = false;
            bankalar.KartTipi = Fonksiyonlar.BayiTip(_bayiCinsiID);
            bankalar.SevkiyatID = Convert.ToInt64(servis_ID);
            bankalar.BayiID = Convert.ToInt64(bayi_ID);
            bankalar.BayiAdi = bayi_Adi.ToString();
            bankalar.ShowDialog();
            yenile();
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() != DialogResult.OK) return;
            // The file is read on a worker thread, but each line is handed to the UI thread with
            // Invoke, because barkod_oku uses controls and the grid. Lines run one after another
            // in file order; a form closed meanwhile ends the import.
            Thread t = new Thread(() => {
                this.Invoke(new MethodInvoker(() => {
                    // The layout is disabled for the whole import, so the user cannot scan or
                    // click while lines are being processed.
                    layoutControl1.Enabled = false;
                }));
                try
                {
                // The file is decoded as Windows-1254, the Turkish code page, so Turkish
                // characters in the lines are read correctly.
                using (StreamReader sr = new StreamReader(ofd.FileName, Encoding.GetEncoding("windows-1254")))
                {
                    string line;
                    // Read and display lines from the file until the end of
                    // the file is reached.
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (IsDisposed) return;
                        // Invoke waits for the UI thread to finish, so the shared line variable is
                        // read before the next ReadLine overwrites it.
                        this.Invoke(new MethodInvoker(() => {
                            textEdit2.Text = line;
                            try
                            {
                                barkod_oku();
                            }
                            catch (Exception ex)
                            {
                                // An error on one line is shown and the import moves on to the
                                // next line.
                                MesajKutusu.Goster(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }));
                    }
                }
                }
                catch (Exception ex)
                {
                    // Errors in opening or reading the file end the import and are shown on the UI
                    // thread.
                    this.Invoke(new MethodInvoker(() => MesajKutusu.Goster(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                }
                // If the form was closed, the controls are gone and are not re-enabled.
                if (IsDisposed) return;
                this.Invoke(new MethodInvoker(() => {
                    layoutControl1.Enabled = true;
                })); 
            });
            t.Start();
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // Works only on the binding source's current shipment row.
            if (frSevkiyatBindingSource.Count <= 0) return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;

            DataRowView drv = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;
            DataTable bilgiTable = new DataTable();
            // The choices are the frEkBilgi values stored under any field name starting with
            // "İlaveler" for this row's product.
            Genel.baglanti.dtVeriDoldur(bilgiTable, "SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan LIKE 'İlaveler%' AND ID = " + drv["urunNO"].ToString());
            List<string> bilgiList = new List<string>();
            foreach (DataRow row in bilgiTable.Rows) bilgiList.Add(row["deger"].ToString());
            // The chosen text goes into aciklama. EndEdit commits the row, and then the grid's
            // row-updated handler is called directly with null arguments.
            drv["aciklama"] = ListedenSecim.Goster("Açıklama Seç", bilgiList.ToArray(), true);
            drv.EndEdit();
            gridSevkiyat_RowUpdated(null, null);
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // frmSevkiyat.kontrol runs before the user is asked to check the invoice series and
            // starting number loaded in the printer.
            frmSevkiyat.kontrol();
            // Only OK goes on to print; Cancel does nothing.
            if (MesajKutusu.Goster("Dikkat, " + Yazici.baslangicFaturaSeri + "Seri, " + Yazici.baslangicFaturaSira.ToString() + " sıra nolu faturanın takılı olduğundan emin olunuz !", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                DateTime trh = Convert.ToDateTime(barTeslimTarihi.EditValue).Date;
                string bFirin = "";
                if (_anaBayi > 0)
                {
                    bFirin = Genel.baglanti.TekDeger("SELECT firinBayi FROM frBayiFirinFabrika WHERE ID = " + _anaBayi.ToString()).ToString();
                }
                int sira = Yazici.baslangicFaturaSira;
                // A Koli-type invoice is printed for _servisNo and _bayiAdi, with trh given as the
                // date and as both values from Fonksiyonlar.gettrh. The grid is reloaded
                // afterwards whatever FaturaYazdir returns.
                if (FaturaGoster.FaturaYazdir("", _servisNo, _bayiAdi, "", "", "", new List<int>(), trh, Fonksiyonlar.gettrh(trh), Fonksiyonlar.gettrh(trh), FaturaTipi.Koli, "", false, "fatura"))
                {
                }

                yenile();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when called from Dispose(), then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
