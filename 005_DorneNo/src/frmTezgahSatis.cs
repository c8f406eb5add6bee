/*
 * Shows this branch's counter sales for the login date in a grid. Staff add a row by scanning a
 * barcode, edit rows, or delete them with the Delete key, and each change is written back through
 * the table adapter. On load, if any scale row has barkodsuzAktar set, a Densi listener starts on
 * its own thread. Each sale it reports is inserted straight into frTezgahSatis, and the grid is
 * then refilled on the UI thread. Closing the form stops that listener.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;

namespace DorneNo
{
    public partial class frmTezgahSatis : DevExpress.XtraEditors.XtraForm
    {

       
        /// <summary>
        /// Scratch values used only by the barcode handler; each scan overwrites them.
        /// </summary>
        Decimal _birimFiyat;
        Decimal _tutar;
        /// <summary>
        /// Stays null unless a scale row is flagged, which FormClosed checks before stopping it.
        /// </summary>
        Densi densi;
        String _strSQL = "";
        decimal _miktar = 0.000M;
        string _STRmiktar = "";
        private Thread densi_t;

        public frmTezgahSatis()
        {
            InitializeComponent();
        }

        private void frmTezgahSatis_Load(object sender, EventArgs e)
        {
            frTeraziTableAdapter.Fill(this.fKMMasterTeraziDataSet.frTerazi);
            // bindingSource1 views the frTerazi table filled just above. The break means at most
            // one listener starts, however many rows are flagged.
            foreach (System.Data.DataRowView satir in bindingSource1)
            {
                if (Convert.ToBoolean(satir["barkodsuzAktar"]))
                {
                    densi = new Densi("127.0.0.1");
                    densi.OnGotSale += new Densi.GotSale(densi_OnGotSale);
                    // GetSales runs on densi_t rather than the UI thread, which is why the sale
                    // handler refills the grid through Invoke.
                    densi_t = new Thread(() => { densi.GetSales(); ; });
                    densi_t.Start();
                    break;
                }
            }


            
           
            frUrunTableAdapter.Fill(this.fKMUrun.frUrun, Genel.SubeKodu, "U");
            // Converting the short date string back to a DateTime drops the time of day, so the
            // filter gets midnight of the login date.
            frTezgahSatisTableAdapter.Fill(fKMTezgahSatis.frTezgahSatis, Genel.SubeKodu, Convert.ToDateTime(GlobalDegiskenler.logindatetime.Value.ToShortDateString()));
        }


        void densi_OnGotSale(object sender, GotSaleEventArgs e)
        {
          
            // The scale reports a PLU number, which is mapped to the product's urunID before
            // inserting.
            long _urunID= Convert.ToInt64(Genel.baglanti.TekDeger("SELECT urunID FROM frUrun WHERE pluNo = @pluNo", new SqlParameter[] { Genel.baglanti.SetParameter("@pluNo", System.Data.SqlDbType.BigInt, Convert.ToInt64(e.Sale.PLUNO)) }));
            SqlParameter[] p = {Genel.baglanti.SetParameter("@islemTarihi", System.Data.SqlDbType.DateTime,e.Sale.SaleDateTime),
		                        Genel.baglanti.SetParameter("@urunID",System.Data.SqlDbType.BigInt,_urunID),
		                        Genel.baglanti.SetParameter("@miktar",System.Data.SqlDbType.Decimal,e.Sale.Weight),
		                        Genel.baglanti.SetParameter("@birimFiyat",System.Data.SqlDbType.Decimal,e.Sale.ItemPrice),
		                        Genel.baglanti.SetParameter("@tutar",System.Data.SqlDbType.Decimal,e.Sale.TotalPrice),
                                Genel.baglanti.SetParameter("@subeKodu",System.Data.SqlDbType.VarChar,Genel.SubeKodu)};
            Genel.baglanti.Kaydet("INSERT INTO frTezgahSatis(islemTarihi, urunID, miktar, birimFiyat, tutar, subeKodu) VALUES(@islemTarihi, @urunID, @miktar, @birimFiyat, @tutar, @subeKodu)", p);
            // The row went straight to the database, so the dataset sees it only after this
            // refill.
            this.Invoke(new MethodInvoker(() =>
            {
                frTezgahSatisTableAdapter.Fill(fKMTezgahSatis.frTezgahSatis, Genel.SubeKodu, Convert.ToDateTime(GlobalDegiskenler.logindatetime.Value.ToShortDateString()));
            }));
            
        }


    
        private void gridTezgahSatis_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

       
      
        private void gridTezgahSatis_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
          {
                // Validate and EndEdit push any pending cell edit into the table before Update
                // writes it. On any failure a message is shown and the rows stay as they are.
                Validate();
                frTezgahSatisBindingSource.EndEdit();
                frTezgahSatisTableAdapter.Update(fKMTezgahSatis.frTezgahSatis);
            }
            catch (Exception)
            {
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
           
        }

        private void gridTezgahSatis_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "urunBarcode")
            {
                // The barcode is padded to 13 digits. Digits 2–6 are the product ID and digits
                // 7–11 are the weight. Example: "2000123015004" gives ID "00123" = 123 and weight
                // "01500".
                string strBarkod = gridTezgahSatis.Columns.View.EditingValue.ToString().PadLeft(13, '0');
                Int64 intID = Convert.ToInt32(strBarkod.Substring(2, 5));
                _strSQL = "select * from frUrun where urunID=" + intID; SqlDataReader okuyucu = Genel.baglanti.drKayitGetir(_strSQL);
                _birimFiyat = 0;
                // If several rows match, the last one's retail price wins.
                while (okuyucu.Read())
                { _birimFiyat = Convert.ToDecimal(okuyucu["perakendeFiyati"].ToString()); }
                okuyucu.Close();
                gridTezgahSatis.SetRowCellValue(e.RowHandle, gridTezgahSatis.Columns["urunID"], intID);
                gridTezgahSatis.SetRowCellValue(e.RowHandle, gridTezgahSatis.Columns["birimFiyat"], _birimFiyat);
                // Weight digits are grams and are divided by 1000. Example: "01500" gives 1.5,
                // whatever the machine's decimal mark.
                _STRmiktar = strBarkod.Substring(7, 5);
                _miktar = decimal.Parse(_STRmiktar, System.Globalization.CultureInfo.InvariantCulture) / 1000;
                // Total is weight times the retail price read above; if no product row matched,
                // _birimFiyat is zero.
                _tutar = _miktar * _birimFiyat;
                gridTezgahSatis.SetRowCellValue(e.RowHandle, gridTezgahSatis.Columns["miktar"], _miktar);
                gridTezgahSatis.SetRowCellValue(e.RowHandle, gridTezgahSatis.Columns["tutar"], _tutar);
                // The date is written as a short date string, so the time of day is not stored.
                gridTezgahSatis.SetRowCellValue(e.RowHandle, gridTezgahSatis.Columns["islemTarihi"], GlobalDegiskenler.logindatetime.Value.ToShortDateString());
                gridTezgahSatis.SetRowCellValue(e.RowHandle, gridTezgahSatis.Columns["subeKodu"], Genel.SubeKodu);
            }
        }

        private void dtaTarih_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads products and sales with the same arguments as Load.
            frUrunTableAdapter.Fill(this.fKMUrun.frUrun, Genel.SubeKodu, "U");
            frTezgahSatisTableAdapter.Fill(fKMTezgahSatis.frTezgahSatis, Genel.SubeKodu, Convert.ToDateTime(GlobalDegiskenler.logindatetime.Value.ToShortDateString()));
        }

        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Deletion is committed at once with the same save-and-report steps as RowUpdated.
                gridTezgahSatis.DeleteSelectedRows();
                try
                {
                    Validate();
                    frTezgahSatisBindingSource.EndEdit();
                    frTezgahSatisTableAdapter.Update(fKMTezgahSatis.frTezgahSatis);
                }
                catch (Exception)
                {
                    MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
                }
            }
        }


        private void frmTezgahSatis_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (densi != null)
                densi.StopGettingSales();
        }
    }
}
