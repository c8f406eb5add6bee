/*
 * Handles scanner input and the toolbar actions of the branch transfer form. barkod_oku reads the
 * scan box and resolves the input in one of three ways: a serial label starting with "66" that is
 * checked against STOK_SERI and logged through SeriNoTakip; a product barcode looked up in
 * frEkBilgi; or a scale label whose product and weight or count sit at fixed digit positions. The
 * product paths pass the product and quantity to urunGetir, reload the grid with yenile, then
 * reselect the returned row and call gridSubeTransferView_RowUpdated. The other handlers edit the
 * current row's note or quantities, print, open lists and reports, and keep two check buttons
 * opposite. _kaynakSube, _hedefSube, _siparis and frSubeTransferBindingSource are shared by all of
 * them.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;
using DorneNo.Kiosk;
using DorneNo.SubelerArasi;
using Klavye = SolviRo.Klavye;
using MesajKutusu = SolviRo.MesajKutusu;

#endregion

namespace DorneNo
{
    public partial class frmSubeTransfer : XtraForm
    {
        /// <summary>
        /// Parses one scan from textEdit2, using textEdit1 as a count multiplier for plain barcodes
        /// and dateTimePicker1 as the transfer day for serial labels.
        /// </summary>
        private void barkod_oku()
        {
            string barkod = textEdit2.Text.Trim();
            long urunID = 0;
            decimal miktar = 0;
            // Whitespace-only input trims to "" and returns before the box is cleared; any other
            // input is cleared at once, so the next scan starts from an empty box.
            if (barkod == "") return;
            textEdit2.Text = "";
            //Seri No
            if (barkod.Length > 2)
            {
                // A serial label is "66" followed by a ten-digit STOK_SERI ID, so "660000001234"
                // gives seriNo 1234. Any input matching this test ends at the return below and
                // never reaches the barcode lookup.
                if (barkod.Substring(0, 2) == "66" && barkod.Length >= 12)
                {
                    long seriNo = Convert.ToInt32(barkod.Substring(2, 10));
                    if (seriNo > 0)
                    {
                        System.Data.DataTable dtSeriNo = new System.Data.DataTable();
                        // The ISNULL defaults turn missing movement columns into 0 or '' instead
                        // of DBNull, so the Convert calls and string comparisons below work on
                        // serials that have no movement yet.
                        Genel.baglantiServer.dtVeriDoldur(dtSeriNo,
                            "SELECT " +
                            "   ID, " +
                            "   tipi, " +
                            "   urunID, " +
                            "   urunAdi, " +
                            "   uretimTarihi, " +
                            "   rafOmru, " +
                            "   sonKullanmaTarihi, " +
                            "   birim, " +
                            "   miktar, " +
                            "   fiyat, " +
                            "   dara, " +
                            "   tepsi, " +
                            "   paketID, " +
                            "   ISNULL(hareketID, 0) AS hareketID, " +
                            "   ISNULL(islemTipi, 0) AS islemTipi, " +
                            "   ISNULL(islemID, 0) AS islemID, " +
                            "   ISNULL(islemTuru, 0) AS islemTuru, " +
                            "   ISNULL(girisTarihi, 0) AS girisTarihi, " +
                            "   ISNULL(girisSube, '') AS girisSube, " +
                            "   ISNULL(girisDepo, '') AS girisDepo, " +
                            "   ISNULL(cikisTarihi, 0) AS cikisTarihi, " +
                            "   ISNULL(cikisSube, '') AS cikisSube, " +
                            "   ISNULL(cikisDepo, '') AS cikisDepo, " +
                            "   ISNULL(cariID, 0) AS cariID " +
                            "FROM STOK_SERI WHERE ID = " + seriNo.ToString());
                        // When no row has this ID, nothing is shown and the method simply returns.
                        if (dtSeriNo.Rows.Count > 0)
                        {
                            // A positive cariID means the serial is already assigned to an
                            // account, so it is rejected as sold.
                            if (Convert.ToInt64(dtSeriNo.Rows[0]["cariID"]) > 0)
                            {
                                MesajKutusu.Goster("ÜRÜN ZATEN SATILMIŞ!", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                // The serial must have been received into the source branch shown
                                // in the form. Otherwise the user is told to complete the incoming
                                // transfer first.
                                if (dtSeriNo.Rows[0]["girisSube"].ToString() != _kaynakSube)
                                {
                                    MesajKutusu.Goster("ÜRÜNÜN BULUNDUĞUNUZ ŞUBEYE GİRİŞİ YAPILMAMIŞ, ÖNCE TRANSFER İŞLEMİNİ " +
                                                       "GERÇEKLEŞTİRMELİSİNİZ", "EKSİK İŞLEM", MessageBoxButtons.OK,  MessageBoxIcon.Error);
                                    return;
                                }
                                // Counts single items (tipi 0) of the same product in the same
                                // branch and depot with an earlier expiry date. Any hit asks for
                                // confirmation, and answering No abandons the scan.
                                int sonKullanmaTarihiYakinSayisi = Convert.ToInt32(Genel.baglantiServer.TekDeger(
                                    "SELECT COUNT(*) FROM STOK_SERI WHERE " +
                                    "tipi = 0 AND urunID = @urunID AND girisSube = @girisSube AND girisDepo = @girisDepo AND sonKullanmaTarihi < @sonKullanmaTarihi",
                                    new SqlParameter[]
                                    {
                                        Genel.baglantiServer.SetParameter("@urunID", SqlDbType.BigInt, dtSeriNo.Rows[0]["urunID"]),
                                        Genel.baglantiServer.SetParameter("@girisSube", SqlDbType.VarChar, dtSeriNo.Rows[0]["girisSube"]),
                                        Genel.baglantiServer.SetParameter("@girisDepo", SqlDbType.VarChar, dtSeriNo.Rows[0]["girisDepo"]),
                                        Genel.baglantiServer.SetParameter("@sonKullanmaTarihi", SqlDbType.DateTime, dtSeriNo.Rows[0]["sonKullanmaTarihi"])
                                    }));
                                if (sonKullanmaTarihiYakinSayisi > 0)
                                {
                                    if (MesajKutusu.Goster("SON KULLANMA TARİHİ DAHA YAKIN ÜRÜN/ÜRÜNLER VAR, BU ÜRÜNÜ SATMAK İSTEDİĞİNİZE EMİNMİSİNİZ.", 
                                        "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                                        return;
                                }
                                // 1 paket
                                if (dtSeriNo.Rows[0]["tipi"].ToString() == (1).ToString())
                                {
                                    long paketID = Convert.ToInt64(dtSeriNo.Rows[0]["ID"]);
                                    // The table is cleared before refilling so the loop sees only
                                    // the member rows, not the package row plus its members.
                                    dtSeriNo.Rows.Clear();
                                    Genel.baglantiServer.dtVeriDoldur(dtSeriNo,
                                        "SELECT * FROM STOK_SERI WHERE cariID <= 0 AND paketID = " + paketID.ToString());
                                    // A package whose members all have a positive cariID counts as
                                    // already sold.
                                    if (dtSeriNo.Rows.Count <= 0)
                                    {
                                        MesajKutusu.Goster("ÜRÜN ZATEN SATILMIŞ!", "EKSİK İŞLEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                // Runs once for a single item, or once per unsold member of a
                                // package, adding each to the list and writing its movement
                                // record.
                                foreach (DataRow drSeriNo in dtSeriNo.Rows)
                                {
                                    seriNo = Convert.ToInt64(drSeriNo["ID"]);
                                    urunID = Convert.ToInt64(drSeriNo["urunID"]);
                                    miktar = Convert.ToDecimal(drSeriNo["miktar"]);
                                    // The form's current _urunMalzeme type is used here, and the
                                    // returned ID is stored on the movement as its urunAlimID.
                                    long urunAlimID = urunGetir(_urunMalzeme, urunID, miktar);
                                    // The timestamp is the picked day plus the current clock time.
                                    // If the picker shows some day and the clock reads 14:07:33,
                                    // the movement is stamped that day at 14:07:33.
                                    DateTime transferTarihi = dateTimePicker1.Value.Date;
                                    transferTarihi = transferTarihi.AddHours(DateTime.Now.Hour);
                                    transferTarihi = transferTarihi.AddMinutes(DateTime.Now.Minute);
                                    transferTarihi = transferTarihi.AddSeconds(DateTime.Now.Second);
                                    // Logs an outgoing transfer. The target branch is passed with
                                    // an empty depot and the source branch with Genel.DepoKodu,
                                    // both with the same timestamp.
                                    long hareketID = SeriNoTakip.HareketEkle(seriNo, SeriNoTakip.İşlemTipi.Transfer, urunAlimID,
                                   SeriNoTakip.İşlemTürü.Çıkış, transferTarihi, _hedefSube, "", transferTarihi, _kaynakSube, Genel.DepoKodu, 0);
                                }
                                // The grid is reloaded once, after all rows have been written.
                                yenile();
                            }
                        }
                    }
                    return;
                }
            }
            //Barkod
            System.Data.DataTable dt = new System.Data.DataTable();
            // Plain barcodes are extension values of frUrun whose field name starts with BARKOD.
            // Only the first matching row is used.
            Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM frEkBilgi " +
                "WHERE tabloAdi = 'frUrun' AND alan LIKE 'BARKOD%' AND deger = @deger",
                new SqlParameter[] { new SqlParameter("@deger", barkod) });
            if (dt.Rows.Count > 0)
            {
                DataRow drBarkod = dt.Rows[0];
                urunID = Convert.ToInt64(drBarkod["ID"]);
                // deger2 is a per-barcode multiplier, and an empty value counts as 1. It is
                // multiplied by the number in textEdit1, so deger2 "6" with "2" typed gives 12.
                string strKatsayi = Fonksiyonlar.DBValue(drBarkod["deger2"], "").ToString();
                miktar = Convert.ToDecimal(strKatsayi == "" ? "1" : strKatsayi);
                decimal girdi = 1;
                // TryParse leaves girdi at 0 when the text does not parse, and the next line turns
                // that 0, like a typed 0, back into 1.
                decimal.TryParse(textEdit1.Text, out girdi);
                if (girdi == 0) girdi = 1;
                miktar = miktar * girdi;
            }
            else
            {
                //Digital Barkod
                if (barkod.Length <= 12)
                {
                    barkod = "0" + barkod;
                }
                if (barkod.Length != 13) return;
                // The first two digits select the scale type and whether digits 3–7 are a PLU
                // number or a product ID.
                string onIki = barkod.Substring(0, 2);
                List<string> pluList = Kiosk.KioskTezgahSatis.Plular(GlobalDegiskenler.UrunNosuPludanString);
                // For a listed PLU prefix, the PLU is mapped to a product through the source
                // branch's frPLU row, falling back to frUrun.pluNo when that row's urunID is null.
                // Otherwise digits 3–7 are taken as the product ID itself.
                if (pluList.Contains(onIki))
                {
                    int pluNo = Convert.ToInt32(barkod.Substring(2, 5));
                    urunID = Convert.ToInt64(Genel.baglanti.TekDeger(
                        "SELECT ISNULL(frPLU.urunID, (SELECT frUrun.urunID FROM frUrun WHERE frUrun.pluNo = " + pluNo.ToString() + ")) AS urunID " +
                        "FROM frPLU " +
                        "WHERE frPLU.pluNo = " + pluNo.ToString() + " AND frPLU.subeKodu = @subeKodu",
                        new SqlParameter[] { new SqlParameter("@subeKodu", _kaynakSube ?? "") }));
                }
                else
                {
                    urunID = Convert.ToInt32(barkod.Substring(2, 5));
                }
                // Densi, CAS and an unknown prefix ("") read digits 8–12 as grams. Scale types
                // outside the two branches below leave miktar at 0.
                string teraziTuru = Kiosk.KioskTezgahSatis.terazi_bul(onIki);
                if (teraziTuru == "Densi" || teraziTuru == "CAS" || teraziTuru == "")
                {
                    string strUrunAgirligi = barkod.Substring(7, 5);
                    // Weight example: the digits "01234" are 1234 grams, and dividing by 1000
                    // gives a quantity of 1.234, whatever the machine's decimal mark.
                    decimal decUrunAgirligi = decimal.Parse(strUrunAgirligi, System.Globalization.CultureInfo.InvariantCulture);
                    miktar = decUrunAgirligi / 1000;
                }
                else if (teraziTuru == "Bizerba")
                {
                    // For Bizerba, the product's pluTipi comes from the source branch's frPLU row,
                    // or from frUrun when that value is null. A value of 0 means weighed, so the
                    // digits are grams; any other value means they are a piece count, and "00005"
                    // gives 5.
                    int urunPLUTipi = Convert.ToInt32(Genel.baglanti.TekDeger(
                        "SELECT ISNULL(frPLU.pluTipi, (SELECT frUrun.pluTipi FROM frUrun WHERE frUrun.urunID = " + urunID.ToString() + ")) " +
                        "FROM frPLU " +
                        "WHERE frPLU.urunID = " + urunID.ToString() + " AND frPLU.subeKodu = @subeKodu",
                        new SqlParameter[] { new SqlParameter("@subeKodu", _kaynakSube ?? "") }));
                    if (urunPLUTipi == 0)
                    {
                        string strUrunAgirligi = barkod.Substring(7, 5);
                        decimal decUrunAgirligi = decimal.Parse(strUrunAgirligi, System.Globalization.CultureInfo.InvariantCulture);
                        miktar = decUrunAgirligi / 1000;
                    }
                    else
                    {
                        miktar = Convert.ToInt32(barkod.Substring(7, 5));
                    }
                }
            }
            // Only urunMalzeme (default 'U') is used below. The query also gates the add: a
            // product with no frFiyat row for the source branch is silently not added.
            System.Data.DataTable dtUrunMalzeme = new System.Data.DataTable();
            Genel.baglanti.dtVeriDoldur(dtUrunMalzeme,
                "SELECT " +
                "   ISNULL(frUrun.urunMalzeme, 'U') AS urunMalzeme, " +
                "   ISNULL(frFiyat.fiyat1, 0) AS perakendeFiyati, " +
                "   ISNULL(frUrun.kdvOranID, 0) AS kdvOranID " +
                "FROM frFiyat " +
                "LEFT JOIN frUrun ON frFiyat.urunID = frUrun.urunID " +
                "WHERE " +
                "   frFiyat.urunID = " + urunID.ToString() + " AND " +
                "   frFiyat.subeKodu = @subeKodu",
                new SqlParameter[] { new SqlParameter("@subeKodu", _kaynakSube ?? "") });
            if (dtUrunMalzeme.Rows.Count > 0)
            {
                // After the reload, the row whose ID matches urunGetir's result is made current,
                // and RowUpdated is raised for it as though the user had edited it.
                long urunmalzemeID = urunGetir(dtUrunMalzeme.Rows[0]["urunMalzeme"].ToString(), urunID, miktar);
                yenile();
                foreach (DataRowView drv in frSubeTransferBindingSource)
                {
                    if (Convert.ToInt64(Fonksiyonlar.DBValue(drv["ID"], 0)) == urunmalzemeID)
                    {
                        frSubeTransferBindingSource.Position = frSubeTransferBindingSource.IndexOf(drv);
                        gridSubeTransferView_RowUpdated(null, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Cancel button; delegates entirely to iptal.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            iptal();
        }

        /// <summary>
        /// Clears the focused flag when the scan box loses focus.
        /// </summary>
        private void textEdit2_Leave(object sender, EventArgs e)
        {
            focused = false;
        }

        /// <summary>
        /// Edits the current row's note with the on-screen keyboard. It does nothing when there is
        /// no current row or the row is already printed (yazdirildi). EndEdit commits the value
        /// before RowUpdated handles it.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (frSubeTransferBindingSource.Count <= 0) return;
            if (frSubeTransferBindingSource.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;
            if (Convert.ToBoolean(Fonksiyonlar.DBValue(drv["yazdirildi"], false))) return;
            drv["aciklama"] = Klavye.Goster(0.9, "AÇIKLAMA : ", Fonksiyonlar.DBValue(drv["aciklama"], "").ToString());
            drv.EndEdit();
            gridSubeTransferView_RowUpdated(null, null);
        }

        /// <summary>
        /// Offers every non-empty note used in frSubeTransfer, most used first, as a pick list for
        /// the current unprinted row.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (frSubeTransferBindingSource.Count <= 0) return;
            if (frSubeTransferBindingSource.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;
            if (Convert.ToBoolean(Fonksiyonlar.DBValue(drv["yazdirildi"], false))) return;
            System.Data.DataTable dt = new System.Data.DataTable();
            // DISTINCT has no extra effect here, because GROUP BY already yields one row per note.
            Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT aciklama, COUNT(*) AS sayisi FROM frSubeTransfer " +
                "WHERE aciklama <> '' AND aciklama IS NOT NULL GROUP BY aciklama ORDER BY sayisi DESC");
            List<string> liste = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                liste.Add(dr["aciklama"].ToString());
            }
            drv["aciklama"] = ListedenSecim.Goster("Açıklama Seç", liste.ToArray());
            drv.EndEdit();
            gridSubeTransferView_RowUpdated(null, null);
        }

        /// <summary>
        /// Prints the transfer for the picked day, target branch and _servisNo, passing _siparis
        /// through.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            FaturaGoster.SubeTransferYazdir(dateTimePicker1.Value.Date, _hedefSube, _servisNo, true,
                _siparis);
        }

        /// <summary>
        /// Opens the branch list for type "M", then reruns the date-changed handler so the grid
        /// reflects any changes made there.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            frmSubeListesi.SubeUrunListesi("M", false, _servisNo, dateTimePicker1.Value.Date);
            dateTimePicker1_ValueChanged(null, null);
        }

        /// <summary>
        /// The partner button's handler is detached while its state is flipped, so it does not fire
        /// and flip this button back. Then tipi follows this button and button_yenile(300) runs.
        /// </summary>
        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            checkButton2.CheckedChanged -= checkButton2_CheckedChanged;
            checkButton2.Checked = !checkButton1.Checked;
            checkButton2.CheckedChanged += checkButton2_CheckedChanged;
            if (checkButton1.Checked) tipi = "Şube Ürün"; else tipi = "Şube Malzeme";
            button_yenile(300);
        }

        /// <summary>
        /// Mirror of checkButton1_CheckedChanged, with the same detach-and-reattach step to avoid
        /// the two handlers triggering each other.
        /// </summary>
        private void checkButton2_CheckedChanged(object sender, EventArgs e)
        {
            checkButton1.CheckedChanged -= checkButton1_CheckedChanged;
            checkButton1.Checked = !checkButton2.Checked;
            checkButton1.CheckedChanged += checkButton1_CheckedChanged;
            if (checkButton2.Checked) tipi = "Şube Malzeme"; else tipi = "Şube Ürün";
            button_yenile(300);
        }

        /// <summary>
        /// Fills every row whose quantity is zero or negative with its order quantity, then raises
        /// RowUpdated once for the whole pass.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            foreach (DataRowView drv in frSubeTransferBindingSource)
            {
                if (Convert.ToDecimal(drv["miktar"]) <= 0) drv["miktar"] = drv["siparisMiktari"];
            }
            gridSubeTransferView_RowUpdated(null, null);
        }

        /// <summary>
        /// Opens the transfer report from the source branch to the branch picked in comboBoxEdit1,
        /// with both dates set to now. With nothing picked it does nothing.
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            if (comboBoxEdit1.EditValue == null)
                return;
            FKMRaporlar.frmSubeTransferRaporu rapor = new FKMRaporlar.frmSubeTransferRaporu(_kaynakSube, comboBoxEdit1.EditValue.ToString(), DateTime.Now, DateTime.Now);
            frmAnaMenu.anamenu.Tek_Ac(rapor);
        }

        /// <summary>
        /// When checked, quantity columns become read-only. The order quantity columns are only
        /// locked and unlocked in order mode (_siparis).
        /// </summary>
        private void checkButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkButton3.Checked)
            {
                gridSubeTransferView.Columns["miktar"].OptionsColumn.AllowEdit = false;
                if (_siparis)
                {
                    gridSubeTransferView.Columns["siparisMiktari"].OptionsColumn.AllowEdit = false;
                    gridSubeTransferView.Columns["siparisMiktari2Birim"].OptionsColumn.AllowEdit = false;
                }
            }
            else
            {
                gridSubeTransferView.Columns["miktar"].OptionsColumn.AllowEdit = true;
                if (_siparis)
                {
                    gridSubeTransferView.Columns["siparisMiktari"].OptionsColumn.AllowEdit = true;
                    gridSubeTransferView.Columns["siparisMiktari2Birim"].OptionsColumn.AllowEdit = true;
                }
            }
        }

        /// <summary>
        /// Supplies unbound cells for category and first and second unit from frUrun and
        /// frSabitler, keyed by the row's urunMalzemeID. Each visible cell runs its own query.
        /// </summary>
        private void gridSubeTransferView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so they get no value.
                if (e.RowHandle < 0) return;
                
                if (colKategori.Visible && (e.Column.FieldName == "colKategori"))
                {
                    e.Value =  Genel.baglanti.TekDeger("SELECT ISNULL(kategoriKodu, '') FROM frUrun WHERE urunID = " + gridSubeTransferView.GetRowCellValue(e.RowHandle, "urunMalzemeID") + "").ToString();
                }
                if (colUrunBirim.Visible && (e.Column.FieldName == "colUrunBirim"))
                {
                    e.Value = Genel.baglanti.TekDeger("SELECT ISNULL(deger1, '') FROM frSabitler WHERE sabitID = (SELECT birim FROM frUrun WHERE urunID = " + gridSubeTransferView.GetRowCellValue(e.RowHandle, "urunMalzemeID") + ")").ToString();
                }
                if (colUrunBirim2.Visible && (e.Column.FieldName == "colUrunBirim2"))
                {
                    e.Value = Genel.baglanti.TekDeger("SELECT ISNULL(deger1, '') FROM frSabitler WHERE sabitID = (SELECT birim2 FROM frUrun WHERE urunID = " + gridSubeTransferView.GetRowCellValue(e.RowHandle, "urunMalzemeID") + ")").ToString();
                }
            }
            catch(Exception ex)
            {
                // Any failure is discarded and the cell stays empty, so a bad lookup never
                // interrupts grid drawing.
                ex.ToString();
            }
        }

        /// <summary>
        /// The source branch used by every lookup and the movement log follows the combo's
        /// displayed text.
        /// </summary>
        private void comboBoxEdit3_EditValueChanged(object sender, EventArgs e)
        {
            _kaynakSube = comboBoxEdit3.Text;
        }

        /// <summary>
        /// Standard WinForms disposal of the designer's component container before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
