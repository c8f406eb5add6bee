/*
 * Shows and edits per-date odometer records of distribution units in a grid bound to the frAracKM
 * table. The constructor stores a unit ID, a service date and a name. A zero ID opens every record
 * with an editable unit column, and a nonzero ID limits the grid to that unit and date. On load, a
 * nonzero ID first makes sure a row exists for that date, seeding it from the unit's latest
 * gelisKM, and then fills the table. Updated grid rows are written back through the table adapter,
 * new rows take the stored unit and date, and the Fark column shows gelisKM minus cikisKM.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SolviRo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters;
using DorneNo.FKMDataset.dsAracKMTableAdapters;
using DevExpress.XtraGrid.Views.Base;

namespace DorneNo
{
    /// <summary>
    /// Araç Kilometre bilgileri uygulaması
    /// </summary>
    /// <remarks>servis çıkış km si ve geliş km si girilerek bu bilgiler veri tabanına kaydedilir.</remarks>
    public partial class frmAracKM : DevExpress.XtraEditors.XtraForm
    {
        #region Fields (5)

        /// <summary>
        /// Constructor arguments kept for Load and InitNewRow; a zero unit ID selects the all-units
        /// mode throughout the form.
        /// </summary>
        private long _dagitimBirimiID;
        private DateTime _servisTarihi;
        private string _dagitimBirimiAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpsDgtLoogUp;
        private DevExpress.XtraGrid.Columns.GridColumn gridKMFark;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridKMTakip;
        DorneNo.FKMDataset.dsAracKM dsAracKM;
        System.Windows.Forms.BindingSource frAracKMBindingSource;
        DorneNo.FKMDataset.dsAracKMTableAdapters.frAracKMTableAdapter frAracKMTableAdapter;
        DorneNo.FKMDataset.FKMDagitimBirimleriDS fKMDagitimBirimleriDS;
        System.Windows.Forms.BindingSource frDagitimBirimleriBindingSource;
        DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter frDagitimBirimleriTableAdapter;
        private GridColumn colID;
        private GridColumn coldagitimBirimiID;
        private GridColumn colservisTarihi;
        private GridColumn colcikisKM;
        private GridColumn colgelisKM;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Uygulama açılışıdır.
        /// </summary>
        /// <param name="dagitimBirimiID">Değer 0 geçilirse tüm dağıtımlar listelenir.</param>
        /// <param name="servisTarihi"></param>
        /// <param name="dagitimBirimiAdi"></param>
        public frmAracKM(long dagitimBirimiID, DateTime servisTarihi, string dagitimBirimiAdi)
        {
            _dagitimBirimiID = dagitimBirimiID;
            _servisTarihi = servisTarihi;
            _dagitimBirimiAdi = dagitimBirimiAdi;
            // Must run before the column options below are changed, because the columns are
            // created here; both branches then override the designer's read-only setup.
            InitializeComponent();

            // With one unit every row shares the same unit ID, so the column is hidden and the
            // window title shows the unit name instead.
            if (dagitimBirimiID != 0)
            {
                this.Text = _dagitimBirimiAdi;

                coldagitimBirimiID.OptionsColumn.AllowEdit = false;
                coldagitimBirimiID.OptionsColumn.AllowFocus = false;
                coldagitimBirimiID.OptionsColumn.ReadOnly = true;
                coldagitimBirimiID.Visible = false;
            }
            else
            {
                // In all-units mode the unit column becomes an editable lookup over the unit list
                // that Load fills.
                coldagitimBirimiID.OptionsColumn.AllowEdit = true;
                coldagitimBirimiID.OptionsColumn.AllowFocus = true;
                coldagitimBirimiID.OptionsColumn.ReadOnly = false;
                coldagitimBirimiID.Visible = true;
            }
        } 

        #endregion Constructors

        #region Methods (5)

        // Private Methods (5) 

        private void frmAracKM_Load(object sender, EventArgs e)
        {
            if (_dagitimBirimiID == 0)
            {
                // The unit list, filtered by Genel.SubeKodu, is filled before the records so the
                // lookup column can show unit names in place of IDs.
                frDagitimBirimleriTableAdapter.Fill(fKMDagitimBirimleriDS.frDagitimBirimleri, Genel.SubeKodu);
                frAracKMTableAdapter.Fill(dsAracKM.frAracKM);
            }
            else
            {
                // Counts existing rows for this unit and date; the scalar result is converted to
                // int for the check below.
                int varMi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frAracKM WHERE servisTarihi = @servisTarihi AND dagitimBirimiID = @dagitimBirimiID",
                    new System.Data.SqlClient.SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@dagitimBirimiID" , SqlDbType.BigInt, _dagitimBirimiID)
                        ,Genel.baglanti.SetParameter("@servisTarihi" , SqlDbType.SmallDateTime, _servisTarihi)
                    }, false));
                //Eğer dağitim birimi ve tarih için kayıt varsa direk olarak veriyi göster
                if (varMi <= 0)
                {
                    //Yok ise dağıtım biriminin son kaydının geliş KM si ile bugünün kaydı eklenir.
                    DataTable dt = new DataTable();
                    // Takes the unit's most recent row by servisTarihi; if the unit has no rows at
                    // all, nothing is inserted and the filtered grid can come up empty.
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT TOP 1 * FROM frAracKM WHERE dagitimBirimiID = @dagitimBirimiID"
                        + " ORDER BY servisTarihi DESC", new System.Data.SqlClient.SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@dagitimBirimiID" , SqlDbType.BigInt, _dagitimBirimiID)
                        }, false);
                    if (dt.Rows.Count > 0)
                    {                        
                        // Both KM values copy the previous gelisKM, so a last gelisKM of 12500
                        // gives cikisKM 12500 and gelisKM 12500 for the new date.
                        Genel.baglanti.Kaydet("INSERT INTO frAracKM(dagitimBirimiID, servisTarihi, cikisKM, gelisKM) VALUES(@dagitimBirimiID, @servisTarihi, @cikisKM, @gelisKM)", new System.Data.SqlClient.SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@dagitimBirimiID" , SqlDbType.BigInt, _dagitimBirimiID)
                            ,Genel.baglanti.SetParameter("@servisTarihi" , SqlDbType.SmallDateTime, _servisTarihi)
                            ,Genel.baglanti.SetParameter("@cikisKM" , SqlDbType.Int, dt.Rows[0]["gelisKM"])
                            ,Genel.baglanti.SetParameter("@gelisKM" , SqlDbType.Int, dt.Rows[0]["gelisKM"]) //Ama geliş ile çıkış arasındaki fark 0 olarak görünür çünkü KM bölümleri eşittir.
                        }, false);
                    }
                }

                // Runs after any insert above, so the seeded row is part of the loaded data.
                frAracKMTableAdapter.FillByDgtBirimiTarih(dsAracKM.frAracKM, _dagitimBirimiID, _servisTarihi);
            }
          
        }

        private void gridKMTakip_RowUpdated(object sender, RowObjectEventArgs e)
        {
            try
            {
                // Validate and EndEdit move pending editor values into the DataTable before Update
                // sends the changes; on failure only a message is shown, and the changes stay
                // pending in the dataset.
                this.Validate();

                this.frAracKMBindingSource.EndEdit();

                frAracKMTableAdapter.Update(dsAracKM.frAracKM);
            }
            catch (Exception)
            {
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        private void gridKMTakip_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New rows take the unit and date given to the constructor; in all-units mode the unit
            // is 0 until the user picks one in the lookup.
            gridKMTakip.SetRowCellValue(e.RowHandle, gridKMTakip.Columns["dagitimBirimiID"], _dagitimBirimiID);
            gridKMTakip.SetRowCellValue(e.RowHandle, gridKMTakip.Columns["servisTarihi"], _servisTarihi);
            gridKMTakip.SetRowCellValue(e.RowHandle, gridKMTakip.Columns["gelisKM"], 0);
        }

        private void gridKMTakip_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "gridKMFark")
            {
                // Fark is an unbound integer column filled here; it gets a value only when both KM
                // cells have non-empty text, e.g. gelisKM 12650 and cikisKM 12500 give 150,
                // otherwise the cell stays empty.
                if (gridKMTakip.GetRowCellValue(e.RowHandle, gridKMTakip.Columns["gelisKM"]).ToString() != "" && gridKMTakip.GetRowCellValue(e.RowHandle, gridKMTakip.Columns["cikisKM"]).ToString() != "")
                {
                    e.Value = int.Parse(gridKMTakip.GetRowCellValue(e.RowHandle, gridKMTakip.Columns["gelisKM"]).ToString()) - int.Parse(gridKMTakip.GetRowCellValue(e.RowHandle, gridKMTakip.Columns["cikisKM"]).ToString());
                }
            }
        }

        #endregion Methods
    }
}
