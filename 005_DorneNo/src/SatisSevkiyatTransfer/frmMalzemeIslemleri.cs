/*
 * Shows and edits the stock movement rows of one material for the current branch in a grid, and
 * keeps supplier period balances in step with each saved or deleted row. On load, the unit, depot,
 * supplier and product lists are filled, and then the movement rows. When a row is validated, its
 * checks run and the balance changes are made. Once the row is accepted, the whole table is
 * written back through the table adapter. The _eski and _yeni fields carry a row's old and new
 * amount, source, type and date between the validation, balance and delete methods, and
 * _hataMesajı carries the validation message to the invalid-row handler. Toolbar buttons export
 * the grid to XLS or PDF and try to open the file.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DorneNo.SatisSevkiyatTransfer
{
    /// <summary>
    /// A form whose single grid view is both the editor and the trigger for all database writes and
    /// balance updates.
    /// </summary>
    public class frmMalzemeIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Product/material filter passed to the product lookup fill; the constructor overwrites
        /// this default.
        /// </summary>
        string _urunMalzeme = "M";
        /// <summary>
        /// _miktar and _birimFiyat are scratch values for the total recalculation. _yeniTutar and
        /// _eskiTutar are the amounts added to and removed from balances.
        /// </summary>
        decimal _miktar, _birimFiyat, _yeniTutar, _eskiTutar;
        /// <summary>
        /// A source ID of 0 means no balance is credited for the new values.
        /// </summary>
        long _eskiKaynakID, _yeniKaynakID;
        /// <summary>
        /// _hataMesajı holds the reason for the last failed validation and is reset to empty on
        /// success. The two type fields choose between the Alacak and Borç balance calls.
        /// </summary>
        string _hataMesajı = "", _eskiIslemTipi, _yeniIslemTipi;
        /// <summary>
        /// Only the Year and Month of these dates are used, to pick the balance period.
        /// </summary>
        DateTime _eskiTarih, _yeniTarih;
        /// <summary>
        /// Material whose movements are loaded; passed to the movement table fill.
        /// </summary>
        long _malzemeID;
        /// <summary>
        /// -1 means there is no stored record whose amount must be reversed; bakiyeEksilt does
        /// nothing in that case.
        /// </summary>
        long _eskiID = -1;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridMalzemeHareket;
        private DorneNo.FKMDataset.FKMMalzemeHareketDS fKMMalzemeHareketDS;
        private System.Windows.Forms.BindingSource frMalzemeHareketBindingSource;
        private DorneNo.FKMDataset.FKMMalzemeHareketDSTableAdapters.frMalzemeHareketTableAdapter frMalzemeHareketTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colmalzemeID;
        private DevExpress.XtraGrid.Columns.GridColumn colislemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colislemTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakID;
        private DevExpress.XtraGrid.Columns.GridColumn colmiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colbirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn coltoplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private DorneNo.FKMDataset.FKMUrun fKMUrun;
        private DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboIslemTipi;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkMalzemeler;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkFabrikalar;
        private DevExpress.XtraGrid.Columns.GridColumn colevrakNo;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn cololcuBirimiID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkOlcuBirimi;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource;
        private DorneNo.FKMDataset.FKMSabitler fKMSabitler;
        private DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn coluretimHesaplananMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colkaynakTipi;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbKaynakTipi;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnPDF;
        private System.Windows.Forms.ToolStripButton btnExcele;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colurunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn coldepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;

        /// <summary>
        /// The arguments are stored before InitializeComponent, and the depot column is hidden when
        /// the company feature flag Ozellik11 is false.
        /// </summary>
        public frmMalzemeIslemleri(long mlzID, string urunMalzeme)
        {
            _malzemeID = mlzID;
            _urunMalzeme = urunMalzeme;
            InitializeComponent();
            if (SysaVo.Sifre.FirmaBilgileri.Ozellik11==false)
            {
                coldepo.Visible = false;
            }
        }

        /// <summary>
        /// Fills units, then the depot combo items, then suppliers (type 3 for the current branch),
        /// then products filtered by _urunMalzeme, and last the movement rows of _malzemeID.
        /// </summary>
        private void frmMalzemeIslemleri_Load(object sender, EventArgs e)
        {
            frSabitlerTableAdapter.Fill(fKMSabitler.frSabitler, "birim");
            System.Data.DataTable dtDepolar = GlobalDegiskenler.depolar();
            // Depot codes are trimmed before being added as combo items.
            foreach (System.Data.DataRow row in dtDepolar.Rows)
                repositoryItemComboBox1.Items.Add(row["depoKodu"].ToString().Trim());
            frBayiFirinFabrikaTableAdapter.FillByBayiCinsi(fKMBayiMasterDataSet.frBayiFirinFabrika, 3, SolviRo.Genel.SubeKodu);
            frUrunTableAdapter.Fill(fKMUrun.frUrun, SolviRo.Genel.SubeKodu, _urunMalzeme);
            frMalzemeHareketTableAdapter.Fill(fKMMalzemeHareketDS.frMalzemeHareket, SolviRo.Genel.SubeKodu, _malzemeID);
        }

        /// <summary>
        /// Runs after a row has passed ValidateRow. The balance changes were already made there, so
        /// this step only persists all pending changes of the movement table. On failure, a generic
        /// message is shown.
        /// </summary>
        private void gridMalzemeHareket_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // Validate and EndEdit push the current editor value and binding edit into the
                // DataTable, so Update sees the latest cell values.
                Validate();
                frMalzemeHareketBindingSource.EndEdit();
                frMalzemeHareketTableAdapter.Update(fKMMalzemeHareketDS.frMalzemeHareket);
            }
            catch (Exception)
            {
                SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        /// <summary>
        /// Returns false on the first failed check, leaving the reason in _hataMesajı. On success,
        /// it loads the row's new values into the _yeni fields, reverses the stored record's amount
        /// and adds the new one. The zero checks compare the cell text with "0".
        /// </summary>
        private bool updateKontrol(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Negative handles, such as the new-item row, are not checked.
            if (e.RowHandle < 0) return false;

            if (gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["birimFiyat"]).ToString() == "0")
            {
                _hataMesajı = "Birim Fiyat sıfır (0) olamaz .";
                return false;
            }

            if (gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["miktar"]).ToString() == "0")
            {
                _hataMesajı = "Miktar sıfır (0) olamaz .";
                return false;
            }

            // malzemeID must parse as an int and be non-zero; InitNewRow seeds 0, so a row with no
            // material picked stops here.
            int kontrolM;
            if (!int.TryParse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["malzemeID"]).ToString(), out kontrolM) || kontrolM == 0)
            {
                _hataMesajı = "İşlem Yapılan Malzeme Seçilmeli.";
                return false;
            }

            // The source check applies only to "Tedarikçi" and "Firma" rows; other source types
            // may keep kaynakID 0.
            string tur = gridMalzemeHareket.GetRowCellValue(e.RowHandle, "kaynakTipi").ToString();
            if (tur == "Tedarikçi" || tur == "Firma")
            {
                if (int.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["kaynakID"]).ToString()) == 0
                    && gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["kaynakTipi"]).ToString() != "Üretim")
                {
                    _hataMesajı = "İşlem Kaynağı Belirtilmeli .";
                    return false;
                }
            }

            // These parses read the row's new source, type, date and total for bakiyeArttir.
            _yeniKaynakID = long.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["kaynakID"]).ToString());
            _yeniIslemTipi = gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["islemTipi"]).ToString();
            _yeniTarih = DateTime.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["islemTarihi"]).ToString());
            _yeniTutar = decimal.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["toplamTutar"]).ToString());

            // Reset on every call, so an ID left over from an earlier row or a delete is not
            // reversed again.
            _eskiID = -1;
            if (int.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["ID"]).ToString()) != -1)
            {
                _eskiID = long.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["ID"]).ToString());
            }

            // Old amount out, new amount in. Example: a stored "Alış" of 100 in March edited to
            // 150 in April lowers March Alacak by 100 and raises April Alacak by 150. With
            // kaynakID 0, only the old amount is removed.
            bakiyeEksilt();
            if (_yeniKaynakID != 0)
            {
                bakiyeArttir();
            }
            _hataMesajı = "";
            return true;
        }

        /// <summary>
        /// Loads the stored record by _eskiID and copies its type, total, source and date into the
        /// _eski fields, which the delete rollback reuses. It then lowers the Alacak balance for
        /// "Alış" and the Borç balance for any other type, always under the "Tedarikçi" source
        /// kind.
        /// </summary>
        private void bakiyeEksilt()
        {
            SolviRo.clsBakiyeIslemleriZT kaynakBakiyesi = new SolviRo.clsBakiyeIslemleriZT();
            if (_eskiID != -1)
            {
                FrMalzemeHareket eskiKayit = new FrMalzemeHareket();
                eskiKayit.kayitBulIDIle(_eskiID, out eskiKayit);
                _eskiIslemTipi = eskiKayit.islemTipi;
                _eskiTutar = eskiKayit.toplamTutar;
                _eskiKaynakID = eskiKayit.kaynakID;
                _eskiTarih = eskiKayit.islemTarihi;
                if (_eskiIslemTipi.ToString() == "Alış")
                {
                    kaynakBakiyesi.AlacakDonemTutarEksilt("Tedarikçi", _eskiKaynakID, _eskiTarih.Year, _eskiTarih.Month.ToString(), _eskiTutar);
                }
                else
                {
                    kaynakBakiyesi.BorcDonemTutarEksilt("Tedarikçi", _eskiKaynakID, _eskiTarih.Year, _eskiTarih.Month.ToString(), _eskiTutar);
                }
            }
        }

        /// <summary>
        /// Adds the current _yeni values to the period balance, with the same Alış/Borç split as
        /// bakiyeEksilt; callers must set all four _yeni fields first.
        /// </summary>
        private void bakiyeArttir()
        {
            SolviRo.clsBakiyeIslemleriZT kaynakBakiyesi = new SolviRo.clsBakiyeIslemleriZT();
            if (_yeniIslemTipi.ToString() == "Alış")
            {
                kaynakBakiyesi.AlacakDonemTutarArttir("Tedarikçi", _yeniKaynakID, _yeniTarih.Year, _yeniTarih.Month.ToString(), _yeniTutar);
            }
            else
            {
                kaynakBakiyesi.BorcDonemTutarArttir("Tedarikçi", _yeniKaynakID, _yeniTarih.Year, _yeniTarih.Month.ToString(), _yeniTutar);
            }
        }

        /// <summary>
        /// The CellValueChanged handler is detached while defaults are written, so seeding the
        /// cells does not trigger the production-row warning or the total recalculation. It is
        /// reattached at the end.
        /// </summary>
        private void gridMalzemeHareket_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gridMalzemeHareket.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridMalzemeHareket_CellValueChanged);
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The focused column is skipped, so a value the user has started typing in the new row
            // is not overwritten.
            if (view.FocusedColumn.FieldName != "malzemeID") view.SetRowCellValue(e.RowHandle, view.Columns["malzemeID"], 0);
            if (view.FocusedColumn.FieldName != "depo") view.SetRowCellValue(e.RowHandle, view.Columns["depo"], SolviRo.Genel.DepoKodu);
            if (view.FocusedColumn.FieldName != "olcuBirimiID") view.SetRowCellValue(e.RowHandle, view.Columns["olcuBirimiID"], 0);
            if (view.FocusedColumn.FieldName != "islemTarihi") view.SetRowCellValue(e.RowHandle, view.Columns["islemTarihi"], DateTime.Now);
            if (view.FocusedColumn.FieldName != "kaynakTipi") view.SetRowCellValue(e.RowHandle, view.Columns["kaynakTipi"], "");
            if (view.FocusedColumn.FieldName != "kaynakID") view.SetRowCellValue(e.RowHandle, view.Columns["kaynakID"], 0);
            if (view.FocusedColumn.FieldName != "uretimHesaplananMiktar") view.SetRowCellValue(e.RowHandle, view.Columns["uretimHesaplananMiktar"], 0);
            if (view.FocusedColumn.FieldName != "miktar") view.SetRowCellValue(e.RowHandle, view.Columns["miktar"], 0);
            if (view.FocusedColumn.FieldName != "birimFiyat") view.SetRowCellValue(e.RowHandle, view.Columns["birimFiyat"], 0);
            if (view.FocusedColumn.FieldName != "toplamTutar") view.SetRowCellValue(e.RowHandle, view.Columns["toplamTutar"], 0);
            if (view.FocusedColumn.FieldName != "aciklama") view.SetRowCellValue(e.RowHandle, view.Columns["aciklama"], "");
            if (view.FocusedColumn.FieldName != "evrakNo") view.SetRowCellValue(e.RowHandle, view.Columns["evrakNo"], "");
            // New rows take the current branch code, which matches the branch used to fill the
            // table.
            if (view.FocusedColumn.FieldName != "subeKodu") view.SetRowCellValue(e.RowHandle, view.Columns["subeKodu"], SolviRo.Genel.SubeKodu);

            gridMalzemeHareket.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridMalzemeHareket_CellValueChanged);
        }

        /// <summary>
        /// For "Üretim" rows, only a change to miktar passes. Any other change shows a warning and
        /// returns without recalculating; the handler does not put the old value back.
        /// </summary>
        private void gridMalzemeHareket_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["kaynakTipi"]).ToString() == "Üretim" && e.Column.FieldName != "miktar")
            {
                SolviRo.MesajKutusu.Goster("DİKKAT!!", "Üretim Kayıtları Değiştirilemez!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The total is unit price × quantity; for example, 2.5 × 4 gives 10. Writing
            // toplamTutar raises this event again for that column, which matches neither tested
            // field, so it stops there.
            if ((e.Column.FieldName == "birimFiyat" || e.Column.FieldName == "miktar") && gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["birimFiyat"]) != null
                && gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["birimFiyat"]).ToString() != null)
            {
                // An empty quantity leaves the total unchanged.
                if (gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["miktar"]).ToString() != "")
                {
                    _birimFiyat = decimal.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["birimFiyat"]).ToString());
                    _miktar = decimal.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["miktar"]).ToString());
                    gridMalzemeHareket.SetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["toplamTutar"], _birimFiyat * _miktar);
                }
            }
        }

        /// <summary>
        /// Sets Valid to false when updateKontrol rejects the row, which routes to
        /// InvalidRowException.
        /// </summary>
        private void gridMalzemeHareket_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (!updateKontrol(sender, e)) e.Valid = false;
        }

        /// <summary>
        /// Shows the message left by updateKontrol. DisplayError keeps the grid's own error
        /// handling for the row.
        /// </summary>
        private void gridMalzemeHareket_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            SolviRo.MesajKutusu.Goster("Dikkat ! " + _hataMesajı);
        }

        /// <summary>
        /// Order matters here. The ID is read and the balance is reversed first, because
        /// bakiyeEksilt also loads the _eski values the rollback needs. Then the DataRow is
        /// captured, deleted and saved.
        /// </summary>
        private void gridMalzemeHareket_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                _eskiID = long.Parse(gridMalzemeHareket.GetRowCellValue(view.FocusedRowHandle, gridMalzemeHareket.Columns["ID"]).ToString());
                bakiyeEksilt();
                // The DataRow is taken before DeleteRow, because the handle no longer points to it
                // afterwards, and its RowState is checked in the catch block.
                DataRow silinen = view.GetDataRow(view.FocusedRowHandle);
                view.DeleteRow(view.FocusedRowHandle);
                try
                {
                    Validate();
                    frMalzemeHareketBindingSource.EndEdit();
                    frMalzemeHareketTableAdapter.Update(fKMMalzemeHareketDS.frMalzemeHareket);
                }
                catch (Exception ex)
                {
                    // The amount goes back while the row is still in the database.
                    if (_eskiID != -1 && silinen.RowState == DataRowState.Deleted)
                    {
                        // Copies the reversed values back into the _yeni fields so bakiyeArttir
                        // restores exactly the amount that was removed.
                        _yeniIslemTipi = _eskiIslemTipi;
                        _yeniKaynakID = _eskiKaynakID;
                        _yeniTarih = _eskiTarih;
                        _yeniTutar = _eskiTutar;
                        bakiyeArttir();
                    }
                    // Rejecting every row still in the Deleted state brings those rows back into
                    // the grid after the failed save.
                    foreach (DataRow satir in fKMMalzemeHareketDS.frMalzemeHareket.Select(null, null, DataViewRowState.Deleted)) satir.RejectChanges();
                    SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Fills the unbound Fire column for "Üretim" rows as actual quantity minus calculated
        /// quantity; for example, 12.5 − 12 gives 0.5. Rows of other types, or with an empty value,
        /// get no value.
        /// </summary>
        private void gridMalzemeHareket_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "clmFire" && gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["miktar"]).ToString() != ""
                && gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["uretimHesaplananMiktar"]).ToString() != ""
                && gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["kaynakTipi"]).ToString() == "Üretim")
            {
                e.Value = decimal.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["miktar"]).ToString())
                    - decimal.Parse(gridMalzemeHareket.GetRowCellValue(e.RowHandle, gridMalzemeHareket.Columns["uretimHesaplananMiktar"]).ToString());
            }
        }

        /// <summary>
        /// Writes MalzemeIslemleri.xls to a relative path, so it lands in the process working
        /// directory, and then tries to open it with Excel.exe.
        /// </summary>
        private void btnExcele_Click(object sender, EventArgs e)
        {
            var grid = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (grid != null)
            {
                grid.ExportToXls("MalzemeIslemleri.xls");
                System.Diagnostics.Process execl = new System.Diagnostics.Process();
                execl.StartInfo.FileName = "Excel.exe";
                execl.StartInfo.Arguments = "MalzemeIslemleri.xls";
                // As on the PDF path, a failure to start Excel.exe is ignored.
                try
                {
                    execl.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same flow as the Excel export, writing MalzemeIslemleri.pdf and trying to open it with
        /// AcroRd32.exe; a start failure is ignored.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            var grid = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (grid != null)
            {
                grid.ExportToPdf("MalzemeIslemleri.pdf");
                System.Diagnostics.Process pdf = new System.Diagnostics.Process();
                pdf.StartInfo.FileName = "AcroRd32.exe";
                pdf.StartInfo.Arguments = "MalzemeIslemleri.pdf";
                try
                {
                    pdf.Start();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Disposes the container that owns the binding sources, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to the movement table and maps stored IDs to display names through
        /// lookups: malzemeID to urunAdi, olcuBirimiID to deger1, and kaynakID to firinBayi. It
        /// puts the new-item row on top, sorts by islemTarihi descending, sets ClearBeforeFill so
        /// each Fill replaces rows, and wires all the grid and button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMalzemeIslemleri));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.frMalzemeHareketBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMMalzemeHareketDS = new DorneNo.FKMDataset.FKMMalzemeHareketDS();
            this.gridMalzemeHareket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmalzemeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkMalzemeler = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMUrun = new DorneNo.FKMDataset.FKMUrun();
            this.coldepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cololcuBirimiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkOlcuBirimi = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frSabitlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMSabitler = new DorneNo.FKMDataset.FKMSabitler();
            this.colislemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colislemTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboIslemTipi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colkaynakTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbKaynakTipi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colkaynakID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkFabrikalar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.colurunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluretimHesaplananMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coltoplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colevrakNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frMalzemeHareketTableAdapter = new DorneNo.FKMDataset.FKMMalzemeHareketDSTableAdapters.frMalzemeHareketTableAdapter();
            this.frUrunTableAdapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.frSabitlerTableAdapter = new DorneNo.FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnPDF = new System.Windows.Forms.ToolStripButton();
            this.btnExcele = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frMalzemeHareketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMalzemeHareketDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMalzemeHareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMalzemeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkOlcuBirimi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIslemTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKaynakTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFabrikalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.frMalzemeHareketBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridMalzemeHareket;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboIslemTipi,
            this.lkMalzemeler,
            this.lkFabrikalar,
            this.lkOlcuBirimi,
            this.cmbKaynakTipi,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemComboBox1});
            this.gridControl1.Size = new System.Drawing.Size(860, 408);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMalzemeHareket});
            // 
            // frMalzemeHareketBindingSource
            // 
            this.frMalzemeHareketBindingSource.DataMember = "frMalzemeHareket";
            this.frMalzemeHareketBindingSource.DataSource = this.fKMMalzemeHareketDS;
            // 
            // fKMMalzemeHareketDS
            // 
            this.fKMMalzemeHareketDS.DataSetName = "FKMMalzemeHareketDS";
            this.fKMMalzemeHareketDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridMalzemeHareket
            // 
            this.gridMalzemeHareket.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridMalzemeHareket.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridMalzemeHareket.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridMalzemeHareket.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridMalzemeHareket.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.gridMalzemeHareket.Appearance.Row.Options.UseFont = true;
            this.gridMalzemeHareket.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gridMalzemeHareket.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridMalzemeHareket.ColumnPanelRowHeight = 70;
            this.gridMalzemeHareket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colmalzemeID,
            this.coldepo,
            this.cololcuBirimiID,
            this.colislemTarihi,
            this.colislemTipi,
            this.colkaynakTipi,
            this.colkaynakID,
            this.colurunAdi,
            this.coluretimHesaplananMiktar,
            this.colmiktar,
            this.gridColumn1,
            this.colbirimFiyat,
            this.coltoplamTutar,
            this.colaciklama,
            this.colevrakNo,
            this.colsubeKodu});
            this.gridMalzemeHareket.GridControl = this.gridControl1;
            this.gridMalzemeHareket.Name = "gridMalzemeHareket";
            this.gridMalzemeHareket.NewItemRowText = "Yeni Kayıt İçin";
            this.gridMalzemeHareket.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridMalzemeHareket.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colislemTarihi, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridMalzemeHareket.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridMalzemeHareket_InitNewRow);
            this.gridMalzemeHareket.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMalzemeHareket_CellValueChanged);
            this.gridMalzemeHareket.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridMalzemeHareket_InvalidRowException);
            this.gridMalzemeHareket.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridMalzemeHareket_ValidateRow);
            this.gridMalzemeHareket.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridMalzemeHareket_RowUpdated);
            this.gridMalzemeHareket.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridMalzemeHareket_CustomUnboundColumnData);
            this.gridMalzemeHareket.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMalzemeHareket_KeyDown);
            // 
            // colID
            // 
            this.colID.AppearanceHeader.Options.UseTextOptions = true;
            this.colID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colmalzemeID
            // 
            this.colmalzemeID.AppearanceHeader.Options.UseTextOptions = true;
            this.colmalzemeID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colmalzemeID.Caption = "Malzeme";
            this.colmalzemeID.ColumnEdit = this.lkMalzemeler;
            this.colmalzemeID.FieldName = "malzemeID";
            this.colmalzemeID.Name = "colmalzemeID";
            this.colmalzemeID.Visible = true;
            this.colmalzemeID.VisibleIndex = 0;
            this.colmalzemeID.Width = 57;
            // 
            // lkMalzemeler
            // 
            this.lkMalzemeler.AutoHeight = false;
            this.lkMalzemeler.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkMalzemeler.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunID", "urun ID", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunMalzeme", "urun Malzeme", 76, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("urunAdi", "urun Adi", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("perakendeFiyati", "perakende Fiyati", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kdvOranID", "kdv Oran ID", 68, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("gramaj", "gramaj", 43, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("birim", "birim", 32, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ozelNot", "ozel Not", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lkMalzemeler.DataSource = this.frUrunBindingSource;
            this.lkMalzemeler.DisplayMember = "urunAdi";
            this.lkMalzemeler.Name = "lkMalzemeler";
            this.lkMalzemeler.NullText = "";
            this.lkMalzemeler.ValueMember = "urunID";
            // 
            // frUrunBindingSource
            // 
            this.frUrunBindingSource.DataMember = "frUrun";
            this.frUrunBindingSource.DataSource = this.fKMUrun;
            // 
            // fKMUrun
            // 
            this.fKMUrun.DataSetName = "FKMUrun";
            this.fKMUrun.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // coldepo
            // 
            this.coldepo.Caption = "Depo";
            this.coldepo.ColumnEdit = this.repositoryItemComboBox1;
            this.coldepo.FieldName = "depo";
            this.coldepo.Name = "coldepo";
            this.coldepo.Visible = true;
            this.coldepo.VisibleIndex = 2;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // cololcuBirimiID
            // 
            this.cololcuBirimiID.Caption = "Birim";
            this.cololcuBirimiID.ColumnEdit = this.lkOlcuBirimi;
            this.cololcuBirimiID.FieldName = "olcuBirimiID";
            this.cololcuBirimiID.Name = "cololcuBirimiID";
            this.cololcuBirimiID.Visible = true;
            this.cololcuBirimiID.VisibleIndex = 1;
            this.cololcuBirimiID.Width = 42;
            // 
            // lkOlcuBirimi
            // 
            this.lkOlcuBirimi.AutoHeight = false;
            this.lkOlcuBirimi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkOlcuBirimi.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sabitID", "sabit ID", 60, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SabitTipi", "Sabit Tipi", 53, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger1", "deger1", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger2", "deger2", 44, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("deger3", "deger3", 44, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lkOlcuBirimi.DataSource = this.frSabitlerBindingSource;
            this.lkOlcuBirimi.DisplayMember = "deger1";
            this.lkOlcuBirimi.Name = "lkOlcuBirimi";
            this.lkOlcuBirimi.NullText = "";
            this.lkOlcuBirimi.ValueMember = "sabitID";
            // 
            // frSabitlerBindingSource
            // 
            this.frSabitlerBindingSource.DataMember = "frSabitler";
            this.frSabitlerBindingSource.DataSource = this.fKMSabitler;
            // 
            // fKMSabitler
            // 
            this.fKMSabitler.DataSetName = "FKMSabitler";
            this.fKMSabitler.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colislemTarihi
            // 
            this.colislemTarihi.AppearanceHeader.Options.UseTextOptions = true;
            this.colislemTarihi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colislemTarihi.Caption = "İşlem Tarihi";
            this.colislemTarihi.FieldName = "islemTarihi";
            this.colislemTarihi.Name = "colislemTarihi";
            this.colislemTarihi.Visible = true;
            this.colislemTarihi.VisibleIndex = 3;
            this.colislemTarihi.Width = 66;
            // 
            // colislemTipi
            // 
            this.colislemTipi.AppearanceHeader.Options.UseTextOptions = true;
            this.colislemTipi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colislemTipi.Caption = "İşlem Tipi";
            this.colislemTipi.ColumnEdit = this.cboIslemTipi;
            this.colislemTipi.FieldName = "islemTipi";
            this.colislemTipi.Name = "colislemTipi";
            this.colislemTipi.Visible = true;
            this.colislemTipi.VisibleIndex = 4;
            this.colislemTipi.Width = 68;
            // 
            // cboIslemTipi
            // 
            this.cboIslemTipi.AutoHeight = false;
            this.cboIslemTipi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIslemTipi.Items.AddRange(new object[] {
            "Giriş",
            "Çıkış"});
            this.cboIslemTipi.Name = "cboIslemTipi";
            // 
            // colkaynakTipi
            // 
            this.colkaynakTipi.Caption = "Kaynak Tipi";
            this.colkaynakTipi.ColumnEdit = this.cmbKaynakTipi;
            this.colkaynakTipi.FieldName = "kaynakTipi";
            this.colkaynakTipi.Name = "colkaynakTipi";
            this.colkaynakTipi.Visible = true;
            this.colkaynakTipi.VisibleIndex = 5;
            this.colkaynakTipi.Width = 60;
            // 
            // cmbKaynakTipi
            // 
            this.cmbKaynakTipi.AutoHeight = false;
            this.cmbKaynakTipi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKaynakTipi.Items.AddRange(new object[] {
            "Tedarikçi",
            "Üretim",
            "Sarf",
            "Sayım",
            "Devir",
            "Bedelsiz",
            "Personele Verilen",
            "Fire",
            "Bayat",
            "İade",
            "Pişirme"});
            this.cmbKaynakTipi.Name = "cmbKaynakTipi";
            // 
            // colkaynakID
            // 
            this.colkaynakID.AppearanceHeader.Options.UseTextOptions = true;
            this.colkaynakID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colkaynakID.Caption = "Tedarikçi";
            this.colkaynakID.ColumnEdit = this.lkFabrikalar;
            this.colkaynakID.FieldName = "kaynakID";
            this.colkaynakID.Name = "colkaynakID";
            this.colkaynakID.Visible = true;
            this.colkaynakID.VisibleIndex = 6;
            this.colkaynakID.Width = 59;
            // 
            // lkFabrikalar
            // 
            this.lkFabrikalar.AutoHeight = false;
            this.lkFabrikalar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkFabrikalar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bayiCinsiID", "bayi Cinsi ID", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcKimlikNumarasi", "tc Kimlik Numarasi", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lkFabrikalar.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.lkFabrikalar.DisplayMember = "firinBayi";
            this.lkFabrikalar.Name = "lkFabrikalar";
            this.lkFabrikalar.NullText = "";
            this.lkFabrikalar.ValueMember = "ID";
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiMasterDataSet;
            // 
            // fKMBayiMasterDataSet
            // 
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMBayiMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colurunAdi
            // 
            this.colurunAdi.Caption = "Üretilen Ürün";
            this.colurunAdi.FieldName = "urunAdi";
            this.colurunAdi.Name = "colurunAdi";
            this.colurunAdi.OptionsColumn.AllowEdit = false;
            this.colurunAdi.Visible = true;
            this.colurunAdi.VisibleIndex = 8;
            // 
            // coluretimHesaplananMiktar
            // 
            this.coluretimHesaplananMiktar.Caption = "Üretim için Hesaplanan Miktar";
            this.coluretimHesaplananMiktar.ColumnEdit = this.repositoryItemTextEdit1;
            this.coluretimHesaplananMiktar.DisplayFormat.FormatString = "n3";
            this.coluretimHesaplananMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coluretimHesaplananMiktar.FieldName = "uretimHesaplananMiktar";
            this.coluretimHesaplananMiktar.Name = "coluretimHesaplananMiktar";
            this.coluretimHesaplananMiktar.Visible = true;
            this.coluretimHesaplananMiktar.VisibleIndex = 7;
            this.coluretimHesaplananMiktar.Width = 72;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colmiktar
            // 
            this.colmiktar.AppearanceHeader.Options.UseTextOptions = true;
            this.colmiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmiktar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colmiktar.Caption = "Gerçek Sarf Çıkış/Giriş";
            this.colmiktar.ColumnEdit = this.repositoryItemTextEdit2;
            this.colmiktar.DisplayFormat.FormatString = "n3";
            this.colmiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmiktar.FieldName = "miktar";
            this.colmiktar.Name = "colmiktar";
            this.colmiktar.Visible = true;
            this.colmiktar.VisibleIndex = 9;
            this.colmiktar.Width = 66;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Fire";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit3;
            this.gridColumn1.CustomizationCaption = "Fire";
            this.gridColumn1.DisplayFormat.FormatString = "n3";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "clmFire";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 44;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "N3";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colbirimFiyat
            // 
            this.colbirimFiyat.AppearanceHeader.Options.UseTextOptions = true;
            this.colbirimFiyat.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colbirimFiyat.Caption = "Birim Fiyat";
            this.colbirimFiyat.ColumnEdit = this.repositoryItemTextEdit4;
            this.colbirimFiyat.DisplayFormat.FormatString = "n2";
            this.colbirimFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbirimFiyat.FieldName = "birimFiyat";
            this.colbirimFiyat.Name = "colbirimFiyat";
            this.colbirimFiyat.Visible = true;
            this.colbirimFiyat.VisibleIndex = 11;
            this.colbirimFiyat.Width = 56;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // coltoplamTutar
            // 
            this.coltoplamTutar.AppearanceHeader.Options.UseTextOptions = true;
            this.coltoplamTutar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.coltoplamTutar.Caption = "Toplam Tutar";
            this.coltoplamTutar.ColumnEdit = this.repositoryItemTextEdit5;
            this.coltoplamTutar.DisplayFormat.FormatString = "n2";
            this.coltoplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltoplamTutar.FieldName = "toplamTutar";
            this.coltoplamTutar.Name = "coltoplamTutar";
            this.coltoplamTutar.OptionsColumn.AllowEdit = false;
            this.coltoplamTutar.Visible = true;
            this.coltoplamTutar.VisibleIndex = 12;
            this.coltoplamTutar.Width = 60;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.DisplayFormat.FormatString = "N2";
            this.repositoryItemTextEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.EditFormat.FormatString = "N2";
            this.repositoryItemTextEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // colaciklama
            // 
            this.colaciklama.AppearanceHeader.Options.UseTextOptions = true;
            this.colaciklama.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 13;
            this.colaciklama.Width = 68;
            // 
            // colevrakNo
            // 
            this.colevrakNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colevrakNo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colevrakNo.Caption = "Evrak No";
            this.colevrakNo.FieldName = "evrakNo";
            this.colevrakNo.Name = "colevrakNo";
            this.colevrakNo.Visible = true;
            this.colevrakNo.VisibleIndex = 14;
            this.colevrakNo.Width = 68;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            // 
            // table adapters
            // 
            this.frMalzemeHareketTableAdapter.ClearBeforeFill = true;
            this.frUrunTableAdapter.ClearBeforeFill = true;
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            this.frSabitlerTableAdapter.ClearBeforeFill = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPDF,
            this.btnExcele});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(860, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnPDF
            // 
            this.btnPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnPDF.Image")));
            this.btnPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(77, 22);
            this.btnPDF.Text = "PDF aktar";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnExcele
            // 
            this.btnExcele.Image = ((System.Drawing.Image)(resources.GetObject("btnExcele.Image")));
            this.btnExcele.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcele.Name = "btnExcele";
            this.btnExcele.Size = new System.Drawing.Size(93, 22);
            this.btnExcele.Text = "Excel'e Aktar";
            this.btnExcele.Click += new System.EventHandler(this.btnExcele_Click);
            // 
            // frmMalzemeIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 408);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMalzemeIslemleri";
            this.Text = "Malzeme İşlemleri";
            this.Load += new System.EventHandler(this.frmMalzemeIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frMalzemeHareketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMMalzemeHareketDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMalzemeHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMalzemeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkOlcuBirimi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frSabitlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMSabitler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIslemTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKaynakTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFabrikalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
