/*
 * Part of the kiosk counter-sale form that turns a product ID from a barcode or scale into either
 * a new sale line or a confirmed cash refund. It also holds the till buttons for repricing,
 * undoing the last payment, taking payment, opening the drawer or printing, and closing a sale as
 * cash. barkod_oku2 takes name, unit and price from the form's image table first and the price
 * table second, then hands off to urunGetir or iadeal. The handlers share the form's receipt state
 * (fisID, masaID, alinan, geneltoplam), and three of them refuse to run while the scale window in
 * teraziUrun is open. The payment and cash handlers end by re-stamping a table sale with the
 * current time and, when enabled, confirming the order with Yemeksepeti.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using SolviRo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using System.Runtime.Serialization.Json;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.Parameters;
using System.IO.Ports;
namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : XtraForm
    {
        /// <summary>
        /// Customer title written into refund shipment and till rows alongside musteriID.
        /// </summary>
        string musteriUnvani;
        /// <summary>
        /// Rows of the current sale; button17_Click walks it to reprice every line.
        /// </summary>
        BindingSource bindingSourceTezgahSatis = new BindingSource();
        /// <summary>
        /// Index 0 means the whole receipt; any other index is used as the chair (sandalye) number
        /// in the payment-undo and reopen queries.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// Its frResim table is searched before fiyatdt, so for a matching baglantiID its price and
        /// quantity take precedence.
        /// </summary>
        public KioskTezgahSatisDataSet kioskTezgahSatisDataSet1;
        /// <summary>
        /// Its RowCount decides in button20_Click whether the drawer opens or a receipt is printed.
        /// </summary>
        public GridView gridView1;

        

        /// <summary>
        /// Resolves urunID to name, unit and price, then either adds it to the sale or refunds it,
        /// and returns false when neither table has it. A frResim match also supplies the quantity
        /// unless terazi is true, in which case the weighed _miktar is kept. A fiyatdt match keeps
        /// _miktar and reads the price column named fiyat plus ftipi, so ftipi "2" reads fiyat2.
        /// Only the first matching row of each table is used.
        /// </summary>
        private bool barkod_oku2(long urunID, string ftipi, decimal _miktar, bool iade = false,bool terazi=false)
        {
            string urunAdi = "";
            string birim = "";
            decimal fiyat = 0;
            bool bulundu = false;
            foreach (DataRow kioskTezgahSatisDataRow in kioskTezgahSatisDataSet1.frResim.Rows)
            {
                if (Convert.ToInt64(kioskTezgahSatisDataRow["baglantiID"]) == urunID)
                {
                    urunAdi = kioskTezgahSatisDataRow["aciklama"].ToString();
                    birim = kioskTezgahSatisDataRow["birim"].ToString();
                    fiyat = Convert.ToDecimal(kioskTezgahSatisDataRow["fiyat"]);
                   // A scale reading already carries the weight, so the row's stored quantity must
                   // not overwrite it.
                   if(!terazi) _miktar = Convert.ToDecimal(kioskTezgahSatisDataRow["miktar"]);
                    bulundu = true;
                    break;
                }
            }
            if (!bulundu)
            {
                foreach (DataRow stokKartiDataRow in fiyatdt.Rows)
                {
                    if (Convert.ToInt64(stokKartiDataRow["urunID"]) == urunID)
                    {
                        urunAdi = stokKartiDataRow["urunAdi"].ToString();
                        birim = stokKartiDataRow["birim"].ToString();
                        // The price list is picked by column-name suffix; a ftipi with no matching
                        // column makes the DataRow indexer throw.
                        fiyat = Convert.ToDecimal(stokKartiDataRow["fiyat" + ftipi]);
                        bulundu = true;
                        break;
                    }
                }
            }
            if (bulundu)
            {
                if (!iade)
                {
                    // Row ID 0 is passed here, while button17_Click passes each existing row's ID;
                    // the grid is refreshed right after.
                    urunGetir(0, urunID, urunAdi, birim, _miktar, fiyat, 0, false, 0);
                    yenile();
                }
                else
                {
                    // Refunds bypass the sale grid; iadeal asks for confirmation and writes its
                    // own records.
                    iadeal(urunID, urunAdi, birim, _miktar, fiyat);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Records a cash refund after a Yes/No confirmation: a return row in frSevkiyat, then a
        /// till row with a negative amount. For example, price 12.50 and quantity 2 give tutar
        /// 25.00, stored as iadeMiktari 2, toplamIadeTutari 25.00 and khIslemTutari -25.00.
        /// Answering No writes nothing.
        /// </summary>
        private void iadeal(long urunID, string urunAdi,string birim, decimal miktar, decimal fiyat)
        {
            decimal tutar = fiyat * miktar;
            // One timestamp is reused for every date column so the shipment and till rows agree.
            DateTime clock = System.DateTime.Now;
            // Only the exact Genel.Dil value TR gives the Turkish wording; any other value gives
            // the English text.
            if (MesajKutusu.Goster((Genel.Dil == "TR" ? "" : "Material") + urunAdi + " " + miktar.ToString() + " " + birim +
                (Genel.Dil == "TR" ? " ürününü " : "") + Fonksiyonlar.Yuvarla(tutar, 2) +
                (Genel.Dil == "TR" ? " tutarıyla 'İADE' alarak bedelini 'NAKİT' olarak düşmek istediğinize eminmisiniz? " : "Are you sure you want to get 'REFUND' with 'REFUND' and deduct the cost as 'CASH'?") +
                (Genel.Dil == "TR" ? "\r\n(BU İŞLEM GERİ ALINAMAZ)." : "\r\n(THIS TRANSACTION CANNOT BE RETURNED)."), Genel.Dil == "TR" ? "Önemli Uyarı!" : "Important warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The return row is written whatever tutar is, with fixed series PO, sequence 1,
                // servisNo and dagitimBirimiId 99 and DagitimBirimiAdi FATURA.
                Genel.baglantiPOS.Kaydet("INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, depo, iadeMiktari, ondalikFiyati, toplamIadeTutari, faturaSeriNo, faturaSiraNo, subeKodu, irsaliyeSeriNo, irsaliyeSiraNo, frBayiAdi1, teslimTarihi, faturaTarihi)"
                    + " VALUES(@servisTarihi, @servisNo, @dagitimBirimiId, @DagitimBirimiAdi, @frBayiNo, @frBayiAdi, @urunNO, @urunAdi, @depo, @iadeMiktari, @ondalikFiyati, @toplamIadeTutari, @faturaSeriNo, @faturaSiraNo, @subeKodu, @irsaliyeSeriNo, @irsaliyeSiraNo, @frBayiAdi1, @teslimTarihi, @faturaTarihi)",
                    new SqlParameter[] { Genel.baglantiPOS.SetParameter("@servisTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(clock), 0),
                        Genel.baglantiPOS.SetParameter("@servisNo", SqlDbType.Int, 99, 0),
                        Genel.baglantiPOS.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, 99, 0),
                        Genel.baglantiPOS.SetParameter("@DagitimBirimiAdi", SqlDbType.VarChar, "FATURA", 0),
                        Genel.baglantiPOS.SetParameter("@frBayiNo", SqlDbType.BigInt, musteriID, 0),
                        Genel.baglantiPOS.SetParameter("@frBayiAdi", SqlDbType.VarChar, musteriUnvani, 0),
                        Genel.baglantiPOS.SetParameter("@urunNO", SqlDbType.BigInt, urunID, 0),
                        Genel.baglantiPOS.SetParameter("@urunAdi", SqlDbType.VarChar, urunAdi, 0),
                        Genel.baglantiPOS.SetParameter("@depo", SqlDbType.VarChar, Genel.DepoKodu, 0),
                        Genel.baglantiPOS.SetParameter("@iadeMiktari", SqlDbType.Decimal, miktar, 0),
                        Genel.baglantiPOS.SetParameter("@ondalikFiyati", SqlDbType.Decimal, fiyat, 0),
                        Genel.baglantiPOS.SetParameter("@toplamIadeTutari", SqlDbType.Decimal, tutar, 0),
                        Genel.baglantiPOS.SetParameter("@faturaSeriNo", SqlDbType.VarChar, "PO", 0),
                        Genel.baglantiPOS.SetParameter("@faturaSiraNo", SqlDbType.VarChar, "1", 0),
                        Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                        Genel.baglantiPOS.SetParameter("@irsaliyeSeriNo", SqlDbType.VarChar, "PO", 0),
                        Genel.baglantiPOS.SetParameter("@irsaliyeSiraNo", SqlDbType.VarChar, "1", 0),
                        Genel.baglantiPOS.SetParameter("@frBayiAdi1", SqlDbType.VarChar, "", 0),
                        Genel.baglantiPOS.SetParameter("@teslimTarihi", SqlDbType.DateTime, clock, 0),
                        Genel.baglantiPOS.SetParameter("@faturaTarihi", SqlDbType.DateTime, clock, 0)}, false);
                // A till row holding only the date is inserted and its ID is read back with
                // SCOPE_IDENTITY(). The UPDATE below fills in the rest of that row, so the two statements
                // must stay paired.
                long khID = Convert.ToInt64(Genel.baglantiPOS.TekDeger("INSERT INTO frKasaHareketleri(khIslemTarihi) VALUES('" + Fonksiyonlar.gettrh(clock) + "') SELECT SCOPE_IDENTITY()", null, false));
                // With a zero or negative tutar, the UPDATE and the daily-till posting are
                // skipped, so the new till row keeps only its date.
                if (tutar > 0)
                {
                    SqlParameter[] sqlParametres = new SqlParameter[] {
                        Genel.baglantiPOS.SetParameter("@khKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0),
                        Genel.baglantiPOS.SetParameter("@khKasaTipi", SqlDbType.VarChar, "POS Kasası", 0),
                        Genel.baglantiPOS.SetParameter("@khIslemTipi", SqlDbType.VarChar, "Nakit", 0),
                        Genel.baglantiPOS.SetParameter("@khIslemKaynagiTipi", SqlDbType.VarChar, "POS Müşterisi", 0),
                        Genel.baglantiPOS.SetParameter("@khIslemKaynagiId", SqlDbType.BigInt, musteriID, 0),
                        Genel.baglantiPOS.SetParameter("@khIslemKaynagiText", SqlDbType.VarChar, musteriUnvani, 0),
                        Genel.baglantiPOS.SetParameter("@khIslemTuru", SqlDbType.VarChar, "Gelir", 0),
                        Genel.baglantiPOS.SetParameter("@khIslemTutari", SqlDbType.Decimal, -tutar, 0),
                        Genel.baglantiPOS.SetParameter("@khAciklama", SqlDbType.VarChar, urunAdi + " " + miktar.ToString() + " " + birim + " iadesi", 0),
                        Genel.baglantiPOS.SetParameter("@khSubeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)};
                    // The refund is booked under the income type Gelir with the negated amount,
                    // not under a separate expense type.
                    Genel.baglantiPOS.Kaydet("UPDATE frKasaHareketleri SET " +
                            "khKasa = @khKasa, " +
                            "khKasaTipi = @khKasaTipi, " +
                            "khIslemTipi = @khIslemTipi, " +
                            "khIslemKaynagiTipi = @khIslemKaynagiTipi, " +
                            "khIslemKaynagiId = @khIslemKaynagiId, " +
                            "khIslemKaynagiText = @khIslemKaynagiText, " +
                            "khIslemTuru = @khIslemTuru, " +
                            "khIslemTutari = @khIslemTutari, " +
                            "khAciklama = @khAciklama, " +
                            "khSubeKodu = @khSubeKodu " +
                            "WHERE khID = " + khID, sqlParametres, false);
                    // When automatic daily-till posting is on, the same timestamp and negative
                    // amount are passed on.
                    if (GlobalDegiskenler.POSGunlukKasayaOtomatik)
                        tutar_gunluk_kasaya(clock, -tutar);
                }
            }
        }

        /// <summary>
        /// Maps a barcode prefix to the scale brand whose configured prefix list contains it,
        /// checking Densi, then Bizerba, then CAS. A prefix found in more than one list gets the
        /// first brand, and no match returns an empty string.
        /// </summary>
        public static string terazi_bul(string fs)
        {
            List<string> p1 = Plular(GlobalDegiskenler.OnEkDensi);
            if (p1.Contains(fs))
                return "Densi";
            List<string> p2 = Plular(GlobalDegiskenler.OnEkBizerba);
            if (p2.Contains(fs))
                return "Bizerba";
            List<string> p3 = Plular(GlobalDegiskenler.OnEkCAS);
            if (p3.Contains(fs))
                return "CAS";
            return "";
        }
        /// <summary>
        /// Splits a comma-separated setting into entries without trimming, so "21, 22" yields "21"
        /// and " 22", and the second matches only a prefix with that leading space. An empty
        /// setting gives an empty list.
        /// </summary>
        public static List<string> Plular(string p)
        {
            List<string> result = new List<string>();
            if (p != "")
            {
                string[] parcalar = p.Split(',');
                if (parcalar.Length != 0)
                    foreach (string parca in parcalar)
                        result.Add(parca);
            }
            return result;
        }

        /// <summary>
        /// After a read-permission check for 919, reprices every line of the current sale with
        /// price selection 5, then restores the previous FiyatSec. Each line's own ID, quantity,
        /// unit price and discount rate are passed back to urunGetir, and the grid is refreshed
        /// once after the loop.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            if (!Yetkilendirme.YetkiSor(919, YetkiTipi.Okuma))
                return;
            int eskiFiyatSec = FiyatSec;
            FiyatSec = 5;
            foreach (DataRowView drv in bindingSourceTezgahSatis)
            {
                urunGetir(Convert.ToInt64(drv["ID"]), Convert.ToInt64(drv["urunID"]), drv["urunAdi"].ToString(), drv["birim"].ToString(),
                    Convert.ToDecimal(drv["miktar"]), Convert.ToDecimal(drv["birimFiyat"]), Convert.ToDecimal(drv["iskontoOrani"]), false, 0);
            }
            yenile();
            FiyatSec = eskiFiyatSec;
        }

        /// <summary>
        /// Undoes the most recent payment on the receipt. The frTezgahPara row with the highest
        /// siraNo is deleted and replayed through odeme with its type and description, then the
        /// totals are recomputed.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (teraziUrun != null)
            {
                MesajKutusu.Goster("LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN");
                return;
            }
            if (fisID > 0)
            {                
                DataTable dt = new DataTable();
                // When a chair is selected, the chair filter applies only inside the MAX subquery;
                // the outer query matches just fisID and that siraNo.
                Genel.baglantiPOS.dtVeriDoldur(dt,
                    "SELECT * FROM frTezgahPara WHERE " +
                    "   fisID = " + fisID + " AND" +
                    "   siraNo = (SELECT MAX(siraNo) FROM frTezgahPara WHERE fisID = " + fisID +
                    (comboBoxEdit1.SelectedIndex == 0 ? "" : " AND sandalye = " + comboBoxEdit1.SelectedIndex.ToString()) +
                    ")", null, false);
                if (dt.Rows.Count > 0)
                {
                    // The row is deleted first, and its values are then read from dt, which still
                    // holds them.
                    Genel.baglantiPOS.Kaydet("DELETE FROM frTezgahPara WHERE fisID = " + fisID + " AND siraNo = " + dt.Rows[0]["siraNo"].ToString(), null, false);
                    odeme((ParaTipi)Convert.ToInt32(dt.Rows[0]["tipi"]), "", dt.Rows[0]["aciklama"].ToString());
                    hesapla();
                    // Once nothing is paid any more, the sale row is reopened by clearing kapali
                    // in the table named from gunluk, for the whole receipt or for the selected
                    // chair.
                    if (alinan == 0)
                    {
                        Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET kapali = 0 WHERE fisID = " + fisID +
                            (comboBoxEdit1.SelectedIndex == 0 ? "" : " AND sandalye = " + comboBoxEdit1.SelectedIndex.ToString()), null, false);
                        yenile();
                    }
                }
                else
                {
                    // No payment rows left means nothing is collected, so alinan is reset
                    // directly.
                    alinan = 0;
                }
            }
        }

        /// <summary>
        /// Opens the payment dialog and closes the receipt once it is settled. It is refused for an
        /// invoiced receipt, for a receipt with change already given while the live register link
        /// is on, and while the scale window is open. With no receipt and fisList "(0)", it returns
        /// right after logging.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            
            if (faturali)
            {
                MesajKutusu.Goster("BU FİŞİN FATURASI KESİLMİŞ!");
                return;
            }

            if (GlobalDegiskenler.AnlikYazarKasaBaglantisi)
            {
                if (paraustu > 0)
                {
                    MesajKutusu.Goster("FİŞİN ÖDEMESİ ALINMIŞ.");
                    return;
                }
            }

            if (teraziUrun != null)
            {
                MesajKutusu.Goster("LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN");
                return;
            }
            Log.LogYaz(IslemTipi.Sorgulama, "frTezgahSatis", fisID.ToString(), "HesapDugme", kasiyerID.ToString());
            if (fisID == 0 && fisList == "(0)")
                return;
                          
            kioskTahsilat kioskTahsilat = new kioskTahsilat(this);
            if (kioskTahsilat.ShowDialog() == DialogResult.OK)
            {
                // The single & evaluates both sides; for a table sale, the receipt and its till
                // rows are re-stamped with the current time unless the daily row is already
                // closed.
                if (fisID > 0 & masaID > 0)
                {
                    DataTable dtgunluk = AD_Global.LoadData("select kapali from [" + Genel.baglanti.AktifVeriTabani + "].[dbo].frGunlukTezgahSatis where fisID=" + fisID, Genel.baglanti.con);
                    // The query expects a row for fisID, and kapali is compared as text,
                    // case-insensitively, against TRUE. khIslemTarihi gets the style 112 date
                    // digits followed by the style 108 time with its colons removed, a digits-only
                    // stamp.
                    if(dtgunluk.Rows[0]["kapali"].ToString().ToUpper()!="TRUE")
                        AD_Global.RunSQLCommand(@"Update [" + Genel.baglanti.AktifVeriTabani + "].[dbo].[frGunlukTezgahSatis] set islemTarihi=getdate() where fisID=" + fisID + @"
                                              Update [" + Genel.baglanti.AktifVeriTabani + "].[dbo].frKasaHareketleri set khIslemTarihi= CONVERT(nvarchar(20) " + @"
                                                    ,getdate(),112)+replace(CONVERT(nvarchar(20) ,getdate(),108),':','')  where tezgahSatisFisID=" + fisID, Genel.baglanti.con);
                }
                yenile();
                decimal toplamr1, result;
                toplamr1 = geneltoplam;
                // Any remaining balance up to 0.01 counts as paid, so geneltoplam 100.00 with
                // alinan 99.995 leaves 0.005 and closes the receipt.
                result = toplamr1 - alinan;
                if (result <= 0.01M)
                {
                    // Set to true whichever of the two close methods follows.
                    GlobalDegiskenler.pidionKK = true; 
                    if (GlobalDegiskenler.PidionKullan)
                        fisiKapatPidion();
                    else
                        fisiKapat();
                }
            }
            string data = "";
            // Runs after the dialog whatever its result. Any reply other than the exact
            // not-this-platform message or a case-insensitive OK is shown as an error.
            if (GlobalDegiskenler.Yemeksepeti == true)
            {
                YemekSepeti yemeksepeti = new YemekSepeti();
                data = yemeksepeti.AcceptOrder(fisID.ToString());
                if (data == "Fiş yemeksepeti ait değil!" | data.ToUpper() == "OK")
                {
                    
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Yemeksepeti hatasi : \n" + data);
                }
            }
        }
        
        /// <summary>
        /// With the drawer option on and at least one grid row, the first matching device flag
        /// decides how the drawer is opened, falling back to CashDrawer. Otherwise the receipt is
        /// printed and the grid refreshed.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            if (GlobalDegiskenler.ParaKasasiKullan2 & gridView1.RowCount != 0)
            {
                if (GlobalDegiskenler.IBMKasa)
                {
                }
                else if (GlobalDegiskenler.EcoBravo)
                {
                    ecob.Test();
                }
                else if (GlobalDegiskenler.KasaExe)
                {
                    kasaExeOpen();
                }
                else
                    CashDrawer.DoMeAFavor(this);
            }
            else
            {
                bool cont = false;
                cont = yazdir(fisID, false, true);
                yenile();
            }
        }

        /// <summary>
        /// Closes the sale as cash, then re-stamps a table sale and confirms any Yemeksepeti order.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            double tmp;
            
            // fisID is captured before closing, so the timestamp update below targets the receipt
            // that was just closed.
            tmp = fisID;           

            if (teraziUrun != null)
            {
                MesajKutusu.Goster("LÜTFEN ÖNCE TERAZİ PENCERESİNİ KAPATIN");
                return;
            }
            Log.LogYaz(IslemTipi.Ekleme, "frTezgahSatis", fisID.ToString(), "NakitDugme", kasiyerID.ToString());
            // Only the Pidion path checks the amount: it needs a receipt and a remaining balance
            // that is non-zero and at most 900. For example, geneltoplam 1000 with alinan 50
            // leaves 950, which demands an invoice.
            if (GlobalDegiskenler.PidionKullan)
            {
                if (fisID <= 0)
                    return;
                if (geneltoplam - alinan > 900)
                {
                    MesajKutusu.Goster("BU SATIŞ İÇİN FATURA KESMEK ZORUNDASINIZ!", "Dikkat",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    return;
                }
                if (geneltoplam - alinan == 0)
                {
                    MesajKutusu.Goster("0 TL TUTARINDA SATIŞ YAPILAMAZ!", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                fisiKapatPidion();
            }
            else
            {
                fisiKapat();
            }
            // Unlike button19_Click, no kapali check is made before this re-stamp.
            if (tmp > 0 & masaID > 0)
            {
                AD_Global.RunSQLCommand(@"Update [" + Genel.baglanti.AktifVeriTabani + "].[dbo].[frGunlukTezgahSatis] set islemTarihi=getdate() where fisID=" + tmp + @"
                                              Update [" + Genel.baglanti.AktifVeriTabani + "].[dbo].frKasaHareketleri set khIslemTarihi= CONVERT(nvarchar(20) " + @"
                                                    ,getdate(),112)+replace(CONVERT(nvarchar(20) ,getdate(),108),':','')  where tezgahSatisFisID=" + tmp, Genel.baglanti.con);
            }
            string data = "";
            if (GlobalDegiskenler.Yemeksepeti == true)
            {
                YemekSepeti yemeksepeti = new YemekSepeti();
                // AcceptOrder receives the fisID as read after closing, not tmp.
                data = yemeksepeti.AcceptOrder(fisID.ToString());
                if (data == "Fiş yemeksepeti ait değil!" | data.ToUpper() == "OK")
                {

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Yemeksepeti hatasi : \n" + data);
                }
            }
        }


    }
}
