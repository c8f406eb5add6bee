/*
 * A flat Button that draws one seating spot of a room layout from database state. MasaYenile reads
 * the frMasa row whose ID is MasaNo, joined to the current reservation and the assigned staff
 * member, and fills most fields. It can also load product names for the open ticket, then calls
 * Yenile(false), which turns the fields into an icon, a multi-line caption and a back colour.
 * refreshTimer polls frMasa.fisID every second and reloads only when it differs from fisID, and
 * alarmTimer blinks the button between yellow and currColor every 250 ms while alarm is set.
 * TezgahYenile is a separate fixed-size rendering, and neither timer is enabled in
 * InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolviRo;
using System.Data;

namespace DorneNo.Controls
{
    public class MasaDugmesi : Button
    {
        /// <summary>
        /// buyukluk is a size level from 1 to 5 that Yenile maps to a square side of 48, 64, 96,
        /// 128 or 256 px, an icon resolution and a product-name cut length; other values leave size
        /// and icon unchanged and cut nothing.
        /// </summary>
        private int buyukluk;
        private Int64 salonNo;
        private Int64 masaNo;
        private int sandalyeAdedi;
        private string aciklama;
        /// <summary>
        /// fisID above zero marks an open ticket in Yenile and TezgahYenile; MasaYenile and
        /// refreshTimer_Tick both pass -1 as the DBValue fallback, so their comparison uses the
        /// same value.
        /// </summary>
        private Int64 fisID;
        private Int64 oturan;
        /// <summary>
        /// An empty oturanAdi, which is also the DBValue fallback MasaYenile passes for unvan,
        /// makes Yenile show product lines in its place.
        /// </summary>
        private string oturanAdi;
        private DateTime oturmaSaati;
        private decimal tutar;
        private decimal alinan;
        private bool secili;
        private bool rezerve;
        private string rezAciklama;
        private DateTime rezSaati;
        private Int64 garsonID;
        private string garsonAdi;
        private int tipi;
        /// <summary>
        /// sonİşlem holds the sonIslem column; Yenile and MasaYenile compare the minutes since it
        /// with MasaSonIslemSuresi.
        /// </summary>
        private DateTime sonİşlem;
        /// <summary>
        /// alarmTimer is started and stopped by Yenile according to alarm, and stopped in Dispose.
        /// </summary>
        private Timer alarmTimer;

        public int Buyukluk
        {
            get { return buyukluk; }
            set { buyukluk = value; }
        }
        public Int64 SalonNo
        {
            get { return salonNo; }
            set { salonNo = value; }
        }
        public Int64 MasaNo
        {
            get { return masaNo; }
            set { masaNo = value; }
        }
        public int SandalyeAdedi
        {
            get { return sandalyeAdedi; }
            set { sandalyeAdedi = value; }
        }
        public string Aciklama
        {
            get { return aciklama; }
            set { aciklama = value; }
        }
        public Int64 FisID
        {
            get { return fisID; }
            set { fisID = value; }
        }
        public Int64 Oturan
        {
            get { return oturan; }
            set { oturan = value; }
        }
        public string OturanAdi
        {
            get { return oturanAdi; }
            set { oturanAdi = value; }
        }
        public DateTime OturmaSaati
        {
            get { return oturmaSaati; }
            set { oturmaSaati = value; }
        }
        public decimal Tutar
        {
            get { return tutar; }
            set { tutar = value; }
        }
        public decimal Alinan
        {
            get { return alinan; }
            set { alinan = value; }
        }
        public bool Secili
        {
            get { return secili; }
            set { secili = value; }
        }
        public bool Rezerve
        {
            get { return rezerve; }
            set { rezerve = value; }
        }
        public string RezAciklama
        {
            get { return rezAciklama; }
            set { rezAciklama = value; }
        }
        public DateTime RezSaati
        {
            get { return rezSaati; }
            set { rezSaati = value; }
        }
        public Int64 GarsonID
        {
            get { return garsonID; }
            set { garsonID = value; }
        }
        public string GarsonAdi
        {
            get { return garsonAdi; }
            set { garsonAdi = value; }
        }
        /// <summary>
        /// Setting Alarm does not start blinking by itself; Yenile reads it and switches
        /// alarmTimer.
        /// </summary>
        public bool Alarm
        {
            get { return alarm; }
            set { alarm = value; }
        }
        public bool SonİşlemAlarm
        {
            get { return sonislemalarm; }
            set { sonislemalarm = value; }
        }
        public int Tipi
        {
            get { return tipi; }
            set { tipi = value; }
        }
        /// <summary>
        /// Hesap is filled by MasaYenile, but Yenile picks the grey colour from its own count query
        /// on frGunlukTezgahSatis rather than from this field.
        /// </summary>
        public bool Hesap
        {
            get { return hesap; }
            set { hesap = value; }
        }
        /// <summary>
        /// Yazdirildi only affects TezgahYenile, where it selects black over red for an open
        /// ticket.
        /// </summary>
        public bool Yazdirildi
        {
            get { return yazdirildi; }
            set { yazdirildi = value; }
        }
        public DateTime Sonİşlem
        {
            get { return sonİşlem; }
            set { sonİşlem = value; }
        }
        /// <summary>
        /// Urunler is replaced by MasaYenile when MasalardaUrunleriGoster is on; Yenile shows at
        /// most its first two entries.
        /// </summary>
        public List<string> Urunler
        {
            get { return urunler; }
            set { urunler = value; }
        }

        /// <summary>
        /// refreshTimer is public and is not enabled here, so polling starts only when something
        /// enables it.
        /// </summary>
        public Timer refreshTimer;
        private bool alarm = false;
        private bool sonislemalarm = false;
        private bool hesap = false;
        private bool yazdirildi = false;
        private List<string> urunler = new List<string>();

        /// <summary>
        /// currColor is the resting colour chosen by Yenile; timer1_Tick alternates BackColor
        /// between it and yellow.
        /// </summary>
        private Color currColor = Control.DefaultBackColor;
        private Color secColor = Color.Yellow;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The bold 14-point Tahoma font replaces the designer font only when
        /// GlobalDegiskenler.Country is "England", the same setting that cuts Yenile's captions
        /// down to aciklama.
        /// </summary>
        public MasaDugmesi()
        {
            InitializeComponent();

            Font Buyuk = new Font("Tahoma", 14, FontStyle.Bold);
            if (GlobalDegiskenler.Country == "England") this.Font = Buyuk;
        }

        /// <summary>
        /// Redraws from the fields in three steps: size and icon from buyukluk and tipi, caption
        /// from fisID, rezerve and oturanAdi, then colours from secili, the ticket's billing state
        /// and the last-activity time. With resize false only the icon changes in the first step,
        /// which is how MasaYenile keeps the current size; buyukluk 3, tipi 1 and resize true give
        /// a 96x96 button with Table_32.
        /// </summary>
        public void Yenile(bool resize)
        {
            switch (buyukluk)
            {
                case 1:
                    if (resize)
                    {
                        this.Width = 48;
                        this.Height = 48;
                    }
                    if (tipi == 1) // Masa
                        this.Image = Properties.Resources.Table_16;
                    else if (tipi == 2) // Tezgah
                        this.Image = Properties.Resources.user_16;
                    break;
                case 2:
                    if (resize)
                    {
                        this.Width = 64;
                        this.Height = 64;
                    }
                    if (tipi == 1) // Masa
                        this.Image = Properties.Resources.Table_24;
                    else if (tipi == 2) // Tezgah
                        this.Image = Properties.Resources.user_24;
                    break;
                case 3:
                    if (resize)
                    {
                        this.Width = 96;
                        this.Height = 96;
                    }
                    if (tipi == 1) // Masa
                        this.Image = Properties.Resources.Table_32;
                    else if (tipi == 2) // Tezgah
                        this.Image = Properties.Resources.user_32;
                    break;
                case 4:
                    if (resize)
                    {
                        this.Width = 128;
                        this.Height = 128;
                    }
                    if (tipi == 1) // Masa
                        this.Image = Properties.Resources.Table_48;
                    else if (tipi == 2) // Tezgah
                        this.Image = Properties.Resources.user_48;
                    break;
                case 5:
                    if (resize)
                    {
                        this.Width = 256;
                        this.Height = 256;
                    }
                    if (tipi == 1) // Masa
                        this.Image = Properties.Resources.Table_128;
                    else if (tipi == 2) // Tezgah
                        this.Image = Properties.Resources.user_128;
                    break;
            }

            // Only tipi 2 skips the blink logic. The timer is started only when not already
            // running, and stopping it mid-blink does not leave the button yellow because
            // BackColor is reassigned from currColor or black below.
            if (tipi != 2) // Tezgah değil
            {
                if (alarm)
                {
                    if (!alarmTimer.Enabled)
                    {
                        alarmTimer.Enabled = true;
                        secColor = Color.Yellow;
                    }
                }
                else
                {
                    alarmTimer.Enabled = false;
                }
            }

            // Without an open ticket the caption is aciklama plus, outside England, reservation
            // text, start time, "REZERVE" and the staff name, or only the staff name when not
            // reserved.
            if (fisID <= 0)
            {
                if (rezerve)
                {
                    if (GlobalDegiskenler.Country == "England")
                    {
                        this.Text = aciklama + "\r\n";
                    }
                    else
                    {
                        this.Text = aciklama + "\r\n" +
                                    rezAciklama + "\r\n" +
                                    rezSaati.ToShortTimeString() + "\r\n" +
                                    "REZERVE" + "\r\n" +
                                    garsonAdi;
                    }
                }
                else
                {
                    if (GlobalDegiskenler.Country == "England")
                    {
                        this.Text = aciklama + "\r\n";
                    }
                    else
                    {
                        this.Text = aciklama + "\r\n" +
                                    garsonAdi;
                    }
                }
            }
            else
            {
                if (oturanAdi == "")
                {
                    string urunAdi = "";
                    for (int i = 0; i < urunler.Count; i++)
                    {
                        // Padding to 20 guarantees each Substring has enough characters; for
                        // buyukluk 2, "Chocolate Cake" is padded, cut to "Chocola" and trimmed.
                        // Levels 1 to 5 cut every name to at most 20 characters, other levels keep
                        // the whole name.
                        string urm = urunler[i].PadRight(20, ' ');
                        if (buyukluk == 1) urm = urm.Substring(0, 4);
                        else if(buyukluk == 2) urm = urm.Substring(0, 7);
                        else if (buyukluk == 3) urm = urm.Substring(0, 12);
                        else if (buyukluk == 4) urm = urm.Substring(0, 16);
                        else if (buyukluk == 5) urm = urm.Substring(0, 20);
                        urunAdi += urm.Trim() + "\r\n";
                        // Breaking after index 1 limits the caption to the first two products.
                        if (i == 1) break;
                    }

                    if (GlobalDegiskenler.Country == "England")
                    {
                        this.Text = aciklama + "\r\n";
                    }
                    else
                    {
                        // The amount line appears only for tipi other than 2 with MasadaTutar on,
                        // with alinan added after a slash when positive; the time from OturmaSaati
                        // and the staff name follow.
                        this.Text = aciklama + "\r\n" +
                                    urunAdi +
                                    (tipi == 2 ? "" : ((GlobalDegiskenler.MasadaTutar) ?
                                       Fonksiyonlar.Yuvarla(tutar, 2) + " TL." + ((alinan > 0) ? "/" + Fonksiyonlar.Yuvarla(alinan, 2) + " TL.": "") + "\r\n" : "")) +
                                       oturmaSaati.ToShortTimeString() + "\r\n" +
                                       garsonAdi;
                    }
                }
                else
                {
                    if (GlobalDegiskenler.Country == "England")
                    {
                        this.Text = aciklama + "\r\n";
                    }
                    else
                    {
                        // Same layout as above, with oturanAdi in place of the product lines.
                        this.Text = aciklama + "\r\n" +
                                    oturanAdi + "\r\n" +
                                    (tipi == 2 ? "" : ((GlobalDegiskenler.MasadaTutar) ?
                                    Fonksiyonlar.Yuvarla(tutar, 2) + " TL." + ((alinan > 0) ? "/" + Fonksiyonlar.Yuvarla(alinan, 2) + " TL." : "") + "\r\n" : "")) +
                                    oturmaSaati.ToShortTimeString() + "\r\n" +
                                    garsonAdi;
                    }
                }
            }

            // A selected button is black in every state, including hover and press, which
            // overrides the status colours below.
            if (secili)
            {
                currColor = Color.Black;
                this.BackColor = currColor;
                this.FlatAppearance.CheckedBackColor = Color.Black;
                this.FlatAppearance.MouseDownBackColor = Color.Black;
                this.FlatAppearance.MouseOverBackColor = Color.Black;
            }
            else
            {
                if (fisID > 0)
                {
                    // Counts the open ticket's rows in frGunlukTezgahSatis with hesap=1; COUNT
                    // returns a single row, so Rows[0][0] exists, and any non-zero count turns the
                    // button grey.
                    DataTable dtHesap = AD_Global.LoadData("SELECT count(*)  FROM [" + Genel.baglanti.AktifVeriTabani + "].[dbo].[frGunlukTezgahSatis] where hesap=1 and fisID=" + fisID.ToString(), Genel.baglanti.con);
                    if (dtHesap.Rows[0][0].ToString() != "0")
                    {
                        currColor = Color.Gray;
                    }
                    else
                    {
                        currColor = Color.Red;
                        if (tipi != 2) // Tezgah değil
                        {
                            // A limit of zero or less disables the orange state; for example a
                            // limit of 30 with the last activity 45 minutes ago turns an unbilled
                            // ticket orange instead of red.
                            if ((DateTime.Now - sonİşlem).TotalMinutes > GlobalDegiskenler.MasaSonIslemSuresi && GlobalDegiskenler.MasaSonIslemSuresi > 0)
                            {
                                currColor = Color.Orange;
                            }
                        }
                    }
                }
                else
                {
                    // Free spots are blue when MasaYenile's join found a reservation covering the
                    // current time, and dark green otherwise.
                    if (rezerve)
                    {
                        currColor = Color.Blue;
                    }
                    else
                    {
                        currColor = Color.DarkGreen;
                    }
                }
                // Non-selected buttons get these pressed and hover colours back, replacing the
                // black set in the selected branch.
                this.BackColor = currColor;
                this.FlatAppearance.CheckedBackColor = Color.Khaki;
                this.FlatAppearance.MouseDownBackColor = Color.LemonChiffon;
                this.FlatAppearance.MouseOverBackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Ignores buyukluk and tipi: the size is fixed at 73x40, aciklama is shown with the ticket
        /// number when one is open, and the colour is black when printed, red when not, or green
        /// when free. Selection turns only the green state dark grey and makes the border black.
        /// </summary>
        public void TezgahYenile()
        {
            this.FlatAppearance.BorderSize = 2;
            this.FlatAppearance.CheckedBackColor = Color.Khaki;
            this.FlatAppearance.MouseDownBackColor = Color.LemonChiffon;
            this.FlatAppearance.MouseOverBackColor = Color.LightGreen;

            this.Width = 73;
            this.Height = 40;
            if (fisID > 0)
            {
                this.Text = aciklama + "\r\n" + fisID.ToString();
                if (yazdirildi)
                    this.BackColor = Color.Black;
                else
                    this.BackColor = Color.Red;
                this.FlatAppearance.BorderColor = Color.Gray;
            }
            else
            {
                this.Text = aciklama;
                this.BackColor = Color.Green;
                this.FlatAppearance.BorderColor = Color.Gray;
            }

            if (secili)
            {
                if (this.BackColor == Color.Green)
                    this.BackColor = Color.DarkGray;
                this.FlatAppearance.BorderColor = Color.Black;
            }
        }


        /// <summary>
        /// Each 250 ms tick swaps BackColor between yellow and currColor, so one full blink takes
        /// 500 ms; if BackColor holds some other colour, the first tick sets currColor.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.BackColor == currColor)
                this.BackColor = Color.Yellow;
            else
                this.BackColor = currColor;
        }

        public void MasaYenile()
        {
            int start = Environment.TickCount;

            // The reservation join keeps only bookings whose baslangic to bitis window contains
            // GETDATE(), so rezerve is 1 only during an active booking. Because islemTarihi is
            // itself a GROUP BY column, MAX(islemTarihi) equals that row's islemTarihi.
            SqlDataReader dr = Genel.baglanti.drKayitGetir("SELECT " + Environment.NewLine +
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
               "   (frPersonel.adi + ' ' + frPersonel.soyadi) AS garsonAdi, " + Environment.NewLine +
               "   frMasa.fisID, " + Environment.NewLine +
               "   frMasa.musteriID, " + Environment.NewLine +
               "   frMasa.unvan, " + Environment.NewLine +
               "   frMasa.kasiyerID, " + Environment.NewLine +
               "   frMasa.islemTarihi, " + Environment.NewLine +
               "   MAX(frMasa.islemTarihi) AS sonIslem, " + Environment.NewLine +
               "   frMasa.tutar, " + Environment.NewLine +
               "   frMasa.alinan, " + Environment.NewLine +
               "   frMasa.servis, " + Environment.NewLine +
               "   CONVERT(BIT, (CASE WHEN frRezervasyon.musteriID IS NULL THEN 0 ELSE 1 END)) AS rezerve, " + Environment.NewLine +
               "   frRezervasyon.konu AS rezAciklama, " + Environment.NewLine +
               "   frRezervasyon.baslangic AS rezSaati, " + Environment.NewLine +
               "   frMasa.hesap " + Environment.NewLine +
               "FROM frMasa " + Environment.NewLine +
               "LEFT JOIN frRezervasyon ON frMasa.ID = frRezervasyon.masaID AND GETDATE() BETWEEN frRezervasyon.baslangic AND frRezervasyon.bitis " + Environment.NewLine +
               "LEFT JOIN frGarson ON frMasa.garsonID = frGarson.ID " + Environment.NewLine +
               "LEFT JOIN frPersonel ON (frPersonel.personel_ID = frGarson.personelID) " + Environment.NewLine +
               "WHERE frMasa.ID = " + MasaNo + " " + Environment.NewLine +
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
               "   frGarson.ID, " + Environment.NewLine +
               "   frPersonel.personel_ID, " + Environment.NewLine +
               "   frPersonel.adi, " + Environment.NewLine +
               "   frPersonel.soyadi, " + Environment.NewLine +
               "   frMasa.hesap " + Environment.NewLine +
               "ORDER BY frMasa.aciklama ASC", null, false);
            // Several rows can come back, for example with overlapping reservations in the LEFT
            // JOIN; each is read in turn and the last one read sets the fields.
            while (dr.Read())
            {
                SandalyeAdedi = Convert.ToInt32(dr["sandalyeAdedi"]);
                Aciklama = dr["aciklama"].ToString();
                Tipi = Convert.ToInt32(dr["tipi"]);
                FisID = Convert.ToInt64(Fonksiyonlar.DBValue(dr["fisID"], -1));
                Oturan = Convert.ToInt64(Fonksiyonlar.DBValue(dr["musteriID"], -1));
                OturanAdi = Fonksiyonlar.DBValue(dr["unvan"], "").ToString();
                OturmaSaati = Convert.ToDateTime(Fonksiyonlar.DBValue(dr["islemTarihi"], DateTime.Now));
                Tutar = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["tutar"], 0));
                Alinan = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["alinan"], 0));
                Rezerve = Convert.ToBoolean(Fonksiyonlar.DBValue(dr["rezerve"], false));
                RezAciklama = Convert.ToString(Fonksiyonlar.DBValue(dr["rezAciklama"], ""));
                RezSaati = Convert.ToDateTime(Fonksiyonlar.DBValue(dr["rezSaati"], DateTime.Now));
                GarsonID = Convert.ToInt64(Fonksiyonlar.DBValue(dr["garsonID"], 0));
                GarsonAdi = Fonksiyonlar.DBValue(dr["garsonAdi"], "").ToString();
                // Alarm comes from the servis column, and the block below can force it on.
                Alarm = Convert.ToBoolean(Fonksiyonlar.DBValue(dr["servis"], false));
                Hesap = Convert.ToBoolean(Fonksiyonlar.DBValue(dr["hesap"], false));
                Sonİşlem = Convert.ToDateTime(Fonksiyonlar.DBValue(dr["sonIslem"], DateTime.Now));

                #region SON İŞLEM ZAMANI GEÇTİĞİ İÇİN ALARM VEREN PARÇA.
                // When the inactivity alarm is enabled, the limit is positive and a ticket is
                // open, passing the limit forces Alarm and sonislemalarm on. If the outer
                // condition holds but the limit is not yet passed, sonislemalarm keeps its
                // previous value; it is cleared only when the outer condition fails.
                if (GlobalDegiskenler.MasaSonIslemAlarm && GlobalDegiskenler.MasaSonIslemSuresi > 0 && fisID > 0)
                {
                    if ((DateTime.Now - Sonİşlem).TotalMinutes > GlobalDegiskenler.MasaSonIslemSuresi)
                    {
                        Alarm = true;
                        Genel.baglanti.TekDeger("", null, false);
                        sonislemalarm = true;
                    }
                }
                else
                {
                    sonislemalarm = false;
                }
                #endregion

                if (GlobalDegiskenler.MasalardaUrunleriGoster)
                {
                    DataTable dtUrunler = new DataTable();
                    // Only rows with iptal = 0 are listed, and the list is rebuilt on each reload;
                    // when MasalardaUrunleriGoster is off the previous Urunler stays.
                    Genel.baglanti.dtVeriDoldur(dtUrunler, "SELECT urunAdi FROM frTezgahSatis WHERE fisID = " + FisID + " AND iptal = 0", null, false);
                    Urunler = new List<string>();
                    foreach (DataRow drUrun in dtUrunler.Rows)
                        Urunler.Add(drUrun["urunAdi"].ToString());
                }

            }
            // Yenile(false) keeps the current width and height and refreshes icon, caption and
            // colour.
            dr.Close();
            Yenile(false);
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Only a change of fisID triggers a reload, so amount or staff changes on the same
            // ticket are not picked up by this timer; fisID 12 on the button and 15 in the table
            // reloads, 12 and 12 does nothing.
            Int64 id = Convert.ToInt64(Fonksiyonlar.DBValue(Genel.baglanti.TekDeger("SELECT fisID FROM frMasa WHERE ID = " + masaNo, null, false), -1));
            if (id != fisID)
            {
                MasaYenile();
            }
        }

        /// <summary>
        /// Both timers are stopped before the container that owns them is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                alarmTimer.Enabled = false;
                refreshTimer.Enabled = false;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both timers are created in components with intervals of 250 and 1000 ms but left
        /// disabled; the 325x253 size is replaced when Yenile runs with resize true and buyukluk
        /// from 1 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.alarmTimer = new System.Windows.Forms.Timer(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // alarmTimer
            // 
            this.alarmTimer.Interval = 250;
            this.alarmTimer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // MasaDugmesi
            // 
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrange;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGreen;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ForeColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(325, 253);
            this.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);
        }

    }
}
