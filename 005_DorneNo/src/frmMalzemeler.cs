/*
 * Lists the stock of materials or products for a chosen date and depot, collects counted
 * quantities and posts the differences as stock movements. The toolbar date, depot and stock-type
 * editors feed yenile, which refills the frUrun table and computes each row's value. Counts reach
 * the Sayım column by typing, the kiosk keypad, a text file, a barcode file or a web transfer, and
 * barButtonItem1 turns them into frMalzemeHareket rows. CustomUnboundColumnData fills the
 * second-unit column and any added extra-info columns with database queries. gmiktar carries a
 * base-unit quantity from CellValueChanging to CellValueChanged while a row's unit is switched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DorneNo.FKMDataset;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.IO;
using System.Data.SqlClient;

namespace DorneNo
{
    public partial class frmMalzemeler : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Quantity of the row being edited, converted to the product's own unit (0) before a unit
        /// change. It is set in gridMalzemeler_CellValueChanging and read and cleared in
        /// gridMalzemeler_CellValueChanged. Null there means the row's current miktar is used as it
        /// stands.
        /// </summary>
        private Object gmiktar = null;

        public frmMalzemeler()
        {
            InitializeComponent();

            // When the second unit is off, the column is hidden and AllowShowHide is cleared, so
            // the user cannot bring it back from column customization.
            if (GlobalDegiskenler.Birim2 == false)
            {
                birim2miktar.Visible = false;
                birim2miktar.OptionsColumn.AllowShowHide = false;
            }

            // When this flag is false the depot selector is never shown, and yenile works with
            // whatever value barEditItem2 holds.
            if (SysaVo.Sifre.FirmaBilgileri.Ozellik11 == false)
            {
                barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        private void frmMalzemeler_Load(object sender, EventArgs e)
        {
            // The kiosk toggle is restored from the stored setting, where "1" means checked and
            // anything else, including a missing value, means unchecked.
            barCheckItem1.Checked = SolviRo.AyarlariKaydet.AyarGetir("MalzemelerKioskCheck") == "1";

            // The designed layout is saved under the "_orj" key before the user's layout is
            // restored. yerleşimiSıfırla reads that key back. If the two lines were swapped, the
            // reset target would become the user's own layout.
            gridMalzemeler.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "Malzemeler_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridMalzemeler.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "Malzemeler", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // "Tüm Depolar" is a real combo entry, not a placeholder. yenile compares against this
            // exact text to load all depots, and barButtonItem1_ItemClick refuses to post counts
            // while it is selected.
            repositoryItemComboBox1.Items.Add("Tüm Depolar");
            DataTable dt = GlobalDegiskenler.depolar();
            foreach (DataRow row in dt.Rows)
                repositoryItemComboBox1.Items.Add(row["depoKodu"].ToString().Trim());
            // Setting the depot raises barEditItem2_EditValueChanged and so yenile, when the value
            // differs from the current one.
            barEditItem2.EditValue = SolviRo.Genel.DepoKodu;


            // Fills the unit lookup used by the Birim column with the constant rows of type
            // "birim". The lookup shows deger1 and stores sabitID in the row's birim field.
            this.frSabitlerTableAdapter.Fill(this.fKMSabitler.frSabitler, "birim");
            // The date is assigned last, so a refresh it raises through
            // barEditItem1_EditValueChanged finds the depot list and the unit lookup already
            // filled.
            this.barEditItem1.EditValue = GlobalDegiskenler.logindatetime.Value;
        }

        private void frmMalzemeler_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the kiosk toggle as "1" or "0", the same encoding frmMalzemeler_Load reads.
            SolviRo.AyarlariKaydet.AyarYaz("MalzemelerKioskCheck", barCheckItem1.Checked ? "1" : "0");

            // Saves the current layout under the user key, not the "_orj" key, so the next load
            // restores it.
            gridMalzemeler.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "Malzemeler", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void gridUrun_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The selected date is truncated to midnight. The SQL below compares it with KISATARIH
            // of each document date, so every document dated on or before that day counts.
            DateTime tarih = Convert.ToDateTime(barEditItem1.EditValue).Date;
            // Second-unit stock as of the date: non-return purchase lines, minus return lines,
            // plus delivery-note lines not linked to an invoice (faturaID <= 0), minus second-unit
            // shipment quantities. For example, 10 bought, 2 returned, 3 on notes and 4 shipped
            // gives 10 - 2 + 3 - 4 = 7. Any failure leaves the cell without a value.
            if (e.Column.FieldName == "birim2miktar")
            {
                try
                {
                    Int64 urunID = Convert.ToInt64(gridMalzemeler.GetRowCellValue(e.RowHandle, "urunID"));
                    Decimal hareket = Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(SUM(adet2birim), 0) FROM frGelenFaturaDetay WHERE malzemeID = @urunID AND iade = 0 AND gelenFaturaID IN (SELECT ID FROM frGelenFaturaHeader WHERE dbo.KISATARIH(faturaTarihi) <= @tarih)",
                        new SqlParameter[] 
                        { 
                            SolviRo.Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih),
                            SolviRo.Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),

                        }, false));

                    hareket -= Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(SUM(adet2birim), 0) FROM frGelenFaturaDetay WHERE malzemeID = @urunID AND iade = 1 AND gelenFaturaID IN (SELECT ID FROM frGelenFaturaHeader WHERE dbo.KISATARIH(faturaTarihi) <= @tarih)",
                        new SqlParameter[] 
                        { 
                            SolviRo.Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih),
                            SolviRo.Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),

                        }, false));

                    hareket += Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(SUM(miktar2birim), 0) FROM frGelenIrsaliyeDetay WHERE malzemeID = @urunID AND GelenIrsaliyeID IN (SELECT ID FROM frGelenIrsaliye WHERE dbo.KISATARIH(irsaliyeTarihi) <= @tarih AND faturaID <= 0)",
                        new SqlParameter[] 
                        { 
                            SolviRo.Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih),
                            SolviRo.Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),

                        }, false));

                    Decimal satis = Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(SUM(satisMiktari2Birim), 0) FROM frSevkiyat WHERE urunNO = @urunID AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) <= @tarih",
                        new SqlParameter[] 
                        { 
                            SolviRo.Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih),
                            SolviRo.Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),

                        }, false));

                    e.Value = hareket - satis;
                }
                catch (Exception ex)
                { ex.ToString(); }
            }

            // Added columns are named "Urun_<field>" by sütunEkleToolStripMenuItem_Click. A field
            // name must split on '_' into exactly two parts, so birim2miktar and all designed
            // columns leave here.
            Int64 kullaniciID = 0;
            string[] split = e.Column.FieldName.Split(new Char[] { '_' });
            if (split.Length != 2)
                return;

            if (split[0] == "Urun")
                kullaniciID = Convert.ToInt64(gridMalzemeler.GetRowCellValue(e.RowHandle, "urunID"));

            // A row whose urunID converts to 0, or a prefix other than "Urun", gets no value.
            if (kullaniciID == 0)
                return;

            if (split[0] == "Urun")
            {
                // Returns the first deger stored in frEkBilgi for this product under table name
                // "frUrun" and the requested field. With no match the cell gets whatever TekDeger
                // returns for an empty result.
                e.Value = SolviRo.Genel.baglanti.TekDeger("SELECT TOP 1 deger FROM frEkBilgi WHERE " +
                    "   tabloAdi = 'fr" + split[0] + "' AND " +
                    "   ID = " + kullaniciID + " AND " +
                    "   alan = @alan",
                    new SqlParameter[]
                    {
                        SolviRo.Genel.baglanti.SetParameter("@alan", SqlDbType.VarChar, split[1]),
                    }, false);
                return;
            }
        }

        private void gridMalzemeler_DoubleClick(object sender, EventArgs e)
        {
            // The focused row is used rather than the clicked point. IsDataRow screens out group
            // rows and the auto-filter row, which have no urunID.
            int focusedRowHandle = this.gridMalzemeler.FocusedRowHandle;
            DevExpress.XtraGrid.Views.Grid.GridView viewConstraints = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            Int64 id;
            if (viewConstraints.IsDataRow(focusedRowHandle))
            {
                id = Int64.Parse(viewConstraints.GetRowCellValue(focusedRowHandle, this.gridMalzemeler.Columns["urunID"]).ToString());

                // The detail form is opened non-modally with the product id and the current stock
                // type ("M" or "U"), so several can be open at once.
                SatisSevkiyatTransfer.frmMalzemeIslemleri malzeme = new SatisSevkiyatTransfer.frmMalzemeIslemleri(id, barEditItem3.EditValue.ToString());
                malzeme.Show();
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The depot is blanked when depot tracking is off. The "Tüm Depolar" check then cannot
            // match, and movements are posted with an empty depot.
            String depokodu = barEditItem2.EditValue.ToString();

            if (!GlobalDegiskenler.Depo)
            {
                depokodu = "";
            }

            if (depokodu == "Tüm Depolar")
                return;

            // Answering Yes cancels the posting so the user can print the report first. Only No
            // continues.
            if (SolviRo.MesajKutusu.Goster("Sayım miktarlarını onaylamadan önce, daha sonra sayım açıklarını görebilmek için rapor yazdırmanız önerilmektedir. Rapor yazdırmadıysanız, şimdi yazdırmak için bu işlemi kesmek istermisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return;

            for (int rowHandle = 0; rowHandle < gridMalzemeler.RowCount; rowHandle++)
            {
                // Rows whose Sayım is still DBNull are skipped. Only counted rows produce
                // movements.
                if (gridMalzemeler.GetRowCellValue(rowHandle, "sayim") != DBNull.Value)
                {
                    DateTime tarih = Convert.ToDateTime(barEditItem1.EditValue).Date;

                    Int64 urunID = Convert.ToInt64(gridMalzemeler.GetRowCellValue(rowHandle, "urunID"));

                    decimal birimFiyat = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(gridMalzemeler.GetRowCellValue(rowHandle, "perakendeFiyati"), 0));

                    Decimal miktar = Convert.ToDecimal(gridMalzemeler.GetRowCellValue(rowHandle, "miktar"));
                    Decimal sayim = Convert.ToDecimal(gridMalzemeler.GetRowCellValue(rowHandle, "sayim"));

                    // The difference is counted minus system stock in the row's current unit. For
                    // example, counted 12 against 10 gives +2, posted as "Giriş" 2. Counted 7
                    // against 10 gives -3, posted as "Çıkış" with miktar 3 and toplamTutar -3 ×
                    // price. A zero difference posts nothing.
                    decimal sayimAcigi = sayim - miktar;

                    if (sayimAcigi != 0)
                    {
                        // The difference is in the row's chosen unit; it is posted in the product's own unit (0).
                        Int64 olcuBirimi = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(gridMalzemeler.GetRowCellValue(rowHandle, "birim"), 0));
                        // The sign chosen for islemTipi is that of the converted amount, so
                        // direction and quantity both refer to the product's own unit.
                        // olcuBirimiID is then stored as 0.
                        sayimAcigi = Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT dbo.BIRIMDONUSTUR(@urunID, @olcuBirimi, 0, @miktar)", new SqlParameter[] {
                        SolviRo.Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                        SolviRo.Genel.baglanti.SetParameter("@olcuBirimi", SqlDbType.BigInt, olcuBirimi),
                        SolviRo.Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, sayimAcigi)}, false));
                        SolviRo.Genel.baglanti.TekDeger("INSERT INTO frMalzemeHareket(malzemeID, depo, islemTarihi, islemTipi, kaynakTipi, kaynakID, miktar, birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, olcuBirimiID, uretimHesaplananMiktar, irsaliyeID) VALUES(@malzemeID, @depo, @islemTarihi, @islemTipi, @kaynakTipi, @kaynakID, @miktar, @birimFiyat, @toplamTutar, @aciklama, @evrakNo, @subeKodu, @olcuBirimiID, @uretimHesaplananMiktar, @irsaliyeID)",
                                 new SqlParameter[] 
                                 { 
                                 SolviRo.Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, urunID),
                                 SolviRo.Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, depokodu),
                                 SolviRo.Genel.baglanti.SetParameter("@islemTarihi", SqlDbType.SmallDateTime, tarih),
                                 SolviRo.Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, sayimAcigi > 0 ? "Giriş" : "Çıkış"),
                                 SolviRo.Genel.baglanti.SetParameter("@kaynakTipi", SqlDbType.VarChar, "Sayım"),
                                 SolviRo.Genel.baglanti.SetParameter("@kaynakID", SqlDbType.BigInt, 0),
                                 SolviRo.Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, sayimAcigi < 0 ? -sayimAcigi : sayimAcigi),
                                 SolviRo.Genel.baglanti.SetParameter("@birimFiyat", SqlDbType.Decimal, birimFiyat),
                                 SolviRo.Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, sayimAcigi * birimFiyat),
                                 SolviRo.Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, tarih.ToShortDateString() + " Tarihli Sayım Farkı"),
                                 SolviRo.Genel.baglanti.SetParameter("@evrakNo", SqlDbType.VarChar, ""),
                                 SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu),
                                 SolviRo.Genel.baglanti.SetParameter("@olcuBirimiID", SqlDbType.BigInt, 0),
                                 SolviRo.Genel.baglanti.SetParameter("@uretimHesaplananMiktar", SqlDbType.Decimal, 0),
                                 SolviRo.Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt, 0),
                                 }, false);
                    }
                }
            }

            // The table is refilled after posting. Since the adapter clears before filling, the
            // counts typed in the grid are replaced by what the fill query returns.
            yenile();
        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            yenile();
        }

        private void yenile()
        {
            // yenile is the single refresh path for date, depot and stock-type changes, and for
            // the end of posting and count deletion.
            DateTime tarih = Convert.ToDateTime(barEditItem1.EditValue).Date;
            string depokodu = barEditItem2.EditValue.ToString();

            // The window title follows the stock type: "M" gives "Malzeme Deposu" and anything
            // else "Ürün Deposu".
            this.Text = (barEditItem3.EditValue.ToString() == "M" ? "Malzeme" : "Ürün") + " Deposu";

            // "Tüm Depolar" selects the fill without a depot filter. Any other entry is passed as
            // the depot code. Both take the branch code, stock type, date and the
            // EldeKalanOtomatik setting.
            if (depokodu == "Tüm Depolar")
            {
                this.frUrunTableAdapter.FillForDepo(this.fKMUrun.frUrun, SolviRo.Genel.SubeKodu, barEditItem3.EditValue.ToString(), tarih, SolviRo.Genel.EldeKalanOtomatik);
            }
            else
            {
                this.frUrunTableAdapter.FillForDepoByDepo(this.fKMUrun.frUrun, SolviRo.Genel.SubeKodu, barEditItem3.EditValue.ToString(), depokodu, tarih, SolviRo.Genel.EldeKalanOtomatik);
            }

            // Değer is computed here rather than in SQL: miktar × perakendeFiyati, with either
            // null taken as 0. For example, 3.5 × 20 = 70. It is not recalculated when miktar
            // changes later in the grid.
            foreach (DataRow row in fKMUrun.frUrun.Rows)
            {
                row["deger"] = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(row["miktar"], 0)) * Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(row["perakendeFiyati"], 0));
            }
        }

        private void gridMalzemeler_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // This runs before the new unit is committed, so the birim read here is still the old
            // unit. The quantity is converted from that unit to the product's own unit (0) and
            // kept in gmiktar.
            if (e.Column.FieldName == "birim")
            {
                Int64 stokID = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(gridMalzemeler.GetRowCellValue(e.RowHandle, "urunID"), 0));
                Int64 olcuBirimi = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(gridMalzemeler.GetRowCellValue(e.RowHandle, "birim"), 0));
                Decimal miktar = Convert.ToDecimal(gridMalzemeler.GetRowCellValue(e.RowHandle, "miktar"));

                gmiktar = Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT dbo.BIRIMDONUSTUR(" + stokID + ", " + olcuBirimi + ", 0, @miktar)", new SqlParameter[] {
                SolviRo.Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, miktar)}, false));
            }
        }

        private void gridMalzemeler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Both handlers are detached because the SetRowCellValue calls below would otherwise
            // raise them again for sayimAcigi or miktar. They are reattached at the end.
            gridMalzemeler.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMalzemeler_CellValueChanged);
            gridMalzemeler.CellValueChanging -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMalzemeler_CellValueChanging);
            if (e.Column.FieldName == "sayim")
            {
                if (gridMalzemeler.GetRowCellValue(e.RowHandle, "sayim") != DBNull.Value)
                {
                    decimal sayim = Convert.ToDecimal(gridMalzemeler.GetRowCellValue(e.RowHandle, "sayim"));
                    decimal miktar = Convert.ToDecimal(gridMalzemeler.GetRowCellValue(e.RowHandle, "miktar"));

                    // Sayım Açığı is counted minus stock, e.g. 8 - 10 = -2. A cleared count leaves
                    // the old difference in place.
                    gridMalzemeler.SetRowCellValue(e.RowHandle, "sayimAcigi", sayim - miktar);
                }
            }
            else if (e.Column.FieldName == "birim")
            {
                Int64 stokID = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(gridMalzemeler.GetRowCellValue(e.RowHandle, "urunID"), 0));
                Int64 olcuBirimi = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(gridMalzemeler.GetRowCellValue(e.RowHandle, "birim"), 0));
                Decimal miktar = Convert.ToDecimal(gridMalzemeler.GetRowCellValue(e.RowHandle, "miktar"));

                // Converts the base-unit quantity from gmiktar into the newly chosen unit. If
                // CellValueChanging did not run for this change, the current miktar is used as the
                // base quantity.
                miktar = Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT dbo.BIRIMDONUSTUR(" + stokID + ", 0, " + olcuBirimi + ", @miktar)", new SqlParameter[] {
                SolviRo.Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, gmiktar == null ? miktar : Convert.ToDecimal(gmiktar))}, false));

                // Cleared so a stale quantity from this row cannot leak into the next unit change.
                gmiktar = null;

                gridMalzemeler.SetRowCellValue(e.RowHandle, "miktar", miktar);
            }
            gridMalzemeler.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMalzemeler_CellValueChanged);
            gridMalzemeler.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMalzemeler_CellValueChanging);
        }

        private void repositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the radio group's in-place value into barEditItem3 first. Without
            // it, yenile would still read the previous stock type.
            this.barManager1.ActiveEditItemLink.PostEditor();
            yenile();
        }

        private void barEditItem2_EditValueChanged(object sender, EventArgs e)
        {
            yenile();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmSayimSil satir = new DorneNo.Tanimlamalar.frmSayimSil();
            // The delete dialog receives the current stock type. The grid is refreshed only when
            // it closes with OK.
            satir.urunMalzeme = barEditItem3.EditValue.ToString();
            if (satir.ShowDialog() == DialogResult.OK)
            {
                yenile();
            }
        }

        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView myView = gridMalzemeler;

            if (myView != null)
            {
                // The file name is relative, so the PDF lands in the process's current directory
                // and overwrites any earlier export there.
                myView.ExportToPdf("Malzemeler.pdf");
                Process cikti = new Process();
                cikti.StartInfo.FileName = "AcroRd32.exe";
                cikti.StartInfo.Arguments = "Malzemeler.pdf";
                // If the viewer cannot be started, the error is ignored and the exported file
                // stays on disk.
                try
                {
                    cikti.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView myView = gridMalzemeler;
            if (myView != null)
            {
                // Same pattern as the PDF export: a relative XLS file, then an attempt to open it,
                // with start errors ignored.
                myView.ExportToXls("Malzemeler.xls");
                Process cikti = new Process();
                cikti.StartInfo.FileName = "Excel.exe";
                cikti.StartInfo.Arguments = "Malzemeler.xls";
                try
                {
                    cikti.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The link is bound to gridControl1, so the preview prints the grid as shown, with the
            // title added by printableComponentLink1_CreateReportHeaderArea.
            printableComponentLink1.ShowPreview();
        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the designed layout saved under "_orj" in frmMalzemeler_Load. The user key
            // is overwritten only when the form closes.
            this.gridMalzemeler.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "Malzemeler_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }
        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            XtraGridCustomuzation xgc = new XtraGridCustomuzation(this.gridMalzemeler);
            xgc.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfg = new SaveFileDialog();
            sfg.InitialDirectory = Application.StartupPath;
            sfg.Filter = "XML File|*.xml";

            if (sfg.ShowDialog() == DialogResult.OK)
            {
                // Writes the full grid layout to the chosen XML file.
                // geriYükleToolStripMenuItem_Click reads the same format back.
                gridMalzemeler.SaveLayoutToXml(sfg.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog sfg = new OpenFileDialog();
            sfg.InitialDirectory = Application.StartupPath;
            sfg.Filter = "XML File|*.xml";

            if (sfg.ShowDialog() == DialogResult.OK)
            {
                // Loads a layout written by yedekleToolStripMenuItem_Click. Columns named in the
                // file but absent from the grid are not created by this call.
                gridMalzemeler.RestoreLayoutFromXml(sfg.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void printableComponentLink1_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            DateTime tarih = Convert.ToDateTime(barEditItem1.EditValue).Date;
            int y = 0;
            // Specify the report header's text.
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);

            RectangleF r = new RectangleF(0, y, e.Graph.ClientPageSize.Width, 15);
            // One centred bold line, 15 units high across the page width: "ÜRÜN DEPOSU" for stock
            // type "U" and "MALZEME DEPOSU" otherwise.
            e.Graph.DrawString((barEditItem3.EditValue.ToString() == "U" ? "ÜRÜN" : "MALZEME") + " DEPOSU", Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar button reuses the context-menu handler. Its null arguments are never
            // read there.
            yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int rowHandle = 0; rowHandle < gridMalzemeler.RowCount; rowHandle++)
            {
                // Each write raises CellValueChanged, so Sayım Açığı becomes 0 - miktar for every
                // row. A zero count is not DBNull, so posting afterwards treats every row as
                // counted.
                gridMalzemeler.SetRowCellValue(rowHandle, "sayim", 0);
            }
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            if (op.ShowDialog() != DialogResult.OK)
                return;

            // The file is read in the Turkish Windows code page. Each line is "urunID;count".
            using (StreamReader sr = new StreamReader(op.FileName, Encoding.GetEncoding("windows-1254")))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    string[] parcala = line.Split(new Char[] { ';' });

                    Int64 malzemeID = Convert.ToInt64(parcala[0]);

                    for (int rowHandle = 0; rowHandle < gridMalzemeler.RowCount; rowHandle++)
                    {
                        if (Convert.ToInt64(gridMalzemeler.GetRowCellValue(rowHandle, "urunID")) == malzemeID)
                        {
                            // Both '.' and ',' become the local decimal separator, so "1042;12,5"
                            // and "1042;12.5" both set 12.5 on the row whose urunID is 1042. Only
                            // the first matching row is written, and ids absent from the grid are
                            // ignored.
                            gridMalzemeler.SetRowCellValue(rowHandle, "sayim", Convert.ToDecimal(parcala[1].Replace('.', SolviRo.Fonksiyonlar.DecimalSeparator()).Replace(',', SolviRo.Fonksiyonlar.DecimalSeparator())));
                            break;
                        }
                    }
                }
            }
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IxriRio.WebSayimTransfer frm = new IxriRio.WebSayimTransfer();
            frm.Sunucu = DorneNo.frmParametreler.SabitOku("WebSayimSunucusu");
            frm.VeriTabani = DorneNo.frmParametreler.SabitOku("WebSayimVeriTabani");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // When the dialog asks for a reset, every count is zeroed before the transferred
                // ones are written. Products missing from the transfer then end up with 0 rather
                // than their previous count.
                if (frm.Sifirla)
                {
                    barButtonItem4_ItemClick(null, null);
                }
                foreach (IxriRio.SayimData item in frm.Sayimlar)
                {
                    for (int rowHandle = 0; rowHandle < gridMalzemeler.RowCount; rowHandle++)
                    {
                        if (item.UrunID == Convert.ToInt64(gridMalzemeler.GetRowCellValue(rowHandle, "urunID")))
                        {
                            gridMalzemeler.SetRowCellValue(rowHandle, "sayim", item.SayimMiktari);
                            break;
                        }
                    }
                }
            }
        }

        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem1.Checked)
            {
                // In kiosk mode the grid itself cannot be edited. Values are entered only through
                // the numeric keypad opened by gridMalzemeler_Click.
                gridMalzemeler.OptionsBehavior.Editable = false;
            }
            else
            {
                gridMalzemeler.OptionsBehavior.Editable = true;
            }

        }

        /// <summary>
        /// The keypad opens only in kiosk mode, on a current row, and on a column that allows
        /// editing. Among the designed columns only Birim and Sayım Miktarı leave AllowEdit on.
        /// </summary>
        private void gridMalzemeler_Click(object sender, EventArgs e)
        {
            if (barCheckItem1.Checked == false)
                return;
            if (frUrunBindingSource.Count <= 0)
                return;
            if (frUrunBindingSource.CurrencyManager.Current == null)
                return;
            if (gridMalzemeler.FocusedColumn.OptionsColumn.AllowEdit == false)
                return;

            DataRowView row = (DataRowView)frUrunBindingSource.CurrencyManager.Current;
            // The keypad starts from the current cell value rounded to 2 decimals and shows the
            // column caption as its prompt.
            string sonuc = SolviRo.Numerik_Klavye.Goster(gridMalzemeler.FocusedColumn.Caption + " :", SolviRo.Fonksiyonlar.Yuvarla(row[gridMalzemeler.FocusedColumn.FieldName], 2), false, 0.9, Properties.Resources.truck, SolviRo.Genel.DecimalChar.ToString());

            decimal gelen;
            // A result that does not parse as a decimal, such as an empty string after cancelling,
            // leaves the cell unchanged. A parsed value goes through CellValueChanged like a typed
            // one.
            if (decimal.TryParse(sonuc, out gelen))
            {
                gridMalzemeler.SetRowCellValue(gridMalzemeler.FocusedRowHandle, gridMalzemeler.FocusedColumn, gelen);
            }

        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            if (op.ShowDialog() != DialogResult.OK)
                return;

            // Each line holds one scanned barcode. Counts are first tallied per distinct barcode,
            // then written to the grid.
            List<BarkodUrun> urunler = new List<BarkodUrun>();
            using (StreamReader sr = new StreamReader(op.FileName, Encoding.GetEncoding("windows-1254")))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    Boolean bulundu = false;
                    foreach (BarkodUrun item in urunler)
                    {
                        // A repeated barcode adds its multiplier again. For example, a barcode
                        // with multiplier 6 scanned three times yields 18.
                        if (line == item.Barkod)
                        {
                            item.Adet += item.Katsayi;
                            bulundu = true;
                            break;
                        }
                    }

                    if (bulundu == false)
                    {
                        DataTable dt = new DataTable();
                        // A new barcode is matched against the product extra-info fields whose
                        // name starts with "BARKO". The matching row's ID is the product id, and
                        // deger2 is its multiplier.
                        SolviRo.Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan like 'BARKO%' AND deger = @deger",
                            new SqlParameter[]
                            {
                                SolviRo.Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, line),
                            }, false);
                        // Unknown barcodes are not added to the list, so they are looked up again
                        // each time they recur and are otherwise ignored.
                        if (dt.Rows.Count > 0)
                        {
                            BarkodUrun urun = new BarkodUrun();
                            urun.Barkod = line;
                            urun.UrunID = Convert.ToInt64(dt.Rows[0]["ID"]);
                            try
                            {
                                urun.Katsayi = Convert.ToInt32(dt.Rows[0]["deger2"]);
                            }
                            catch (Exception)
                            {
                                // A deger2 that cannot be converted to an integer, such as a null,
                                // makes one scan count as one unit.
                                urun.Katsayi = 1;
                            }
                            urun.Adet = urun.Katsayi;
                            urunler.Add(urun);
                        }
                    }
                }
            }

            foreach (BarkodUrun item in urunler)
            {
                for (int rowHandle = 0; rowHandle < gridMalzemeler.RowCount; rowHandle++)
                {
                    if (Convert.ToInt64(gridMalzemeler.GetRowCellValue(rowHandle, "urunID")) == item.UrunID)
                    {
                        // Each list entry overwrites Sayım on the first row with its product id.
                        // When two barcodes point to one product, the later entry's total is the
                        // one left, and products not scanned keep their current count.
                        gridMalzemeler.SetRowCellValue(rowHandle, "sayim", item.Adet);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// One entry per distinct barcode found in the file. Katsayi is the units added per scan
        /// and Adet the running total.
        /// </summary>
        private class BarkodUrun
        {
            private string barkod;

            public string Barkod
            {
                get { return barkod; }
                set { barkod = value; }
            }

            private Int64 urunID;

            public Int64 UrunID
            {
                get { return urunID; }
                set { urunID = value; }
            }

            private Int32 katsayi;

            public Int32 Katsayi
            {
                get { return katsayi; }
                set { katsayi = value; }
            }

            private Int32 adet;

            public Int32 Adet
            {
                get { return adet; }
                set { adet = value; }
            }

        }

        private void sütunEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SutunEkleForm frm = new SutunEkleForm();
            // Only the "Urun" table is offered, matching the one prefix
            // gridUrun_CustomUnboundColumnData resolves.
            frm.Tablolar = new string[] { "Urun" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.Caption = frm.Sutun;
                // The field name "<table>_<field>" is what gridUrun_CustomUnboundColumnData splits
                // to find the frEkBilgi field. The column is unbound, so its values come only from
                // that handler.
                col.FieldName = frm.Tablo + "_" + frm.Sutun;
                col.OptionsColumn.AllowEdit = false;
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;

                gridMalzemeler.Columns.Add(col);

                // The column is made visible only after it is added to the view.
                col.Visible = true;
            }
        }
    }
}
