/*
 * Drives the sales grid of frmSatis: it fills computed columns, rewrites shorthand collection
 * amounts, colours rows, builds per-dealer footer totals and blocks quantity edits on invoiced
 * rows. Computed values come from the bound frSevkiyat table, the dt_kategori table and direct SQL
 * lookups through Genel.baglanti.TekDeger. Several toolbar handlers build waybills from the form's
 * service date, number and unit, or from the first selected row. Each passes the string[,] from
 * IrsaliyeYazdir to SendeIrsaliye and then calls girisEkrani. A scale form held in
 * GlobalDegiskenler shows the selected dealer and product, and its weighing event writes
 * quantities back into the focused row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolviRo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace DorneNo
{
    public partial class frmSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rewrites what the user types into tahsilatTutari before the grid accepts it, using
        /// shorthand markers. Other columns, and a focused handle of -1 or below, pass through
        /// unchanged.
        /// </summary>
        private void gridSatis_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gridSatis.FocusedRowHandle > -1)
            {

                if (gridSatis.FocusedColumn.FieldName == "tahsilatTutari")
                {
                    // The checks run in this order: any minus sign fills in the row's Bakiye, then
                    // "**" fills in the row's toplamTutar, then a single "*" fills in the dealer's
                    // total. "**" must be tested before '*' because any text holding "**" also
                    // holds '*'. For example, typing "-" on a row whose Bakiye is 340 stores 340.
                    if (e.Value.ToString().Contains('-'))
                    {
                        e.Value = Convert.ToDecimal(gridSatis.GetRowCellValue(gridSatis.FocusedRowHandle, gridSatis.Columns["Bakiye"]));
                    }
                    else if (e.Value.ToString().Contains("**"))
                    {
                        e.Value = Convert.ToDecimal(gridSatis.GetRowCellValue(gridSatis.FocusedRowHandle, gridSatis.Columns["toplamTutar"]));
                    }
                    else if (e.Value.ToString().Contains('*'))
                    {
                        // The loop walks the binding source's own list, and the focused row's
                        // toplamTutar is included because it belongs to the same dealer.
                        decimal toplam = 0;
                        // This totals toplamTutar over every row of the same dealer. For example,
                        // rows of 120 and 80 for dealer 5 give 200. A DBNull total counts as
                        // zero.
                        foreach (DataRowView dr in frSevkiyatBindingSource)
                            if (Convert.ToInt64(dr["frBayiNo"]) == Convert.ToInt64(gridSatis.GetRowCellValue(gridSatis.FocusedRowHandle, "frBayiNo")))
                                toplam += Convert.ToDecimal(Fonksiyonlar.DBValue(dr["toplamTutar"], 0));

                        e.Value = toplam;
                    }
                }
            }
        }

        /// <summary>
        /// Supplies values for unbound grid columns. The grid raises this for each unbound cell it
        /// needs, so the SQL lookups below run per cell rather than once per load.
        /// </summary>
        private void gridSatis_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // KREDIKARTI DEĞİŞKEN OLARAK GRİDE YAZDIRILIYOR
            if (!_konsolide)
            {
                // This runs only when _konsolide is false. The card total is the sum of
                // khIslemTutari in frKasaHareketleri for the row's Servis_ID, and ISNULL gives 0
                // when nothing matches. An empty Servis_ID leaves the cell unset. The chain below
                // still runs for colKrediKarti and stops at the final else, because that name has
                // no '_'.
                if (e.Column.FieldName == "colKrediKarti")
                {
                    string servisID = gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["Servis_ID"]).ToString();

                    if (servisID != "")
                    {
                        decimal bankaTutari = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(SUM(khIslemTutari), 0) FROM frKasaHareketleri WHERE sevkiyatID = @sevkiyatID",
                            new SqlParameter[] { new SqlParameter("@sevkiyatID", servisID) }));

                        e.Value = bankaTutari;
                    }
                }
            }
            // Günlük Toplam. BU dataset dışardan kendi bayi ürünlerini çekiyor.
                if (e.Column.FieldName == "gridGunlukToplam" && gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"]).ToString() != "")
                {

                    // Net sales for the row's dealer are summed over every row of
                    // fKMSevkiyat.frSevkiyat, not only the grid's visible rows. Each row adds
                    // toplamTutar minus toplamIadeTutari and toplamBayatIadeTutari, with missing
                    // values taken as 0. Example: rows (120, 10, 5) and (80, 0, 0) give 105 + 80 =
                    // 185. A row with an empty frBayiNo skips this branch and returns in the final
                    // else.
                    string bayiNo = gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"]).ToString();

                    decimal toplam = 0;

                    foreach (DataRow row in fKMSevkiyat.frSevkiyat.Rows)
                    {
                        if (bayiNo == (row["frBayiNo"].ToString()))
                        {
                            toplam += Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamTutar"], 0)) - (Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamIadeTutari"], 0)) + Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamBayatIadeTutari"], 0)));
                        }
                    }

                    e.Value = toplam;
                }
            // Günlük bakiye.
                else if (e.Column.FieldName == "gridGunlukBakiye")
                {

                    // This is the same net sales figure, minus the dealer's collections:
                    // tahsilatTutari plus cekToplami on each row. Example: net sales of 185 with
                    // collections of 100 and cheques of 20 give 65.
                    string bayiNo = gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"]).ToString();

                    decimal toplam = 0;
                    decimal tahsilat = 0;

                    foreach (DataRow row in fKMSevkiyat.frSevkiyat.Rows)
                    {
                        if (bayiNo == (row["frBayiNo"].ToString()))
                        {
                            toplam += Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamTutar"], 0)) - (Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamIadeTutari"], 0)) + Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamBayatIadeTutari"], 0)));
                            tahsilat += Convert.ToDecimal(Fonksiyonlar.DBValue(row["tahsilatTutari"], 0)) + Convert.ToDecimal(Fonksiyonlar.DBValue(row["cekToplami"], 0));
                        }
                    }

                    e.Value = toplam - tahsilat;
                }
            // Dünkü bakiye.
                else if (e.Column.FieldName == "gridDunkuBakiye")
                {
                    // The day's balance is computed exactly as for gridGunlukBakiye and then
                    // subtracted from the row's Bakiye, with DBNull taken as 0. Example: a Bakiye
                    // of 300 and a day balance of 65 give 235.
                    string bayiNo = gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["frBayiNo"]).ToString();

                    decimal toplam = 0;
                    decimal tahsilat = 0;

                    foreach (DataRow row in fKMSevkiyat.frSevkiyat.Rows)
                    {
                        if (bayiNo == (row["frBayiNo"].ToString()))
                        {
                            toplam += Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamTutar"], 0)) - (Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamIadeTutari"], 0)) + Convert.ToDecimal(Fonksiyonlar.DBValue(row["toplamBayatIadeTutari"], 0)));
                            tahsilat += Convert.ToDecimal(Fonksiyonlar.DBValue(row["tahsilatTutari"], 0)) + Convert.ToDecimal(Fonksiyonlar.DBValue(row["cekToplami"], 0));
                        }
                    }

                    e.Value = Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, "Bakiye"), 0)) - (toplam - tahsilat);
                }
            // KATEGORİ 
            else if (e.Column.FieldName == "gridKategori")
                {
                    // The lookup runs only while the column is visible, so a hidden column stays
                    // empty. Every dt_kategori row whose urunID equals the row's urunNO is
                    // visited, and the last match wins. With no match the cell stays unset.
                    if (gridSatis.Columns["gridKategori"].Visible)
                    {
                        foreach (DataRow r in dt_kategori.Rows)
                            if (Convert.ToInt64(r["urunID"]) == Convert.ToInt64(gridSatis.GetRowCellValue(e.RowHandle, gridSatis.Columns["urunNO"])))
                            {
                                e.Value = r["kategoriKodu"];
                            }
                    }
                }
            // SABIT GRİD ALANLARI
            else
                {
                    // Any other unbound column is read from frEkBilgi when its name has the form
                    // prefix_field. The prefix gives the table "fr" + prefix and decides which row
                    // value is the ID; the part after '_' becomes alan. Example: "Urun_X" looks up
                    // tabloAdi "frUrun" with the row's urunNO and alan "X". The cell stays unset
                    // for names without exactly one '_', for unknown prefixes and for an ID of 0.
                    long ekID = 0;
                    string[] ek = e.Column.FieldName.Split('_');

                    if (ek.Length != 2) return;

                    if (ek[0] == "BayiFirinFabrika")
                        ekID = Convert.ToInt64(gridSatis.GetRowCellValue(e.RowHandle, "frBayiNo"));
                    else if (ek[0] == "Urun")
                        ekID = Convert.ToInt64(gridSatis.GetRowCellValue(e.RowHandle, "urunNO"));

                    if (ekID == 0) return;

                    e.Value = Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE    tabloAdi = @tabloAdi AND    ID = @ID AND    alan = @alan",
                        new SqlParameter[]
                        {
                            new SqlParameter("@tabloAdi", "fr" + ek[0]),
                            new SqlParameter("@ID", ekID),
                            new SqlParameter("@alan", ek[1])
                        });
                }
        }

        /// <summary>
        /// Opens the distribution form modally for the form's service number, cast to int, and its
        /// distribution unit.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDagitim frm = new frmDagitim(Convert.ToInt32(_servisNo), _dagitimBirimi.ToString());
            frm.ShowDialog();
        }

        /// <summary>
        /// Calls sbik with miktarli set to true; barButtonItem15 calls it with false.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sbik(true);
        }

        /// <summary>
        /// The user is asked first, and answering No leaves everything unchanged. The update clears
        /// irsaliyeSeriNo and irsaliyeSiraNo for this date pattern, service number and unit, but
        /// only where both fatura numbers are empty, so invoiced rows keep their waybill numbers.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MesajKutusu.Goster("Bu işlem sayfadaki irsaliyeleri kalıcı olacak silecektir, devam etmek istediğinize eminmisiniz?", "Önemli Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            // SEVKIYAT_URETIM_GUNCELLE is enabled on its own first, so the trigger starts enabled
            // whatever state it was left in. The next batch disables it, runs the update and
            // enables it again, so the clearing itself does not fire the trigger.
            Genel.baglanti.Kaydet("ALTER TABLE frSevkiyat ENABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE");

            Genel.baglanti.Kaydet("ALTER TABLE frSevkiyat DISABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE " +
                    "UPDATE frSevkiyat " +
                    "SET    irsaliyeSeriNo = '', " +
                    "       irsaliyeSiraNo = '' " +
                    "WHERE " +
                    "       servisTarihi like @servisTarihi " +
                    "       AND servisNo = @servisNo " +
                    "       AND DagitimBirimiAdi = @dagitimBirimi " +
                    "       AND faturaSeriNo = '' AND faturaSiraNo = '' " +
                    "ALTER TABLE frSevkiyat ENABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE ",
                    new SqlParameter[]
                    {
                        new SqlParameter("@servisTarihi", _servisTarihi.ToString()),
                        new SqlParameter("@servisNo", _servisNo.ToString()),
                        new SqlParameter("@dagitimBirimi", _dagitimBirimi.ToString())
                    });

            // The same rule is applied to the bound rows, so the grid shows the cleared numbers
            // without a reload. DBValue with "" makes a DBNull fatura number count as empty.
            foreach (DataRowView dr in frSevkiyatBindingSource)
            {
                if (Fonksiyonlar.DBValue(dr["faturaSeriNo"], "").ToString() == "" && Fonksiyonlar.DBValue(dr["faturaSiraNo"], "").ToString() == "")
                {
                    dr["irsaliyeSeriNo"] = "";
                    dr["irsaliyeSiraNo"] = "";
                }
            }
        }

        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this handler as non-user code, so with Just
        /// My Code it is stepped over. This matters because the grid raises it for every painted
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void gridSatis_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles, which are group rows and other non-data rows, keep the default
            // colours, and so does every row when no row is focused.
            if (e.RowHandle < 0 || view.FocusedRowHandle < 0) return;

            if (view.FocusedRowHandle == e.RowHandle)
            {
                // GRID KOLON BIRLESTIRME ACIKSA
                if (e.Column.OptionsColumn.AllowMerge == DevExpress.Utils.DefaultBoolean.True) return;
                // Every cell of the focused row turns yellow except in columns that have merging
                // turned on.
                e.Appearance.BackColor = Color.Yellow;
            }
            else
            {
                // Other rows are coloured by dealer: blue when frBayiNo is in kritikler, otherwise
                // red when it is in optimaller. A dealer in both lists stays blue because
                // kritikler is tested first.
                long bayiNo = Convert.ToInt64(gridSatis.GetRowCellValue(e.RowHandle, "frBayiNo"));
                if (kritikler.Contains(bayiNo))
                {
                    e.Appearance.BackColor = Color.Blue;
                }
                else if (optimaller.Contains(bayiNo))
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Calls suik with miktarli set to true; barButtonItem16 passes false.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            suik(true);
        }

        /// <summary>
        /// Builds waybills of every type for the whole distribution unit and service, leaving the
        /// dealer and product filters empty. The fifth argument, the preview flag, is true here;
        /// barButtonItem12 is identical except that it passes false.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GlobalDegiskenler.eIrsaliye decides whether the last argument is "eIrsaliye" or
            // "irsaliye". The returned array goes straight to SendeIrsaliye, and girisEkrani runs
            // after that.
            string[,] dizi = Class.NewFaturaGoster.IrsaliyeYazdir(
                _dagitimBirimi.ToString(),
                "", // bayi no
                "", // urun adi
                Convert.ToInt32(_servisNo), // servis no
                true, // önizleme?
                "", // seriNo
                "", // sıra no
                Convert.ToDateTime(Fonksiyonlar.shorttrh(_servisTarihi.ToString())), // tarih
                İrsaliyeTipi.hepsi, // irsaliye tipi
                false,
                false,
                false,
                GlobalDegiskenler.eIrsaliye ? "eIrsaliye" : "irsaliye");
            eEvrakOperations.SendeIrsaliye(dizi);
            girisEkrani();
        }

        /// <summary>
        /// Makes the same call as barButtonItem10, with the preview argument set to false.
        /// </summary>
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string[,] dizi = Class.NewFaturaGoster.IrsaliyeYazdir(
                _dagitimBirimi.ToString(),
                "", // bayi no
                "", // urun adi
                Convert.ToInt32(_servisNo), // servis no
                false, // önizleme?
                "", // seriNo
                "", // sıra no
                Convert.ToDateTime(Fonksiyonlar.shorttrh(_servisTarihi.ToString())), // tarih        
                İrsaliyeTipi.hepsi, // irsaliye tipi
                false,
                false,
                false,
                GlobalDegiskenler.eIrsaliye ? "eIrsaliye" : "irsaliye");
            eEvrakOperations.SendeIrsaliye(dizi);
            girisEkrani();
        }

        /// <summary>
        /// Prints barcodes for the form's service date, number and unit, passing the column name
        /// "satisMiktari".
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSevkiyat.BarkodYazdir(_servisTarihi.ToString(), Convert.ToInt64(_servisNo), _dagitimBirimi.ToString(), "satisMiktari");
        }

        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // _servisNo is cast to int for the report constructor. The unit's ID and name are set
            // through properties before the form is shown modally.
            FKMRapor.frmServisDefteri f = new FKMRapor.frmServisDefteri((int)_servisNo);
            f.DagitimBirimiId = _dagitimBirimiID;
            f.DagitimBirimiAdi = _dagitimBirimi.ToString();
            f.ShowDialog();
        }

        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sbik(false);
        }

        /// <summary>
        /// Works on the first selected row only, and does nothing without a selection, a non-null
        /// Servis_ID cell or a non-null _dagitimBirimi. The branch depends on irsaliyeSiraNo: an
        /// empty value or a single space takes the first path.
        /// </summary>
        void sbik(bool miktarli)
        {
            int[] rows = gridSatis.GetSelectedRows();
            if (rows.Length == 0) return;
            object servisId = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["Servis_ID"]);
            object bayiId = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["frBayiNo"]);
            object sira = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["irsaliyeSiraNo"]);
            object seri = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["irsaliyeSeriNo"]);
            object servisNo = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["servisNo"]);
            object urunNo = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["urunNO"]);
            object urunAdi = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["urunAdi"]);
            if (servisId != null)
            {
                if (_dagitimBirimi != null)
                {
                    // Without a sequence number, the call is made by dealer and the row's own
                    // servisNo, with type iade and the service date. fKMSevkiyat.frSevkiyat is
                    // then refilled for the branch, date, unit and that service number.
                    if (sira.ToString() == string.Empty || sira.ToString() == " ")
                    {

                        // miktarli goes in the fifth argument, the slot that the whole-service
                        // toolbar calls fill with their preview flag.
                        string[,] dizi = Class.NewFaturaGoster.IrsaliyeYazdir(
                            "",
                            bayiId.ToString(),
                            "", // urun adi
                            int.Parse(servisNo.ToString()),
                            miktarli,
                            "", // seriNo
                            "", // sıra no
                            Fonksiyonlar.shorttrh(_servisTarihi.ToString()), // tarih
                            İrsaliyeTipi.iade,
                            false,
                            false,
                            false,
                            GlobalDegiskenler.eIrsaliye ? "eIrsaliye" : "irsaliye");
                        eEvrakOperations.SendeIrsaliye(dizi);
                            frSevkiyatTableAdapter.FillByDagitimServis(fKMSevkiyat.frSevkiyat, Genel.SubeKodu, _servisTarihi.ToString(), _dagitimBirimi.ToString(), Convert.ToInt32(servisNo));
                    }
                    else
                    {
                        // With a sequence number, the call uses the row's series and sequence
                        // instead, with service number 0 and type eirsaliye, and no refill
                        // follows.
                        string[,] dizi = Class.NewFaturaGoster.IrsaliyeYazdir(
                        "",
                            "",
                            "",
                            0,
                            miktarli,
                            seri.ToString(), // seriNo
                            sira.ToString(), // sıra no
                            Fonksiyonlar.shorttrh(_servisTarihi.ToString()), // tarih
                            İrsaliyeTipi.eirsaliye,
                            false,
                            false,
                            false,
                            GlobalDegiskenler.eIrsaliye ? "eIrsaliye" : "irsaliye");
                        eEvrakOperations.SendeIrsaliye(dizi);
                    }
                    // girisEkrani runs after either branch, but only inside the _dagitimBirimi
                    // check.
                    girisEkrani();
                }
            }
        }

        /// <summary>
        /// Follows the same flow as sbik, with two differences. The first branch also passes the
        /// row's urunAdi, and both branches date the call with DateTime.Now instead of the service
        /// date.
        /// </summary>
        void suik(bool miktarli)
        {
            int[] rows = gridSatis.GetSelectedRows();
            if (rows.Length == 0) return;
            object servisId = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["Servis_ID"]);
            object bayiId = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["frBayiNo"]);
            object sira = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["irsaliyeSiraNo"]);
            object seri = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["irsaliyeSeriNo"]);
            object servisNo = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["servisNo"]);
            object urunNo = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["urunNO"]);
            object urunAdi = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["urunAdi"]);
            if (servisId != null)
            {
                if (_dagitimBirimi != null)
                {
                    if (sira.ToString() == string.Empty || sira.ToString() == " ")
                    {
                        string[,] dizi = Class.NewFaturaGoster.IrsaliyeYazdir(
                            "",
                            bayiId.ToString(),
                            urunAdi.ToString(),
                            int.Parse(servisNo.ToString()),
                            miktarli,
                            "", // seriNo
                            "", // sıra no
                            DateTime.Now, // tarih
                            İrsaliyeTipi.iade,
                            false,
                            false,
                            false,
                            GlobalDegiskenler.eIrsaliye ? "eIrsaliye" : "irsaliye");
                        eEvrakOperations.SendeIrsaliye(dizi);
                        frSevkiyatTableAdapter.FillByDagitimServis(fKMSevkiyat.frSevkiyat, Genel.SubeKodu, _servisTarihi.ToString(), _dagitimBirimi.ToString(), Convert.ToInt32(servisNo));
                    }
                    else
                    {
                        string[,] dizi = Class.NewFaturaGoster.IrsaliyeYazdir(
                            "",
                            "",
                            "",
                            0,
                            miktarli,
                            seri.ToString(), // seriNo
                            sira.ToString(), // sıra no
                            DateTime.Now, // tarih
                            İrsaliyeTipi.eirsaliye,
                            false,
                            false,
                            false,
                            GlobalDegiskenler.eIrsaliye ? "eIrsaliye" : "irsaliye");
                        eEvrakOperations.SendeIrsaliye(dizi);
                    }
                }
                // Unlike in sbik, girisEkrani here sits outside the _dagitimBirimi check, so it
                // runs whenever Servis_ID is non-null.
                girisEkrani();
            }
        }
        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            suik(false);
        }

        /// <summary>
        /// Footer totals for gridGunlukToplam, gridGunlukBakiye, gridDunkuBakiye and Bakiye count
        /// each dealer once, so a per-dealer figure repeated on several rows is not added again.
        /// Start resets the column's running total, Calculate adds a row's value only when its
        /// frBayiAdi differs from the previous row's, and Finalize publishes the total.
        /// </summary>
        private void gridSatis_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            DevExpress.XtraGrid.GridColumnSummaryItem item = e.Item as DevExpress.XtraGrid.GridColumnSummaryItem;

            if (Object.Equals("gridGunlukToplam", item.FieldName))
            {
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    // last_bayi is shared by all four summaries, so each one resets it at Start.
                    last_bayi = "";
                    gunlukToplam = 0;
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    // Example: rows ordered A, A, B with values 200, 200 and 50 give 250. The
                    // check compares only with the previous row, so each dealer's rows must be
                    // adjacent; the order A, B, A would count A twice and give 450.
                    if (last_bayi != gridSatis.GetRowCellValue(e.RowHandle, "frBayiAdi").ToString())
                    {
                        last_bayi = gridSatis.GetRowCellValue(e.RowHandle, "frBayiAdi").ToString();
                        gunlukToplam += Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, "gridGunlukToplam"), 0));
                    }
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = gunlukToplam;
                }
            }
            else if (Object.Equals("gridGunlukBakiye", item.FieldName))
            {
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    last_bayi = "";
                    gunlukBakiye = 0;
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    if (last_bayi != gridSatis.GetRowCellValue(e.RowHandle, "frBayiAdi").ToString())
                    {
                        last_bayi = gridSatis.GetRowCellValue(e.RowHandle, "frBayiAdi").ToString();
                        gunlukBakiye += Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, "gridGunlukBakiye"), 0));
                    }
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = gunlukBakiye;
                }
            }
            else if (Object.Equals("gridDunkuBakiye", item.FieldName))
            {
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    last_bayi = "";
                    dunkuBakiye = 0;
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    if (last_bayi != gridSatis.GetRowCellValue(e.RowHandle, "frBayiAdi").ToString())
                    {
                        last_bayi = gridSatis.GetRowCellValue(e.RowHandle, "frBayiAdi").ToString();
                        dunkuBakiye += Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, "gridDunkuBakiye"), 0));
                    }
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = dunkuBakiye;
                }
            }
            else if (Object.Equals("Bakiye", item.FieldName))
            {
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    last_bayi = "";
                    bayiBakiye = 0;
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    if (last_bayi != gridSatis.GetRowCellValue(e.RowHandle, "frBayiAdi").ToString())
                    {
                        last_bayi = gridSatis.GetRowCellValue(e.RowHandle, "frBayiAdi").ToString();
                        bayiBakiye += Convert.ToDecimal(Fonksiyonlar.DBValue(gridSatis.GetRowCellValue(e.RowHandle, "Bakiye"), 0));
                    }
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = bayiBakiye;
                }
            }
        }

        /// <summary>
        /// Opens the bank form for a credit card entry on the first selected row's shipment and
        /// dealer. girisEkrani runs after the modal form closes.
        /// </summary>
        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] rows = gridSatis.GetSelectedRows();
            if (rows.Length == 0) return;
            object servisId = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["Servis_ID"]);
            object bayiId = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["frBayiNo"]);
            object bayiAdi = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["frBayiAdi"]);

            frmBankalar f = new frmBankalar();
            f.KartTipi = "Bayi";
            f.KrediKarti = true;
            f.SevkiyatID = Convert.ToInt64(servisId);
            f.BayiID = Convert.ToInt64(bayiId);
            f.BayiAdi = bayiAdi.ToString();
            f.ShowDialog();
            girisEkrani();
        }

        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] rows = gridSatis.GetSelectedRows();
            if (rows.Length == 0 || rows[0] < 0) return;

            // This needs a selected data row. isShown must be set before Show, because
            // teraziYenile fills the labels only while that flag is true.
            GlobalDegiskenler.beldenoTerazi.isShown = true;
            GlobalDegiskenler.beldenoTerazi.Show();
            teraziYenile();
        }

        /// <summary>
        /// Copies the current selection onto the scale form's labels. Nothing happens unless the
        /// form exists, is flagged as shown and is not disposed.
        /// </summary>
        void teraziYenile()
        {
            if (GlobalDegiskenler.beldenoTerazi != null && GlobalDegiskenler.beldenoTerazi.isShown)
            {
                if (!GlobalDegiskenler.beldenoTerazi.IsDisposed)
                {
                    int[] rows = gridSatis.GetSelectedRows();
                    // No selection is treated as handle -1, so both that case and any negative
                    // handle clear both labels.
                    if (rows.Length == 0) rows = new int[] { -1 };

                    if (rows[0] < 0)
                    {
                        GlobalDegiskenler.beldenoTerazi.lblBayi.Text = "";
                        GlobalDegiskenler.beldenoTerazi.lblUrun.Text = "";
                    }
                    else
                    {
                        string bayi = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["frBayiAdi"]).ToString();
                        string urun = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["urunAdi"]).ToString();

                        GlobalDegiskenler.beldenoTerazi.lblBayi.Text = bayi;
                        GlobalDegiskenler.beldenoTerazi.lblUrun.Text = urun;
                    }

                }
            }
        }

        /// <summary>
        /// Writes e.Tartilan into satisMiktari and e.Tepsi into satisMiktari2Birim of the focused
        /// data row, then passes the row's sevkiyat_ID to TepsileriKaydet. With no focused data row
        /// the reading is ignored.
        /// </summary>
        private void beldenoTerazi_OnTartim(object sender, TartimEventArgs e)
        {
            if (gridSatis.FocusedRowHandle >= 0)
            {
                gridSatis.SetRowCellValue(gridSatis.FocusedRowHandle, gridSatis.Columns["satisMiktari"], e.Tartilan);
                gridSatis.SetRowCellValue(gridSatis.FocusedRowHandle, gridSatis.Columns["satisMiktari2Birim"], e.Tepsi);
                GlobalDegiskenler.beldenoTerazi.TepsileriKaydet(Convert.ToInt64(gridSatis.GetRowCellValue(gridSatis.FocusedRowHandle, "sevkiyat_ID")));
            }
        }

        /// <summary>
        /// Blocks editing of satisMiktari, iadeMiktari and bayatIadeMiktari once faturaSiraNo is
        /// filled, with DBNull counting as empty. The check reads the first selected row rather
        /// than the focused one, and with no selection editing is allowed.
        /// </summary>
        private void gridSatis_ShowingEditor(object sender, CancelEventArgs e)
        {
            int[] rows = gridSatis.GetSelectedRows();
            if (rows.Length < 1) return;

            if (gridSatis.FocusedColumn.FieldName == "satisMiktari" || gridSatis.FocusedColumn.FieldName == "iadeMiktari" || gridSatis.FocusedColumn.FieldName == "bayatIadeMiktari")
            {
                object faturaSiraNo = gridSatis.GetRowCellValue(rows[0], gridSatis.Columns["faturaSiraNo"]);

                if (Fonksiyonlar.DBValue(faturaSiraNo, "").ToString() != "")
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
