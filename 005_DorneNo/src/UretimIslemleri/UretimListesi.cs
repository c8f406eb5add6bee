/*
 * Builds a printable DevExpress report of production orders for one date and one uretimAgzi value.
 * The constructor first builds the layout, then runs a parameterized query into the typed dataset
 * table frUretimEmri and binds the report to it. Each row prints the product name, both quantities
 * and the description. The report footer totals both quantity columns over all printed rows, and
 * the top margin shows the requested date.
 */
namespace DorneNo.UretimIslemleri {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Drawing;
    using System.Windows.Forms;
    using SolviRo;
    using DorneNo.LORSANORDataset;

    public class UretimListesi : DevExpress.XtraReports.UI.XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel17;
        private XRLabel xrLabel6;
        private XRLabel xrLabel1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private DorneNo.LORSANORDataset.LORSANORUretimEmriTableAdapters.frUretimEmriTableAdapter frUretimEmriTableAdapter;
        private LORSANORUretimEmri lorsaNorUretimEmri;
        private XRLine xrLine4;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel7;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private IContainer components = null;

        public UretimListesi(DateTime isEmriTarihi, int uretimAgzi) {
            // Must run first, because it creates lorsaNorUretimEmri and xrLabel6, which the next
            // lines use.
            InitializeComponent();

            // Values go in as SQL parameters instead of being joined into the query text; the
            // names must match @tarih and @uretimAgzi in the query below.
            SqlParameter[] parametreler = {
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, isEmriTarihi),
                Genel.baglanti.SetParameter("@uretimAgzi", SqlDbType.Int, uretimAgzi)
            };

            // The aliases uretimMiktar and uretimMiktar2Birim must match the binding paths set in
            // InitializeComponent, or those labels print empty. The LEFT JOIN keeps orders whose
            // product is missing, with a null urunAdi and a null uretimSira, and SQL Server sorts
            // such rows first. Orders where neither quantity is above zero are left out.
            Genel.baglanti.dtVeriDoldur(lorsaNorUretimEmri.frUretimEmri,
                                        "SELECT" +
                                        "    frUrun.urunAdi," +
                                        "    frUretimEmri.uretilecekMiktar AS uretimMiktar," +
                                        "    frUretimEmri.uretilecekMiktar2Birim AS uretimMiktar2Birim," +
                                        "    frUretimEmri.aciklama " +
                                        "FROM frUretimEmri " +
                                        "LEFT JOIN frUrun ON frUrun.urunID = frUretimEmri.urunID " +
                                        "WHERE" +
                                        "    uretimAgzi = @uretimAgzi AND" +
                                        "    dbo.KISATARIH(tarih) = dbo.KISATARIH(@tarih) AND" +
                                        "    (uretilecekMiktar > 0 OR uretilecekMiktar2Birim > 0) " +
                                        "ORDER BY frUrun.uretimSira ASC", parametreler, false);

            // Keeps the dataset as the source and points the report at the filled table.
            this.DataSource = lorsaNorUretimEmri;
            this.DataMember = "frUretimEmri";
            // Uses the current culture's short date format.
            xrLabel6.Text = isEmriTarihi.ToShortDateString();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In this layout the header and detail labels for each column share x positions, and both
        /// footer totals use report-wide running summaries formatted N2.
        /// </summary>
        private void InitializeComponent() {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            this.Detail = new DetailBand();
            this.xrLabel9 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.xrLabel6 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel8 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.frUretimEmriTableAdapter = new DorneNo.LORSANORDataset.LORSANORUretimEmriTableAdapters.frUretimEmriTableAdapter();
            this.lorsaNorUretimEmri = new LORSANORUretimEmri();
            this.xrLine4 = new XRLine();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel7 = new XRLabel();
            ((ISupportInitialize)(this.lorsaNorUretimEmri)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrLabel9,
                this.xrLabel3,
                this.xrLabel11,
                this.xrLabel12});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "frUretimEmri.aciklama")});
            this.xrLabel9.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(453.8888F, 3.249995F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new SizeF(189.5835F, 18F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "xrLabel9";
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "frUretimEmri.uretimMiktar2Birim", "{0:N2}")});
            this.xrLabel3.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(339.0417F, 3.249995F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new SizeF(114.8471F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "frUretimEmri.uretimMiktar", "{0:N2}")});
            this.xrLabel11.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(224.1946F, 3.249995F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new SizeF(114.8471F, 18F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "xrLabel11";
            // 
            // xrLabel12
            // 
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "frUretimEmri.urunAdi")});
            this.xrLabel12.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 3.249995F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new SizeF(214.1946F, 18F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "xrLabel12";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
                this.xrLabel6,
                this.xrLabel1,
                this.xrLabel17});
            this.TopMargin.HeightF = 104.5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(174.5F, 78.75001F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new SizeF(152.5665F, 17.99999F);
            this.xrLabel6.StylePriority.UseFont = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(11.99999F, 78.75001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new SizeF(149.4415F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "TARIH :";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new Font("Times New Roman", 26F, FontStyle.Bold);
            this.xrLabel17.ForeColor = Color.OrangeRed;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(11.99999F, 21.45834F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.SizeF = new SizeF(626.0001F, 45.08333F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseForeColor = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Uretim Emri";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 26.45833F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.xrLabel8,
                this.xrLabel2,
                this.xrLabel4,
                this.xrLabel5});
            this.ReportHeader.HeightF = 20.83333F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel8.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(453.8888F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new SizeF(189.5835F, 20.83333F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "ACIKLAMA";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel2.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(339.0417F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new SizeF(114.8471F, 20.83333F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "2. BIRIM";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel4.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(224.1946F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new SizeF(114.8471F, 20.83333F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "MIKTAR";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel5.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new SizeF(214.1946F, 20.83333F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "URUN ADI";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(264.3365F, 5.041663F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new SizeF(149.4415F, 18F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "TOPLAMLAR :";
            // 
            // xrLabel14
            // 
            this.xrLabel14.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "frUretimEmri.uretimMiktar")});
            this.xrLabel14.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(413.778F, 5.041663F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new SizeF(114.8471F, 18F);
            this.xrLabel14.StylePriority.UseFont = false;
            xrSummary1.FormatString = "{0:N2}";
            xrSummary1.Running = SummaryRunning.Report;
            this.xrLabel14.Summary = xrSummary1;
            this.xrLabel14.Text = "xrLabel14";
            // 
            // frUretimEmriTableAdapter
            // 
            this.frUretimEmriTableAdapter.ClearBeforeFill = true;
            // 
            // lorsaNorUretimEmri
            // 
            this.lorsaNorUretimEmri.DataSetName = "LORSANORUretimEmri";
            this.lorsaNorUretimEmri.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new SizeF(628F, 5.041677F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
                this.xrLabel7,
                this.xrLabel14,
                this.xrLabel15,
                this.xrLine4});
            this.ReportFooter.HeightF = 39.58333F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "frUretimEmri.uretimMiktar2Birim")});
            this.xrLabel7.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(528.6251F, 5.041663F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new SizeF(114.8471F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            xrSummary2.FormatString = "{0:N2}";
            xrSummary2.Running = SummaryRunning.Report;
            this.xrLabel7.Summary = xrSummary2;
            this.xrLabel7.Text = "xrLabel7";
            // 
            // UretimListesi
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader,
                this.ReportFooter});
            this.DataSource = this.lorsaNorUretimEmri;
            this.Margins = new Margins(100, 100, 104, 26);
            this.Version = "10.2";
            ((ISupportInitialize)(this.lorsaNorUretimEmri)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
