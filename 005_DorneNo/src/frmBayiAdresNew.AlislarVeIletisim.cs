/*
 * Event handlers and helpers for the purchase, contact and address grids of the dealer card form,
 * plus search dialogs, statement windows and bulk price tools. A grid edit first makes sure the
 * card has an ID by calling kaydet(0, true) while _bayiID is 0. The handlers then stamp that ID
 * into the row's key column before the table adapters or alis_kaydet write rows. After purchase
 * rows change, alis_guncelle links the card to each service number valid on the login date for the
 * chosen distribution unit. Price edits also rewrite or delete frSevkiyat rows from a given date
 * onward.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;

using SolviRo;


using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

using SolviRo.Tanimlamalar;
using DorneNo.Tanimlamalar;

namespace DorneNo
{
    public partial class frmBayiAdresNew : frmBase
    {
        /// <summary>
        /// Registers the card in frServisDuzenleme for each service number in effect on the login
        /// date. It first looks for service numbers already tied to this card and, if there are
        /// none, takes every service number valid in the branch on that date. For each one it
        /// inserts a row for service number, distribution unit, card and branch unless that row
        /// already exists. It then calls frsrvDuzenle.BayiGuncelle for the login date and, in
        /// dialog mode, also for the day before.
        /// </summary>
        void alis_guncelle()
        {
            // In ESevkiyat mode nothing is linked, and the method returns before any query runs.
            if (GlobalDegiskenler.ESevkiyat) return;
            // Date is built as yyyyMMdd, e.g. 20180307, and sent as VarChar; the server reads
            // this form the same way under any date order setting.
            string uygulamaTarih = GlobalDegiskenler.logindatetime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            DataTable dt = new DataTable();
            // First pass: service numbers whose validity range covers the date, limited to this
            // card and branch; DISTINCT and GROUP BY return each servisNo once.
            Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT servisNo FROM frServisDuzenleme WHERE frBayiFirinFabrikaID = @bayiID AND " +
                "    dbo.frServisDuzenleme.gecerlilikBaslangicTarihi <= @tarih AND  " +
                "  dbo.frServisDuzenleme.gecerlilikBitisTarihi >= @tarih AND " +
                "   dbo.frServisDuzenleme.subeKodu = @subeKodu GROUP BY servisNo", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@bayiID", System.Data.SqlDbType.BigInt, _bayiID, 0),
                    Genel.baglanti.SetParameter("@tarih", System.Data.SqlDbType.VarChar, uygulamaTarih, 0),
                    Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, Genel.SubeKodu, 0)}, false);
            // When the card has no rows yet, for example a card saved a moment ago, the same
            // lookup runs without the card filter, so every service number valid in the branch
            // that day is used. Results go into the same table, which is still empty at this
            // point.
            if (!(dt.Rows.Count > 0)) 
                Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT servisNo FROM frServisDuzenleme WHERE  " + 
                "  dbo.frServisDuzenleme.gecerlilikBaslangicTarihi <= @tarih AND  " +
                "  dbo.frServisDuzenleme.gecerlilikBitisTarihi >= @tarih AND " +
                "   dbo.frServisDuzenleme.subeKodu = @subeKodu GROUP BY servisNo", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@tarih", System.Data.SqlDbType.VarChar, uygulamaTarih, 0),
                    Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, Genel.SubeKodu, 0)}, false);
            // Stays -1 if the lookup below throws; any ID of zero or below ends the method before
            // an insert.
            long did = -1;
            try
            {
                // The distribution unit is found by the name shown in txtDagitimBirimi, not by the
                // ID kept in oDagitimBirimId.
                did = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT ID FROM frDagitimBirimleri WHERE dagitimBirimi = @dagitimBirimi", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@dagitimBirimi", System.Data.SqlDbType.NVarChar, txtDagitimBirimi.Text, 0)}, false));
                
                if (did <= 0) return;

                foreach (DataRow item in dt.Rows)
                {
                    // The COUNT check and the conditional INSERT run as one batch, so a card
                    // already linked to this service number, unit and branch gets no second row.
                    // servisNo is read as Int32 and sent as BigInt.
                    Genel.baglanti.TekDeger("DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frServisDuzenleme WHERE servisNo = @servisNo AND frDagitimBirimiID = @dbID AND frBayiFirinFabrikaID = @bayiID AND subeKodu = @subeKodu " +
                           "IF @SAY <= 0 INSERT INTO frServisDuzenleme(servisNo, frDagitimBirimiID, frBayiFirinFabrikaID, subeKodu) VALUES(@servisNo, @dbID, @bayiID, @subeKodu) ", 
                           new SqlParameter[] { Genel.baglanti.SetParameter("@servisNo", System.Data.SqlDbType.BigInt, Convert.ToInt32(item["servisNo"]), 0),
                               Genel.baglanti.SetParameter("@dbID", System.Data.SqlDbType.BigInt, did, 0),
                               Genel.baglanti.SetParameter("@bayiID", System.Data.SqlDbType.BigInt, _bayiID, 0),
                               Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, Genel.SubeKodu, 0)}, false);
                    
                    // Runs for each service number whether or not the insert above added a row.
                    frsrvDuzenle.BayiGuncelle(_bayiID, Convert.ToInt32(item["servisNo"]), GlobalDegiskenler.logindatetime.Value);
                    // Dialog mode updates the previous day too, e.g. a login date of 7 March also
                    // updates 6 March.
                    if(IsDialog) frsrvDuzenle.BayiGuncelle(_bayiID, Convert.ToInt32(item["servisNo"]), GlobalDegiskenler.logindatetime.Value.AddDays(-1));
                }

            }
            catch (Exception e1)
            {
                // A failure in the lookup or the loop stops the remaining service numbers and is
                // not shown to the user.
                e1.ToString();
            }
            
            

        }
        private void btnDagiTimBirimiAta_Click(object sender, EventArgs e)
        {
            dagitimBirimiAta();
            
        }
        /// <summary>
        /// Opens frmSearch over all frDagitimBirimleri rows with one visible column. On OK the code
        /// reads the chosen name from the search form's Text and its ID from its Tag.
        /// </summary>
        void dagitimBirimiAta()
        {
            FrDagitimBirimleri DB = new FrDagitimBirimleri();
            frmSearch frms1 = new frmSearch();
            DataTable dt = new DataTable();
            ListView lstDatas = new ListView();
            lstDatas.Columns.Add("Dağıtım Birimi", 180, HorizontalAlignment.Left);
            DB.getAllData("*", out dt);
            frms1.listele(dt, lstDatas);
            frms1.ShowDialog();
            if (frms1.DialogResult.Equals(DialogResult.OK))
            {
                txtDagitimBirimi.Text = frms1.Text.ToString();
                // Choosing a unit also resets the service number box to
                // GlobalDegiskenler.defaultServiceNo.
                txtServisNo.Text = GlobalDegiskenler.defaultServiceNo.ToString();
                // The Tag object is stored as it is; alis_guncelle reads the unit from the text
                // box, not from this field.
                oDagitimBirimId = frms1.Tag;

                dt.Clear();
            }
        }
        /// <summary>
        /// Writes the contact grid through its table adapter after a row is committed. An unsaved
        /// card is saved first. If _bayiID is still 0 after that, only the error message is shown
        /// and nothing is written.
        /// </summary>
        private void gridIletisimView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (_bayiID == 0)
                kaydet(0,true);
            if (_bayiID != 0)
            {
                try
                {
                    // Validate and EndEdit push pending editor and binding-source edits into
                    // lorsaNorBayiIletisim before Update sends its inserts, updates and deletes.
                    this.Validate();
                    this.frBayiIletisimBindingSource.EndEdit();
                    this.frBayiIletisimTableAdapter.Update(lorsaNorBayiIletisim.frBayiIletisim);
                }

                catch(Exception e1)
                {
                     MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
                    
                }


            }
            else
                MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
        }

        /// <summary>
        /// Whenever a contact type is picked, the card ID is written into bayiFirinID of the first
        /// selected row.
        /// </summary>
        private void rpsLookUpIletisimTip_EditValueChanged(object sender, EventArgs e)
        {
            int[] Item1 = gridIletisimView.GetSelectedRows();

            gridIletisimView.SetRowCellValue(Item1[0], gridIletisimView.Columns["bayiFirinID"], _bayiID.ToString());  
        }

        /// <summary>
        /// Same flow as the contact grid, for addresses through frBayiAdresTableAdapter and
        /// lorsaNorBayiAdres.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (_bayiID == 0)
                kaydet(0,true);
            if (_bayiID != 0)
            {
                try
                {
                    this.Validate();
                    this.frBayiAdresBindingSource.EndEdit();
                    this.frBayiAdresTableAdapter.Update(lorsaNorBayiAdres.frBayiAdres);
                }

                catch(Exception e1)
                {
                    MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
                }

                
            }
            else
                MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
        }

        /// <summary>
        /// Keeps bayiIDFK equal to the card ID on every edited address row. The column-name check
        /// stops the SetRowCellValue call from running this stamp again when its own change event
        /// fires.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_bayiID == 0)
                kaydet(0,true);
            if (_bayiID == 0)
                MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
            else
            {
                if (e.Column.FieldName != "bayiIDFK")
                    gridAdres.SetRowCellValue(e.RowHandle, gridAdres.Columns["bayiIDFK"], _bayiID.ToString());
            }
        }
        /// <summary>
        /// After a purchase row is committed, the binding source's current row is saved by
        /// alis_kaydet with flags (false, true), and then the service links are refreshed. The row
        /// comes from the currency manager, not from e.Row.
        /// </summary>
        private void gridUrunAlis_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (_bayiID == 0)
                kaydet(0,true);
            if (_bayiID != 0)
            {
                try
                {
                    this.frBayiAlisBindingSource1.EndEdit();
                    DataRowView view = (DataRowView)frBayiAlisBindingSource1.CurrencyManager.Current;

                    alis_kaydet(view.Row, false, true);
                    alis_guncelle();

                }

                catch(Exception e1)
                {
                    
                    e1.ToString();
                    MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
                }

               
            }
            else
                MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");


        }
        /// <summary>
        /// Handles purchase-cell edits in this order: it stamps bayiID, removes later shipments
        /// when SEC is cleared, and reprices shipments when alisFiyati or kdvDahil changes.
        /// </summary>
        private void gridUrunAlis_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Skipping bayiID stops the SetRowCellValue call below from re-entering the stamp
            // through its own change event.
            if (e.Column.FieldName != "bayiID")
            {
                if (_bayiID == 0)
                    kaydet(0, true);
                if (_bayiID == 0)
                    MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
                else
                {
                    gridUrunAlis.SetRowCellValue(e.RowHandle, gridUrunAlis.Columns["bayiID"], _bayiID.ToString());
                }
            }


            if (e.Column.FieldName == "SEC")
            {
                // Only clearing SEC acts here; checking it does nothing beyond the bayiID stamp.
                if (!Convert.ToBoolean(gridUrunAlis.GetRowCellValue(e.RowHandle, "SEC")))
                {
                    // After a Yes, shipments for this card and product from the login date onward
                    // are deleted. Only rows with all four amount columns at zero go, so a
                    // shipment with any recorded activity stays. The product key sent is the
                    // grid's ID column.
                    if (MesajKutusu.Goster("Bu ürünü " + GlobalDegiskenler.logindatetime.Value.ToShortDateString() + " tarihi itibariyle sevkiyattanda silmek istiyormusunuz?", "Uyari!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        Genel.baglanti.TekDeger("DELETE FROM frSevkiyat WHERE " +
                            "   dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) >= @tarih AND " +
                            "   frBayiNo = @bayiNo AND " +
                            "   urunNO = @urunNo AND " +
                            "   (satisMiktari = 0 AND iadeMiktari = 0 AND bayatIadeMiktari = 0 AND tahsilatTutari = 0)", new SqlParameter[]{
                            Genel.baglanti.SetParameter("@tarih", System.Data.SqlDbType.DateTime, GlobalDegiskenler.logindatetime.Value.Date, 0),
                            Genel.baglanti.SetParameter("@bayiNo", System.Data.SqlDbType.BigInt, _bayiID, 0),
                            Genel.baglanti.SetParameter("@urunNo", System.Data.SqlDbType.BigInt, Convert.ToInt64(gridUrunAlis.GetRowCellValue(e.RowHandle, gridUrunAlis.Columns["ID"])), 0)}, false);
                }
            }

            if (e.Column.FieldName == "alisFiyati" || e.Column.FieldName == "kdvDahil")
            {

                // ondalik is retail price minus purchase price, e.g. urunPerakendeFiyat 10.00 and
                // alisFiyati 8.50 give 1.50. Both cells are parsed from their ToString text in the
                // current culture.
                decimal ondalik = decimal.Parse(gridUrunAlis.GetRowCellValue(e.RowHandle, gridUrunAlis.Columns["urunPerakendeFiyat"]).ToString()) - decimal.Parse(gridUrunAlis.GetRowCellValue(e.RowHandle, gridUrunAlis.Columns["alisFiyati"]).ToString());
                gridUrunAlis.SetRowCellValue(e.RowHandle, gridUrunAlis.Columns["ondalik"], ondalik);

                long urunID = Convert.ToInt64(gridUrunAlis.GetRowCellValue(e.RowHandle, gridUrunAlis.Columns["ID"]));
                decimal alisFiyati = Convert.ToDecimal(gridUrunAlis.GetRowCellValue(e.RowHandle, gridUrunAlis.Columns["alisFiyati"]));
                bool kdvDurumu = Convert.ToBoolean(gridUrunAlis.GetRowCellValue(e.RowHandle, gridUrunAlis.Columns["kdvDahil"]));

                // @kdvDurumu carries a bool typed as Decimal. @tarih is built from islemTarihi
                // read as yyyyMMdd, e.g. 20180307 becomes 2018-03-07.
                SqlParameter[] dizi = new SqlParameter[]{
                    Genel.baglanti.SetParameter("@alisFiyati",System.Data.SqlDbType.Decimal,alisFiyati,0),
                    Genel.baglanti.SetParameter("@urunID",System.Data.SqlDbType.BigInt,urunID,0),
                    Genel.baglanti.SetParameter("@kdvDurumu",System.Data.SqlDbType.Decimal,kdvDurumu,0),
                    Genel.baglanti.SetParameter("@ID",System.Data.SqlDbType.BigInt,_bayiID,0),
                    Genel.baglanti.SetParameter("@tarih",System.Data.SqlDbType.DateTime,Convert.ToDateTime(GlobalDegiskenler.islemTarihi.Substring(0,4) + "-" + GlobalDegiskenler.islemTarihi.Substring(4,2) + "-"+ GlobalDegiskenler.islemTarihi.Substring(6,2)),0)};

                // Rewrites shipments from that date onward whose irsaliyeSiraNo and faturaSiraNo
                // are both empty. The new alisFiyati goes into ondalikFiyati, not the computed
                // ondalik. This path dates from islemTarihi, while the SEC delete above dates from
                // logindatetime.
                Genel.baglanti.TekDeger( "UPDATE frSevkiyat SET " +
                "    ondalikFiyati = @alisFiyati, " +
                "    kdvDurumu = @kdvDurumu " +
                "WHERE " +
                "    frBayiNo = @ID AND " +
                "    urunNO = @urunID AND " +
                "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) >= dbo.KISATARIH(@tarih) AND " +
                "    irsaliyeSiraNo = '' AND faturaSiraNo = ''",
                    dizi, false);
                

            }
        }


        /// <summary>
        /// Refills cboSube with the branch names of the bank whose code is the first four
        /// characters of the cboBanka text. The names are read through the Merkez connection and
        /// then sorted. The text is expected to start with a four-character code.
        /// </summary>
        private void cboBanka_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sorgu = "";
            cboSube.Items.Clear();

            sorgu = "SELECT * FROM frBankalar WHERE BankaKodu = @bankaKodu";

            SqlDataReader dr = SolviRo.Genel.baglanti.drKayitGetir(BaglantiTipi.Merkez, sorgu, new SqlParameter[] {
                Genel.baglanti.SetParameter("@bankaKodu", System.Data.SqlDbType.NVarChar, cboBanka.Text.Substring(0, 4), 0)}, false);
            while (dr.Read())
            {
                cboSube.Items.Add(dr["BankaSubeAdi"].ToString());
            }
            dr.Close();
            cboSube.Sorted = true;
        }

        private void gridControl3_ProcessGridKey(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The Delete key in the contact grid removes the selected rows and writes those deletions
        /// to the database through the table adapter at once.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {

                gridIletisimView.DeleteSelectedRows();
                
                try
                {
                    this.Validate();
                    this.frBayiIletisimBindingSource.EndEdit();
                    this.frBayiIletisimTableAdapter.Update(lorsaNorBayiIletisim.frBayiIletisim);
                }

                catch(Exception e1) 
                {
                    MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
                }
            }
        }

        /// <summary>
        /// The Delete key in the address grid removes the rows and ends the edit. No table adapter
        /// Update runs in this handler.
        /// </summary>
        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                gridAdres.DeleteSelectedRows();
                try
                {
                    this.Validate();
                    this.frBayiAdresBindingSource.EndEdit();
                }
                
                catch(Exception e1)
                {
                    MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
                }

            }
        }

          /// <summary>
          /// Opens a statement window chosen by the card kind: dealer, POS customer, or any other
          /// kind through frmFirinFabrikaEkstre. The first two also get the code and name through
          /// properties. The int.Parse of _bayiID needs the ID to fit in an int.
          /// </summary>
          private void simpleButton1_Click(object sender, EventArgs e)
        {
            

            if(_bayiCinsi==(int)BayiFirinFabrikaTipi.Bayi)
            {
            DorneNo.Tanimlamalar.frmBayiEkstre frBayiEkstre = new DorneNo.Tanimlamalar.frmBayiEkstre(_bayiCinsi,_bayiID,txtAdi.Text.ToString().Trim(),kartTipi);                                                                      
            frBayiEkstre._BayiKodu = int.Parse(_bayiID.ToString());
            frBayiEkstre._BayiAdi = txtAdi.Text;
            frBayiEkstre.ShowDialog();
            }
            else if(_bayiCinsi == (int)BayiFirinFabrikaTipi.POSMusterisi)
            {
                DorneNo.Tanimlamalar.frmMusteriEkstre FrPosMusteri = new DorneNo.Tanimlamalar.frmMusteriEkstre((int)BayiFirinFabrikaTipi.POSMusterisi,_bayiID,txtAdi.Text.Trim(),"POS Müsterisi");
                FrPosMusteri._BayiKodu = int.Parse(_bayiID.ToString());
            FrPosMusteri._BayiAdi = txtAdi.Text;
                FrPosMusteri .ShowDialog();
            }
            else
            {
                DorneNo.Tanimlamalar.frmFirinFabrikaEkstre frFirinEkstre = new DorneNo.Tanimlamalar.frmFirinFabrikaEkstre(kartTipi, _bayiID, txtAdi.Text.ToString().Trim(), _bayiCinsi);


                frFirinEkstre.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the user pick a parent dealer from the getBayiAdlari results. On OK the name shows
        /// in anaBayi and the Tag object goes into _anaBayiID.
        /// </summary>
        private void btnAnaBayiSec_Click(object sender, EventArgs e)
        {
            FrBayiFirinFabrika FrFirin1 = new FrBayiFirinFabrika();
            frmSearch frms1 = new frmSearch();
            DataTable dt = new DataTable();
            ListView lstDatas = new ListView();
            lstDatas.Columns.Add("Bayi Kodu", 180, HorizontalAlignment.Left);
            FrFirin1.getBayiAdlari(out dt, 1);
            frms1.listele(dt, lstDatas);
            frms1.ShowDialog();
            if (frms1.DialogResult.Equals(DialogResult.OK))
            {
                anaBayi.Text = frms1.Text.ToString();
                _anaBayiID = frms1.Tag;

                dt.Clear();
            }
        }

        /// <summary>
        /// Same stamping as the address grid: every edited contact row gets the card ID in
        /// bayiFirinID, and the column check stops the stamp from re-entering itself.
        /// </summary>
        private void gridIletisimView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_bayiID == 0)
                kaydet(0, true);
            if (_bayiID == 0)
                MesajKutusu.Goster("Hata olustu , Kayitlari kontrol ediniz");
            else
            {
                if (e.Column.FieldName != "bayiFirinID")
                    gridIletisimView.SetRowCellValue(e.RowHandle, gridIletisimView.Columns["bayiFirinID"], _bayiID.ToString());
            }
        }

        private void cboSube_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns false only when alisFiyati is empty. Otherwise it looks up the other frBayiAlis
        /// rows for the same card and product. Each of those whose gecerlilikBitis prints as the
        /// literal below gets today as its end date, and then the method returns true.
        /// </summary>
        bool updateKontrol(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = gridUrunAlis;
            if (view.GetRowCellValue(e.RowHandle, view.Columns["alisFiyati"]).ToString() == "")
                return false;
            string sorgu = "select * from frBayiAlis Where bayiID=@bayiID AND urunIDFK=@urunIDFK;";
            SqlParameter[] parametreler1 =  {Genel.baglanti.SetParameter("@bayiID",SqlDbType.BigInt,long.Parse(view.GetRowCellValue(e.RowHandle,view.Columns["bayiID"]).ToString()),0),
                Genel.baglanti.SetParameter("@urunIDFK",SqlDbType.BigInt,long.Parse(view.GetRowCellValue(e.RowHandle,view.Columns["urunIDFK"]).ToString()),0)};





            SqlDataReader dr = Genel.baglanti.drKayitGetir(sorgu, parametreler1, false);
            while (dr.Read())
            {

                // The row being checked is skipped by its ID, so only the other rows are changed.
                if (view.GetRowCellValue(e.RowHandle, view.Columns["ID"]).ToString() != dr["ID"].ToString())
                {
                    // The match is on formatted text, so it holds only when the DateTime value
                    // prints exactly as this string in the current culture.
                    if (dr["gecerlilikBitis"].ToString() == "31.12.2020 00:00:00")
                    {
                        string sorgu1 = "Update frBayiAlis set gecerlilikBitis=@gecerlilikBitis where ID=@ID";
                        Genel.baglanti.Kaydet(sorgu1, new SqlParameter[] {
                            Genel.baglanti.SetParameter("@gecerlilikBitis", SqlDbType.DateTime, DateTime.Today, 0),
                            Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, Convert.ToInt64(dr["ID"]), 0)}, false);
                    }
                }

            }
            dr.Close();
            return true;
        }

        private void gridUrunAlis_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// A failed row validation shows the grid's own error display plus a message.
        /// </summary>
        private void gridUrunAlis_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            (e as ExceptionEventArgs).ExceptionMode = ExceptionMode.DisplayError;
            MesajKutusu.Goster("Girdiginiz Bilgiler hatali yada Eksik");
        }
        /// <summary>
        /// New purchase rows get the card ID, kdvDahil true, today as the start date and 31/12/2020
        /// as the end date. Both dates are set as strings.
        /// </summary>
        private void gridUrunAlis_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gridUrunAlis.SetRowCellValue(e.RowHandle, gridUrunAlis.Columns["bayiID"], _bayiID.ToString());
            gridUrunAlis.SetRowCellValue(e.RowHandle, gridUrunAlis.Columns["kdvDahil"], true);

            gridUrunAlis.SetRowCellValue(e.RowHandle, gridUrunAlis.Columns["gecerlilikBitis"], "31/12/2020");
            gridUrunAlis.SetRowCellValue(e.RowHandle, gridUrunAlis.Columns["gecerlilikBaslangic"], DateTime.Today.ToShortDateString());
        }

        private void gridIletisimView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gridIletisimView.SetRowCellValue(e.RowHandle, gridIletisimView.Columns["bayiFirinID"], _bayiID.ToString());
        }

        /// <summary>
        /// New address rows default to irsaliye true and fatura false.
        /// </summary>
        private void gridAdres_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gridAdres.SetRowCellValue(e.RowHandle, gridAdres.Columns["bayiIDFK"], _bayiID.ToString());
            gridAdres.SetRowCellValue(e.RowHandle, gridAdres.Columns["fatura"], false);
            gridAdres.SetRowCellValue(e.RowHandle, gridAdres.Columns["irsaliye"], true);
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes every open frmBayiFirinFabrikaListesi child of the main MDI window, so those
        /// lists pick up changes made here.
        /// </summary>
        private void frmBayiAdresNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form f in frmAnaMenu.anamenu.MdiChildren)
                if (f.GetType() == typeof(Tanimlamalar.frmBayiFirinFabrikaListesi))
                    ((Tanimlamalar.frmBayiFirinFabrikaListesi)f).Yenile();

        }

        /// <summary>
        /// After confirmation, clears the parent dealer on screen and in _anaBayiID only; nothing
        /// is saved here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (anaBayi.Text == "") return;

            if (MesajKutusu.Goster("Bayinin ana bayisini iptal etmek istediginize eminmisiniz?", "Uyari!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
            anaBayi.Text = "";
            _anaBayiID = 0;
            
        }

        /// <summary>
        /// Sets bayiID on every grid row and saves each one with flags (true, true), then refreshes
        /// the service links once at the end.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (MesajKutusu.Goster("Bayi alislarda tüm ürünler seçilecek eminmisiniz?",
                "?nemli Uyari.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
            // A new card is saved first, as on the cell-edit path, so the rows carry its ID; a card
            // whose save is refused gets no rows.
            if (_bayiID == 0)
                kaydet(0, true);
            if (_bayiID == 0)
                return;
            for (int i = 0; i < gridUrunAlis.RowCount; i++)
            {
                gridUrunAlis.GetDataRow(i)["bayiID"] = _bayiID;
                alis_kaydet(gridUrunAlis.GetDataRow(i), true, true);
            }
            alis_guncelle();
            
        }

        /// <summary>
        /// Needs two confirmations: the first answer must be Yes and the second must be No, because
        /// the second question asks whether to stop.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (MesajKutusu.Goster("Bayi alislarda ekrandaki tüm ürünleri temizlemek istediginize eminmisiniz?",
               "?nemli Uyari.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            if (MesajKutusu.Goster("Bu islemi bayi onldaliklarini silecek ve geri kurtarmaniz mümkün olmayacak, simdi islemi kesmek istermisiniz?",
               "DIKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                return;
            
            // The change handler is detached during the reset, so clearing SEC does not ask about
            // shipment deletion for each row and no bayiID stamping runs. It is attached again at
            // the end.
            gridUrunAlis.CellValueChanged -= gridUrunAlis_CellValueChanged;
            for (int i = 0; i < gridUrunAlis.RowCount; i++)
            {
                gridUrunAlis.SetRowCellValue(i, "SEC", false);
                gridUrunAlis.SetRowCellValue(i, "SIP", false);
                gridUrunAlis.SetRowCellValue(i, "ondalik", 0);
                // Each reset row is saved with flags (false, true).
                alis_kaydet(gridUrunAlis.GetDataRow(i), false, true);



                
            }
            alis_guncelle();
            gridUrunAlis.CellValueChanged += gridUrunAlis_CellValueChanged;
        }

        /// <summary>
        /// In dialog mode the form's result is set to _DialogResult as it closes.
        /// </summary>
        private void frmBayiAdresNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(IsDialog)
                this.DialogResult = _DialogResult;
        }

        /// <summary>
        /// Applies a price change to every row with SEC checked. The base is alisFiyati when
        /// radioGroup2 is Alis, otherwise urunPerakendeFiyat, replaced by the frFiyat column when
        /// Listeden is chosen. The chosen operator then adjusts the base: e.g. 20.00 with %+ and 10
        /// gives 22.00, and with - and 10 gives 10.00.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (MesajKutusu.Goster("Seçilen islem ekranda görünen bütün ürünlere uygulanacak, eminmisiniz?", 
                "?nemli Uyari.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
            // textEdit1 must hold a number that Convert.ToDecimal can read in the current culture,
            // or the method throws before any row changes.
            decimal miktar = Convert.ToDecimal(textEdit1.Text);
            string islem = radioGroup1.EditValue.ToString();
            bool kdvDurumu = checkEdit1.Checked;
            for (int i = 0; i < gridUrunAlis.RowCount; i++)
            {
                if (Convert.ToBoolean(gridUrunAlis.GetRowCellValue(i, "SEC")))
                {
                    decimal tutar = Convert.ToDecimal(gridUrunAlis.GetRowCellValue(i, radioGroup2.EditValue.ToString() == "Alis" ? "alisFiyati": "urunPerakendeFiyat"));

                    if (radioGroup2.EditValue.ToString() == "Listeden")
                    {
                        try
                        {
                            // The column name is fiyat followed by the comboBoxEdit1 text with
                            // "Fiyat " removed. If the lookup fails, the base price stays
                            // unchanged.
                            tutar = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT fiyat" + comboBoxEdit1.Text.Replace("Fiyat ", "") + " FROM frFiyat " +
                                "WHERE subeKodu = @subeKodu AND urunID = @urunID", new SqlParameter[] {
                                    Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, Genel.SubeKodu, 0),
                                    Genel.baglanti.SetParameter("@urunID", System.Data.SqlDbType.BigInt, Convert.ToInt64(gridUrunAlis.GetRowCellValue(i, "ID")), 0)}, false));                            
                        }
                        catch (Exception)
	                    {
		
	                    }

                    }
                    // Any other operator value leaves the price as it is.
                    switch (islem)
                    {
                        case "%+":
                            tutar = tutar + (tutar / 100 * miktar);
                            break;
                        case "%-":
                            tutar = tutar - (tutar / 100 * miktar);
                            break;
                        case "+":
                            tutar = tutar + miktar;
                            break;
                        case "-":
                            tutar = tutar - miktar;
                            break;
                        default:
                            break;
                    }
                    gridUrunAlis.SetRowCellValue(i, "kdvDahil", kdvDurumu);
                    // Setting alisFiyati fires gridUrunAlis_CellValueChanged, which recomputes
                    // ondalik and rewrites that product's shipments.
                    gridUrunAlis.SetRowCellValue(i, "alisFiyati", tutar);
                    // The data row is taken from the grid row at index i.
                    alis_kaydet(gridUrunAlis.GetDataRow(i), true, false);
                }
            }
            // The service links are refreshed once, after all rows are saved.
            alis_guncelle();
        }

        /// <summary>
        /// The price panel can only be shown for a saved card. For an unsaved card the button is
        /// unchecked with its handler detached, so this method is not re-entered.
        /// </summary>
        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (_bayiID <= 0)
            {
                checkButton1.CheckedChanged -= checkButton1_CheckedChanged;
                checkButton1.Checked = false;
                checkButton1.CheckedChanged += checkButton1_CheckedChanged;
            }
            else
                fiyatPanel.Visible = checkButton1.Checked;
        }
    }

}
