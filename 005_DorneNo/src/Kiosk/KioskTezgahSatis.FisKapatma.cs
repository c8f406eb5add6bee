/*
 * Closes the current counter, table or service receipt on the kiosk sales form and prepares the
 * form for the next sale. A guard first lets a table's open receipt be loaded instead. After that,
 * control takes one of two paths. The print-to-close path prints the receipt and can move the form
 * to the next free table. The settlement path takes payment, books unpaid amounts to staff expense
 * or customer debt, can send lines to a fiscal register, closes rows and awards points. The paths
 * share the form fields fisID, masaID, geneltoplam and alinan, and a path that runs to the end
 * opens the cash drawer and resets the sale state. Early returns leave the receipt open and skip
 * that reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SolviRo;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.Sockets;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using System.Resources;
using System.IO.Compression;
using DevExpress.XtraEditors;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Expects the receipt's rows to be loaded in kioskTezgahSatisDataSet1 and geneltoplam and
        /// alinan to be current, because each amount still due is computed as geneltoplam minus
        /// alinan. It returns early, with the receipt left open, when a table receipt is only being
        /// loaded, the fiscal limit is exceeded, payment is cancelled or still due, the register
        /// rejects the sale, or other seats remain open.
        /// </summary>
        private void fisiKapat()
        {
            // With no receipt on the form, a table's open receipt is adopted instead of closing
            // anything. For example, table 12 holding receipt 340 sets fisID to 340, reloads and
            // returns, so a second call is needed to close it. Service orders skip this lookup,
            // and a table with no receipt carries on with fisID at or below zero.
            if (fisID <= 0)
            {
                if (tipi != "Servis")
                {
                    long id = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT fisID FROM frMasa WHERE ID = " + masaID.ToString()));
                    if (id > 0)
                    {
                        fisID = id;
                        yenile();
                        return;
                    }
                }
            }

            int tezgahParaTumu = new lorsanorDepoDb().TezgahParaTumu(fisID);
            int tezgahPara = new lorsanorDepoDb().TezgahPara(fisID);
            // With Vera and a live register connection, a receipt whose remaining amount exceeds
            // fisLimiti is refused before anything is written, so no rows, payments or debts
            // change.
            if (GlobalDegiskenler.Vera)
                if (GlobalDegiskenler.AnlikYazarKasaBaglantisi)
                    if (((geneltoplam - alinan)) > fisLimiti)
                    {
                        MesajKutusu.Goster("FİŞ TUTARI FİŞ LİMİTİNİ AŞIYOR!");
                        return;
                    }

            // On the print-to-close path the receipt is printed and detached from the form by
            // setting fisID to -1. None of the settlement steps in the else branch run, and
            // control goes straight to the drawer and the reset.
            if (GlobalDegiskenler.HesapKapamaFisKes)
            {
                yazdir(fisID, true, false);
                fisID = -1;

                // Moves a counter form to the next free table (fisID <= 0) of the same salon, in
                // ascending aciklama order. With free tables A1 and A3 and current table A2, the
                // first query picks A3. If the current table is A3 and nothing sorts after it, the
                // second query wraps round to A1. If no other free table exists, masaID and
                // masaAciklama stay unchanged.
                if (GlobalDegiskenler.HesapKapamaOtomatikMasaDegistir)
                {
                    if (salonParent.Visible && tipi == "Tezgah")
                    {
                        DataTable dt = new DataTable();
                        Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT TOP 1 * FROM frMasa WHERE " + 
                                                                                    "salonID = " + salonID.ToString() + " AND " + 
                                                                                    "ID <> " + masaID.ToString() + " AND " + 
                                                                                    "fisID <= 0 AND " +
                                                                                    "aciklama > @aciklama ORDER BY aciklama ASC",
                                                                                    new SqlParameter[] {
                                                                                    Genel.baglantiPOS.SetParameter("@aciklama", SqlDbType.VarChar, masaAciklama) });
                        if (dt.Rows.Count > 0)
                        {
                            masaID = Convert.ToInt64(dt.Rows[0]["ID"]);
                            masaAciklama = dt.Rows[0]["aciklama"].ToString();
                        }
                        else
                        {
                            DataTable dt2 = new DataTable();
                            Genel.baglantiPOS.dtVeriDoldur(dt2, "SELECT TOP 1 * FROM frMasa WHERE " +
                                                                                    "salonID = " + salonID.ToString() + " AND " +
                                                                                    "ID <> " + masaID.ToString() + " AND " +
                                                                                    "fisID <= 0 ORDER BY aciklama ASC");
                            if (dt2.Rows.Count > 0)
                            {
                                masaID = Convert.ToInt64(dt2.Rows[0]["ID"]);
                                masaAciklama = dt2.Rows[0]["aciklama"].ToString();
                            }
                        }
                    }
                }
            }
            else
            {
                // Stamps the current cashier ID, user name and POS register on the counter sale
                // rows and on the matching cash movement columns, so rows already written for this
                // receipt carry whoever closes it. The sales table name is built from gunluk.
                if (tipi == "Tezgah" && fisID > 0)
                    Genel.baglantiPOS.TekDeger("UPDATE fr" + gunluk + "TezgahSatis SET kasiyerID = @kasiyerID, kasiyerAdi= @kasiyerAdi, posKasa = @posKasa WHERE fisID = @fisID " +
                                                          "UPDATE frKasaHareketleri SET kasiyerID = @kasiyerID WHERE tezgahSatisFisID = @fisID " +
                                                          "UPDATE frKasaHareketleri SET khKasiyerAdi = @kasiyerAdi WHERE tezgahSatisFisID = @fisID " +
                                                          "UPDATE frKasaHareketleri SET khPosKasa = @posKasa WHERE tezgahSatisFisID = @fisID ",
                                                          new SqlParameter[] {
                                                          Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyerID),
                                                          Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID),
                                                          Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User),
                                                          Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }, false);

                // Counter and table receipts each have their own setting for whether closing goes
                // through the payment dialog. The same choice also gates the table branch further
                // down.
                bool odemePenceresi = false;
                if (tipi == "Tezgah")
                    odemePenceresi = GlobalDegiskenler.TezgahHesapKapamadaOdemePenceresi;
                else
                    odemePenceresi = GlobalDegiskenler.MasaHesapKapamadaOdemePenceresi;

                // The dialog is shown only when some row is still open, a receipt exists and money
                // is still due. Cancelling it returns with nothing closed. After it closes with OK
                // the totals are reloaded and recomputed. If money is still owed and printing on
                // payment is enabled for this receipt type, the method stops so the receipt stays
                // open.
                if (odemePenceresi)
                {
                    bool acikSatirVar = false;
                    foreach (DataRow dr in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                    {
                        if (!Convert.ToBoolean(dr["kapali"])) acikSatirVar = true;
                    }
                    if (acikSatirVar)
                    {
                        if (fisID > 0)
                        {
                            decimal kalan = geneltoplam - alinan;
                            if (kalan > 0)
                            {
                                kioskTahsilat Tahsilat = new kioskTahsilat(this);
                                if (Tahsilat.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                }
                                yenile();
                                hesapla();

                                kalan = geneltoplam - alinan;
                                if (kalan > 0)
                                {
                                    bool h = false;
                                    if (tipi == "Tezgah")
                                        h = GlobalDegiskenler.TezgahOdemedeFisYazdir;
                                    else
                                        h = GlobalDegiskenler.MasaOdemedeFisYazdir;

                                    if (h)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }


                // For customer type 8, the unpaid balance is booked as a cash expense against the
                // staff member linked to that customer, not as customer debt.
                if (musteriID > 0 && bayiCinsiID == 8)
                {
                    // The staff ID is read through Genel.baglanti rather than the POS connection,
                    // from the extra-info row keyed by this customer. The expense line is dated by
                    // fisTarihi and described by the receipt number. For example, a total of 80
                    // with 30 received books 50. Nothing is booked when the balance is zero or
                    // negative.
                    decimal kalan = geneltoplam - alinan;
                    if (kalan > 0)
                    {
                        long pid = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'PersonelID' AND ID = " + musteriID.ToString()));
                        Genel.baglantiPOS.Kaydet("INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemKaynagiTipi, khIslemKaynagiID, khIslemKaynagiText, khIslemTuru, khIslemTutari, khAciklama, khSubeKodu, kasiyerID, vardiyaID, khKasiyerAdi, khPosKasa) " +
                                                        "VALUES(@khIslemTarihi, @khKasa, @khKasaTipi, @khIslemTipi, @khIslemKaynagiTipi, @khIslemKaynagiID, @khIslemKaynagiText, @khIslemTuru, @khIslemTutari, @khAciklama, @khSubeKodu, @kasiyerID, @vardiyaID, @kasiyerAdi, @posKasa)",
                            new SqlParameter[] {
                            Genel.baglantiPOS.SetParameter("@khIslemTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(fisTarihi)),
                            Genel.baglantiPOS.SetParameter("@khKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa),
                            Genel.baglantiPOS.SetParameter("@khKasaTipi", SqlDbType.VarChar, "POS Kasası"),
                            Genel.baglantiPOS.SetParameter("@khIslemTipi", SqlDbType.VarChar, "Nakit"),
                            Genel.baglantiPOS.SetParameter("@khIslemKaynagiTipi", SqlDbType.VarChar, "Personel"),
                            Genel.baglantiPOS.SetParameter("@khIslemKaynagiID", SqlDbType.BigInt, pid),
                            Genel.baglantiPOS.SetParameter("@khIslemKaynagiText", SqlDbType.VarChar, musteriUnvani),
                            Genel.baglantiPOS.SetParameter("@khIslemTuru", SqlDbType.VarChar, "Gider"),
                            Genel.baglantiPOS.SetParameter("@khIslemTutari", SqlDbType.Decimal, kalan),
                            Genel.baglantiPOS.SetParameter("@khAciklama", SqlDbType.VarChar, fisID.ToString() + " nolu fiş avansı"),
                            Genel.baglantiPOS.SetParameter("@khSubeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                            Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, _self.KasiyerID),
                            Genel.baglantiPOS.SetParameter("@vardiyaID", SqlDbType.BigInt, GlobalDegiskenler.Vardiya),
                            Genel.baglantiPOS.SetParameter("@kasiyerAdi", SqlDbType.VarChar, Genel.User),
                            Genel.baglantiPOS.SetParameter("@posKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa) }, false
                          );
                    }
                }
                else if (tipi == "Masa" & odemePenceresi)
                {
                    // Table receipts that use the payment dialog are not settled in cash
                    // automatically. Any amount still due makes the method return with the rows
                    // left open.
                    decimal kalan = geneltoplam - alinan;

                    if (kalan > 0)
                    {
                        return;
                    }
                }
                else if (musteriID <= 0 || GlobalDegiskenler.Vera)
                {
                    // Sales with no customer, and all sales when Vera is on, that were not caught
                    // by the branches above are settled in cash, but only if at least one row of
                    // the receipt is still open.
                    bool f2 = false;
                    foreach (DataRow dr in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                    {
                        if (!Convert.ToBoolean(dr["kapali"]))
                        {
                            f2 = true;
                            break;
                        }
                    }

                    if (f2)
                    {
                        // The amount still due is recorded as a Turkish lira cash payment:
                        // para_ekle adds the amount and odeme returns the payment ID. The update
                        // then links that ID to the rows that have no payment yet and closes them.
                        // For example, a total of 120 with 70 received pays 50 in cash. Rows
                        // already linked to an earlier payment keep their own ID.
                        decimal kalan = geneltoplam - alinan;
                        if (kalan > 0)
                        {
                            para_ekle(kalan, "Nakit", ParaTipi.NakitTL);
                            long odemeID = odeme(ParaTipi.NakitTL, "", "Nakit");
                            // The receipt is printed only when both the cash-payment flag and the
                            // print-on-payment flag for this receipt type are set.
                            if (GlobalDegiskenler.NakitOdemedeFisYazdir)
                            {
                                bool h = false;
                                if (tipi == "Tezgah")
                                    h = GlobalDegiskenler.TezgahOdemedeFisYazdir;
                                else
                                    h = GlobalDegiskenler.MasaOdemedeFisYazdir;

                                if (h)
                                {
                                    FaturaGoster.SatisFisiYazdir(fisID, odemeID, SatisFisiTipi.Satis, false, false, false);
                                }
                            }
                            Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET " +
                                                             "odemeID = " + odemeID.ToString() + "," +
                                                             "kapali = 1 " +
                                                             "WHERE fisID = " + fisID.ToString() + 
                                                             " AND (odemeID <= 0 OR odemeID IS NULL)");
                            hesapla();
                        }

                        // When the register checkbox is ticked, the open rows whose product has a
                        // PLU are sent to the Vera register. Rows whose product has no PLU are
                        // left out of the register sale.
                        if (GlobalDegiskenler.Vera && cbYazarKasa.Checked)
                        {
                            List<VeraSatis> VeraSatisListesi = new List<VeraSatis>();
                            decimal tplm = 0;

                            foreach (DataRow dr in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                            {
                                if (!Convert.ToBoolean(dr["kapali"]))
                                {
                                    int plu = VeraForm.GetPLU(Convert.ToInt64(dr["urunID"]));
                                    if (plu > 0)
                                    {
                                        decimal miktar = Convert.ToDecimal(dr["miktar"]);
                                        // The unit price sent adds each unit's share of
                                        // ilaveTutari and subtracts iskontoTutari2. For example,
                                        // birimFiyat 10, ilaveTutari 4, miktar 2 and
                                        // iskontoTutari2 1 give 10 + 2 - 1 = 11. miktar must be
                                        // nonzero, because decimal division by zero throws
                                        // DivideByZeroException.
                                        decimal fiyat = Convert.ToDecimal(dr["birimFiyat"]) + (Convert.ToDecimal(dr["ilaveTutari"]) / miktar) - Convert.ToDecimal(dr["iskontoTutari2"]);
                                        decimal ttr = Math.Round(miktar * fiyat, 2);
                                        decimal kdv = Math.Round(Convert.ToDecimal(dr["kdvOrani"]), 2);

                                        tplm += Convert.ToDecimal(dr["tutar"]);


                                        VeraSatis vsatis = new VeraSatis();
                                        vsatis.no = plu;
                                        vsatis.adi = dr["urunAdi"].ToString();
                                        vsatis.miktar = miktar;
                                        vsatis.fiyat = fiyat;
                                        VeraSatisListesi.Add(vsatis);
                                    }
                                }
                            }

                            // kalan still holds the amount that was due before the cash payment
                            // above. So the amount reported to the register is that cash amount,
                            // or alinan when nothing was due; a total of 50 with 20 received sends
                            // 30. The discount is genelIskonto plus isktutar, rounded to two
                            // places.
                            double alinan1 = (double)Math.Round(kalan > 0 ? kalan : alinan, 2);
                            double para1 = 0;
                            double para2 = 0;
                            double iskonto = (double)Math.Round(genelIskonto + isktutar, 2);
                            bool vatfactor = true;
                            int faturaNo = 0;

                            // When the register rejects the sale, the receipt is put back to
                            // unpaid. Its frTezgahPara rows are deleted, odeme is called again,
                            // and the rows are reopened before the form reloads and returns. When
                            // comboBoxEdit1 is not on index 0, only the selected seat's rows are
                            // reopened.
                            if (!VeraSatisForm.SatisGonder(VeraSatisListesi, ref alinan1, ref para1, ref para2, ref iskonto, vatfactor, faturaNo))
                            {
                                Genel.baglantiPOS.Kaydet("DELETE FROM frTezgahPara WHERE fisID = " + fisID.ToString());
                                odeme(ParaTipi.NakitTL, "", "");
                                Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET kapali = 0 WHERE fisID = " + fisID.ToString() + (comboBoxEdit1.SelectedIndex == 0 ? "" : " AND sandalye = " + comboBoxEdit1.SelectedIndex.ToString()));
                                yenile();
                                return;
                            }
                        }
                        else if (GlobalDegiskenler.MikroSaray && cbYazarKasa.Checked)
                        {
                            // Ürün Satış Kaydı
                            List<global::BeldenoUrun> urunler = new List<global::BeldenoUrun>();


                            // Unlike the Vera branch, every row is sent, open or closed, as long
                            // as its product has a PLU. Each product becomes six text fields
                            // padded to fixed widths: name 50, group 10, zero-filled PLU 10, unit
                            // 10, price 10 and quantity 10 characters, which is 100 in all.
                            foreach (DataRow dr in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                            {
                                int plu = VeraForm.GetPLU(Convert.ToInt64(dr["urunID"]));
                                if (plu > 0)
                                {
                                    decimal Fiyat1 = Math.Round(Convert.ToDecimal(dr["birimFiyat"]), 2);
                                    decimal KDV1 = Math.Round(Convert.ToDecimal(dr["kdvOrani"]), 2);

                                    string tpgrp1 = "1111";

                                    global::BeldenoUrun urun = new global::BeldenoUrun();
                                    urun.UrunAdi = Fonksiyonlar.IngilizceYap(dr["urunAdi"].ToString()).PadRight(50, ' ');
                                    urun.UrunGrubu = tpgrp1.PadRight(10, ' ');
                                    urun.PluNo = plu.ToString().PadLeft(10, '0');
                                    urun.Birim = Fonksiyonlar.IngilizceYap(dr["birim"].ToString()).PadRight(10, ' ');
                                    urun.Fiyat = Fonksiyonlar.Yuvarla(Fiyat1, 3).PadLeft(10, '0');
                                    urun.Miktar = Fonksiyonlar.Yuvarla(dr["miktar"], 3).PadLeft(10, '0');
                                    urunler.Add(urun);
                                }
                            }

                            // The buffer holds a two-byte header plus 100 bytes per product, with
                            // spare room at the end, and only z bytes are written. For example, 3
                            // products give a 350-byte buffer and z = 2 + 3 × 100 = 302. The
                            // (byte) cast keeps only the low eight bits, so the count byte is
                            // exact only up to 255 products, and each character is stored as the
                            // low byte of its char value.
                            byte[] veri = new byte[(urunler.Count * 100) + 50];

                            TcpClient clientt = new TcpClient(GlobalDegiskenler.MikroSarayIP, 9666);
                            NetworkStream nsst = clientt.GetStream();

                            veri[0] = 10;
                            veri[1] = (byte)urunler.Count;

                            // z is the write offset. Each field copy starts at z, and z then
                            // advances by the field's fixed width, not by the string's length.
                            int z = 2;
                            for (int i = 0; i < urunler.Count; i++)
                            {
                                for (int j = 0; j < urunler[i].UrunAdi.Length; j++) veri[z + j] = (byte)urunler[i].UrunAdi[j];
                                z = z + 50;
                                for (int j = 0; j < urunler[i].UrunGrubu.Length; j++) veri[z + j] = (byte)urunler[i].UrunGrubu[j];
                                z = z + 10;
                                for (int j = 0; j < urunler[i].PluNo.Length; j++) veri[z + j] = (byte)urunler[i].PluNo[j];
                                z = z + 10;
                                for (int j = 0; j < urunler[i].Birim.Length; j++) veri[z + j] = (byte)urunler[i].Birim[j];
                                z = z + 10;
                                for (int j = 0; j < urunler[i].Fiyat.Length; j++) veri[z + j] = (byte)urunler[i].Fiyat[j];
                                z = z + 10;
                                for (int j = 0; j < urunler[i].Miktar.Length; j++) veri[z + j] = (byte)urunler[i].Miktar[j];
                                z = z + 10;
                            }
                            nsst.Write(veri, 0, z);



                            // One byte of reply is read when the stream allows reading, and the
                            // connection is then closed. The reply does not change anything that
                            // follows.
                            if (nsst.CanRead)
                            {
                                veri[0] = 0;
                                nsst.Read(veri, 0, 1);
                                string not_used = veri.ToString();
                            }

                            nsst.Close();
                            clientt.Close();
                        }
                    }
                }

                // Anything still unpaid by a known customer other than staff is added to that
                // customer's debt for the receipt's year and two-digit month.
                if (musteriID > 0 && bayiCinsiID != 8)
                {
                    decimal fiyat = geneltoplam - alinan;
                    if (fiyat > 0)
                    {
                        // The period passed is the receipt's year and its month padded to two
                        // digits, so month 3 gives "03". The customer kind is mapped through
                        // Fonksiyonlar.BayiTip first.
                        clsBakiye.BorcDonemTutarArttir(Fonksiyonlar.BayiTip(bayiCinsiID), musteriID, fisTarihi.Year, fisTarihi.Month.ToString().PadLeft(2, '0'), fiyat);
                    }
                }

                Log.LogYaz(IslemTipi.Guncelleme, "frTezgahSatis", fisID.ToString(), "kapali", fisID.ToString(), "1");
                // After the change is logged, rows are closed. With comboBoxEdit1 on index 0 every
                // row of the receipt is closed; otherwise only rows whose sandalye equals the
                // selected index, so index 2 closes seat 2 only.
                Genel.baglantiPOS.Kaydet("UPDATE fr" + gunluk + "TezgahSatis SET kapali = 1 WHERE fisID = " + fisID.ToString() + (comboBoxEdit1.SelectedIndex == 0 ? "" : " AND sandalye = " + comboBoxEdit1.SelectedIndex.ToString()));

                // Counts rows that are neither cancelled nor closed, which is how open seats are
                // detected after a partial close. Service receipts skip the count, keep sayi at 0
                // and are treated as fully closed.
                long sayi = 0;
                if(tipi != "Servis")
                    sayi = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + fisID.ToString() + " AND iptal = 0 AND kapali = 0"));

                // Points from puan_hesapla are handled in one batch: a 'Kazanc' ledger row is
                // written, a zero balance row is created the first time a customer earns, and the
                // balance is raised by the same amount. The transaction date is _fisTarihi.
                decimal puan = puan_hesapla();
                if (puan > 0)
                {
                    Genel.baglantiPOS.TekDeger("INSERT INTO frPuan(MusteriId, IslemTarihi, IslemTipi, Tutar, FisId) VALUES(@musteriId, @islemTarihi, 'Kazanc', @tutar, @fisId) " +
                                   "IF NOT EXISTS (SELECT * FROM frPuanBakiye WHERE MusteriId = @musteriId) " +
                                   "INSERT INTO frPuanBakiye(MusteriId, Bakiye) VALUES(@musteriId, 0) " +
                                   "UPDATE frPuanBakiye SET Bakiye = Bakiye + @tutar WHERE MusteriId = @musteriId ",
                                   new SqlParameter[] {
                                   Genel.baglantiPOS.SetParameter("@musteriId", SqlDbType.BigInt, musteriID),
                                   Genel.baglantiPOS.SetParameter("@islemTarihi", SqlDbType.DateTime, _fisTarihi),
                                   Genel.baglantiPOS.SetParameter("@tutar", SqlDbType.Decimal, puan),
                                   Genel.baglantiPOS.SetParameter("@fisId", SqlDbType.BigInt, fisID) }, false);
                }


                // When other seats are still open, the seat selector goes back to the whole
                // receipt and the form reloads. The method returns before the drawer opens and
                // before the sale state is reset, so the receipt stays on screen.
                if (sayi > 0)
                {
                    comboBoxEdit1.SelectedIndex = 0;
                    yenile();
                    return;
                }
                else
                {
                    // On a full close, counter sales clear the scale data and the form drops the
                    // receipt. A table is freed through MASA_GUNCELLE with FISID 0, passing the
                    // waiter and the receipt date.
                    if (tipi == "Tezgah")
                    {
                        terazi_bilgi_sil(true);
                    }

                    fisID = -1;
                    if (masaID > 0)
                    {
                        // masayı güncelle
                        Genel.baglantiPOS.Kaydet("MASA_GUNCELLE",
                        new SqlParameter[] {
                        Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, masaID),
                        Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, garsonID),
                        Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, 0),
                        Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", SqlDbType.DateTime, fisTarihi) }, true);


                        fisKapat(true);

                        // Table forms opened under a salon finish with DialogResult OK. When
                        // opened from MasaTakibi the form is hidden; otherwise it is closed.
                        // Counter forms stay open for the next sale.
                        if (salonID > 0)
                        {
                            if (tipi != "Tezgah")
                            {
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                if (src == "MasaTakibi")
                                {
                                    this.Hide();
                                }
                                else
                                {
                                    this.Close();
                                }
                            }
                        }
                    }
                }
            }

            // The drawer is reached on the print-to-close path and after a full close. The first
            // device flag set, in the order shown, decides how it opens, and the IBMKasa setting
            // opens nothing here.
            if (GlobalDegiskenler.ParaKasasiKullan2)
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
                {
                    CashDrawer.DoMeAFavor(this);
                }
            }

            // Resets the sale state for the next sale: rows, totals and customer fields are
            // cleared, fisTarihi becomes the current time and musteriID becomes -1. garsonID is
            // kept for service orders. Labels follow AD_Global.Lang, showing Turkish text for TR
            // and English otherwise, and the zero totals are shown with 2 or 3 decimal places.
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
            fisTarihi = System.DateTime.Now;
            musteriID = -1;
            bayiCinsiID = 0;
            musteriUnvani = "";
            if (tipi != "Servis") garsonID = -1;
            button21.Text = AD_Global.Lang.ToUpper() == "TR" ? "Nakit" : "Cash";
            lblUnvan.Text = AD_Global.Lang.ToUpper() == "TR" ? "Perakende" : "Retail";
            lblKazanilanPuan.Text = Fonksiyonlar.Yuvarla(0, 2);
            lblPuanBakiyesi.Text = Fonksiyonlar.Yuvarla(0, 2);
            lblOncekiBakiye.Text = Fonksiyonlar.Yuvarla(0, 2);
            lblYeniBakiye.Text = Fonksiyonlar.Yuvarla(0, 2);
            _toplamMiktar = 0;
            lblToplamMiktar.Text = Fonksiyonlar.Yuvarla(0, 3);

            // musteri_ac, hesapla and MasaYenile run on the cleared state. The pole display then
            // shows its welcome text when its port is ready, and the customer screen is reset.
            musteri_ac();
            hesapla();
            MasaYenile();

            if (GlobalDegiskenler.POSLCDPortuOK)
            {
                lcd.HosGeldiniz();
            }
            // müşteri ekranı sıfırla
            musteriEkrani.Sifirla();

        }

    }
}
