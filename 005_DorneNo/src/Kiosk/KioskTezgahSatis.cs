/*
 * Builds the point-of-sale sales form. The tipi string ("Tezgah", "Masa" or "Servis"),
 * GlobalDegiskenler settings and permission checks decide which panels, buttons and menu items
 * appear. The constructor works in a fixed order: it reads the receipt limit, sets up panels and
 * menus, starts the scale, card reader and LCD, fills the salon and waiter tables, and restores
 * the grid layout. It then wires the category and product panels and loads the first category.
 * Fields hold per-form state such as receipt and table IDs, totals and balances, starting at -1, 0
 * or empty. Several event handlers are detached while controls are filled, and some are called
 * directly with null arguments to apply a setting at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Ports;
using DorneNo.Controls;
using IxriRio;
using System.Web;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        public decimal zero = 0;

        public Boolean SavedsplitContainerSplitterDistance = false;

        GunlukMenu gunlukMenu = null;
        frmSiparisEkrani siparisEkrani = null;
        BitenUrunler bitenUrunler = null;

        /// <summary>
        /// Public so that code outside the form can reach the drawer object; the constructor never
        /// assigns it, so it stays null unless set elsewhere.
        /// </summary>
        public IBMDrawer ibmDrawer = null;
        EcoBravo ecob = new EcoBravo();
        /// <summary>
        /// Opened in the constructor only when GlobalDegiskenler.POSLCDPortu is non-empty; the
        /// result of Ac gates the welcome text shown for counter sales.
        /// </summary>
        public LCD2X20 lcd = new LCD2X20();

        Pidion pd = new Pidion();

        /// <summary>
        /// Field initializers run before the constructor body, so this data context exists before
        /// InitializeComponent is called.
        /// </summary>
        FkmDataContentDataContext linq = dbHelper.returnDb();

        private Boolean _masaTakibi = false;
        private String gunluk = "";

        clsBakiyeIslemleriZT clsBakiye = new clsBakiyeIslemleriZT();

        /// <summary>
        /// Starts at -1; the constructor's salon visibility logic treats only values above zero as
        /// an existing receipt.
        /// </summary>
        private long fisID = -1;
        private String fisList = "(0)";

        /// <summary>
        /// Starts at -1; chair entries are added to comboBoxEdit1 only when this is above zero.
        /// </summary>
        private long masaID = -1;
        private String src = "";
        private Boolean frmStatus = false;

        private String masaAciklama = "";

        private bool engelli = false;

        /// <summary>
        /// Number of chair entries added after the "Tüm Sandalyeler" item; with the initial 0 none
        /// are added.
        /// </summary>
        private int sandalyeAdedi = 0;

        public long musteriID = -1;

        private decimal kritikSeviye = 0;
        private decimal optimalSeviye = 0;

        public long bayiCinsiID = 0;
        private long kasiyerID = -1;
        private long garsonID = -1;

        private decimal indirimLimiti = 0M;
        private int kisiSayisi = 1;
        /// <summary>
        /// Compared against "Tezgah", "Masa" and "Servis" throughout the constructor; the
        /// constructor overwrites this default with its _tipi argument before InitializeComponent
        /// runs.
        /// </summary>
        private String tipi = "Tezgah";

        private DateTime _fisTarihi = DateTime.Now;
        private bool _fisTarihiManual = false;
        private AksReader aksReader = null;
        private MifareUSB mUSB = null;

        /// <summary>
        /// Chosen per tipi from the matching GlobalDegiskenler flag; when false the lower category
        /// panel is collapsed.
        /// </summary>
        private bool altKategori = false;

        private bool faturali = false;

        private int FiyatSec = 0;

        public decimal bakiye = 0;
        public decimal puanBakiyesi = 0;
        public decimal isktutar = 0;
        public decimal genelIskonto = 0;
        public decimal kdvtutar = 0;
        public decimal tutar = 0;
        public decimal geneltoplam = 0;
        public decimal alinan = 0;
        public decimal paraustu = 0;
        public decimal son_miktar = 0;
        /// <summary>
        /// Default used when reading "FisLimiti" fails, because the catch block leaves this
        /// initializer value in place.
        /// </summary>
        public decimal fisLimiti = 800;

        private bool sized = false;
        private KartVer kartVerTmp = null;
        private KartTahsilat kartTahsilatTmp = null;
        private bool kapatbeni = false;
        private decimal _toplamMiktar = 0;
        private bool ekleme = false;
        public bool enderNakit = true;
        public bool xzail = false;
        private bool teraziclick = false;
        private long oldMasaID = -1;
        private long oldGarsonID = -1;
        public frmTeraziUrun teraziUrun = null;
        /// <summary>
        /// Created when the form is built; the constructor calls Sifirla on it only for counter
        /// sales.
        /// </summary>
        private KioskMusteriEkrani musteriEkrani = new KioskMusteriEkrani();
        private System.ComponentModel.IContainer components = null;

        public KioskTezgahSatis(String _tipi, bool _gunluk)
        {

            // This static switch affects every control in the process, so handlers raised on
            // device threads can update labels without the cross-thread exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            tipi = _tipi;
            InitializeComponent();
            lblFisTarihi.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            lblFisNo.Text = "";
            lblMasaNo.Text = "";
            if (_tipi == "Tezgah")
            {
                lblMasaNo.Visible = false;
                lblFisNo.Width = 200;
            }
            lblDara.Tag = null;

            //Fiş Limitini Getir
            try
            {
                // Any exception, such as a value that cannot be converted to decimal, is
                // swallowed, and fisLimiti keeps 800.
                fisLimiti = Convert.ToDecimal(VeraForm.SabitOku("FisLimiti", 0));
            }
            catch (Exception)
            {

            }

            // Each check tests a different literal, so at most one assignment runs; an unknown
            // tipi leaves altKategori false and the sub-panel collapsed.
            if (tipi == "Tezgah")
                altKategori = GlobalDegiskenler.POSAltKategori;
            if (tipi == "Masa")
                altKategori = GlobalDegiskenler.MasaAltKategori;
            if (tipi == "Servis")
                altKategori = GlobalDegiskenler.ServisAltKategori;

            //Ayarlara Göre Alt Menüyü Gizle
            if (!altKategori)
            {
                splitContainer3.Panel2Collapsed = true;
            }

            // The packaging handler is attached only when AmbalajTest succeeds; otherwise the
            // packaging panel, tare labels and the second weigh button are hidden, and
            // simpleButton20 is relabelled "EKLE".
            if (AmbalajTest())
            {
                ambalajPanel.ButtonClick += new Controls.ButtonYerlesimiPanel.YerlesikButtonClickEventHandler(ambalajPanel_ButtonClick);
            }
            else
            {
                splitContainer4.Panel1Collapsed = true;
                simpleButton22.Visible = false;
                simpleButton20.Text = "EKLE";
                labelControl5.Visible = false;
                lblDara.Visible = false;
                lblAmbalaj.Visible = false;
            }

            if (_gunluk)
            {
                gunluk = "Gunluk";
                panelControl1.Appearance.BackColor = Color.PowderBlue;
                panelControl1.Appearance.BackColor2 = Color.Moccasin;
                panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                // Runs only when frGunlukTezgahSatis has no rows. It reseeds that table's identity
                // from the highest frTezgahSatis ID plus one, so daily IDs continue the main
                // table's numbering; a highest ID of 120 gives @LASTID 121, and an empty
                // frTezgahSatis gives ISNULL(NULL, 0) + 1 = 1.
                Genel.baglantiPOS.Kaydet("DECLARE @SAY INT " + Environment.NewLine +
                "SELECT @SAY = COUNT(*) FROM frGunlukTezgahSatis " + Environment.NewLine +
                "IF @SAY <= 0 " + Environment.NewLine +
                "BEGIN " + Environment.NewLine +
                "   DECLARE @LASTID BIGINT " + Environment.NewLine +
                "   SELECT @LASTID = ISNULL(MAX(ID), 0) + 1 FROM frTezgahSatis " + Environment.NewLine +
                "   DBCC CHECKIDENT('frGunlukTezgahSatis', RESEED, @LASTID) " + Environment.NewLine +
                "END ", null, false);
            }
            else
            {
                panelControl1.Appearance.BackColor = Color.Turquoise;
                panelControl1.Appearance.BackColor2 = Color.Khaki;
                panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            }

            // Set before the cash-transfer loop further down, which can return early, so _self
            // holds this form even when the constructor stops there.
            _self = this;

            // Salon Salon Paneli
            salonPanel.HorizontalScroll.Enabled = true;

            // Carpan Butonlararini Yazalim.
            button_carp05.Text = (0.5M).ToString();
            // decimal.ToString follows the current culture, so 0.5M and 1.5M appear with that
            // culture's decimal separator.
            button_carp10.Text = (1).ToString();
            button_carp15.Text = (1.5M).ToString();
            button_carp20.Text = (2).ToString();

            // Divider ları Sabitleyelim
            if (!GlobalDegiskenler.Master)
            {
                splitContainer1.IsSplitterFixed = true;
                splitContainer2.IsSplitterFixed = true;
                urunPanel.AllowDrop = false;
                kategoriPanel.AllowDrop = false;
            }
            else
            {
                urunPanel.AutoScroll = true;
                kategoriPanel.AutoScroll = true;
            }


            // Masa numerik klavyeyi görünebilir yapalım.
            if (this.tipi != "Tezgah")
                if (GlobalDegiskenler.MasaNumerikKlavye)
                    numPanel.Visible = true;
            // Garson numerik klavyeyi görünebilir yapalım
            if (((this.tipi == "Masa" || this.tipi == "Servis") && GlobalDegiskenler.RGarsonGirisi) ||
                ((this.tipi == "Masa" || this.tipi == "Servis") && GlobalDegiskenler.GarsonGirisi) ||
                ((this.tipi == "Masa" || this.tipi == "Servis") && GlobalDegiskenler.RGarsonGirisi && GlobalDegiskenler.GarsonGirisi)
                )
            {
                // With the waiter keypad on, panel7 and numPanel are shown and the counter payment
                // buttons are hidden, so waiter and table codes are entered on the keypad.
                if (GlobalDegiskenler.GarsonNumerikKlavye)
                {
                    this.panel7.Visible = true;
                    this.button17.Visible = false;
                    this.button18.Visible = false;
                    this.button19.Visible = false;
                    this.button20.Visible = false;
                    this.button21.Visible = false;
                    this.button22.Visible = false;
                    this.btnFisEkle.Visible = false;

                    this.numPanel.Visible = true;
                }
                else
                {
                    this.panel7.Visible = false;
                    this.numPanel.Visible = false;
                }


                // In waiter mode the scale panel, the cash-register toggle and all report and
                // receipt-operation menu items are turned off whether or not the keypad is used.
                this.panel8.Visible = false;
                this.teraziPanel.Visible = false;
                this.simpleButton5.Enabled = false;
                this.simpleButton18.Visible = true;
                this.cbYazarKasa.Enabled = false;
                this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barSubItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barSubItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem26.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem17.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem19.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem28.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                // Kasiyer Rapor
                this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Kasiyer Rapor
                this.barSubItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Garson Rapor
                this.barSubItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Toplu Fiş Yazdır
                this.barButtonItem28.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                // The main cash report item follows gunlukRaporGizle here; the block below can set
                // it again from the same flag.
                if (!GlobalDegiskenler.gunlukRaporGizle)
                {
                    // Ana Kasa Raporu
                    this.barButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    this.barButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                // Ürün Raporu
                this.barButtonItem26.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Fiş Detayları
                this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Kasa Görüntüleme
                this.barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Vardiya Değişimi
                this.barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Fiş Kapama
                this.barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Masa Birleştir
                this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Masa Taşı
                this.barButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Siparişten Seç
                this.barButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Fişleri Birleştir
                this.barButtonItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Fiş Böl
                this.barButtonItem17.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Ürün İptal
                this.barButtonItem19.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Masa Takibi
                this.barEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // Satışlarda Garsonun Bilgileri Görünürse
            if (!GlobalDegiskenler.GarsonGirisi || (!GlobalDegiskenler.GarsonGirisi && !GlobalDegiskenler.RGarsonGirisi))
            {
                if (GlobalDegiskenler.SadeceGunlukRapor)
                {
                    // Kasiyer Rapor
                    this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!GlobalDegiskenler.gunlukRaporGizle)
                    {
                        // Ana Kasa Raporu
                        this.barButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        this.barButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
                else
                {
                    // Kasiyer Rapor
                    this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    // Ana Kasa Raporu
                    if (!GlobalDegiskenler.gunlukRaporGizle)
                    {
                        // Ana Kasa Raporu
                        this.barButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        this.barButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
            }

            // Kullanıcı Yetkileri Kontrolü 
            Yetkilendirme.MesajGoster = false;
            // These checks run after the menu setup above, so a missing permission hides an item
            // even if a setting made it visible.
            if (!Yetkilendirme.YetkiSor(901, YetkiTipi.Okuma))
            {
                // Sadece Grid Görünür
                button4.Enabled = false;
                button5.Enabled = false;
            }
            if (!Yetkilendirme.YetkiSor(902, YetkiTipi.Okuma))
            {
                // Kasiyer Raporu
                this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!Yetkilendirme.YetkiSor(903, YetkiTipi.Okuma))
            {
                // Fiş Tarihi Gözükmez
                this.dateEdit1.Visible = false;
                this.timeEdit1.Visible = false;
            }
            if (!Yetkilendirme.YetkiSor(911, YetkiTipi.Okuma))
            {
                // Iade, Iptal ye Para Al
                button18.Enabled = false;
                button19.Enabled = false;
                button21.Enabled = false;
            }
            if (!Yetkilendirme.YetkiSor(912, YetkiTipi.Okuma))
            {
                // Müşteri Tanıt
                button2.Enabled = false;
            }
            if (!Yetkilendirme.YetkiSor(913, YetkiTipi.Okuma))
            {
                // Sistem Ad.
                button26.Enabled = false;
            }
            if (!Yetkilendirme.YetkiSor(914, YetkiTipi.Okuma))
            {
                // Notlar Ad.
                button23.Enabled = false;
            }
            if (!Yetkilendirme.YetkiSor(917, YetkiTipi.Okuma))
            {
                // Garson Rapor
                barSubItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Restores message display turned off before the permission checks.
            Yetkilendirme.MesajGoster = true;

            if (GlobalDegiskenler.AnlikYazarKasaBaglantisi)
            {
                // The handler is called directly with null sender and args so the saved checkbox
                // state takes effect at once, without waiting for a user click.
                cbYazarKasa.Checked = AyarlariKaydet.AyarGetir("AnlikYazarKasaBaglantisiCheck") == "1";
                checkButton1_CheckedChanged(null, null);
            }
            else
            {
                cbYazarKasa.Visible = false;
            }

            if (!SysaVo.Sifre.FirmaBilgileri.Ozellik12)
                tableLayoutPanel2.Visible = false;

            gridControl3.Visible = false;

            // An empty port setting means no scale is configured, so the scale toggle and its
            // button are hidden.
            if (GlobalDegiskenler.POSTeraziPortu == "")
            {
                checkButton2.Visible = false;
                simpleButton19.Visible = false;
            }

            // Vera Kullanılıyorsa otomatik Tick yap ve Form Oku
            if (GlobalDegiskenler.Vera)
            {
                // Runs after the AnlikYazarKasaBaglantisi block, so with Vera the register
                // connection is forced on and hidden, whatever the saved setting.
                cbYazarKasa.Visible = false;
                cbYazarKasa.Checked = true;
                checkButton1_CheckedChanged(null, null);
                VeraForm.VeraOku();
            }

            // Eğer KartliSatis aktif değilse 
            if (!GlobalDegiskenler.KartliSatis)
            {
                // Kart Tahsilat Kapalı olsun
                this.barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                // Kart Bakiye Ekle Kapalı olsun
                this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Relabels button20 only if the grid already holds rows at this point; it borrows
            // button17's image.
            if (GlobalDegiskenler.ParaKasasiKullan2 && gridView1.RowCount != 0)
            {
                button20.Text = "KASA AÇ";
                button20.Image = button17.Image;
            }

            if (GlobalDegiskenler.SatisLoginden)
            {
                // Both editors share one handler, so both are detached while the date and time are
                // set. This stops the handler firing between the two assignments with half-updated
                // values; it is then reattached and called once.
                dateEdit1.EditValueChanged -= new EventHandler(dateEdit1_EditValueChanged);
                timeEdit1.EditValueChanged -= new EventHandler(dateEdit1_EditValueChanged);
                // logindatetime is nullable, and .Value throws if it holds no value, so
                // SatisLoginden requires a login time to be set.
                dateEdit1.DateTime = GlobalDegiskenler.logindatetime.Value;
                timeEdit1.Time = GlobalDegiskenler.logindatetime.Value;
                dateEdit1.EditValueChanged += new EventHandler(dateEdit1_EditValueChanged);
                timeEdit1.EditValueChanged += new EventHandler(dateEdit1_EditValueChanged);
                dateEdit1_EditValueChanged(null, null);
            }
            else
            {
                fisTarihi = DateTime.Now;
            }

            if (GlobalDegiskenler.HesapKapamaFisKes)
            {
                this.button18.Enabled = false;
            }

            // Together with the next check, btnFisEkle stays visible only when TezgahSalonKasa is
            // on, tipi is "Tezgah" and TezgahSalonID is zero or less.
            if (!GlobalDegiskenler.TezgahSalonKasa)
                this.btnFisEkle.Visible = false;

            if (tipi != "Tezgah" || GlobalDegiskenler.TezgahSalonID > 0)
            {
                this.btnFisEkle.Visible = false;
            }

            if (tipi == "Masa" && GlobalDegiskenler.KisiSayisi)
                this.btnKisiSayisi.Visible = true;

            AD_Global.Savelog(tipi);
            AD_Global.Savelog(GlobalDegiskenler.TeraziBilgiTopla.ToString());

            // Opens a second SQL connection with the main connection string and database for the
            // timer-driven scale data, and shows the second panel of sccTerazi; otherwise only the
            // first panel is shown.
            if (tipi == "Tezgah" && GlobalDegiskenler.TeraziBilgiTopla)
            {
                String b = AyarlariKaydet.AyarGetir("TeraziBilgiConnection");
                teraziBaglanti = new SolviRo.ClassSqlSrvBaglan(Genel.baglanti.con.ConnectionString);

                teraziBaglanti.AktifVeriTabani = Genel.baglanti.AktifVeriTabani;
                teraziBaglanti.Open();

                sccTerazi.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                teraziTimer.Enabled = true;
            }
            else
            {
                sccTerazi.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }



            if (tipi == "Tezgah")
            {
                panelControl3.Height = lookUpEdit1.Height + 5;
            }

            // The single | operator evaluates every comparison; any listed scale type enables
            // timer1, which the card-reader branches below also enable.
            if (GlobalDegiskenler.POSTeraziTipi == TeraziTipi.DIGI |
                GlobalDegiskenler.POSTeraziTipi == TeraziTipi.PC30WD |
                GlobalDegiskenler.POSTeraziTipi == TeraziTipi.TEM |
                GlobalDegiskenler.POSTeraziTipi == TeraziTipi.SELES |
                GlobalDegiskenler.POSTeraziTipi == TeraziTipi.CAS |
                GlobalDegiskenler.POSTeraziTipi == TeraziTipi.PC100 |
                GlobalDegiskenler.POSTeraziTipi == TeraziTipi.BZBCII800 |
                GlobalDegiskenler.POSTeraziTipi == TeraziTipi.ACLASTS6)
            {
                timer1.Enabled = true;
            }

            // At most one card reader is created: AKS takes priority over MifareUSB. Each path
            // subscribes its card event before starting, sets lblKartOkuyucu from Start's return
            // value, and enables timer1. With neither enabled, the label is hidden.
            if (GlobalDegiskenler.AKSOkuyucu)
            {
                aksReader = new AksReader();
                aksReader.OnCardReaded += new AksReader.CardReaded(aksReader_OnCardReaded);
                if (!aksReader.Start(GlobalDegiskenler.KartPortu, GlobalDegiskenler.KartBaudRate, GlobalDegiskenler.KartOkuyucuID))
                {
                    lblKartOkuyucu.Text = "Aktif";
                    lblKartOkuyucu.ForeColor = Color.Green;
                }
                else
                {
                    lblKartOkuyucu.Text = "Pasif";
                    lblKartOkuyucu.ForeColor = Color.Red;
                }
                timer1.Enabled = true;
            }
            else if (GlobalDegiskenler.MifareUSBKullan)
            {
                mUSB = new MifareUSB(GlobalDegiskenler.KartPortu);
                mUSB.OnCardSelected += new MifareUSB.CardSelected(mUSB_OnCardSelected);
                if (mUSB.Start())
                {
                    lblKartOkuyucu.Text = "Aktif";
                    lblKartOkuyucu.ForeColor = Color.Green;
                }
                else
                {
                    lblKartOkuyucu.Text = "Pasif";
                    lblKartOkuyucu.ForeColor = Color.Red;
                }
                timer1.Enabled = true;
            }
            else
            {
                lblKartOkuyucu.Visible = false;
            }

            if (GlobalDegiskenler.POSLCDPortu != "")
            {
                // The open result is stored globally, and later code checks it before writing to
                // the LCD.
                GlobalDegiskenler.POSLCDPortuOK = lcd.Ac(GlobalDegiskenler.POSLCDPortu);
            }

            // Tartı Paneli Gözükecek mi Gözükmeyecek mi?
            if (tipi == "Tezgah" && GlobalDegiskenler.TeraziPanel)
                this.teraziPanel.Visible = true;
            else if (tipi == "Masa" && GlobalDegiskenler.TeraziPanelMasa)
                this.teraziPanel.Visible = true;
            else if (tipi == "Tezgah" && GlobalDegiskenler.POSNumerikKlavye)
                this.numPanel.Visible = true;

            // Net Tartı Satış Butonu Visible Property'si
            if (!GlobalDegiskenler.TeraziNetSatis)
                simpleButton20.Visible = false;
            // Brüt Tartı Satış Butonu Visible Property's
            if (!GlobalDegiskenler.TeraziBrutSatis)
                simpleButton22.Visible = false;


            if (tipi == "Tezgah" || tipi == "Masa")
            {
                if (GlobalDegiskenler.TeraziPanel || GlobalDegiskenler.TeraziPanelMasa)
                {
                    this.simpleButton19.Visible = false;
                }
            }

            // The salon handler is detached while the salon table is filled and SelectedValue is
            // set, so loading does not trigger a salon change; it is reattached after the
            // selection.
            cbSalon.SelectedValueChanged -= new EventHandler(cbSalon_SelectedValueChanged);
            if (tipi == "Tezgah")
                frSalonTableAdapter.FillTezgah(kioskTezgahSatisDataSet1.frSalon, Genel.SubeKodu);
            else
                frSalonTableAdapter.FillMasaServis(kioskTezgahSatisDataSet1.frSalon, Genel.SubeKodu);

            // fisID still holds its -1 initializer unless an earlier call changed it, so normally
            // the else branch runs. That branch hides the salon panel when no counter salon is
            // set, and hides the salon combo for counter sales or when MasaSatistaSalon is off.
            if (fisID > 0)
            {
                this.salonParent.Visible = false;
                this.cbSalon.Visible = false;
            }
            else
            {
                if (GlobalDegiskenler.TezgahSalonID == 0)
                    this.salonParent.Visible = false;
                if (tipi == "Tezgah")
                    this.cbSalon.Visible = false;
                else if (!GlobalDegiskenler.MasaSatistaSalon)
                    this.salonParent.Visible = false;
            }

            if (!(fisID > 0))
            {
                // Counter sales take their salon from TezgahSalonID. The combo is only positioned
                // when that ID is positive, since 0 means no fixed salon.
                if (tipi == "Tezgah") salonID = GlobalDegiskenler.TezgahSalonID;
                if (GlobalDegiskenler.TezgahSalonID > 0)
                {
                    this.cbSalon.SelectedValue = salonID;
                }
            }
            cbSalon.SelectedValueChanged += new EventHandler(cbSalon_SelectedValueChanged);

            if (tipi != "Masa")
            {
                this.comboBoxEdit1.Visible = false;
            }

            Boolean mPenceresi;
            if (tipi == "Tezgah")
                mPenceresi = GlobalDegiskenler.TezgahHesapKapamadaOdemePenceresi;
            else
                mPenceresi = GlobalDegiskenler.MasaHesapKapamadaOdemePenceresi;

            // button19 is disabled when the close-account payment window is on for this sale type,
            // or when HesapKapamaFisKes is set.
            if (mPenceresi)
            {
                this.button19.Enabled = false;
            }

            if (GlobalDegiskenler.HesapKapamaFisKes)
            {
                this.button19.Enabled = false;
            }

            // Eğer Tezgah satışta isek 5,10,15,20 butonlarını silelim.
            if (tipi == "Tezgah")
            {
                button_carp05.Dispose();
                tableLayoutPanel2.SetCellPosition(button23, new TableLayoutPanelCellPosition(0, 0));
                button_carp10.Dispose();
                tableLayoutPanel2.SetCellPosition(button29, new TableLayoutPanelCellPosition(1, 0));
                button_carp15.Dispose();
                tableLayoutPanel2.SetCellPosition(button24, new TableLayoutPanelCellPosition(2, 0));
                button_carp20.Dispose();
                tableLayoutPanel2.SetCellPosition(cbIade, new TableLayoutPanelCellPosition(3, 0));
                button25.Dispose();
                tableLayoutPanel2.SetCellPosition(button30, new TableLayoutPanelCellPosition(4, 0));
                tableLayoutPanel2.ColumnCount = 5;
            }
            else
            {
                // Other sale types dispose the five counter buttons. The multiplier buttons
                // survive only with POSSatisAltMenu; without it they are disposed too and the
                // table drops to one column. Disposed buttons must not be used later.
                button23.Dispose();
                button24.Dispose();
                cbIade.Dispose();
                button29.Dispose();
                button30.Dispose();
                if (!GlobalDegiskenler.POSSatisAltMenu)
                {
                    button_carp05.Dispose();
                    button_carp10.Dispose();
                    button_carp15.Dispose();
                    button_carp20.Dispose();
                    tableLayoutPanel2.ColumnCount = 1;
                }
                else
                {
                    tableLayoutPanel2.ColumnCount = 5;
                }
            }

            this.urunPanel.Tipi = tipi;
            this.kategoriPanel.Tipi = tipi;

            // Terazi Portu tanımlıysa ve usb değil ise 
            if (GlobalDegiskenler.POSTeraziPortu != "" &
                !(GlobalDegiskenler.POSTeraziTipi == TeraziTipi.PC30WD) &
                !(GlobalDegiskenler.POSTeraziTipi == TeraziTipi.SELES) &
                !(GlobalDegiskenler.POSTeraziTipi == TeraziTipi.CAS) &
                !(GlobalDegiskenler.POSTeraziTipi == TeraziTipi.PC100) &
                !(GlobalDegiskenler.POSTeraziTipi == TeraziTipi.ACLASTS6))
            {
                BeldenoTerazi.POSBaslat(this, textEdit1);
            }

            this.frGarsonTableAdapter.Fill(kioskTezgahSatisDataSet1.frGarson, Genel.SubeKodu);

            // Grid satış Layout kayıt
            gridView1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_KioskTezgahSatisSatislar_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            // Grid satış Layout yükle
            gridView1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_KioskTezgahSatisSatislar", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            if (SysaVo.Sifre.FirmaBilgileri.Ozellik10)
            {
                if (GlobalDegiskenler.KasaDevriKullan)
                {
                    // The dialog repeats until POSDevir.Kontrol succeeds. Cancelling closes the
                    // form, or hides it when Src is "PaketServis", and returns, so the panel
                    // wiring and kasiyer_kontrol below never run.
                    while (!POSDevir.Kontrol())
                    {
                        POSDevir pdev = new POSDevir();
                        if (pdev.ShowDialog() == DialogResult.Cancel)
                        {
                            if (Src != "PaketServis")
                                this.Close();
                            else
                                this.Hide();
                            return;
                        }
                    }
                }
            }

            // Both category panels share one handler. The first category button is disabled and a
            // click on it is simulated to load its products; the cast requires that first control
            // to be a UrunButton.
            kategoriPanel.ButtonClick += new ButtonYerlesimiPanel.YerlesikButtonClickEventHandler(kategoriPanel_ButtonClick);
            altKategoriPanel.ButtonClick += new ButtonYerlesimiPanel.YerlesikButtonClickEventHandler(kategoriPanel_ButtonClick);

            if (kategoriPanel.Controls.Count > 0)
            {
                kategoriPanel.Controls[0].Enabled = false;
                kategoriPanel_ButtonClick(kategoriPanel, new YerlesikButtonClickEventArgs((UrunButton)kategoriPanel.Controls[0]));
            }

            // Subscribed after the first category is loaded, so filling the product panel cannot
            // raise product clicks through this handler.
            urunPanel.ButtonClick += new ButtonYerlesimiPanel.YerlesikButtonClickEventHandler(urunPanel_ButtonClick);

            kasiyer_kontrol();
            // The handler is detached while the list is rebuilt and index 0 selected. Item 0
            // covers all chairs, and each chair adds one item: sandalyeAdedi 3 gives "Masa ...:Tüm
            // Sandalyeler", "1. Sandalye", "2. Sandalye", "3. Sandalye".
            comboBoxEdit1.SelectedIndexChanged -= comboBoxEdit1_SelectedIndexChanged;
            comboBoxEdit1.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.Add("Masa " + masaAciklama + ":Tüm Sandalyeler");
            if (masaID > 0)
            {
                for (int i = 1; i <= sandalyeAdedi; i++)
                {
                    comboBoxEdit1.Properties.Items.Add(i.ToString() + ". Sandalye");
                }
            }
            comboBoxEdit1.SelectedIndex = 0;
            comboBoxEdit1.SelectedIndexChanged += comboBoxEdit1_SelectedIndexChanged;

            // Counter sales only: the LCD welcome is shown if the port opened, barEditItem1 is
            // switched on when setting "2EkranAc" is "1", and the customer display is reset.
            if (tipi == "Tezgah")
            {
                if (GlobalDegiskenler.POSLCDPortuOK)
                    lcd.HosGeldiniz();

                if (SolviRo.AyarlariKaydet.AyarGetir("2EkranAc") == "1")
                {
                    barEditItem1.EditValue = true;
                }

                musteriEkrani.Sifirla();
            }
        }
    }
}
