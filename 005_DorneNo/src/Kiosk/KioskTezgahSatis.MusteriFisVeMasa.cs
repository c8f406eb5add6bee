/*
 * Binds a record chosen by musteriID to the open sale, builds the clickable buttons for the
 * current salon, and reacts to quantity and packaging input on the sales form. musteri_ac reads
 * the record, writes musteriID onto the open rows of the gunluk TezgahSatis table and onto
 * frKasaHareketleri, then loads bakiye and puanBakiyesi and shows them on the LCD and on
 * musteriEkrani. FisAc reserves a new fisID through YeniFisID, which keeps a per-subeKodu counter
 * in frSabitler. MasaYenile turns frMasa rows into MasaDugmesi buttons, and md_MouseUp switches
 * the form's shared masaID, masaAciklama and fisID to the clicked button before calling yenile.
 * cbSalon_SelectedValueChanged sets salonID and tipi and then rebuilds the buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolviRo;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DorneNo.Controls;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Needs musteriID set beforehand; if the lookup returns no row, nothing on the form or in
        /// the database changes.
        /// </summary>
        private void musteri_ac()
        {
            DataTable dt = new DataTable();
            // When BayiCinsiID is 8 the record comes from frPersonel, with aliases that give it
            // the column names read below (unvan, bayiCinsiID, kritikSeviye, optimalSeviye). One
            // reading path then serves both sources, and bayiCinsiID comes back as the literal 8.
            if (BayiCinsiID == 8)
                Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT personel_ID As ID\r\n                                , 0 AS anaBayiID\r\n                                , Adi As firinBayi\r\n                                 , Adi + ' ' + soyadi  As unvan\r\n                                  , 8 As bayiCinsiID\r\n                                  , " + (1).ToString() + " As aktifPasif\r\n                                  , '' As vergiDairesi\r\n                                  , '' As vergiNumarasi\r\n                                  , tcKimlikNo tcKimlikNumarasi\r\n                                , subeKodu\r\n                                , '' As dagitimBirimi\r\n                                , '' As subeAdi\r\n                                , 0 As servisSira\r\n                                , 0 As kritikSeviye\r\n                                , 0 As optimalSeviye\r\n                                , 0 AS bakiye FROM frPersonel WHERE personel_ID = " + musteriID);
            else
                Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT * FROM frBayiFirinFabrika WHERE ID = " + musteriID, null);
            if (dt.Rows.Count > 0)
            {
                // The ToUpper comparison accepts "tr" and "TR" alike; any other language gets
                // "Account".
                button21.Text = AD_Global.Lang.ToUpper() == "TR" ? "Hesap" : "Account";

                musteriUnvani = dt.Rows[0]["unvan"].ToString();
                // bayiCinsiID (lower case) is taken from the loaded row and is a different member
                // from the BayiCinsiID tested above.
                bayiCinsiID = Convert.ToInt64(dt.Rows[0]["bayiCinsiID"]);
                lblUnvan.Text = musteriUnvani;
                kritikSeviye = Convert.ToDecimal(Fonksiyonlar.DBValue(dt.Rows[0]["kritikSeviye"], 0));
                optimalSeviye = Convert.ToDecimal(Fonksiyonlar.DBValue(dt.Rows[0]["optimalSeviye"], 0));

                // A positive fisID updates that one fisID. Otherwise fisList is pasted after SQL
                // IN, so it must already be a parenthesized list such as (12,15).
                if (fisID > 0)
                {
                    // One batch, two statements. Rows of fr + gunluk + TezgahSatis get musteriID
                    // only while kapali = 0 and iptal = 0. For example, gunluk "Gunluk" targets
                    // frGunlukTezgahSatis. frKasaHareketleri rows are filled only where
                    // khIslemKaynagiId is still 0 and tezgahSiparisFisID is non-zero, so rows
                    // already assigned keep their earlier source.
                    Genel.baglantiPOS.Kaydet("    UPDATE fr" + gunluk + "TezgahSatis    SET        musteriID = @musteriID    WHERE        fisID = @fisID        AND kapali = 0 AND iptal = 0    UPDATE frKasaHareketleri    SET        khIslemKaynagiId = @musteriID,        khIslemKaynagiText = @musteriUnvani    WHERE        tezgahSatisFisID = " + fisID.ToString() + "        AND khIslemKaynagiId = 0 and tezgahSiparisFisID != 0", new SqlParameter[] {
                    Genel.baglantiPOS.SetParameter("@musteriID", System.Data.SqlDbType.BigInt, musteriID),
                    Genel.baglantiPOS.SetParameter("@musteriUnvani", System.Data.SqlDbType.VarChar, musteriUnvani),
                    Genel.baglantiPOS.SetParameter("@fisID", System.Data.SqlDbType.BigInt, fisID)}, false);

                    // MASA_GUNCELLE runs only with a masaID selected and tipi other than "Servis",
                    // passing garsonID, fisID and fisTarihi.
                    if (masaID > 0)
                    {
                        if (tipi != "Servis")
                        { 
                            Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[] {
                                    Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, masaID),
                                    Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, garsonID),
                                    Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, fisID),
                                    Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", SqlDbType.DateTime, fisTarihi)
                            }, true);
                        }
                    }
                }
                else
                {
                    // The same two updates as the single-fisID branch, applied to every fisID in
                    // fisList; @fisID is not passed here because the statement does not use it.
                    Genel.baglantiPOS.Kaydet("    UPDATE fr" + gunluk + "TezgahSatis    SET        musteriID = @musteriID    WHERE        fisID in " + fisList + "        AND kapali = 0 AND iptal = 0    UPDATE frKasaHareketleri    SET        khIslemKaynagiId = @musteriID,        khIslemKaynagiText = @musteriUnvani    WHERE        tezgahSatisFisID in " + fisList + "        AND khIslemKaynagiId = 0  and tezgahSiparisFisID != 0 ", new SqlParameter[] {
                    Genel.baglantiPOS.SetParameter("@musteriID", System.Data.SqlDbType.BigInt, musteriID),
                    Genel.baglantiPOS.SetParameter("@musteriUnvani", System.Data.SqlDbType.VarChar, musteriUnvani)}, false);

                    if (masaID > 0)
                    {
                        if (tipi != "Servis")
                        { 
                            // This branch runs when fisID is zero or below, and that value is what
                            // MASA_GUNCELLE receives as @FISID.
                            Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[] {
                                Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, masaID),
                                Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, garsonID),
                                Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, fisID),
                                Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", SqlDbType.DateTime, fisTarihi)
                        }, true);
                        }
                    }
                }

                // bakiye runs on baglantiServer, not baglantiPOS, over the current year so far.
                // For example, a call on any day of a year passes 1 January of that year and the
                // current moment.
                bakiye = Convert.ToDecimal(Genel.baglantiServer.TekDeger("SELECT dbo.BAKIYE(@ID, @TARIH1, @TARIH2)", new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ID", System.Data.SqlDbType.BigInt, musteriID),
                    Genel.baglanti.SetParameter("@TARIH1", System.Data.SqlDbType.DateTime, new DateTime(DateTime.Now.Year, 1, 1)),
                    Genel.baglanti.SetParameter("@TARIH2", System.Data.SqlDbType.DateTime, DateTime.Now)}));

                // puanBakiyesi is read from frPuanBakiye by musteriID on the same server
                // connection.
                puanBakiyesi = Convert.ToDecimal(Genel.baglantiServer.TekDeger("SELECT Bakiye FROM frPuanBakiye WHERE MusteriId = " + musteriID));
            
                if (GlobalDegiskenler.POSLCDPortuOK)
                {
                    // With KartliSatis the LCD shows the sign-flipped balance (bakiye 150 shows as
                    // -150). musteriEkrani below always gets the unflipped value.
                    if (GlobalDegiskenler.KartliSatis)
                    {
                        lcd.MesajYaz(musteriUnvani, Fonksiyonlar.Yuvarla(-bakiye,2));
                    }
                    else
                    { 
                        lcd.MesajYaz(musteriUnvani, Fonksiyonlar.Yuvarla(bakiye,2));
                    }
                }

                musteriEkrani.Mesaj(musteriUnvani + "\r\n" + Fonksiyonlar.Yuvarla(bakiye, 2), Color.Red, 36);

                // Only one open helper form is told about the new musteriID; kartVerTmp takes
                // precedence when both exist.
                if (kartVerTmp != null)
                {
                    kartVerTmp.musteri_ac(musteriID);
                }
                else if (kartTahsilatTmp != null)
                {
                    kartTahsilatTmp.musteri_ac(musteriID);
                }
                
            }
        }

        /// <summary>
        /// Does nothing when a positive fisID already exists, so repeated calls keep the same
        /// number.
        /// </summary>
        private void FisAc()
        {
            if (fisID <= 0)
            {
                fisID = YeniFisID();
                kasiyer_kontrol();
                // Without SatisLoginden, fisTarihi becomes now unless _fisTarihiManual holds a
                // chosen date; with it, dateEdit1_EditValueChanged is run with null sender and
                // args instead.
                if (!GlobalDegiskenler.SatisLoginden)
                { 
                    if (!_fisTarihiManual)
                        fisTarihi = DateTime.Now;
                }
                else
                {
                    dateEdit1_EditValueChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Reads deger1 for 'TezgahFisID' and this subeKodu, returns it and stores the value plus
        /// one: 57 returns 57 and leaves 58. With no positive counter it seeds from
        /// frGunlukTezgahSatis: MAX(fisID) 40 gives 41 (42 stored), and no rows gives
        /// ISNULL(NULL,1)+1 = 2 (3 stored). A missing frSabitler row is inserted.
        /// </summary>
        public static long YeniFisID()
        {
            return Convert.ToInt64(Genel.baglantiPOS.TekDeger("DECLARE @FISID BIGINT SELECT @FISID = CONVERT(BIGINT, deger1) FROM frSabitler WHERE SabitTipi = 'TezgahFisID' AND subeKodu = @subeKodu IF @FISID IS NULL OR @FISID <= 0 BEGIN    SELECT @FISID = ISNULL(MAX(fisID), 1) + 1 FROM frGunlukTezgahSatis WHERE subeKodu = @subeKodu    IF @FISID IS NULL OR @FISID <= 0 SET @FISID = 1    UPDATE frSabitler SET deger1 = @FISID + 1 WHERE SabitTipi = 'TezgahFisID' AND subeKodu = @subeKodu    IF @@ROWCOUNT = 0 INSERT INTO frSabitler(SabitTipi, deger1, subeKodu) VALUES('TezgahFisID', @FISID + 1, @subeKodu) END ELSE BEGIN    UPDATE frSabitler SET deger1 = @FISID + 1 WHERE SabitTipi = 'TezgahFisID' AND subeKodu = @subeKodu END SELECT @FISID", new SqlParameter[] {
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)}));
        }

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method.
        /// </summary>
        [DebuggerNonUserCode()]
        public void MasaYenile()
        {
            // The label is set before the early returns, so it updates even for "Servis" or when
            // no salon is configured.
            if (masaID > 0)
            {
                lblMasaNo.Text = masaAciklama;
            }
            else
                lblMasaNo.Text = "";

            if (tipi == "Servis")
                return;

            // With TezgahSalonID 0 the button panel keeps its current contents.
            if (GlobalDegiskenler.TezgahSalonID == 0)
                return;

            int masaAdet = 0;
            int fisIDsayisi = 0;
            decimal toplam = 0;
            int tickCount = Environment.TickCount;
            // The LEFT JOIN only matches a reservation whose baslangic–bitis span contains the
            // current server time, and rezerve is 1 exactly when one matched. With TezgahSalonKasa
            // every 'Tezgah' salon of the branch is listed; otherwise only salonID is. @subeKodu
            // matters only in the first case. GROUP BY over every selected column plus bitis folds
            // identical rows, and results are ordered by aciklama.
            SqlDataReader drMasalar = Genel.baglantiPOS.drKayitGetir("SELECT " + Environment.NewLine +
"   frMasa.ID, " + Environment.NewLine +
"   frMasa.salonID, " + Environment.NewLine +
"   frMasa.sandalyeAdedi, " + Environment.NewLine +
"   frMasa.aciklama, " + Environment.NewLine +
"   frMasa.sol, " + Environment.NewLine +
"   frMasa.ust, " + Environment.NewLine +
"   frMasa.buyukluk, " + Environment.NewLine +
"   frMasa.genislik, " + Environment.NewLine +
"   frMasa.yukseklik, " + Environment.NewLine +
"   frMasa.tipi, " + Environment.NewLine +
"   frMasa.garsonID, " + Environment.NewLine +
"   '' AS garsonAdi, " + Environment.NewLine +
"   frMasa.fisID, " + Environment.NewLine +
"   frMasa.musteriID, " + Environment.NewLine +
"   frMasa.unvan, " + Environment.NewLine +
"   frMasa.kasiyerID, " + Environment.NewLine +
"   frMasa.islemTarihi, " + Environment.NewLine +
"   frMasa.tutar, " + Environment.NewLine +
"   frMasa.alinan, " + Environment.NewLine +
"   frMasa.servis, " + Environment.NewLine +
"   CONVERT(BIT, (CASE WHEN frRezervasyon.musteriID IS NULL THEN 0 ELSE 1 END)) AS rezerve, " + Environment.NewLine +
"   frRezervasyon.konu AS rezAciklama, " + Environment.NewLine +
"   frRezervasyon.baslangic AS rezSaati, " + Environment.NewLine +
"   frMasa.hesap " + Environment.NewLine +
"FROM frMasa " + Environment.NewLine +
"LEFT JOIN frRezervasyon ON frMasa.ID = frRezervasyon.masaID AND GETDATE() BETWEEN frRezervasyon.baslangic AND frRezervasyon.bitis " + Environment.NewLine +
(GlobalDegiskenler.TezgahSalonKasa ? "WHERE frMasa.salonID IN (SELECT ID FROM frSalon WHERE subeKodu = @subeKodu AND tipi = 'Tezgah') " : "WHERE frMasa.salonID = " + salonID.ToString() + " ") + Environment.NewLine +
"GROUP BY " + Environment.NewLine +
"   frMasa.ID, " + Environment.NewLine +
"   frMasa.salonID, " + Environment.NewLine +
"   frMasa.sandalyeAdedi, " + Environment.NewLine +
"   frMasa.aciklama, " + Environment.NewLine +
"   frMasa.sol, " + Environment.NewLine +
"   frMasa.ust, " + Environment.NewLine +
"   frMasa.buyukluk, " + Environment.NewLine +
"   frMasa.genislik, " + Environment.NewLine +
"   frMasa.yukseklik, " + Environment.NewLine +
"   frMasa.tipi, " + Environment.NewLine +
"   frMasa.garsonID, " + Environment.NewLine +
"   frMasa.fisID, " + Environment.NewLine +
"   frMasa.musteriID, " + Environment.NewLine +
"   frMasa.unvan, " + Environment.NewLine +
"   frMasa.kasiyerID, " + Environment.NewLine +
"   frMasa.islemTarihi, " + Environment.NewLine +
"   frMasa.tutar, " + Environment.NewLine +
"   frMasa.alinan, " + Environment.NewLine +
"   frMasa.servis, " + Environment.NewLine +
"   frRezervasyon.musteriID, " + Environment.NewLine +
"   frRezervasyon.konu, " + Environment.NewLine +
"   frRezervasyon.baslangic, " + Environment.NewLine +
"   frRezervasyon.bitis, " + Environment.NewLine +
"   frMasa.hesap " + Environment.NewLine +
"ORDER BY frMasa.aciklama ASC", new SqlParameter[] {
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)}, false);

            List<MasaDugmesi> liste = new List<MasaDugmesi>();

            while (drMasalar.Read())
            {
                masaAdet++;
                MasaDugmesi md = new MasaDugmesi();
                // Each button gets a fixed 75 by 40 size. SalonNo is the form's salonID, not the
                // row's salonID column.
                md.Width = 75;
                md.Height = 40;
                md.Buyukluk = 1;
                md.SalonNo = salonID;
                md.MasaNo = Convert.ToInt64(drMasalar["ID"]);
                md.SandalyeAdedi = Convert.ToInt32(drMasalar["sandalyeAdedi"]);
                md.Aciklama = drMasalar["aciklama"].ToString();
                md.Tipi = Convert.ToInt32(drMasalar["tipi"]);
                // A missing fisID becomes -1; only positive values count as an open fisID.
                md.FisID = Convert.ToInt64(Fonksiyonlar.DBValue(drMasalar["fisID"], -1));
                if (md.FisID > 0)
                    fisIDsayisi++;
                md.Oturan = Convert.ToInt64(Fonksiyonlar.DBValue(drMasalar["musteriID"], -1));
                md.OturanAdi = Fonksiyonlar.DBValue(drMasalar["unvan"], "").ToString();
                // Missing islemTarihi and rezSaati fall back to the time the button is built.
                md.OturmaSaati = Convert.ToDateTime(Fonksiyonlar.DBValue(drMasalar["islemTarihi"], DateTime.Now));
                md.Tutar = Convert.ToDecimal(Fonksiyonlar.DBValue(drMasalar["tutar"], 0));
                md.Alinan = Convert.ToDecimal(Fonksiyonlar.DBValue(drMasalar["alinan"], 0));
                md.Rezerve = Convert.ToBoolean(Fonksiyonlar.DBValue(drMasalar["rezerve"], false));
                md.RezAciklama = Convert.ToString(Fonksiyonlar.DBValue(drMasalar["rezAciklama"], ""));
                md.RezSaati = Convert.ToDateTime(Fonksiyonlar.DBValue(drMasalar["rezSaati"], DateTime.Now));
                md.GarsonID = Convert.ToInt64(Fonksiyonlar.DBValue(drMasalar["garsonID"], 0));
                md.GarsonAdi = Fonksiyonlar.DBValue(drMasalar["garsonAdi"], "").ToString();
                md.Alarm = Convert.ToBoolean(Fonksiyonlar.DBValue(drMasalar["servis"], false));
                md.Hesap = Convert.ToBoolean(Fonksiyonlar.DBValue(drMasalar["hesap"], false));
                md.Yazdirildi = false;
                // A button with an open fisID is marked Yazdirildi when at least one non-cancelled
                // line of that fisID has yazdirildi = 1, costing one query per such button.
                if (md.FisID > 0)
                {
                    int masaYaziliAdet = Convert.ToInt32(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + md.FisID + " AND iptal = 0 AND yazdirildi = 1"));
                    if (masaYaziliAdet > 0)
                    {
                        md.Yazdirildi = true;
                    }
                }
                toplam += md.Tutar;

                // With MasalardaUrunleriGoster, the button gets the urunAdi of each non-cancelled
                // line of its fisID.
                if (GlobalDegiskenler.MasalardaUrunleriGoster)
                {
                    DataTable dt = new DataTable();
                    Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT urunAdi FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + md.FisID + " AND iptal = 0", null, false);
                    md.Urunler = new List<string>();
                    foreach (DataRow row in dt.Rows)
                        md.Urunler.Add(row["urunAdi"].ToString());
                }

                md.MouseUp += new MouseEventHandler(md_MouseUp);

                liste.Add(md);

                // Each button's refreshTimer is switched off; buttons change only when MasaYenile
                // rebuilds them.
                md.refreshTimer.Enabled = false;
            }
            // The reader is closed before any button is added, since yenile below may query the
            // same connection.
            drMasalar.Close();

            // The old buttons are removed from salonPanel and replaced by this list in aciklama
            // order.
            this.salonPanel.Controls.Clear();
            foreach (MasaDugmesi masaDugmesi in liste)
            {
                // The button matching the current masaID is marked Secili, and its FisID becomes
                // the form's fisID before yenile(false) reloads.
                if (masaID == masaDugmesi.MasaNo)
                {
                    masaDugmesi.Secili = true;
                    fisID = masaDugmesi.FisID;
                    yenile(false);
                }

                this.salonPanel.Controls.Add(masaDugmesi);
                masaDugmesi.TezgahYenile();
            }

            // With no masaID selected, the first button in aciklama order is selected as if
            // clicked; md_MouseUp never reads its MouseEventArgs, so null is accepted.
            if (masaID <= 0)
            {
                if (liste.Count > 0)
                    md_MouseUp(liste[0], null);
            }
        }

        /// <summary>
        /// Clicking a button other than the current one runs fisKapat(true) before the form
        /// switches. Running totals are then reset, and masaID, masaAciklama and fisID are copied
        /// from the button.
        /// </summary>
        private void md_MouseUp(object sender, MouseEventArgs e)
        {
            MasaDugmesi md = (MasaDugmesi)sender;

            if (md.MasaNo != masaID)
            {
                fisKapat(true);
            }

            _toplamMiktar = 0;

            lblToplamMiktar.Text = Fonksiyonlar.Yuvarla(0, 3);
            masaID = md.MasaNo;
            masaAciklama = md.Aciklama;
            fisID = md.FisID;
            engelli = false;
            
            // engelli is cleared on every click and set again only when BarkodBasilaniEngelle is
            // on, salonPanel is visible, tipi is "Tezgah" and the button's Yazdirildi is true.
            if (GlobalDegiskenler.BarkodBasilaniEngelle)
            {
                if (salonPanel.Visible)
                {
                    if (tipi == "Tezgah")
                    {
                        engelli = md.Yazdirildi;
                    }
                }
            }

            yenile();
        }

        private void cbSalon_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt64 of a null SelectedValue gives 0. Any exception, including one
                // from MasaYenile, is swallowed here.
                salonID = Convert.ToInt64(cbSalon.SelectedValue);
                // tipi comes from the dataset's frSalon rows; if several share the ID, the last
                // match wins.
                foreach (DataRow row in kioskTezgahSatisDataSet1.frSalon.Rows)
                {
                    if (Convert.ToInt64(row["ID"]) == salonID)
                    {
                        tipi = row["tipi"].ToString();
                    }
                }
                MasaYenile();
            }
            catch (Exception)
            {
            }
        }

        private void lblMiktar_TextChanged(object sender, EventArgs e)
        {
            // lblTutar is blanked first, so an empty quantity leaves it empty.
            lblTutar.Text = "";
            if (lblMiktar.Text == "")
                return;

            // Amount is price times quantity rounded to two places, for example 4 × 3 gives 12.
            // Both labels are parsed with Convert.ToDecimal under the current culture.
            lblTutar.Text = Fonksiyonlar.Yuvarla(Convert.ToDecimal(lblFiyat.Text) * Convert.ToDecimal(lblMiktar.Text), 2);

            if (GlobalDegiskenler.POSLCDPortuOK)
            {
                // Builds two 20-character LCD strings. The first is the converted name cut or
                // padded to 10, then " FYT:", then up to 5 price characters: "ABCDEFGHIJKL" at
                // "12.50" gives "ABCDEFGHIJ FYT:12.50". A longer price such as "123.45" is cut to
                // "123.4".
                string fyt = lblFiyat.Text;
                if (fyt.Length > 5)
                    fyt = fyt.Substring(0, 5);
                string isim = Fonksiyonlar.IngilizceYap(lblUrunAdi.Text);
                if(isim.Length > 10)
                    isim = isim.Substring(0,10);
                isim = isim.PadRight(10, ' ') + " FYT:" + fyt;
                isim = isim.PadRight(20, ' ');

                // The second string is "AGR:" plus quantity and "TUT:" plus amount, each cut or
                // padded to 6, giving 4+6+4+6 = 20 characters.
                string miktar = lblMiktar.Text;
                string tut = lblTutar.Text;
                if (miktar.Length > 6)
                    miktar = miktar.Substring(0, 6);
                if (tut.Length > 6)
                    tut = tut.Substring(0, 6);

                string mFyt = "AGR:" + miktar.PadRight(6, ' ') + "TUT:" + tut.PadRight(6, ' ');
                
                lcd.MesajYaz(isim, mFyt);
            }

            // musteriEkrani is not updated while ekleme is true.
            if (!ekleme)
            {
                musteriEkrani.Mesaj(lblUrunAdi.Text + " - " + Fonksiyonlar.Yuvarla(lblMiktar.Text, 3) + "\r\n" +
                    "-------------------------\r\n" +
                    "Tutar : " + Fonksiyonlar.Yuvarla(lblTutar.Text, 2), Color.Red, 36);
            }
        }

        private void ambalajPanel_ButtonClick(object sender, YerlesikButtonClickEventArgs e)
        {
            // In either scale-panel mode the click only records dara, the caption and the button
            // itself in lblDara.Tag for later use; nothing is written to the database.
            if (GlobalDegiskenler.TeraziPanel || GlobalDegiskenler.TeraziPanelMasa)
            {
                lblDara.Text = Fonksiyonlar.Yuvarla(e.YerlesikButton.Dara, 3);
                lblAmbalaj.Text = e.YerlesikButton.Yazi;
                lblDara.Tag = e.YerlesikButton;
            }
            else
            {


                // Looks in the loaded dataset for a line whose trimmed birim equals TeraziBirimi
                // and whose ambalajID is 0 or below. Without a positive fisID the search is
                // skipped, so the "add product first" message appears.
                bool ambalajsizSatirVar     = false;
                if (fisID > 0)
                {
                    foreach (DataRow dr in kioskTezgahSatisDataSet1.frTezgahSatis.Rows)
                    {
                       
                        if (dr["birim"].ToString().Trim() == GlobalDegiskenler.TeraziBirimi) 
                        {
                            if (Convert.ToInt64(dr["ambalajID"]) <= 0)
                            {
                                ambalajsizSatirVar = true;
                                break;
                            }
                            
                        }


                    }
                }

                if (!ambalajsizSatirVar)
                {
                    // Only "EN" gets the English text; every other language gets the Turkish one.
                    if (AD_Global.Lang.ToUpper() == "EN")
                    {
                        MesajKutusu.Goster("YOU NEED TO ADD PRODUCT FIRST!");
                    }
                    else
                    { 
                        MesajKutusu.Goster("ÖNCE ÜRÜN EKLEMENİZ GEREKİYOR!");
                    }
                }
                else
                {

                    // A positive result from urunGetir is written as ambalajID on every line of
                    // this fisID with TeraziBirimi and no ambalajID yet, so one click covers all
                    // such lines. The write goes through Genel.baglanti.
                    long urunID = urunGetir(0, e.YerlesikButton.ID, e.YerlesikButton.Yazi, e.YerlesikButton.Birim, e.YerlesikButton.Dara, 0, 0, true, 0);
                    if (urunID > 0)
                    {
                        Genel.baglanti.TekDeger("UPDATE fr" + gunluk + "TezgahSatis " +
                                                "SET " +
                                                "   ambalajID = " + urunID + " " +
                                                "WHERE " +
                                                "   subeKodu = @subeKodu AND " +
                                                "   fisID = " + fisID + " AND " +
                                                "   birim = @birim AND " +
                                                "   ambalajID <= 0 ", new SqlParameter[] {
                                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                                Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, GlobalDegiskenler.TeraziBirimi)});
                        // yenile reloads the lines so the dataset reflects the new ambalajID
                        // values.
                        yenile();
                    }
                }
            }
        }
    }
}
