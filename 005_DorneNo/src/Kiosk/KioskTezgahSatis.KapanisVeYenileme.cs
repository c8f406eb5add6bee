/*
 * Closes the KioskTezgahSatis form and reloads its sale lines from the fr{gunluk}TezgahSatis
 * table, whose name is built from gunluk. yenile and Toplamyenile clear
 * kioskTezgahSatisDataSet1.frTezgahSatis and refill it for one fisID or for the SQL IN list in
 * fisList, where the literal "(0)" means no list. After a load they stamp kasiyerID on open rows
 * through kasiyer_kontrol, take masaID and garsonID from the first row, set faturali, and refresh
 * totals and labels. FormClosing cancels the close when KapatKontrol says so. FormClosed then
 * stops devices, closes child windows and saves splitter and grid layouts.
 */
using System;
using System.Windows.Forms;
using SolviRo;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes the current user's frUser ID into kasiyerID and onto still-open rows (kapali = 0)
        /// of the loaded sale. The list branch runs only while fisID is negative; when fisID is
        /// positive, only that one fis is updated, even if fisList is also set. With fisList "(0)"
        /// and fisID 0 or below, no UPDATE is sent, but kasiyerID is still refreshed.
        /// </summary>
        private void kasiyer_kontrol()
        {
            kasiyerID = kasiyer_ID();

            // Example: fisList "(12,15)" and fisID -1 produce "... WHERE fisID in (12,15) AND
            // kapali = 0", so rows already closed keep their old kasiyerID.
            if (fisList != "(0)" && fisID < 0)
            {
                Genel.baglantiPOS.TekDeger("UPDATE fr" + gunluk + "TezgahSatis SET kasiyerID = " + kasiyerID + " WHERE fisID in " + fisList + " AND kapali = 0");
            }
            else if (fisID > 0)
            {
                Genel.baglantiPOS.TekDeger("UPDATE fr" + gunluk + "TezgahSatis SET kasiyerID = " + kasiyerID + " WHERE fisID = " + fisID + " AND kapali = 0");
            }
        }

        /// <summary>
        /// Looks up the ID of the logged-in user on the Merkez connection, matching both
        /// Genel.FirmaKodu and Genel.User. A null code is sent as DBNull, and a SQL "= NULL"
        /// comparison matches no row. If TekDeger returns null, Convert.ToInt64 gives 0. It is
        /// static, so other forms can call it without an instance.
        /// </summary>
        public static long kasiyer_ID()
        {
            return Convert.ToInt64(Genel.baglanti.TekDeger(BaglantiTipi.Merkez, "SELECT ID FROM frUser WHERE firmaKodu = @FIRMAKODU AND kullaniciKodu = @KULLANICIKODU", new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@FIRMAKODU", (object)Genel.FirmaKodu ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@KULLANICIKODU", (object)Genel.User ?? DBNull.Value)
            }, false));
        }

        /// <summary>
        /// Runs only after FormClosing did not cancel. Releases hardware and child windows, then
        /// persists the layout.
        /// </summary>
        private void KioskTezgahSatis_FormClosed(object sender, FormClosedEventArgs e)
        {
            // teraziUrun, gunlukMenu and bitenUrunler are closed only when they were created.
            // musteriEkrani further down has no such check, so it must be non-null whenever the
            // form closes.
            if (teraziUrun != null)
            {
                teraziUrun.Close();
            }

            if (gunlukMenu != null)
            {
                gunlukMenu.Close();
            }

            if (bitenUrunler != null)
            {
                bitenUrunler.Close();
            }

            // The LCD, scale and Mifare reader are each stopped only under the same
            // GlobalDegiskenler flag that enables them. A device that was never opened is not
            // touched.
            if (GlobalDegiskenler.POSLCDPortuOK)
            {
                lcd.Kapat();
            }

            musteriEkrani.Close();

            if (GlobalDegiskenler.POSTeraziPortu != "")
            {
                BeldenoTerazi.POSDurdur();
            }

            if (GlobalDegiskenler.MifareUSBKullan)
            {
                mUSB.Stop();
            }

            // Stops timer1 so its Tick handler cannot run against a form that is being torn down.
            timer1.Enabled = false;

            if (GlobalDegiskenler.PidionKullan && !GlobalDegiskenler.PidionMasaTakibi)
            {
                // Same call as in FormClosing. On a close that is not cancelled, both handlers
                // run, so SatisIptal receives this fisID twice.
                pd.SatisIptal(fisID.ToString());
            }

            // Each key has tipi appended. A form opened as "Tezgah" and one opened with another
            // tipi therefore keep separate splitter positions.
            AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitContainer1" + tipi, splitContainer1.SplitterDistance.ToString());
            AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitContainer2" + tipi, splitContainer2.SplitterDistance.ToString());
            AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitContainer3" + tipi, splitContainer3.SplitterDistance.ToString());
            AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitContainer4" + tipi, splitContainer4.SplitterDistance.ToString());
            AyarlariKaydet.AyarYaz("KioskTezgahSatisSplitter1" + tipi, splitter1.SplitPosition.ToString());

            // Saves the full grid layout under a registry key that includes ProgramAdi and
            // FaturaSirket, so each FaturaSirket keeps its own column setup.
            gridView1.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_KioskTezgahSatisSatislar", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Decides whether the form may close. Setting e.Cancel to true keeps it open, and then
        /// FormClosed does not run.
        /// </summary>
        private void KioskTezgahSatis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before any check below, so the SatisIptal call happens even when the close is
            // cancelled afterwards.
            if (GlobalDegiskenler.PidionKullan && !GlobalDegiskenler.PidionMasaTakibi)
            {
                pd.SatisIptal(fisID.ToString());
            }

            // With TeraziBilgiTopla on, every check is skipped and the close always proceeds.
            if (GlobalDegiskenler.TeraziBilgiTopla)
            {
                return ;
            }

            // Only tipi "Tezgah" is checked. Any other tipi closes without calling KapatKontrol.
            if (tipi == "Tezgah")
            {
                // When garsonGirisYap returns true, closing is cancelled before the account check. This is
                // skipped when kapatbeni is set or cashier login is off.
                if (!kapatbeni && GlobalDegiskenler.TezgahtarGirisi)
                {
                    if (garsonGirisYap())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // KapatKontrol returns true to block the close. When it lets the close through, it
                // may delete frNot rows on the way.
                e.Cancel = KapatKontrol();
            }
        }

        /// <summary>
        /// Returns true only when a counter sale with no table and no customer still has an open
        /// row and geneltoplam exceeds alinan. In every other case it cleans up frNot rows whose
        /// sale has no uncancelled lines left, then returns false.
        /// </summary>
        private bool KapatKontrol()
        {
            // A guard for non-Tezgah callers. No frNot cleanup happens for them.
            if (tipi != "Tezgah")
                return false;

            bool donecek = false;

            // Sales tied to a table (masaID > 0) or a customer (musteriID > 0) are never blocked
            // here; only anonymous counter sales must be paid before closing.
            if (masaID <= 0 && musteriID <= 0)
            {
                bool acikdegerler = false;

                // Scans every loaded row. A single row with kapali false is enough to mark the
                // sale open.
                foreach (System.Data.DataRow dr in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                    if (!Convert.ToBoolean(dr["kapali"]))
                        acikdegerler = true;

                if (acikdegerler)
                {
                    if (kioskTezgahSatisDataSet1.Tables["frTezgahSatis"].Rows.Count > 0)
                    {
                        // Example: geneltoplam 50 and alinan 30 show the message and block the
                        // close. With alinan 50 or more, the close goes ahead.
                        if (geneltoplam > alinan)
                        {
                            // The message language follows AD_Global.Lang: "EN" gets English, and
                            // any other value gets Turkish.
                            if (AD_Global.Lang.ToUpper() == "EN")
                            {
                                MesajKutusu.Goster("The account has not been closed, you cannot log out in this way.", "ERROR!", MessageBoxButtons.OK, MessageBoxIcon.Hand, AD_Global.Lang);
                            }
                            else
                            {
                                MesajKutusu.Goster("Hesap kapanmamış bu şekilde çıkış yapamazsınız.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand, AD_Global.Lang);
                            }
                            donecek = true;
                            return donecek;
                        }
                    }
                }
            }

            // The single-fis branch is used only when nothing is loaded and fisID is positive.
            // Otherwise cleanup goes by fisList, including when rows are still loaded.
            if (kioskTezgahSatisDataSet1.Tables["frTezgahSatis"].Rows.Count == 0 && fisID > 0)
            {
                // Counts uncancelled rows in the database, not in the dataset, so lines saved by
                // another terminal also keep the notes alive.
                long say = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + fisID + " AND iptal = 0"));
                if (say == 0)
                {
                    Genel.baglantiPOS.Kaydet("DELETE FROM frNot WHERE fisID = " + fisID);
                }
            }
            else
            {
                // With fisList "(0)" this counts rows of fisID 0. If there are none, it deletes
                // frNot rows for fisID 0.
                long say = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE fisID in " + fisList + " AND iptal = 0"));
                if (say == 0)
                {
                    Genel.baglantiPOS.Kaydet("DELETE FROM frNot WHERE fisID in " + fisList);
                }
            }

            return donecek;
        }

        /// <summary>
        /// Restores from the "_orj" key, not the key that FormClosed writes, so the user's saved
        /// layout is set aside for that other stored layout.
        /// </summary>
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_KioskTezgahSatisSatislar_orj", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Refreshes table data only when salonID is positive. Callers that need another choice use
        /// the overload.
        /// </summary>
        public void Toplamyenile()
        {
            Toplamyenile(salonID > 0);
        }

        /// <summary>
        /// Reloads only when a fisList is set, and recalculates with Toplamhesapla. With fisList
        /// "(0)" nothing is queried, but the labels, the garson selection and the totals are still
        /// refreshed.
        /// </summary>
        public void Toplamyenile(bool _masaYenile)
        {
            // Keeps the focused row handle so focus can be put back after the rows are replaced.
            // It restores the position, not the record.
            int secili = gridView1.FocusedRowHandle;

            if (fisList != "(0)")
            {
                // kampanya(true) is called before the rows are cleared and reloaded.
                kampanya(true);
                kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Clear();
    
                // Loads uncancelled lines of every fis in fisList for Genel.SubeKodu. A
                // comboBoxEdit1 index above 0 adds a sandalye filter: index 2 adds "sandalye = 2
                // AND", while index 0 loads all sandalye values.
                Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.frTezgahSatis, "SELECT " +
                    "    fr" + gunluk + "TezgahSatis.ID, " +
                    "    fr" + gunluk + "TezgahSatis.islemTarihi, " +
                    "    fr" + gunluk + "TezgahSatis.urunID, " +
                    "    fr" + gunluk + "TezgahSatis.kasiyerID, " +
                    "    fr" + gunluk + "TezgahSatis.miktar, " +
                    "    fr" + gunluk + "TezgahSatis.birimFiyat, " +
                    "    fr" + gunluk + "TezgahSatis.tutar, " +
                    "    fr" + gunluk + "TezgahSatis.subeKodu, " +
                    "    frUrun.perakendeFiyati, " +
                    "    fr" + gunluk + "TezgahSatis.kdvOrani, " +
                    "    fr" + gunluk + "TezgahSatis.fisID, " +
                    "    fr" + gunluk + "TezgahSatis.musteriID, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoOrani, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari, " +
                    "    fr" + gunluk + "TezgahSatis.kdvDurumu, " +
                    "    fr" + gunluk + "TezgahSatis.kdvTutari, " +
                    "    frMasa.aciklama AS masaAdi, " +
                    "    frSalon.aciklama AS salonAdi, " +
                    "    fr" + gunluk + "TezgahSatis.garsonID, " +
                    "    fr" + gunluk + "TezgahSatis.masaID, " +
                    "    fr" + gunluk + "TezgahSatis.uretildi, " +
                    "    fr" + gunluk + "TezgahSatis.kapali, " +
                    "    fr" + gunluk + "TezgahSatis.servis, " +
                    "    fr" + gunluk + "TezgahSatis.ilaveTutari, " +
                    "    fr" + gunluk + "TezgahSatis.[not], " +
                    "    fr" + gunluk + "TezgahSatis.hesap, " +
                    "    fr" + gunluk + "TezgahSatis.iptal, " +
                    "    fr" + gunluk + "TezgahSatis.tipi, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari2, " +
                    "    fr" + gunluk + "TezgahSatis.depo, " +
                    "    fr" + gunluk + "TezgahSatis.yazdirildi, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari3, " +
                    "    fr" + gunluk + "TezgahSatis.baglanti, " +
                    "    fr" + gunluk + "TezgahSatis.birim, " +
                    "    fr" + gunluk + "TezgahSatis.urunAdi, " +
                    "    fr" + gunluk + "TezgahSatis.sandalye, " +
                    "    fr" + gunluk + "TezgahSatis.ambalajID " +
                    "FROM fr" + gunluk + "TezgahSatis " +
                    "LEFT OUTER JOIN frUrun ON fr" + gunluk + "TezgahSatis.urunID = frUrun.urunID " +
                    "LEFT OUTER JOIN frSabitler ON frUrun.kdvOranID = frSabitler.sabitID " +
                    "LEFT OUTER JOIN frMasa ON fr" + gunluk + "TezgahSatis.masaID = frMasa.ID " +
                    "LEFT OUTER JOIN frSalon ON frMasa.salonID = frSalon.ID " +
                    "WHERE " +
                    "    fr" + gunluk + "TezgahSatis.fisID in " + fisList + " AND " +
                    "    fr" + gunluk + "TezgahSatis.subeKodu = @SUBEKODU AND " +
                    (comboBoxEdit1.SelectedIndex > 0 ? "    fr" + gunluk + "TezgahSatis.sandalye = " + comboBoxEdit1.SelectedIndex + " AND " : "") +
                    "    fr" + gunluk + "TezgahSatis.iptal = 0", new System.Data.SqlClient.SqlParameter[]
                    {
                        new System.Data.SqlClient.SqlParameter("@SUBEKODU", (object)Genel.SubeKodu ?? DBNull.Value)
                    }, false);

                // Header values come from the first returned row only. The query has no ORDER BY,
                // so with several fis the row chosen depends on the order the server returns.
                if (kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Count > 0)
                {
                    fisTarihi = Convert.ToDateTime(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["islemTarihi"]);

                    // musteri_ac runs before kasiyer_kontrol, and both see the freshly loaded
                    // rows.
                    musteri_ac();
                    kasiyer_kontrol();

                    // -1 marks "not yet known". A masaID or garsonID already set on the form wins
                    // over the value stored in the row.
                    if (masaID == -1)
                    {
                        masaID = Convert.ToInt64(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["masaID"], -1));
                    }

                    if (garsonID == -1)
                    {
                        garsonID = Convert.ToInt64(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["garsonID"], -1));
                    }

                    // faturali becomes true when any FREvrak 'TezgahFatura' record points at a row
                    // of these fis. The subquery has no iptal filter, so cancelled rows count too.
                    int faturaSayisi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM FREvrak WHERE Tablo = 'TezgahFatura' AND TabloID IN (SELECT ID FROM fr" + gunluk + "TezgahSatis WHERE fisID in " + fisList + ")"));

                    faturali = faturaSayisi > 0;
                }
                else
                {
                    // Calls button18_Click until alinan is no longer positive. The loop can end
                    // only if that handler lowers alinan on each call.
                    while (alinan > 0)
                        button18_Click(null, null);

                    // fisID -1 tells the other methods that no sale is open.
                    fisID = -1;

                    if (masaID > 0 && tipi != "Servis")
                    {
                        // Runs MASA_GUNCELLE with FISID 0 for the table. fisTarihi here still
                        // holds the value from an earlier successful load, because no row was read
                        // this time.
                        Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new System.Data.SqlClient.SqlParameter[] 
                    { 
                        Genel.baglantiPOS.SetParameter("@MASAID", System.Data.SqlDbType.BigInt, masaID), 
                        Genel.baglantiPOS.SetParameter("@GARSONID", System.Data.SqlDbType.BigInt, garsonID), 
                        Genel.baglantiPOS.SetParameter("@FISID", System.Data.SqlDbType.BigInt, 0),
                        Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", System.Data.SqlDbType.DateTime, fisTarihi)
                    }, true);
                    }
                }
            }

            if (musteriID > 0)
            {
                // This overload sets "Hesap" for every language, while yenile switches between
                // "Hesap" and "Account".
                button21.Text = "Hesap";
                musteri_ac();
            }
            else
            {
                button21.Text = AD_Global.Lang.ToUpper() == "TR" ? "Nakit" : "Cash";
            }

            if (garsonID > 0)
            {
                // The handler is detached while EditValue is set in code, so
                // lookUpEdit1_EditValueChanged does not fire for this programmatic change. It is
                // then attached again.
                lookUpEdit1.EditValueChanged -= lookUpEdit1_EditValueChanged;
                lookUpEdit1.EditValue = Convert.ToInt64(garsonID);
                lookUpEdit1.EditValueChanged += lookUpEdit1_EditValueChanged;
            }

            // In the DevExpress grid, negative handles are group or special rows. Only a data-row
            // handle from before the reload is put back.
            if (secili > -1)
                gridView1.FocusedRowHandle = secili;

            // Totals are recomputed after focus is restored, so they reflect the reloaded rows.
            Toplamhesapla();

            // Bilgi kısımları

            if (fisList != "(0)")
            {
                lblFisTarihi.Text = fisTarihi.ToShortDateString() + " " + fisTarihi.ToShortTimeString();
                string fNo = fisID.ToString();
                // Shows at most the last 10 digits. For example, fisID 123456789012 is shown as
                // "3456789012".
                if (fNo.Length > 10)
                    fNo = fNo.Substring(fNo.Length - 10);
                lblFisNo.Text = fNo;
            }
            else
            {
                // With no fisList and a positive fisID, the label shows the current time and a
                // blank fis number, because nothing was loaded for that fisID here.
                if (fisID > 0)
                {
                    lblFisTarihi.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                    lblFisNo.Text = "";
                }
            }

            if (masaID > 0)
            {
                // Shows masaAciklama as it is held by the form; this method does not set it from
                // the loaded masaAdi column.
                lblMasaNo.Text = masaAciklama;
            }
            else
                lblMasaNo.Text = "";

            // MasaYenile runs only when the caller asked for it and
            // GlobalDegiskenler.TezgahSalonID is positive. Through the parameterless overload,
            // both salonID and TezgahSalonID must be positive.
            if (_masaYenile)
            {
                if (GlobalDegiskenler.TezgahSalonID > 0)
                    MasaYenile();
            }
        }

        /// <summary>
        /// Same delegation as the parameterless Toplamyenile, but this one leads to the full reload
        /// and hesapla.
        /// </summary>
        public void yenile()
        {
            yenile(salonID > 0);
        }

        /// <summary>
        /// Always reloads. When fisList is "(0)" it filters by the single fisID; otherwise it
        /// filters by fisList. Both branches then share the same row handling, and the method ends
        /// with hesapla instead of Toplamhesapla.
        /// </summary>
        public void yenile(bool _masaYenile)
        {
            int secili = gridView1.FocusedRowHandle;

            if (fisList == "(0)")
            {
                kampanya(true);
                kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Clear();

                // Single-fis query: the same columns, joins, SubeKodu and sandalye filter as the
                // list query, with "fisID = " + fisID in place of the IN list.
                Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.frTezgahSatis, "SELECT " +
                    "    fr" + gunluk + "TezgahSatis.ID, " +
                    "    fr" + gunluk + "TezgahSatis.islemTarihi, " +
                    "    fr" + gunluk + "TezgahSatis.urunID, " +
                    "    fr" + gunluk + "TezgahSatis.kasiyerID, " +
                    "    fr" + gunluk + "TezgahSatis.miktar, " +
                    "    fr" + gunluk + "TezgahSatis.birimFiyat, " +
                    "    fr" + gunluk + "TezgahSatis.tutar, " +
                    "    fr" + gunluk + "TezgahSatis.subeKodu, " +
                    "    frUrun.perakendeFiyati, " +
                    "    fr" + gunluk + "TezgahSatis.kdvOrani, " +
                    "    fr" + gunluk + "TezgahSatis.fisID, " +
                    "    fr" + gunluk + "TezgahSatis.musteriID, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoOrani, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari, " +
                    "    fr" + gunluk + "TezgahSatis.kdvDurumu, " +
                    "    fr" + gunluk + "TezgahSatis.kdvTutari, " +
                    "    frMasa.aciklama AS masaAdi, " +
                    "    frSalon.aciklama AS salonAdi, " +
                    "    fr" + gunluk + "TezgahSatis.garsonID, " +
                    "    fr" + gunluk + "TezgahSatis.masaID, " +
                    "    fr" + gunluk + "TezgahSatis.uretildi, " +
                    "    fr" + gunluk + "TezgahSatis.kapali, " +
                    "    fr" + gunluk + "TezgahSatis.servis, " +
                    "    fr" + gunluk + "TezgahSatis.ilaveTutari, " +
                    "    fr" + gunluk + "TezgahSatis.[not], " +
                    "    fr" + gunluk + "TezgahSatis.hesap, " +
                    "    fr" + gunluk + "TezgahSatis.iptal, " +
                    "    fr" + gunluk + "TezgahSatis.tipi, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari2, " +
                    "    fr" + gunluk + "TezgahSatis.depo, " +
                    "    fr" + gunluk + "TezgahSatis.yazdirildi, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari3, " +
                    "    fr" + gunluk + "TezgahSatis.baglanti, " +
                    "    fr" + gunluk + "TezgahSatis.birim, " +
                    "    fr" + gunluk + "TezgahSatis.urunAdi, " +
                    "    fr" + gunluk + "TezgahSatis.sandalye, " +
                    "    fr" + gunluk + "TezgahSatis.ambalajID " +
                    "FROM fr" + gunluk + "TezgahSatis " +
                    "LEFT OUTER JOIN frUrun ON fr" + gunluk + "TezgahSatis.urunID = frUrun.urunID " +
                    "LEFT OUTER JOIN frSabitler ON frUrun.kdvOranID = frSabitler.sabitID " +
                    "LEFT OUTER JOIN frMasa ON fr" + gunluk + "TezgahSatis.masaID = frMasa.ID " +
                    "LEFT OUTER JOIN frSalon ON frMasa.salonID = frSalon.ID " +
                    "WHERE " +
                    "    fr" + gunluk + "TezgahSatis.fisID = " + fisID + " AND " +
                    "    fr" + gunluk + "TezgahSatis.subeKodu = @SUBEKODU AND " +
                    (comboBoxEdit1.SelectedIndex > 0 ? "    fr" + gunluk + "TezgahSatis.sandalye = " + comboBoxEdit1.SelectedIndex + " AND " : "") +
                    "    fr" + gunluk + "TezgahSatis.iptal = 0", new System.Data.SqlClient.SqlParameter[]
                    {
                        new System.Data.SqlClient.SqlParameter("@SUBEKODU", (object)Genel.SubeKodu ?? DBNull.Value)
                    }, false);

                // From here this branch handles rows exactly as Toplamyenile does: fisTarihi,
                // musteri_ac, kasiyer_kontrol, filling masaID and garsonID only when they are -1,
                // then faturali.
                if (kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Count > 0)
                {
                    fisTarihi = Convert.ToDateTime(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["islemTarihi"]);

                    musteri_ac();

                    kasiyer_kontrol();

                    if (masaID == -1)
                    {
                        masaID = Convert.ToInt64(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["masaID"], -1));
                    }

                    if (garsonID == -1)
                    {
                        garsonID = Convert.ToInt64(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["garsonID"], -1));
                    }

                    // Checks invoices only for rows of this single fisID, again including
                    // cancelled rows.
                    int faturaSayisi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM FREvrak WHERE Tablo = 'TezgahFatura' AND TabloID IN (SELECT ID FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + fisID + ")"));

                    faturali = faturaSayisi > 0;
                }
                else
                {
                    // When the fis has no uncancelled lines left, the collected amount is unwound
                    // through button18_Click, the sale is marked closed with fisID -1, and the
                    // table is released as in Toplamyenile.
                    while (alinan > 0)
                        button18_Click(null, null);

                    fisID = -1;

                    if (masaID > 0 && tipi != "Servis")
                    {
                        Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new System.Data.SqlClient.SqlParameter[] 
                    { 
                        Genel.baglantiPOS.SetParameter("@MASAID", System.Data.SqlDbType.BigInt, masaID), 
                        Genel.baglantiPOS.SetParameter("@GARSONID", System.Data.SqlDbType.BigInt, garsonID), 
                        Genel.baglantiPOS.SetParameter("@FISID", System.Data.SqlDbType.BigInt, 0),
                        Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", System.Data.SqlDbType.DateTime, fisTarihi)
                    }, true);
                    }
                }
            }
            else
            {
                // The list branch matches Toplamyenile's reload step for step.
                kampanya(true);

                kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Clear();

                Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet1.frTezgahSatis, "SELECT " +
                    "    fr" + gunluk + "TezgahSatis.ID, " +
                    "    fr" + gunluk + "TezgahSatis.islemTarihi, " +
                    "    fr" + gunluk + "TezgahSatis.urunID, " +
                    "    fr" + gunluk + "TezgahSatis.kasiyerID, " +
                    "    fr" + gunluk + "TezgahSatis.miktar, " +
                    "    fr" + gunluk + "TezgahSatis.birimFiyat, " +
                    "    fr" + gunluk + "TezgahSatis.tutar, " +
                    "    fr" + gunluk + "TezgahSatis.subeKodu, " +
                    "    frUrun.perakendeFiyati, " +
                    "    fr" + gunluk + "TezgahSatis.kdvOrani, " +
                    "    fr" + gunluk + "TezgahSatis.fisID, " +
                    "    fr" + gunluk + "TezgahSatis.musteriID, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoOrani, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari, " +
                    "    fr" + gunluk + "TezgahSatis.kdvDurumu, " +
                    "    fr" + gunluk + "TezgahSatis.kdvTutari, " +
                    "    frMasa.aciklama AS masaAdi, " +
                    "    frSalon.aciklama AS salonAdi, " +
                    "    fr" + gunluk + "TezgahSatis.garsonID, " +
                    "    fr" + gunluk + "TezgahSatis.masaID, " +
                    "    fr" + gunluk + "TezgahSatis.uretildi, " +
                    "    fr" + gunluk + "TezgahSatis.kapali, " +
                    "    fr" + gunluk + "TezgahSatis.servis, " +
                    "    fr" + gunluk + "TezgahSatis.ilaveTutari, " +
                    "    fr" + gunluk + "TezgahSatis.[not], " +
                    "    fr" + gunluk + "TezgahSatis.hesap, " +
                    "    fr" + gunluk + "TezgahSatis.iptal, " +
                    "    fr" + gunluk + "TezgahSatis.tipi, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari2, " +
                    "    fr" + gunluk + "TezgahSatis.depo, " +
                    "    fr" + gunluk + "TezgahSatis.yazdirildi, " +
                    "    fr" + gunluk + "TezgahSatis.iskontoTutari3, " +
                    "    fr" + gunluk + "TezgahSatis.baglanti, " +
                    "    fr" + gunluk + "TezgahSatis.birim, " +
                    "    fr" + gunluk + "TezgahSatis.urunAdi, " +
                    "    fr" + gunluk + "TezgahSatis.sandalye, " +
                    "    fr" + gunluk + "TezgahSatis.ambalajID " +
                    "FROM fr" + gunluk + "TezgahSatis " +
                    "LEFT OUTER JOIN frUrun ON fr" + gunluk + "TezgahSatis.urunID = frUrun.urunID " +
                    "LEFT OUTER JOIN frSabitler ON frUrun.kdvOranID = frSabitler.sabitID " +
                    "LEFT OUTER JOIN frMasa ON fr" + gunluk + "TezgahSatis.masaID = frMasa.ID " +
                    "LEFT OUTER JOIN frSalon ON frMasa.salonID = frSalon.ID " +
                    "WHERE " +
                    "    fr" + gunluk + "TezgahSatis.fisID in " + fisList + " AND " +
                    "    fr" + gunluk + "TezgahSatis.subeKodu = @SUBEKODU AND " +
                    (comboBoxEdit1.SelectedIndex > 0 ? "    fr" + gunluk + "TezgahSatis.sandalye = " + comboBoxEdit1.SelectedIndex + " AND " : "") +
                    "    fr" + gunluk + "TezgahSatis.iptal = 0", new System.Data.SqlClient.SqlParameter[]
                    {
                        new System.Data.SqlClient.SqlParameter("@SUBEKODU", (object)Genel.SubeKodu ?? DBNull.Value)
                    }, false);

                // When the list yields rows, kasiyer_kontrol updates every listed fis only if
                // fisID is negative at this point.
                if (kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Count > 0)
                {
                    fisTarihi = Convert.ToDateTime(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["islemTarihi"]);

                    musteri_ac();
                    kasiyer_kontrol();

                    if (masaID == -1)
                    {
                        masaID = Convert.ToInt64(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["masaID"], -1));
                    }

                    if (garsonID == -1)
                    {
                        garsonID = Convert.ToInt64(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["garsonID"], -1));
                    }

                    int faturaSayisi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM FREvrak WHERE Tablo = 'TezgahFatura' AND TabloID IN (SELECT ID FROM fr" + gunluk + "TezgahSatis WHERE fisID in " + fisList + ")"));

                    faturali = faturaSayisi > 0;
                }
                else
                {
                    // An empty list result also sets fisID to -1, even though a fisList was used.
                    // Later calls with fisList still set take this branch again.
                    while (alinan > 0)
                        button18_Click(null, null);

                    fisID = -1;

                    if (masaID > 0 && tipi != "Servis")
                    {
                        Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new System.Data.SqlClient.SqlParameter[] 
                    { 
                        Genel.baglantiPOS.SetParameter("@MASAID", System.Data.SqlDbType.BigInt, masaID), 
                        Genel.baglantiPOS.SetParameter("@GARSONID", System.Data.SqlDbType.BigInt, garsonID), 
                        Genel.baglantiPOS.SetParameter("@FISID", System.Data.SqlDbType.BigInt, 0),
                        Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", System.Data.SqlDbType.DateTime, fisTarihi)
                    }, true);
                    }
                }
            }

            if (musteriID > 0)
            {
                // Unlike Toplamyenile, the label follows AD_Global.Lang: "TR" gives "Hesap", and
                // any other value gives "Account".
                button21.Text = AD_Global.Lang.ToUpper() == "TR" ? "Hesap" : "Account";
                musteri_ac();
            }
            else
            {
                button21.Text = AD_Global.Lang.ToUpper() == "TR" ? "Nakit" : "Cash";
            }

            if (garsonID > 0)
            {
                lookUpEdit1.EditValueChanged -= lookUpEdit1_EditValueChanged;
                lookUpEdit1.EditValue = Convert.ToInt64(garsonID);
                lookUpEdit1.EditValueChanged += lookUpEdit1_EditValueChanged;
            }

            if (secili > -1)
                gridView1.FocusedRowHandle = secili;

            // hesapla runs after the reload and focus restore, so it works on the current rows.
            hesapla();

            // Bilgi kısımları

            if (fisID > 0)
            {
                // Shown only for an open sale. When fisID is -1, the labels keep their previous
                // text rather than being cleared.
                lblFisTarihi.Text = fisTarihi.ToShortDateString() + " " + fisTarihi.ToShortTimeString();
                string fNo = fisID.ToString();
                if (fNo.Length > 10)
                    fNo = fNo.Substring(fNo.Length - 10);
                lblFisNo.Text = fNo;
            }

            if (masaID > 0)
            {
                lblMasaNo.Text = masaAciklama;
            }
            else
                lblMasaNo.Text = "";

            // Same rule as in Toplamyenile: both the flag and GlobalDegiskenler.TezgahSalonID must
            // allow MasaYenile.
            if (_masaYenile)
            {
                if (GlobalDegiskenler.TezgahSalonID > 0)
                    MasaYenile();
            }
        }
    }
}
