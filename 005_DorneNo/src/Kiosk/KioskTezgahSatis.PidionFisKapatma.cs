/*
 * Closes a counter or table sale through the fiscal device reached via pd, settles what is still
 * owed, writes the closing state to the database and clears the form for the next sale.
 * fisiKapatPidion either prints the receipt directly or sends each line to the device, reads the
 * card total from frTezgahPara, and then goes through a card dialog or a cash close before calling
 * satisOnay. satisOnay covers the remaining balance through a payment window, a staff expense
 * entry, an automatic cash payment or customer debt. It then marks lines closed and books loyalty
 * points, and once no open line is left it releases the scale tickets and the table. Both methods
 * work on the form's shared totals (geneltoplam, alinan), fisID, musteriID, tipi and the static
 * GlobalDegiskenler.pidionSatisOnay flag, through which the card dialog reports its outcome.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Frames;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SolviRo;
using DorneNo.Properties;
using DorneNo.Reports;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : XtraForm
    {
        /// <summary>
        /// Table hall id; in satisOnay a fully closed table only closes or resets the form when
        /// this is above zero.
        /// </summary>
        private long salonID;
        /// <summary>
        /// Connection used only for the scale tables UCGE_HEADERS and UCGE_DETAILS in
        /// terazi_bilgi_sil.
        /// </summary>
        private ClassSqlSrvBaglan teraziBaglanti;
        private Button button21;
        private Label lblYeniBakiye;
        private Label lblOncekiBakiye;
        private TextBox textBox2;
        private GridControl gridControl2;
        /// <summary>
        /// Stopped while terazi_bilgi_sil clears and reloads the scale ticket rows, then started
        /// again.
        /// </summary>
        private System.Windows.Forms.Timer teraziTimer;
        public LabelControl lblToplamMiktar;
        private Label lblKazanilanPuan;
        private Label lblPuanBakiyesi;
        /// <summary>
        /// Grid of scale tickets; the Enter key handler matches typed input against its ticketNo
        /// column and filters it to one ticket.
        /// </summary>
        public GridView gridView2;
        public Label lblUnvan;


        /// <summary>
        /// satisOnay reads this through _self when it stamps the cashier on the staff expense cash
        /// movement.
        /// </summary>
        public long KasiyerID { get { return kasiyerID; } set { kasiyerID = value; } }



        /// <summary>
        /// Has two paths that share one reset tail. With HesapKapamaFisKes on, the receipt is
        /// printed and fisID cleared. Otherwise, every line of the receipt is sent to the device,
        /// payment is closed by card or cash, and satisOnay is called. The tail (cash drawer and
        /// form reset) runs only if GlobalDegiskenler.pidionSatisOnay is true when it is reached.
        /// </summary>
        private void fisiKapatPidion()
        {
            // This path sends nothing to the device and does not set pidionSatisOnay, so the reset
            // tail runs only if the flag is still true from an earlier sale.
            if (GlobalDegiskenler.HesapKapamaFisKes)
            {
                yazdir(fisID, true, false);
                fisID = -1;
            }
            else
            {
                // The device sale is started once per receipt; satisBasladi is cleared further
                // down after the payment totals are read, so the next receipt starts a new one.
                if (!GlobalDegiskenler.satisBasladi)
                    pd.YazarkasaSatisBasla(fisID.ToString());
                // Shows the amount still owed, rounded to two places; for example geneltoplam 50
                // and alinan 20 display 30.
                pd.LcdYaz(fisID.ToString(), Convert.ToString(Fonksiyonlar.Yuvarla(geneltoplam - alinan, 2)));
                // All lines of the receipt are reopened (kapali = 0) in the daily table, and
                // yenile runs before the loop reads frTezgahSatis rows. satisOnay later decides
                // from these flags which lines are still unpaid.
                Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET kapali = 0 WHERE fisID = " + fisID, null, false);
                yenile();
                foreach (DataRow item in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                {
                    // One ei per line, used here only to carry the rounded VAT rate into the check
                    // and lookup below.
                    ei ei = new ei();
                    pd.KapakKontrol();
                    string fiyatMetni = "";
                    string source = Convert.ToString(item["Miktar"]);
                    string urunAdi = Convert.ToString(item["urunAdi"]);
                    float quantity = float.Parse(source);
                    decimal birimFiyat = Convert.ToDecimal(item["birimFiyat"]);
                    decimal ilaveTutari = Convert.ToDecimal(item["ilaveTutari"]);
                    decimal miktar = Convert.ToDecimal(item["miktar"]);
                    decimal iskontoTutari3 = Convert.ToDecimal(item["iskontoTutari3"]);
                    decimal iskontoTutari2 = Convert.ToDecimal(item["iskontoTutari2"]);
                    decimal iskontoTutari = Convert.ToDecimal(item["iskontoTutari"]);
                    decimal iskontoOrani = Convert.ToDecimal(item["iskontoOrani"]);
                    decimal d = (birimFiyat + ilaveTutari * miktar) * iskontoOrani;
                    decimal d2 = d / 100m;
                    string birim = Convert.ToString(item["birim"]);
                    // The unit price sent to the device depends on which discount fields are set.
                    // This case needs only iskontoTutari2 to be non-zero, with iskontoOrani,
                    // iskontoTutari and iskontoTutari3 all zero. Example: birimFiyat 10,
                    // iskontoTutari2 2, ilaveTutari 0.5 gives 8.5.
                    if (iskontoOrani == 0m && iskontoTutari == 0m && iskontoTutari3 == 0m && (iskontoTutari2 > 0m || iskontoTutari2 < 0m))
                    {
                        fiyatMetni = Convert.ToString(Fonksiyonlar.Yuvarla(birimFiyat - iskontoTutari2 + ilaveTutari));
                    }
                    else if (iskontoTutari2 == 0m && iskontoTutari3 == 0m && iskontoOrani > 0m && iskontoTutari > 0m)
                    {
                        fiyatMetni = Convert.ToString(Fonksiyonlar.Yuvarla((miktar * birimFiyat - iskontoTutari + ilaveTutari) / miktar - iskontoTutari3));
                    }
                    else if (iskontoTutari3 > 0m)
                    {
                        fiyatMetni = Convert.ToString(Fonksiyonlar.Yuvarla(((miktar * birimFiyat - iskontoTutari + ilaveTutari) - iskontoTutari3) / miktar));
                    }
                    else
                    {
                        // Reached when none of the cases above match, including mixed discounts
                        // without iskontoTutari3; only the extra charge is added to the unit
                        // price.
                        fiyatMetni = Convert.ToString(Fonksiyonlar.Yuvarla(birimFiyat + ilaveTutari));
                    }
                    // The rate is rounded to two places before the check, so 18.004 becomes 18 and
                    // passes.
                    ei.kdvOrani = Math.Round(Convert.ToDecimal(item["kdvOrani"]), 2);
                    if (ei.kdvOrani != 1m && ei.kdvOrani != 8m && ei.kdvOrani != 18m && ei.kdvOrani != 0m)
                    {
                        MesajKutusu.Goster("Ürün kdvsi sadece %0, %1, %8 ve %18 olabilir.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Leaves the whole method, so lines already sent for this receipt stay on
                        // the device, and the payment, satisOnay and reset steps do not run.
                        return;
                    }
                    // Expects a row in frPidionKdvs for each allowed rate; FirstOrDefault followed
                    // by .kdvKod throws if the rate has no row.
                    GlobalDegiskenler.pidionKdv = (from u in linq.frPidionKdvs
                                                   where u.kdvOran == ei.kdvOrani
                                                   select u).FirstOrDefault().kdvKod;
                    // Lines with no price, or whose computed price text equals "0,00", are not
                    // sent to the device.
                    if (birimFiyat > 0m && fiyatMetni != "0,00")
                    {
                        pd.Sat(fisID.ToString(), urunAdi, GlobalDegiskenler.pidionKdv, birim, fiyatMetni, quantity);
                    }
                }
                // Card payments are the rows with tipi 3; ISNULL makes the sum 0 when the receipt
                // has none.
                var kartliSatis = System.Convert.ToDecimal(Genel.baglanti.TekDeger("select ISNULL((sum(miktar)),0) from frTezgahPara where fisID = " + fisID + "  and tipi = 3", null, false));
                var arkaliSatis = System.Convert.ToDecimal(Genel.baglanti.TekDeger("select ISNULL((sum(miktar)),0) from frTezgahPara where fisID = " + fisID + " and aciklama ='Nakit'", null, false));
                // The sale counts as cash only when the card total is zero; any card amount leads
                // to the card dialog.
                enderNakit = !(kartliSatis > 0);

                GlobalDegiskenler.satisBasladi = false;
                if (!enderNakit)
                {
                    pd.LcdYaz(fisID.ToString(), Convert.ToString(Fonksiyonlar.Yuvarla(kartliSatis, 2)));
                    // The dialog gets the card total as a string. Its result is read back
                    // afterwards from GlobalDegiskenler.pidionSatisOnay, not from a DialogResult.
                    frmKK frmKK = new frmKK();
                    frmKK.gelenTutar = Convert.ToString(kartliSatis);
                    enderNakit = true;
                    frmKK.ShowDialog();
                    if (GlobalDegiskenler.pidionSatisOnay)
                    {
                        satisOnay();
                    }
                    else
                    {
                        // A refused or cancelled card payment returns before the reset tail. The
                        // receipt's lines keep the kapali = 0 set above.
                        GlobalDegiskenler.pidionSatisOnay = false;
                        return;
                    }
                }
                else
                {
                    // A cash-only sale is closed on the device and marked approved, so satisOnay's
                    // body runs.
                    pd.NakitKapat(fisID.ToString());
                    GlobalDegiskenler.pidionSatisOnay = true;
                    satisOnay();
                }
                // satisOnay does not change pidionSatisOnay, so this check sees the same value
                // that was set before the call.
                if (GlobalDegiskenler.pidionSatisOnay)
                {
                    if (tipi == "Tezgah" && fisID > 0)
                    {
                        // Stamps the cashier, user name and POS till on the sale lines and on
                        // their cash movements. satisOnay runs the same update when the flag is
                        // set.
                        Genel.baglantiPOS.TekDeger("UPDATE fr" + gunluk + "TezgahSatis SET kasiyerID = @kasiyerID, kasiyerAdi= @kasiyerAdi, posKasa = @posKasa WHERE fisID = @fisID UPDATE frKasaHareketleri SET kasiyerID = @kasiyerID WHERE tezgahSatisFisID = @fisID UPDATE frKasaHareketleri SET khKasiyerAdi = @kasiyerAdi WHERE tezgahSatisFisID = @fisID UPDATE frKasaHareketleri SET khPosKasa = @posKasa WHERE tezgahSatisFisID = @fisID ", new SqlParameter[]{
                            Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID, 0),
                            Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID, 0),
                            Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User, 0),
                            Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0)
                        }, false);
                    }
                }
                else
                {
                    return;
                }
            }
            if (GlobalDegiskenler.pidionSatisOnay)
            {
                // The drawer opens only when drawer use is enabled and the main grid has rows.
                // IBMKasa does nothing; otherwise EcoBravo, then KasaExe, then the generic
                // CashDrawer is tried in that order.
                if (GlobalDegiskenler.ParaKasasiKullan2 & gridView1.RowCount != 0)
                {
                    if (GlobalDegiskenler.IBMKasa)
                    {
                    }
                    else
                    {
                        if (GlobalDegiskenler.EcoBravo)
                        {
                            ecob.Test();
                        }
                        else if (GlobalDegiskenler.KasaExe)
                        {
                            kasaExeOpen();
                        }
                        else
                        {
                            CashDrawer.DoMeAFavor(this);
                        }
                    }
                }
                // Clears the form for a new sale; the same block appears at the end of satisOnay
                // for a fully closed counter sale in a hall.
                kioskTezgahSatisDataSet1.frTezgahSatis.Clear();
                kritikSeviye = 0;
                optimalSeviye = 0;
                bakiye = 0;
                kdvtutar = 0;
                tutar = 0;
                geneltoplam = 0;
                alinan = 0;
                paraustu = 0;
                son_miktar = 0;
                fisTarihi = DateTime.Now;
                musteriID = -1L;
                bayiCinsiID = 0L;
                musteriUnvani = "";
                // A service sale keeps its waiter across receipts.
                if (tipi != "Servis")
                    garsonID = -1L;
                button21.Text = AD_Global.Lang.ToUpper() == "TR" ? "Nakit" : "Cash";
                lblUnvan.Text = AD_Global.Lang.ToUpper() == "TR" ? "Perakende" : "Retail";
                lblKazanilanPuan.Text = Fonksiyonlar.Yuvarla(0, 2);
                lblPuanBakiyesi.Text = Fonksiyonlar.Yuvarla(0, 2);
                lblOncekiBakiye.Text = Fonksiyonlar.Yuvarla(0, 2);
                lblYeniBakiye.Text = Fonksiyonlar.Yuvarla(0, 2);
                _toplamMiktar = 0;
                lblToplamMiktar.Text = Fonksiyonlar.Yuvarla(0, 3);
                // These run after the totals are zeroed, so the recalculation and table refresh
                // start from an empty sale.
                musteri_ac();
                hesapla();
                MasaYenile();
                if (GlobalDegiskenler.POSLCDPortuOK)
                {
                    lcd.HosGeldiniz();
                }
                musteriEkrani.Sifirla();
            }
        }

        /// <summary>
        /// Does nothing except write to the LCD unless pidionSatisOnay is set. Any early return
        /// leaves the receipt's lines open in the database. Otherwise it covers the unpaid amount
        /// by the first matching rule, adds customer debt where needed, closes the lines (for one
        /// chair when a chair is selected), books points, and when no open line is left ends the
        /// receipt and frees the table.
        /// </summary>
        public void satisOnay()
        {
            pd.LcdYaz(fisID.ToString(), "HOSGELDINIZ");
            if (GlobalDegiskenler.pidionSatisOnay)
            {
                if (tipi == "Tezgah" && fisID > 0)
                {
                    Genel.baglantiPOS.TekDeger("UPDATE fr" + gunluk + "TezgahSatis SET kasiyerID = @kasiyerID, kasiyerAdi= @kasiyerAdi, posKasa = @posKasa WHERE fisID = @fisID UPDATE frKasaHareketleri SET kasiyerID = @kasiyerID WHERE tezgahSatisFisID = @fisID UPDATE frKasaHareketleri SET khKasiyerAdi = @kasiyerAdi WHERE tezgahSatisFisID = @fisID UPDATE frKasaHareketleri SET khPosKasa = @posKasa WHERE tezgahSatisFisID = @fisID ", new SqlParameter[]{
                        Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID, 0),
                        Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID, 0),
                        Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User, 0),
                        Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0)
                    }, false);
                }
                // Counter and table sales each have their own setting for showing the payment
                // window at closing.
                bool odemePenceresi = false;
                if (tipi == "Tezgah")
                    odemePenceresi = GlobalDegiskenler.TezgahHesapKapamadaOdemePenceresi;
                else
                    odemePenceresi = GlobalDegiskenler.MasaHesapKapamadaOdemePenceresi;
                if (odemePenceresi)
                {
                    // Counts as open when at least one loaded line has kapali false; the window is
                    // shown only then.
                    bool acikSatirVar = false;
                    foreach (DataRow item in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                        if (!Convert.ToBoolean(item["kapali"]))
                            acikSatirVar = true;
                    if (acikSatirVar)
                    {
                        if (fisID > 0)
                        {
                            // Remaining amount: geneltoplam 100 with alinan 60 leaves 40, so the
                            // payment window opens.
                            var kalan = geneltoplam - alinan;
                            if (kalan > 0)
                            {
                                kioskTahsilat kiocktahsilat = new kioskTahsilat(this);
                                // Cancelling the window returns before any line is closed. On OK
                                // the lines and totals are reloaded so the new payments count.
                                if (kiocktahsilat.ShowDialog() != DialogResult.OK) return;
                                yenile();
                                hesapla();
                                kalan = geneltoplam - alinan;
                                if (kalan > 0)
                                {
                                    // A partial payment returns here only when printing on payment
                                    // is enabled for this sale type; otherwise closing goes on
                                    // with the rest unpaid.
                                    bool odemedeFisYazdir = false;
                                    if (tipi == "Tezgah")
                                        odemedeFisYazdir = GlobalDegiskenler.TezgahOdemedeFisYazdir;
                                    else
                                        odemedeFisYazdir = GlobalDegiskenler.MasaOdemedeFisYazdir;
                                    if (odemedeFisYazdir)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                // Customers of dealer kind 8 are handled as staff: any unpaid rest is booked as a
                // cash expense against the staff member linked to the customer, not as debt.
                if (musteriID > 0 && bayiCinsiID == 8L)
                {
                    decimal kalan = geneltoplam - alinan;
                    if (kalan > 0)
                    {
                        // Reads the staff id stored in frEkBilgi for this customer; it becomes the
                        // source id of the expense entry.
                        long personelID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'PersonelID' AND ID = @musteriID", new SqlParameter[]{
                            Genel.baglantiPOS.SetParameter("@musteriID", SqlDbType.BigInt, musteriID, 0)
                        }, false));
                        // Records a POS-till cash movement of type expense for the unpaid amount,
                        // with the description "<fisID> nolu fiş avansı".
                        Genel.baglantiPOS.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemKaynagiTipi, khIslemKaynagiID, khIslemKaynagiText, khIslemTuru, khIslemTutari, khAciklama, khSubeKodu, kasiyerID, vardiyaID, khKasiyerAdi, khPosKasa) VALUES(@khIslemTarihi, @khKasa, @khKasaTipi, @khIslemTipi, @khIslemKaynagiTipi, @khIslemKaynagiID, @khIslemKaynagiText, @khIslemTuru, @khIslemTutari, @khAciklama, @khSubeKodu, @kasiyerID, @vardiyaID, @kasiyerAdi, @posKasa)", new SqlParameter[]{
                            Genel.baglantiPOS.SetParameter("@khIslemTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(fisTarihi), 0),
                            Genel.baglantiPOS.SetParameter("@khKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0),
                            Genel.baglantiPOS.SetParameter("@khKasaTipi", SqlDbType.VarChar, "POS Kasası", 0),
                            Genel.baglantiPOS.SetParameter("@khIslemTipi", SqlDbType.VarChar, "Nakit", 0),
                            Genel.baglantiPOS.SetParameter("@khIslemKaynagiTipi", SqlDbType.VarChar, "Personel", 0),
                            Genel.baglantiPOS.SetParameter("@khIslemKaynagiID", SqlDbType.BigInt, personelID, 0),
                            Genel.baglantiPOS.SetParameter("@khIslemKaynagiText", SqlDbType.VarChar, musteriUnvani, 0),
                            Genel.baglantiPOS.SetParameter("@khIslemTuru", SqlDbType.VarChar, "Gider", 0),
                            Genel.baglantiPOS.SetParameter("@khIslemTutari", SqlDbType.Decimal, kalan, 0),
                            Genel.baglantiPOS.SetParameter("@khAciklama", SqlDbType.VarChar, fisID + " nolu fiş avansı", 0),
                            Genel.baglantiPOS.SetParameter("@khSubeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                            Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, _self.KasiyerID, 0),
                            Genel.baglantiPOS.SetParameter("@vardiyaID", SqlDbType.BigInt, GlobalDegiskenler.Vardiya, 0),
                            Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User, 0),
                            Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0)
                        }, false);
                    }
                }
                else if (tipi == "Masa" & odemePenceresi)
                {
                    // A table sale with the payment window enabled does not close while money is
                    // still owed.
                    var kalan = geneltoplam - alinan;
                    if (kalan > 0)
                    {
                        return;
                    }
                }
                else if (musteriID <= 0 || GlobalDegiskenler.Vera)
                {
                    // With no customer, or with Vera set, an unpaid rest on open lines is assumed
                    // paid in cash; the loop stops at the first open line.
                    bool acikSatirVar = false;
                    foreach (DataRow item in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                        if (!Convert.ToBoolean(item["kapali"]))
                        {
                            acikSatirVar = true;
                            break;
                        }
                    if (acikSatirVar)
                    {
                        decimal kalan = geneltoplam - alinan;
                        if (kalan > 0)
                        {
                            // Adds the unpaid rest as a cash payment; odeme returns the id that is
                            // then written onto the lines.
                            para_ekle(kalan, "Nakit", ParaTipi.NakitTL);
                            long odemeID = odeme(ParaTipi.NakitTL, "", "Nakit");
                            if (GlobalDegiskenler.NakitOdemedeFisYazdir)
                            {
                                bool odemedeFisYazdir = false;
                                if (tipi == "Tezgah")
                                    odemedeFisYazdir = GlobalDegiskenler.TezgahOdemedeFisYazdir;
                                else
                                    odemedeFisYazdir = GlobalDegiskenler.MasaOdemedeFisYazdir;
                                if (odemedeFisYazdir)
                                {
                                    FaturaGoster.SatisFisiYazdir(fisID, odemeID, SatisFisiTipi.SatisFisi, false, false, false);
                                }
                            }
                            // Only lines without a payment id get this one, so lines paid earlier
                            // keep their own id.
                            Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET    odemeID = @odemeID,    kapali = 1 WHERE fisID = @fisID AND (odemeID <= 0 OR odemeID IS NULL)", new SqlParameter[]{
                                Genel.baglantiPOS.SetParameter("@odemeID", SqlDbType.BigInt, odemeID, 0),
                                Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID, 0)
                            }, false);
                            hesapla();
                        }
                    }
                }
                // For other customers the unpaid rest is added to their debt for the receipt's
                // month.
                if (musteriID > 0 && bayiCinsiID != 8L)
                {
                    decimal kalan = geneltoplam - alinan;
                    if (kalan > 0)
                    {
                        // The period is the receipt's year and two-digit month; a receipt from
                        // March passes "03".
                        clsBakiye.BorcDonemTutarArttir(Fonksiyonlar.BayiTip(bayiCinsiID), musteriID, fisTarihi.Year, fisTarihi.Month.ToString().PadLeft(2, '0'), kalan);
                    }
                }
                SolviRo.Log.LogYaz(SolviRo.IslemTipi.Guncelle, "frTezgahSatis", fisID.ToString(), "kapali", fisID.ToString(), "1");

                // Index 0 of comboBoxEdit1 closes the whole receipt; any other index closes only
                // the lines of that chair. @sandalye is always passed but only used when the
                // filter is added.
                Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET kapali = 1 WHERE fisID = @fisID" + (this.comboBoxEdit1.SelectedIndex == 0 ? "" : " AND sandalye = @sandalye"), new SqlParameter[]{
                    Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID, 0),
                    Genel.baglantiPOS.SetParameter("@sandalye", SqlDbType.Int, this.comboBoxEdit1.SelectedIndex, 0)
                }, false);
                // Stays 0 for service sales, so they always take the fully closed branch below.
                long acikSatirSayisi = 0;
                if (tipi != "Servis")
                    acikSatirSayisi = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE fisID = @fisID AND iptal = 0 AND kapali = 0", new SqlParameter[]{
                        Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID, 0)
                    }, false));
                // Points are booked only when positive. The SQL creates the customer's balance row
                // if it does not exist yet, then adds the points to it.
                decimal kazanilanPuan = puan_hesapla();
                if (kazanilanPuan > 0)
                    Genel.baglantiPOS.TekDeger("INSERT INTO frPuan(MusteriId, IslemTarihi, IslemTipi, Tutar, FisId) VALUES(@musteriId, @islemTarihi, 'Kazanc', @tutar, @fisId) IF NOT EXISTS (SELECT * FROM frPuanBakiye WHERE MusteriId = @musteriId) INSERT INTO frPuanBakiye(MusteriId, Bakiye) VALUES(@musteriId, 0) UPDATE frPuanBakiye SET Bakiye = Bakiye + @tutar WHERE MusteriId = @musteriId ", new SqlParameter[]{
                        Genel.baglantiPOS.SetParameter("@musteriId", SqlDbType.BigInt, musteriID, 0),
                        Genel.baglantiPOS.SetParameter("@islemTarihi", SqlDbType.DateTime, _fisTarihi, 0),
                        Genel.baglantiPOS.SetParameter("@tutar", SqlDbType.Decimal, kazanilanPuan, 0),
                        Genel.baglantiPOS.SetParameter("@fisId", SqlDbType.BigInt, fisID, 0)
                    }, false);
                // Lines left open (for example on other chairs) keep the receipt alive; the chair
                // filter goes back to all and the lines are reloaded.
                if (acikSatirSayisi > 0)
                {
                    comboBoxEdit1.SelectedIndex = 0;
                    yenile();
                }
                else
                {
                    if (tipi == "Tezgah")
                    {
                        // Marks the receipt's scale tickets as done, not deleted.
                        terazi_bilgi_sil(false);
                    }
                    // From here the receipt is finished, so fisID is cleared before the table is
                    // released.
                    fisID = -1L;
                    if (masaID > 0)
                    {
                        // Updates the table with FISID 0, detaching it from any receipt.
                        Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[]{
                            Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, masaID, 0),
                            Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, garsonID, 0),
                            Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, 0, 0),
                            Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", SqlDbType.DateTime, fisTarihi, 0)
                        }, true);
                        fisKapat(true);
                        // Only with a hall set does closing end here: table sales close the form
                        // with OK, and counter sales open the drawer and reset the form.
                        if (salonID > 0)
                        {
                            if (tipi != "Tezgah")
                            {
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                            else
                            {
                                // Same drawer choice and form reset as in fisiKapatPidion.
                                if (GlobalDegiskenler.ParaKasasiKullan2 & gridView1.RowCount != 0)
                                {
                                    if (GlobalDegiskenler.IBMKasa)
                                    {
                                    }
                                    else
                                    {
                                        if (GlobalDegiskenler.EcoBravo)
                                        {
                                            ecob.Test();
                                        }
                                        else if (GlobalDegiskenler.KasaExe)
                                        {
                                            kasaExeOpen();
                                        }
                                        else
                                        {
                                            CashDrawer.DoMeAFavor(this);
                                        }
                                    }
                                }
                                kioskTezgahSatisDataSet1.frTezgahSatis.Clear();
                                kritikSeviye = 0;
                                optimalSeviye = 0;
                                bakiye = 0;
                                kdvtutar = 0;
                                tutar = 0;
                                geneltoplam = 0;
                                alinan = 0;
                                paraustu = 0;
                                son_miktar = 0;
                                fisTarihi = DateTime.Now;
                                musteriID = -1L;
                                bayiCinsiID = 0L;
                                musteriUnvani = "";
                                if (tipi != "Servis")
                                    garsonID = -1L;
                                button21.Text = AD_Global.Lang.ToUpper() == "TR" ? "Nakit" : "Cash";
                                lblUnvan.Text = AD_Global.Lang.ToUpper() == "TR" ? "Perakende" : "Retail";
                                lblKazanilanPuan.Text = Fonksiyonlar.Yuvarla(0, 2);
                                lblPuanBakiyesi.Text = Fonksiyonlar.Yuvarla(0, 2);
                                lblOncekiBakiye.Text = Fonksiyonlar.Yuvarla(0, 2);
                                lblYeniBakiye.Text = Fonksiyonlar.Yuvarla(0, 2);
                                _toplamMiktar = 0;
                                lblToplamMiktar.Text = Fonksiyonlar.Yuvarla(0, 3);
                                musteri_ac();
                                hesapla();
                                MasaYenile();
                                if (GlobalDegiskenler.POSLCDPortuOK)
                                {
                                    lcd.HosGeldiniz();
                                }
                                musteriEkrani.Sifirla();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs only when scale data collection is on and teraziclick is false. With sil true it
        /// deletes the receipt's scale tickets; otherwise it marks them done with OKEY = 1. Either
        /// way the ticket list is cleared and reloaded.
        /// </summary>
        private void terazi_bilgi_sil(bool sil)
        {
            AD_Global.Savelog(GlobalDegiskenler.TeraziBilgiTopla.ToString());
            AD_Global.Savelog(teraziclick.ToString());
            if (GlobalDegiskenler.TeraziBilgiTopla && !teraziclick)
            {
                if (sil)
                {
                    // Details are deleted first because their subquery finds the ticket numbers
                    // through the header rows deleted next.
                    teraziBaglanti.TekDeger("DELETE FROM UCGE_DETAILS WHERE TICKET_NO IN (SELECT TICKET_NO FROM UCGE_HEADERS WHERE fisID = @fisID) DELETE FROM UCGE_HEADERS WHERE fisID = @fisID", new SqlParameter[]{
                        new SqlParameter("@fisID", SqlDbType.BigInt) { Value = fisID }
                    }, false);
                }
                else
                {
                    teraziBaglanti.TekDeger("UPDATE UCGE_HEADERS SET OKEY = 1 WHERE fisID = @fisID ", new SqlParameter[]{
                        new SqlParameter("@fisID", SqlDbType.BigInt) { Value = fisID }
                    }, false);
                }
                // The timer is off while the ticket rows are cleared and refilled, so it cannot
                // fire on a half-built list.
                teraziTimer.Enabled = false;
                kioskTezgahSatisDataSet1.teraziFisleri.Rows.Clear();
                terazi_bilgi_yenile();
                teraziTimer.Enabled = true;
            }
        }
        /// <summary>
        /// Keys typed anywhere on the form are routed into textBox2. Enter either selects a
        /// matching scale ticket or falls back to barcode reading.
        /// </summary>
        private void KioskTezgahSatis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!textBox2.Focused)
            {
                // Code 351 is 'ş'; it moves focus to the box like a digit, but then empties it.
                if (char.IsDigit(e.KeyChar) || e.KeyChar == 351)
                {
                    textBox2.Focus();
                    textBox2.Text += e.KeyChar;
                    if (e.KeyChar == 'ş')
                        textBox2.Text = "";
                    textBox2.SelectionStart = textBox2.Text.Length;
                }
            }
            // Used to select the matched row after the grid is filtered to one ticket.
            ColumnView mainView = gridControl2.MainView as ColumnView;
            if (e.KeyChar == '\r')
            {
                // Convert.ToInt64 throws if any of the first 11 characters is not a digit. Leading
                // zeros are dropped before comparing, so "00012345678" matches ticket "12345678".
                for (int i = 0; i < gridView2.DataRowCount; i++)
                {
                    // Enter compares the first 11 characters of the box, read as a number, to each
                    // ticket. Shorter input is read as a product barcode.
                    if (textBox2.Text.Length >= 11 && Convert.ToString(gridView2.GetRowCellValue(i, "ticketNo")) == Convert.ToInt64(textBox2.Text.Substring(0, 11)).ToString())
                    {
                        // The grid is filtered to that single ticket and the row selected; return
                        // skips barcode reading.
                        gridView2.ActiveFilterString = "([ticketNo] ='" + Convert.ToString(gridView2.GetRowCellValue(i, "ticketNo")) + "')";
                        mainView.SelectRow(i);
                        return;
                    }
                }
                // Reached when the grid is empty, the input is shorter than 11 characters, or no
                // ticket matches.
                barkod_oku();
            }
        }
    }
}
