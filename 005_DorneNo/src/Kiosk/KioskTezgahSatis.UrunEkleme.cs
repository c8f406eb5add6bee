/*
 * Adds, prices and removes lines on a kiosk counter or table sales receipt, and records quick cash
 * payments against it. urunGetir turns away changes to invoiced or barcode-printed receipts and
 * products sold out today. It then works out the unit price from customer discounts, a dealer's
 * purchase price or a chosen price level, checks the credit limit and card balance, and passes the
 * line to the URUN_EKLE procedure. The line ID, quantity and receipt ID it returns go back into
 * form state. button4_Click cancels or deletes the current grid row after permission checks and a
 * confirmation, and closes the receipt once no open lines remain. Form fields such as fisID,
 * masaID, tipi and gunluk tie these methods to the same receipt.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;
using System.IO.Ports;
using DevExpress.XtraCharts;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns -1 whenever the line is refused, or when it is diverted to a return. Otherwise
        /// it returns the line ID from the procedure's first row, or the incoming id if no row
        /// comes back. The yeni and biriilave arguments pass straight through to the procedure.
        /// </summary>
        public long urunGetir(long id, long urunID, string urunAdi, string birim, decimal miktar, decimal dara, decimal fiyat, decimal isk_orani, bool yeni, decimal biriilave)
        {
            // An invoiced receipt is checked first, so its message wins even when the receipt also
            // has a barcode printed.
            if (faturali)
            {
                if (AD_Global.Lang.ToUpper() == "EN")
                {
                    SolviRo.MesajKutusu.Goster("YOU CANNOT MAKE CHANGES IN THE BILLED RECEIPT.", "ATTENTION!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                }
                else
                {
                    SolviRo.MesajKutusu.Goster("FATURASI KESİLMİŞ FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ.", "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                }
                return -1;
            }
            else
            {
                // A receipt whose barcode has been printed can only be changed at the till, so no
                // database work is done here.
                if (engelli)
                {
                    if (AD_Global.Lang.ToUpper() == "EN")
                    {
                        SolviRo.MesajKutusu.Goster("IF YOU CANNOT CHANGE A PLUG WITH A BARCODE PRINTED, PLEASE DO YOUR TRANSACTION FROM THE CASE.", "ATTENTION!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                    }
                    else
                    {
                        SolviRo.MesajKutusu.Goster("BARKOD YAZDIRILMIŞ BİR FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ, LÜTFEN İŞLEMİNİZİ KASADAN YAPIN.", "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                    }
                    return -1;
                }
                else
                {
                    DataTable dt_doluUrun = new DataTable();
                    // Reads the products marked sold out for today (midnight of the current date)
                    // at this branch; one matching urunID is enough to refuse the line.
                    SolviRo.Genel.baglantiPOS.dtVeriDoldur(dt_doluUrun, "SELECT urunID FROM frBitenUrunler WHERE tarih = @tarih AND subeKodu = @subeKodu", new SqlParameter[]{
                    SolviRo.Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Now.Date, 0),
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu, 0)}, false);
                    foreach (DataRow u in dt_doluUrun.Rows)
                    {
                        if (Convert.ToInt64(u["urunID"]) == urunID)
                        {
                            if (AD_Global.Lang.ToUpper() == "EN")
                            {
                                SolviRo.MesajKutusu.Goster("THIS PRODUCT IS SOLD OUT!");
                            }
                            else
                            {
                                SolviRo.MesajKutusu.Goster("BU ÜRÜN TÜKENMİŞTİR!");
                            }
                            return -1;
                        }

                    }
                    //bakiye kontrol
                    if (musteriID > 0)
                    {
                        // When the Ozellik10 feature is on and the customer is not dealer type 1,
                        // two percentage discounts can apply one after the other: a discount tied
                        // to the product's sales category, then a discount from the customer's
                        // discount group.
                        if (SysaVo.Sifre.FirmaBilgileri.Ozellik10 && bayiCinsiID != 1)
                        {
                            decimal indirim = 0;
                            try
                            {
                                // If the lookup throws, for example because it finds nothing that
                                // converts to a decimal, the empty catch leaves indirim at 0 and
                                // no discount is applied.
                                indirim = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT deger2 FROM frEkBilgi WHERE " +
                                                                                              "   tabloAdi = 'frBayiFirinFabrika' AND " +
                                                                                              "   ID = " + musteriID.ToString() + " AND " +
                                                                                              "   alan = 'İNDİRİM' AND " +
                                                                                              "   deger = (SELECT satisKategoriKodu FROM frUrun WHERE urunID = " + urunID.ToString() + ")"));
                            }
                            catch (Exception ex)
                            {
                            }
                            if (indirim > 0)
                            {
                                // Worked example: fiyat 100 with indirim 10 becomes 90. A later
                                // group discount of 5 is taken from 90, not 100, giving 85.5, so
                                // the two discounts compound rather than add up.
                                fiyat = fiyat - ((fiyat / 100) * indirim);
                            }

                            indirim = 0;
                            try
                            {
                                indirim = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT deger3 FROM frSabitler WHERE " +
                                                                                              "   SabitTipi = 'IndirimGrubu' AND " +
                                                                                              "   deger1 = (SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'İNDİRİM GRUBU' AND ID = " + musteriID.ToString() + ") AND " +
                                                                                              "   deger2 = (SELECT satisKategoriKodu FROM frUrun WHERE urunID = " + urunID.ToString() + ")"));
                            }
                            catch (Exception ex)
                            {

                            }
                            if (indirim > 0)
                            {
                                fiyat = fiyat - ((fiyat / 100) * indirim);
                            }
                        }
                        else if (bayiCinsiID == 1)
                        {
                            // Dealer type 1 is charged the active purchase price recorded for that
                            // dealer and product. ISNULL turns a missing price into 0, and a zero
                            // price leaves fiyat unchanged.
                            decimal sonAlis = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(alisFiyati, 0) FROM frBayiAlis WHERE aktif = 1 AND bayiID = " + musteriID.ToString() + " AND urunIDFK = " + urunID.ToString()));
                            if (sonAlis > 0)
                                fiyat = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(sonAlis, 8));
                        }

                        // This runs after the discount block. For counter sales to customers who
                        // are not dealer type 1, any discounted price is replaced by the price
                        // list value read here.
                        if (musteriID > 0 && tipi == "Tezgah" && bayiCinsiID != 1)
                        {
                            if (GlobalDegiskenler.UrunFiyati == true)
                            {
                                // The column comes from MusteriFiyati, falling back to
                                // perakendeFiyati when that is empty; the label "Perakende fiyati"
                                // is mapped onto the real column name.
                                decimal urunFiyat = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT " + (GlobalDegiskenler.MusteriFiyati == "" ? "perakendeFiyati" : GlobalDegiskenler.MusteriFiyati.Replace("Perakende fiyati", "perakendeFiyati")) + "  FROM frUrun where urunID= " + urunID.ToString()));
                                fiyat = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(urunFiyat, 8));
                            }
                            else
                            {
                                // Without the UrunFiyati option the branch's own frFiyat row is
                                // used. fiyat only changes when that row exists and the value is
                                // not NULL.
                                object phsDeger = SolviRo.Genel.baglantiPOS.TekDeger("SELECT " + (GlobalDegiskenler.MusteriFiyati == "" ? "fiyat1" : GlobalDegiskenler.MusteriFiyati.Replace("Perakende fiyati", "fiyat1")) + "  FROM frFiyat where subeKodu=@subeKodu and urunID= " + urunID.ToString(), new SqlParameter[]{
                                    SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu, 0)});
                                if (phsDeger != null && phsDeger != DBNull.Value)
                                {
                                    decimal phsFiyat = Convert.ToDecimal(phsDeger);
                                    fiyat = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(phsFiyat, 8));
                                }
                            }
                        }

                        // Dealer type 8 skips both the credit limit check and the card balance
                        // check.
                        if (bayiCinsiID != 8)
                        {

                            if (GlobalDegiskenler.POSOptimal)
                            {
                                if (optimalSeviye > 0)
                                {
                                    // Worked example: with optimalSeviye 1000 and bakiye 700 the
                                    // remaining room is 300. If tutar is 250 and the new line is 2
                                    // × 30 = 60, then 310 > 300, so the user must confirm or the
                                    // line is dropped.
                                    if (optimalSeviye - bakiye < tutar + (miktar * fiyat))
                                    {
                                        if (SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ?
                                            "CUSTOMER CREDIT LIMIT EXCEEDS WITH THIS SALE, ARE YOU SURE YOU WANT TO CONTINUE?" :
                                            "BU SATIŞ İLE MÜŞTERİ KREDİ LİMİTİ AŞILIYOR, DEVAM ETMEK İSTEDİĞİNİZE EMİNMİSİNİZ?",
                                            AD_Global.Lang.ToUpper() == "EN" ? "IMPORTANT INFORMATION!" : "ÖNEMLİ BİLGİ!",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, AD_Global.Lang) == DialogResult.No)
                                            return -1;
                                    }
                                }
                            }
                            if (GlobalDegiskenler.KartliSatis)
                            {
                                // The balance is held as a negative number for credit, so bakiye
                                // -50 means 50 is available. A line worth 60 is refused. Only the
                                // new line is compared here, not tutar.
                                if ((bakiye * (-1)) < miktar * fiyat)
                                {
                                    SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ?
                                            "CUSTOMER BALANCE EXCEEDS WITH THIS SALE, PLEASE DOWNLOAD CREDIT":
                                            "BU SATIŞ İLE MÜŞTERİ BAKİYESİ AŞILIYOR, LÜTFEN KREDİ YÜKLEMESİ YAPIN?",
                                            AD_Global.Lang.ToUpper() == "EN" ? "IMPORTANT INFORMATION!" : "ÖNEMLİ BİLGİ!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning, AD_Global.Lang);
                                    return -1;
                                }
                            }

                        }
                    }
                    else
                    {
                        // For a sale with no customer, FiyatSec chooses a price level. The branch
                        // price frFiyat.fiyatN is tried first, then frUrun's perakendeFiyati for
                        // level 1 or fiyatN for any other level. Example: FiyatSec 3 reads
                        // ISNULL(frFiyat.fiyat3, frUrun.fiyat3). Only a positive result replaces
                        // fiyat.
                        if (FiyatSec > 0)
                        {
                            decimal urunFiyat = Convert.ToDecimal(SolviRo.Genel.baglantiPOS.TekDeger("SELECT ISNULL(frFiyat.fiyat" + FiyatSec.ToString() + ", frUrun." + (FiyatSec == 1 ? "perakendeFiyati" : "fiyat" + FiyatSec.ToString()) + ") FROM frUrun LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu WHERE frUrun.urunID = " + urunID.ToString(), new SqlParameter[]{
                                SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu, 0)}));
                            if (urunFiyat > 0)
                                fiyat = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(urunFiyat, 8));
                        }
                    }
                    // Quantity, price and discount rate are all rounded to 8 decimals before they
                    // go to the return path or the procedure.
                    miktar = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(miktar, 8));
                    fiyat = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(fiyat, 8));
                    isk_orani = Convert.ToDecimal(SolviRo.Fonksiyonlar.Yuvarla(isk_orani, 8));

                    // In return mode the line goes to iadeal instead. The checkbox is cleared so
                    // the next product is sold normally, and -1 tells the caller that no sales
                    // line was added.
                    if (cbIade.Checked)
                    {
                        iadeal(urunID, urunAdi, birim, miktar, fiyat);
                        cbIade.Checked = false;
                        return -1;
                    }

                    if (tipi != "Servis")
                    {
                        // A table with no receipt yet takes over the receipt already linked to it
                        // in frMasa. If that lookup fails, fisID keeps its value and the procedure
                        // receives it as is.
                        if (masaID > 0 && fisID <= 0)
                        {
                            try
                            {
                                fisID = Convert.ToInt64(SolviRo.Genel.baglantiPOS.TekDeger("SELECT fisID FROM frMasa WHERE ID = " + masaID.ToString()));
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }

                    // The cashier is read again on every addition, so each line is stored under
                    // whoever is active at that moment.
                    kasiyerID = kasiyer_ID();

                    DataTable dt = new DataTable();

                    // A non-empty gunluk switches to the URUN_EKLE_GUNLUK procedure. The same
                    // value is used as a table-name infix when deleting lines, so both methods
                    // work on the same set of tables.
                    SolviRo.Genel.baglantiPOS.dtVeriDoldur(dt, "URUN_EKLE" + (gunluk != "" ? "_GUNLUK" : ""),

                        new SqlParameter[]{
                    SolviRo.Genel.baglantiPOS.SetParameter("@TIPI",          SqlDbType.VarChar,  tipi, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@ID",            SqlDbType.BigInt,   id, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@URUNID",        SqlDbType.BigInt,   urunID, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@URUNADI",       SqlDbType.VarChar,  urunAdi, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@BIRIM",         SqlDbType.VarChar,  birim, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@MIKTAR",        SqlDbType.Decimal,  miktar, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@DARA",          SqlDbType.Decimal,  dara, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@FIYAT",         SqlDbType.Decimal,  fiyat, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@ISKORANI",      SqlDbType.Decimal,  isk_orani, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@FISTARIHI",     SqlDbType.DateTime, fisTarihi, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@FISID",         SqlDbType.BigInt,   fisID, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@MASAID",        SqlDbType.BigInt,   masaID, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@SANDALYE",      SqlDbType.Int,      comboBoxEdit1.SelectedIndex, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@KASIYERID",     SqlDbType.BigInt,   kasiyerID, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@GARSONID",      SqlDbType.BigInt,   garsonID, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@POSKASA",       SqlDbType.VarChar,  GlobalDegiskenler.POSKasa, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@SUBEKODU",      SqlDbType.VarChar,  SolviRo.Genel.SubeKodu, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@DEPO",          SqlDbType.VarChar,  SolviRo.Genel.DepoKodu, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@YENI",          SqlDbType.Bit,      yeni, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@BAGLANTI",      SqlDbType.Bit,      cbYazarKasa.Checked, 0),
                    SolviRo.Genel.baglantiPOS.SetParameter("@ILAVE",         SqlDbType.Decimal,  biriilave, 0)
                        }, true);

                    // The result columns are read by position: 0 is the line ID, 1 is the stored
                    // quantity and 2 is the receipt ID. Keeping fisID here makes later lines and
                    // payments attach to the same receipt.
                    if (dt.Rows.Count > 0)
                    {
                        id = Convert.ToInt64(dt.Rows[0][0]);
                        miktar = Convert.ToDecimal(dt.Rows[0][1]);
                        fisID = Convert.ToInt64(dt.Rows[0][2]);

                        if (tipi == "Masa" && GlobalDegiskenler.KisiSayisi)
                        {
                                // For table sales with the guest-count option, kisiSayisiEkle runs
                                // after every successful line.
                                kisiSayisiEkle();
                        }

                        if (cbYazarKasa.Checked && GlobalDegiskenler.HugineBarkodGonder)
                        {
                            try
                            {
                                // A connection to the cash register is opened for each line and
                                // closed afterwards. Any error is only shown to the user, and the
                                // line already saved in the database stays.
                                SolviRo.HUGINALPHA hugin = new SolviRo.HUGINALPHA(GlobalDegiskenler.HuginBaglantiNoktasiBarcode);
                                hugine_barkod_gonder(hugin, urunID, miktar, false);
                                hugin.Close();
                            }
                            catch (Exception ex)
                            {
                                SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "The following error occurred while sending sales to the cash register." : "Yazar kasaya satış gönderirken aşağıdaki hata oluştu. " + ex.Message,
                                    AD_Global.Lang.ToUpper() == "EN" ? "ERROR!" : "Hata!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                            }
                        }
                    }

                    return id;
                }
            }
        }

        /// <summary>
        /// The debugger steps over this handler, which the grid calls for every unbound cell it
        /// draws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Each column is checked for visibility first, so hidden columns cause no database
            // query. Visible ones run one query per cell request.
            if (gridView1.Columns["colResim"].Visible)
            {
                if (e.Column.Name == "colResim")
                {
                    long urunID = Convert.ToInt64(gridView1.GetRowCellValue(e.RowHandle, "urunID"));
                    // Takes the first image (siraNo 1) linked to the product with link type 1.
                    // When it is DBNull the cell is left without a value.
                    object Resim = SolviRo.Genel.baglantiPOS.TekDeger("SELECT Resim FROM frResim WHERE baglantiTipi = 1 AND siraNo = 1 AND baglantiID = " + urunID.ToString());
                    if (Resim != DBNull.Value)
                    {
                        e.Value = Resim;
                    }
                }
            }
            if (gridView1.Columns["colBakiye"].Visible)
            {
                if (e.Column.Name == "colBakiye")
                {
                    long urunID = Convert.ToInt64(gridView1.GetRowCellValue(e.RowHandle, "urunID"));
                    // The stock balance is worked out for the current branch and depot as of this
                    // moment, so it reflects sales made while the form is open.
                    e.Value = SolviRo.DevirFonksiyonlari.UrunMalzemeBakiye(urunID, "U", SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu, 0, DateTime.Now);
                }
            }
        }


        /// <summary>
        /// Quick cash buttons keep their amount in Tag, so one handler serves every denomination.
        /// Nothing happens until a receipt exists.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (fisID <= 0)
                return;
            // The payment is recorded first, then odeme applies it and hesapla recalculates the
            // totals on screen.
            para_ekle(Convert.ToDecimal(((Button)sender).Tag), "Nakit", ParaTipi.NakitTL);
            odeme(ParaTipi.NakitTL, "", "Nakit");
            hesapla();

        }

        /// <summary>
        /// Stores one payment row for the current receipt and seat and returns its sequence number.
        /// </summary>
        public int para_ekle(decimal miktar, string aciklama, ParaTipi paraTipi)
        {
            SqlParameter[] sp = new SqlParameter[]{
           SolviRo.Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID, 0),    //Fiş id
           SolviRo.Genel.baglantiPOS.SetParameter("@sandalye", SqlDbType.Int, comboBoxEdit1.SelectedIndex, 0), //Masa sandalyesi
           SolviRo.Genel.baglantiPOS.SetParameter("@tipi", SqlDbType.Int, (int)paraTipi, 0), //Para türü
           SolviRo.Genel.baglantiPOS.SetParameter("@aciklama", SqlDbType.VarChar, aciklama, 0), //Açıklama
           SolviRo.Genel.baglantiPOS.SetParameter("@miktar", SqlDbType.Decimal, miktar, 0), //Alınan miktar
           SolviRo.Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, SolviRo.Genel.SubeKodu, 0)};
            // The sequence number is MAX(siraNo)+1 within this branch and receipt, worked out in
            // the same batch as the INSERT. The first payment gets 1; with payments 1 and 2
            // already there, the next gets 3.
            int siraNo = Convert.ToInt32(SolviRo.Genel.baglantiPOS.TekDeger("DECLARE @siraNo INT " +
                                                                           "SELECT @siraNo = ISNULL(MAX(siraNo), 0) + 1 FROM frTezgahPara WHERE subeKodu = @subeKodu and fisID = @fisID " +
                                                                           "INSERT INTO frTezgahPara(fisID, sandalye, siraNo, tipi, aciklama, miktar, subeKodu) VALUES(@fisID, @sandalye, @siraNo, @tipi, @aciklama, @miktar, @subeKodu) " +
                                                                           "SELECT @siraNo", sp));
            return siraNo;
        }

        /// <summary>
        /// Cancels or deletes the line selected in the grid, then updates totals, the table and the
        /// receipt state.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Nothing is done when the grid is empty or has no current row.
            if (bindingSourceTezgahSatis.Count <= 0)
                return;
            if (bindingSourceTezgahSatis.CurrencyManager.Current == null)
                return;
            DataRowView drow = (DataRowView)bindingSourceTezgahSatis.CurrencyManager.Current;
            // Here the barcode check comes before the invoice check, the reverse of the order in
            // urunGetir.
            if (engelli)
            {
                SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "IF YOU CANNOT CHANGE A PLUG WITH A BARCODE PRINTED, PLEASE DO YOUR TRANSACTION FROM THE CASE." : "BARKOD YAZDIRILMIŞ BİR FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ, LÜTFEN İŞLEMİNİZİ KASADAN YAPIN.", AD_Global.Lang.ToUpper() == "EN" ? "ATTENTION!" : "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                return;
            }
            if (faturali)
            {
                SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "YOU CANNOT MAKE CHANGES IN THE BILLED RECEIPT." : "FATURASI KESİLMİŞ FİŞTE DEĞİŞİKLİK YAPAMAZSINIZ.", AD_Global.Lang.ToUpper() == "EN" ? "ATTENTION!" : "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Error, AD_Global.Lang);
                return;
            }

            string iptalAciklama = "";

            // The non-short-circuit | means yazdirildi is always converted, even for counter
            // sales. The block applies to the cashier role when the sale is a counter sale or the
            // line has already been printed.
            if (GlobalDegiskenler.etki == "Kasiyer" && (tipi == "Tezgah" | Convert.ToBoolean(drow["yazdirildi"]) == true))
            {
                //Garson çıktıları ittaki yetki tutmadığı için olmayanları yazmak mantıklı olmadığından 900 nolu yetki yukarda aldım
                if (Yetkilendirme.YetkiSor(900, YetkiTipi.Okuma, false) == false)
                {
                    // Without permission 900, a counter cancel goes ahead only if the reason
                    // option is on and a reason is entered; with the option off, the cancel is
                    // abandoned.
                    if (tipi == "Tezgah")
                    {
                        if (GlobalDegiskenler.IptalAciklamaSor)
                        {
                            KioskIptal iptal = new KioskIptal();
                            if (iptal.ShowDialog() == DialogResult.OK)
                            {
                                iptalAciklama = iptal.Neden;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        { return; }
                    }
                    else
                    {
                        // For table lines a manager must log in first, and a reason is then asked
                        // for if the option is on.
                        GarsonGirisx garson = new GarsonGirisx("Yönetici");
                        if (garson.ShowDialog() == DialogResult.OK)
                        {
                            if (GlobalDegiskenler.IptalAciklamaSor)
                            {
                                KioskIptal iptal = new KioskIptal();
                                if (iptal.ShowDialog() == DialogResult.OK)
                                {
                                    iptalAciklama = iptal.Neden;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                            return;
                    }
                }
                else
                {
                    // Users with permission 900 can cancel only inside the time window. Example:
                    // with GarsonIptalSuresi 15 and islemTarihi 12:00, the cancel is refused from
                    // 12:15 on.
                    if (GlobalDegiskenler.GarsonIptalSuresi > 0)
                    {
                        if (Convert.ToDateTime(drow["islemTarihi"]).AddMinutes(GlobalDegiskenler.GarsonIptalSuresi) < DateTime.Now)
                        {
                            SolviRo.MesajKutusu.Goster("Bu fişin iptal süresi dolmuş, lütfen yetkiliye başvurun?", "DİKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Information, AD_Global.Lang);
                            return;
                        }
                    }
                }
            }

            // A line that has already been paid can never be changed here, whatever the user's
            // permissions.
            if (Convert.ToBoolean(drow["kapali"]) == true)
            {
                SolviRo.MesajKutusu.Goster("Bu ürün ödenmiş değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Without permission 900 a line whose bill has been printed is blocked. With the
                // permission a printed line goes ahead, but a reason is asked for if none has been
                // given yet.
                if (Yetkilendirme.YetkiSor(900, YetkiTipi.Okuma, false) == false)
                {
                    if (Convert.ToBoolean(drow["hesap"]) == true)
                    {
                        SolviRo.MesajKutusu.Goster("Hesap yazdırılmış üründe değişiklik yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if (Convert.ToBoolean(drow["yazdirildi"]) == true)
                {
                    if (iptalAciklama == "" && GlobalDegiskenler.IptalAciklamaSor)
                    {
                        KioskIptal iptal = new KioskIptal();
                        if (iptal.ShowDialog() == DialogResult.OK)
                        {
                            iptalAciklama = iptal.Neden;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                if (SolviRo.MesajKutusu.Goster(AD_Global.Lang.ToUpper() == "EN" ? "Are you sure you want to delete the record?" : "Kaydı silmek istediğinize eminmisiniz?", AD_Global.Lang.ToUpper() == "EN" ? "ATTENTION!" : "DİKKAT!", MessageBoxButtons.YesNo, AD_Global.Lang) == DialogResult.No)
                    return;

                // Lines sold in the scale unit are taken off the running weight total, which is
                // shown to 3 decimals.
                if (drow["birim"].ToString() == GlobalDegiskenler.TeraziBirimi)
                {
                    _toplamMiktar -= Convert.ToDecimal(drow["miktar"]);
                    lblToplamMiktar.Text = SolviRo.Fonksiyonlar.Yuvarla(_toplamMiktar, 3);
                }

                if (GlobalDegiskenler.SeriNoYazdir)
                {
                    // With serial-number printing on, the stock movement written for this sale
                    // line is removed too.
                    SolviRo.Genel.baglanti.Kaydet("DELETE FROM frStokHareket WHERE islemTipi = " + ((int)SolviRo.StokIslemTip.SatisCikis).ToString() + " AND islemID = " + drow["ID"].ToString());
                }
                // Counter totals are updated only outside the daily tables. The deleted line's own
                // stored date, cashier, price and amount are used, not the form's current state,
                // and @ARTI is passed as 0.
                if (gunluk == "")
                {
                    //Tezgah Toplamlarý Ýçin
                    SolviRo.Genel.baglantiPOS.Kaydet("TEZGAH_TOPLAM_GUNCELLE", new SqlParameter[]{
                        SolviRo.Genel.baglantiPOS.SetParameter("@TARIH",         SqlDbType.DateTime, Convert.ToDateTime(drow["islemTarihi"]).Date, 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@POSKASA",       SqlDbType.VarChar,  GlobalDegiskenler.POSKasa, 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@KASIYERID",     SqlDbType.BigInt,   Convert.ToInt64(drow["kasiyerID"]), 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@TIPI",          SqlDbType.VarChar,  tipi, 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@URUNID",        SqlDbType.BigInt,   Convert.ToInt64(drow["urunID"]), 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@BIRIM",         SqlDbType.VarChar,  drow["birim"], 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@MIKTAR",        SqlDbType.Decimal,  Convert.ToDecimal(drow["miktar"]), 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@FIYAT",         SqlDbType.Decimal,  Convert.ToDecimal(drow["birimFiyat"]), 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@TUTAR",         SqlDbType.Decimal,  Convert.ToDecimal(drow["tutar"]), 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@SUBEKODU",      SqlDbType.VarChar,  SolviRo.Genel.SubeKodu, 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@DEPOKODU",      SqlDbType.VarChar,  drow["depo"].ToString(), 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@BAGLANTI",      SqlDbType.Bit,      Convert.ToBoolean(drow["baglanti"]), 0),
                        SolviRo.Genel.baglantiPOS.SetParameter("@ARTI",          SqlDbType.Bit,      0, 0),
                    }, true);
                    //Toplamlar Son
                }

                // Printed lines are kept and marked cancelled and closed, with the reason if one
                // was given. The CASE flips yazdirildi, turning 0 or NULL into 1 and anything else
                // into 0. Lines that were never printed are deleted. Both statements only touch
                // rows with iptal = 0, so a row already cancelled is left alone.
                if (Convert.ToBoolean(drow["yazdirildi"]) == true)
                    SolviRo.Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET iptal = 1, kapali = 1, yazdirildi = (CASE WHEN ISNULL(yazdirildi, 0) = 0 THEN 1 ELSE 0 END)" + (iptalAciklama != "" ? ", [not] = @not" : "") + " WHERE ID = " + drow["ID"].ToString() + " AND iptal = 0", new SqlParameter[]{
                        SolviRo.Genel.baglantiPOS.SetParameter("@not", SqlDbType.VarChar, iptalAciklama, 0)}, false);
                else// - yazdýrýlmýþ iptaller kalacak
                    SolviRo.Genel.baglantiPOS.Kaydet("DELETE FROM fr" + gunluk + "TezgahSatis WHERE ID = " + drow["ID"].ToString() + " AND iptal = 0");

                // The table record is refreshed against the current receipt after the line is
                // removed.
                if (masaID > 0)
                {
                    SolviRo.Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[]{
                            SolviRo.Genel.baglantiPOS.SetParameter("@MASAID",        SqlDbType.BigInt,   masaID, 0),
                            SolviRo.Genel.baglantiPOS.SetParameter("@GARSONID",      SqlDbType.BigInt,   garsonID, 0),
                            SolviRo.Genel.baglantiPOS.SetParameter("@FISID",         SqlDbType.BigInt,   fisID, 0),
                            SolviRo.Genel.baglantiPOS.SetParameter("@ISLEMTARIHI",   SqlDbType.DateTime, fisTarihi, 0)
                        }, true);
                }

                long kayitSayisi = 0;

                if (tipi != "Servis")
                {
                    // Counts the receipt's lines that are still open. At zero the table is
                    // unlinked by sending FISID 0, the receipt is closed, and the scale details
                    // are cleared for counter sales. Service receipts skip this step.
                    kayitSayisi = Convert.ToInt64(SolviRo.Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + fisID.ToString() + " AND iptal = 0 AND kapali = 0"));
                    if (kayitSayisi <= 0)
                    {
                        if (masaID > 0)
                        {
                            SolviRo.Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[]{
                                SolviRo.Genel.baglantiPOS.SetParameter("@MASAID",        SqlDbType.BigInt,   masaID, 0),
                                SolviRo.Genel.baglantiPOS.SetParameter("@GARSONID",      SqlDbType.BigInt,   garsonID, 0),
                                SolviRo.Genel.baglantiPOS.SetParameter("@FISID",         SqlDbType.BigInt,   0, 0),
                                SolviRo.Genel.baglantiPOS.SetParameter("@ISLEMTARIHI",   SqlDbType.DateTime, fisTarihi, 0)
                            }, true);
                        }

                        fisKapat(true);
                        if (tipi == "Tezgah")
                        {
                            terazi_bilgi_sil(false);
                        }
                    }
                }

                // The grid is reloaded last so it shows the deletion or cancellation and any
                // receipt that was closed.
                yenile();
            }
        }

    }
}
