/*
 * Declares the band and control fields of a DevExpress XtraReport. The margin bands, a page
 * header, report headers and footers, the main detail band and six nested detail reports make up
 * the page structure, and XRLabel and XRLine controls sit inside those bands. The class also holds
 * two instances of the typed KioskTezgahSatisDataSet and two generated table adapters from its
 * TableAdapters namespace. Only the declarations appear here, so nothing in this code assigns a
 * band, control or data source.
 */
using DevExpress.XtraReports.UI;

namespace DorneNo.Kiosk
{
    public partial class POSRaporu : XtraReport
    {
        /// <summary>
        /// A DetailBand prints once for each row of the data its report is bound to, and once in
        /// total if the report has no data source.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// The top and bottom margin bands take the page margin space, and their content repeats on
        /// every page.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLblRaporBasligi;
        private XRLabel xrLabel2;
        /// <summary>
        /// A ReportHeaderBand prints once at the start of the report, or at the start of the
        /// DetailReportBand that owns it.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLblKasa;
        /// <summary>
        /// A DetailReportBand is a nested report with its own data source or member, its own
        /// DetailBand and optional header and footer bands. Here its rows repeat inside the outer
        /// report.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        /// <summary>
        /// Holds a KioskTezgahSatisDataSet instance of its own. A second field of the same type is
        /// declared further down, and the two fields are distinct variables.
        /// </summary>
        private KioskTezgahSatisDataSet kioskTezgahSatisDataSet1;
        /// <summary>
        /// A PageHeaderBand repeats at the top of every printed page, unlike the report headers,
        /// which print once.
        /// </summary>
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel21;
        private XRLabel xrLabel19;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        /// <summary>
        /// Generated typed table adapter. Its fill methods load rows into the matching table of a
        /// KioskTezgahSatisDataSet, and whatever the report prints from that table depends on such
        /// a fill running first.
        /// </summary>
        private DorneNo.Kiosk.KioskTezgahSatisDataSetTableAdapters.frKasaHareketleriTableAdapter frKasaHareketleriTableAdapter;
        private ReportHeaderBand ReportHeader1;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        /// <summary>
        /// A second generated adapter of a different type from the same TableAdapters namespace.
        /// </summary>
        private DorneNo.Kiosk.KioskTezgahSatisDataSetTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private XRLabel xrLabel1;
        /// <summary>
        /// A FormattingRule pairs a condition with formatting, and that formatting applies only to
        /// the controls that list the rule.
        /// </summary>
        private FormattingRule formattingRule1;
        /// <summary>
        /// XRLine draws a straight line inside its band and prints no data.
        /// </summary>
        private XRLine xrLine1;
        private XRLine xrLine2;
        private XRLabel xrLabel40;
        private XRLabel xrLabel44;
        private XRLabel xrLabel43;
        private XRLabel xrLabel24;
        private XRLabel xrLblToplamAcikHesap;
        private XRLabel xrLblToplamKupon;
        private XRLabel xrLblToplamKrediKarti;
        private XRLabel xrLblToplamYemekCeki;
        private XRLabel xrLblToplamNakit;
        private XRLabel xrLblToplamMasraf;
        private XRLabel xrLblToplamCariGelir;
        private XRLabel xrLblToplamSatis;
        private XRLabel xrLabel16;
        private XRLabel xrLabel13;
        private XRLabel xrLabel15;
        private XRLabel xrLabel14;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLblToplamNakit2;
        private XRLabel xrLabel25;
        private XRLabel xrLblToplamYemekKarti;
        private XRLabel xrLabel12;
        /// <summary>
        /// DetailReportBand fields are declared under several names, and each one brings its own
        /// set of bands declared near it.
        /// </summary>
        private DetailReportBand DetailReportUrunler;
        private DetailBand Detail3;
        private ReportHeaderBand ReportHeader3;
        /// <summary>
        /// Second KioskTezgahSatisDataSet field, separate from kioskTezgahSatisDataSet1.
        /// </summary>
        private KioskTezgahSatisDataSet kioskTezgahSatisDataSet2;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLabel xrLabel26;
        private XRLabel xrLabel20;
        private XRLine xrLine3;
        private XRLabel xrLabel29;
        private XRLabel xrLblDevir;
        private XRLabel xrLabel30;
        /// <summary>
        /// A ReportFooterBand prints once after all detail rows of the report or detail report that
        /// owns it.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private XRLine xrLine5;
        private XRLabel xrLabel31;
        private ReportFooterBand ReportFooter1;
        private XRLabel xrLabel32;
        private XRLine xrLine6;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        /// <summary>
        /// Another nested DetailReportBand with its own detail and header bands.
        /// </summary>
        private DetailReportBand DetailReportTezgahMasaServisUrunler;
        private DetailBand Detail4;
        private ReportHeaderBand ReportHeader4;
        private XRLabel xrLabel45;
        private XRLabel xrLabel42;
        private XRLabel xrLabel46;
        private XRLabel xrLabel48;
        private XRLabel xrLabel47;
        private XRLine xrLine7;
        private XRLabel xrLabel37;
        private XRLabel xrLabel38;
        private XRLabel xrLabel41;
        private XRLabel xrLabel39;
        private XRLabel xrLabel55;
        private XRLabel xrLabel54;
        private XRLabel xrLabel57;
        private XRLabel xrLabel56;
        private XRLabel xrLabel53;
        private XRLabel xrLabel50;
        private XRLabel xrLabel49;
        private XRLabel xrLabel52;
        private XRLabel xrLabel51;
        private XRLabel xrLblServisSatis;
        private XRLabel xrLblServisYemekCeki;
        private XRLabel xrLblServisAcikHesap;
        private XRLabel xrLblMasaKrediKarti;
        private XRLabel xrLblMasaKupon;
        private XRLabel xrLblServisNakit;
        private XRLabel xrLblTezgahYemekKarti;
        private XRLabel xrLblMasaYemekKarti;
        private XRLabel xrLblServisYemekKarti;
        private XRLabel xrLabel60;
        private XRLabel xrLblServisKrediKarti;
        private XRLabel xrLblServisKupon;
        private XRLabel xrLblTezgahKrediKarti;
        private XRLabel xrLblTezgahKupon;
        private XRLabel xrLblTezgahAcikHesap;
        private XRLabel xrLblTezgahSatis;
        private XRLabel xrLblTezgahNakit;
        private XRLabel xrLblTezgahYemekCeki;
        private XRLabel xrLblMasaYemekCeki;
        private XRLabel xrLblMasaAcikHesap;
        private XRLabel xrLabel59;
        private XRLabel xrLabel58;
        private XRLabel xrLblMasaNakit;
        private XRLabel xrLblMasaSatis;
        private XRLabel xrLabel62;
        private XRLabel xrLblToplamCariGider;
        /// <summary>
        /// Typed as a DetailReportBand like the other nested reports, even though its name has no
        /// band prefix.
        /// </summary>
        private DetailReportBand AcikHesaplar;
        private DetailBand Detail5;
        private XRLabel xrLabel63;
        private ReportHeaderBand ReportHeader5;
        private XRLabel xrLabel61;
        private XRLine xrLine4;
        private XRLabel xrLabel69;
        private XRLine xrLine8;
        /// <summary>
        /// Last of the six DetailReportBand fields.
        /// </summary>
        private DetailReportBand DetailReportMasraf;
        private DetailBand Detail6;
        private XRLabel xrLabel70;
        private XRLabel xrLabel71;
        private ReportHeaderBand ReportHeader6;
        private XRLine xrLine9;
        private XRLabel xrLabel64;
        /// <summary>
        /// Two more ReportFooterBand fields follow, each closing whichever report or detail report
        /// holds it.
        /// </summary>
        private ReportFooterBand ReportFooter2;
        private XRLine xrLine10;
        private ReportFooterBand ReportFooter3;
        private XRLabel xrLabel66;
        private XRLabel xrLabel65;
        private XRLabel xrLabel67;
        /// <summary>
        /// These fields use the lowercase xrlbl prefix but are plain XRLabel controls like the
        /// rest.
        /// </summary>
        private XRLabel xrlblKisiSayisi;
        private XRLabel xrlblKisiSayisiBaslik;
        private XRLabel xrlblMasaAdedi;
        private XRLabel xrlblMasaAdediBaslik;
        private XRLabel xrlblKisiGelirBaslik;
        private XRLabel xrlblKisiGelir;
        private XRLabel xrlblMasaGelirBaslik;
        private XRLabel xrlblMasaGelir;
        private XRLabel xrLblSiparisAvansi;
        private XRLabel xrLabel68;
        private XRLabel xrLblServisIade;
        private XRLabel xrLblTezgahIade;
        private XRLabel xrLblMasaIade;
        private XRLabel xrLblToplamIade;
        private XRLabel xrLabel72;
    }
}
