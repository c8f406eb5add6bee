/*
 * Defines a DevExpress XtraReports report whose layout is made of bands and nested detail-report
 * bands holding XRLabel controls, all declared here as fields. Both constructors call
 * InitializeComponent before anything else. The parameterised constructor then sets the xrLblKasa
 * header from the KasaKod/kasaAdi pair. It also loads the KioskTezgahSatis table through the table
 * adapter's FillMSSql for a date range and KasaKod, so the data is loaded once, when the report
 * object is built. The parameterless constructor does neither, leaving label text and data as
 * InitializeComponent sets them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolviRo;


namespace DorneNo.Kiosk
{
    public partial class POSRaporu : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These band and label fields have no initializer, so each one is null until
        /// InitializeComponent assigns it. Any code that reads or sets a control must run after
        /// that call, which is why both constructors make it their first statement.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLblRaporBasligi;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        /// <summary>
        /// This is the only control whose property the constructors set directly. Its Text comes
        /// from the KasaKod branch in the parameterised constructor.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLblKasa;
        /// <summary>
        /// A DetailReportBand is a nested report section with its own bands. Which DetailBand,
        /// header and footer fields sit inside it is decided where the bands are built, not by the
        /// order of these declarations.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// This is one of two IxriRio.BaglantiDataSet fields, the other being
        /// kioskTezgahSatisDataSet2. The parameterised constructor fills kioskTezgahSatisDataSet
        /// instead, a field with a different name. Check which data set a band is bound to before
        /// assuming it holds the loaded rows.
        /// </summary>
        private IxriRio.BaglantiDataSet kioskTezgahSatisDataSet1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// In XtraReports a FormattingRule changes the appearance of the controls it is attached to
        /// when its condition holds. Neither the condition nor those controls are set in the
        /// constructors.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamAcikHesap;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamKupon;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamKrediKarti;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamYemekCeki;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamNakit;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamMasraf;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamCariGelir;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamSatis;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamNakit2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamYemekKarti;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportUrunler;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private IxriRio.BaglantiDataSet kioskTezgahSatisDataSet2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLblDevir;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamCariGider;
        private DevExpress.XtraReports.UI.DetailReportBand AcikHesaplar;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportMasraf;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader6;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrlblKisiSayisi;
        private DevExpress.XtraReports.UI.XRLabel xrlblKisiSayisiBaslik;
        private DevExpress.XtraReports.UI.XRLabel xrlblMasaAdedi;
        private DevExpress.XtraReports.UI.XRLabel xrlblMasaAdediBaslik;
        private DevExpress.XtraReports.UI.XRLabel xrlblKisiGelirBaslik;
        private DevExpress.XtraReports.UI.XRLabel xrlblKisiGelir;
        private DevExpress.XtraReports.UI.XRLabel xrlblMasaGelirBaslik;
        private DevExpress.XtraReports.UI.XRLabel xrlblMasaGelir;
        private DevExpress.XtraReports.UI.XRLabel xrLblSiparisAvansi;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader10;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        /// <summary>
        /// The five lblGun labels and the five lblGunCiro labels are declared as numbered pairs.
        /// Neither constructor sets their Text, so anything that fills them must do so after
        /// construction.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblGunCiro5;
        private DevExpress.XtraReports.UI.XRLabel lblGunCiro4;
        private DevExpress.XtraReports.UI.XRLabel lblGunCiro3;
        private DevExpress.XtraReports.UI.XRLabel lblGun5;
        private DevExpress.XtraReports.UI.XRLabel lblGun4;
        private DevExpress.XtraReports.UI.XRLabel lblGun3;
        private DevExpress.XtraReports.UI.XRLabel lblGun2;
        private DevExpress.XtraReports.UI.XRLabel lblGunCiro2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel lblGun1;
        private DevExpress.XtraReports.UI.XRLabel lblGunCiro1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamServisSatis;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamMasaSatis;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLblToplamTezgahSatis;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel89;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;

        /// <summary>
        /// Unlike the other constructor, this one makes no FillMSSql call and sets no Text on
        /// xrLblKasa. The report therefore has only what InitializeComponent itself sets up.
        /// </summary>
        public POSRaporu()
        {
            // xrLblKasa and the other controls stay null until this call assigns them, so nothing
            // may touch them before it.
            InitializeComponent();
        }

        /// <summary>
        /// dtPBase and dtFBase bound the period, and only their date parts are used. KasaKod is a
        /// short where -1 is handled as a special value. kasaAdi is used only for the label, and
        /// only when KasaKod is not -1.
        /// </summary>
        public POSRaporu(DateTime dtPBase, DateTime dtFBase,short KasaKod,string kasaAdi)
        {
            // This call must stay first, because the branch below sets xrLblKasa.Text. That would
            // throw a NullReferenceException if the control had not yet been assigned.
            InitializeComponent();

            #region Kasalar

            // -1 is the value tested here. With KasaKod = -1 the label reads "Tum Kasalar" and
            // kasaAdi is ignored, so a caller may pass any string for it in that case. With any
            // other code, for example 3, the label shows kasaAdi exactly as given, with no lookup
            // or check against the code.
            if (KasaKod != -1)
                xrLblKasa.Text = kasaAdi;
            else
                xrLblKasa.Text = "Tum Kasalar";

            #endregion

            #region Baglanti

            // Both dates are cut to midnight with .Date before the call, so a time such as 14:30
            // on either end is dropped and whole days are passed. Whether the end day is included
            // depends on the query behind FillMSSql. KasaKod is passed unchanged, including -1, so
            // the fill receives the same value the label branch tested. There is no try/catch, so
            // any failure raised by the fill propagates out of this constructor and no report
            // object is returned to the caller.
            this.kioskTezgahSatisTableAdapter.FillMSSql(this.kioskTezgahSatisDataSet.KioskTezgahSatis, dtPBase.Date, dtFBase.Date, KasaKod);
               
            #endregion

        }
    }
}
