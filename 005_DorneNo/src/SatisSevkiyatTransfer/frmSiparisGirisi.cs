/*
 * Loads the order lines of one dealer, distribution unit, service number and delivery date into
 * the grid and writes each edited row back through the table adapter. Only the order quantity,
 * second-unit quantity and note columns are editable. On load, the designer layout is saved under
 * an "_orj" registry key before the user's saved layout is restored, so the reset button can
 * return to it. The user layout is saved again on close. Closing also pushes the focused row
 * through the row-update handler. The Kategori column is looked up from the database for each row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace DorneNo.SatisSevkiyatTransfer
{
    public partial class frmSiparisGirisi : XtraForm
    {
        /// <summary>
        /// Filters set once by the constructor and used by every reload in yenile; they are not
        /// changed afterwards.
        /// </summary>
        private DateTime tarih;
        private int servisNo;
        private Int64 bayi;
        private string dagitim;
        private FrServisDuzenleme frsrvDuzenle = new FrServisDuzenleme();


        public frmSiparisGirisi(DateTime _tarih, int _servisNo, Int64 _bayi, string _dagitim)
        {
            tarih = _tarih;
            servisNo = _servisNo;
            bayi = _bayi;
            dagitim = _dagitim;
            InitializeComponent();
        }

        private void frmSiparisGirisi_Load(object sender, EventArgs e)
        {
            // The "_orj" snapshot must be saved before the restore below, while the grid still has
            // the designer layout; in the other order the reset button would restore the user
            // layout instead.
            SolviRo.AyarlariKaydet.FormOku("SiparisGirisi", this);
            gridView1.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_SiparisGirisi_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridView1.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_SiparisGirisi", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridView1.PaintStyleName = "Flat";
            yenile();
        }

        private void yenile()
        {
            // Runs before the grid is filled and uses the date part of the login time, not tarih.
            // Value throws InvalidOperationException if logindatetime holds no value.
            frsrvDuzenle.BayiGuncelle(bayi, servisNo, GlobalDegiskenler.logindatetime.Value.Date);
            // The adapter clears the table before filling (ClearBeforeFill is true); the inline
            // query below then loads into the same table.
            frSevkiyatTableAdapter.FillForSiparisGirisi(sevkiyatDataSet.frSevkiyat, bayi, dagitim, servisNo, tarih);
            // Keeps only products that the dealer's frBayiAlis rows mark with siparis = 1, and
            // matches teslimTarihi through dbo.KISATARIH against tarih. The computed tarih column
            // feeds the read-only Tarih grid column.
            SolviRo.Genel.baglanti.dtVeriDoldur(sevkiyatDataSet.frSevkiyat, @"SELECT frSevkiyat.Servis_ID
	                ,frSevkiyat.servisTarihi
	                ,frSevkiyat.servisNo
	                ,frSevkiyat.dagitimBirimiId
	                ,frSevkiyat.DagitimBirimiAdi
	                ,frSevkiyat.frBayiNo
	                ,frSevkiyat.frBayiAdi
	                ,frSevkiyat.urunNO
	                ,frSevkiyat.urunAdi
	                ,frSevkiyat.satisMiktari
	                ,frSevkiyat.perakendeFiyati
	                ,frSevkiyat.ondalikFiyati
	                ,frSevkiyat.kdvDurumu
	                ,frSevkiyat.kdvTutari
	                ,frSevkiyat.kdvOrani
	                ,frSevkiyat.toplamTutar
	                ,frSevkiyat.toplamIadeTutari
	                ,frSevkiyat.toplamBayatIadeTutari
	                ,frSevkiyat.tahsilatTutari
	                ,frSevkiyat.createDate
	                ,frSevkiyat.createUser
	                ,frSevkiyat.changeDate
	                ,frSevkiyat.changeUser
	                ,frSevkiyat.iadeMiktari
	                ,frSevkiyat.bayatIadeMiktari
	                ,frSevkiyat.faturaSeriNo
	                ,frSevkiyat.faturaSiraNo
	                ,frSevkiyat.subeKodu
	                ,frSevkiyat.irsaliyeSeriNo
	                ,frSevkiyat.irsaliyeSiraNo
	                ,frSevkiyat.tahsilatTipi
	                ,frSevkiyat.tahsilatBelgeID
	                ,frSevkiyat.frBayiAdi1
	                ,frSevkiyat.siparisMiktari
	                ,frSevkiyat.teslimTarihi
	                ,frSevkiyat.faturaTarihi
	                ,frSevkiyat.servisSira
	                ,frSevkiyat.anaBayiyeKesildi
	                ,dbo.KISATARIH(dbo.TARIHDONUSTUR(frSevkiyat.servisTarihi)) AS tarih
	                ,frSevkiyat.siparisMiktari2Birim
	                ,frSevkiyat.aciklama
                FROM frSevkiyat
                LEFT OUTER JOIN frBayiFirinFabrika ON frSevkiyat.frBayiNo = frBayiFirinFabrika.ID
                WHERE (frSevkiyat.frBayiNo = @bayi)
	                AND (frSevkiyat.DagitimBirimiAdi = @dagitim)
	                AND (frSevkiyat.servisNo = @servisNo)
	                AND (dbo.KISATARIH(frSevkiyat.teslimTarihi) = @tarih)
	                AND (
		                frSevkiyat.urunNO IN (
			                SELECT urunIDFK
			                FROM frBayiAlis
			                WHERE (bayiID = frSevkiyat.frBayiNo)
				                AND (siparis = 1)
			                )
		                )"
		                , SolviRo.Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih, 0)
	                    , SolviRo.Genel.baglanti.SetParameter("@dagitim", SqlDbType.NVarChar, dagitim, 0)
	                    , SolviRo.Genel.baglanti.SetParameter("@servisNo", SqlDbType.BigInt, servisNo, 0)
	                    , SolviRo.Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, bayi, 0));

        }

        private void frmSiparisGirisi_FormClosed(object sender, FormClosedEventArgs e)
        {
            SolviRo.AyarlariKaydet.FormYaz("SiparisGirisi", this);
            // Saved under the key that Load restores from, so the next opening shows this layout.
            gridView1.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_SiparisGirisi", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns to the designer layout captured in Load, not to the last saved user layout.
            gridView1.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_SiparisGirisi_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraGridCustomuzation customization = new XtraGridCustomuzation(gridView1);
            customization.ShowDialog();
        }

        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // The focused handle is captured here and put back after the save, including after the
            // early returns inside try.
            int fHandle = gridView1.FocusedRowHandle;
            try
            {
                if (this.frSevkiyatBindingSource.Count <= 0) return;
                if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
                DataRowView satir = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;
                // Stamps the editing user before EndEdit commits pending cell edits, so Update
                // sends one DataRow with both the edits and changeUser.
                satir["changeUser"] = SolviRo.Genel.User;
                this.Validate();
                this.frSevkiyatBindingSource.EndEdit();
                this.frSevkiyatTableAdapter.Update(satir.Row);
            }
            catch (Exception ex)
            {
                // Any failure shows only a generic message; the row keeps its edited values in the
                // table.
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }

            gridView1.FocusedRowHandle = fHandle;
        }

        private void frmSiparisGirisi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler ignores both arguments, so passing a row handle as sender and null args
            // works as a final save of the current row before closing.
            gridView1_RowUpdated(gridView1.FocusedRowHandle, null);
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The grid asks for this value per row, so each displayed row costs one scalar query
            // on frUrun keyed by that row's urunNO.
            if (e.Column.FieldName == "colKategori")
            {
                try
                {
                    e.Value = SolviRo.Genel.baglanti.TekDeger(@"SELECT ISNULL(kategoriKodu, '') FROM frUrun WHERE urunID = @urunID",
                        new System.Data.SqlClient.SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, gridView1.GetRowCellValue(e.RowHandle, "urunNO").ToString(), 0) });
                    
                }
                catch (Exception)
                {
                }
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int fRow = gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, so there is no distribution unit to
            // pass on.
            if (fRow < 0) return;
            // Opens the sale form for the day before tarih, with the focused row's dagitimBirimiId
            // and this form's servisNo; int.Parse throws if that cell is empty.
            frmTezgahBayiSatis f = new frmTezgahBayiSatis(true, SolviRo.Fonksiyonlar.gettrh(tarih.AddDays(-1)), 0, int.Parse(gridView1.GetRowCellValue(fRow, gridView1.Columns["dagitimBirimiId"]).ToString()), servisNo);
            f.ShowDialog();
            // Reloads after the modal form closes so that lines added there appear in the grid.
            yenile();
        }
    }
}
