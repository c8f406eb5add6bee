// Replaces DevExpress XtraReports: XtraReport with its bands, labels, lines, data bindings and
// report summaries, laid out onto pages (hundredths of an inch) that the print preview shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum SummaryRunning { None, Group, Page, Report }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember ?? ""; FormatString = formatString ?? ""; }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public new void AddRange(IEnumerable<XRBinding> bindings) { base.AddRange(bindings); }
        public XRBinding this[string propertyName] { get { return this.FirstOrDefault(b => b.PropertyName == propertyName); } }
    }

    public class XRSummary
    {
        public string FormatString { get; set; } = "";
        public SummaryRunning Running { get; set; }
    }

    public class XRControl : Component
    {
        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; } = new SizeF(100, 23);
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public DevExpress.XtraPrinting.TextAlignment TextAlignment { get; set; } = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public bool WordWrap { get; set; } = true;
        public object Tag { get; set; }
        public XRControl Parent { get; internal set; }

        internal virtual void Render(PageDocument doc, float top, ReportRow row)
        {
            if (!Visible) return;
            var b = DataBindings["Text"];
            string text = Text;
            if (b != null) text = row.Format(b.DataMember, b.FormatString);
            if (this is XRLabel l && l.Summary != null && b != null)
            {
                object sum = row.Sum(b.DataMember);
                text = Format(sum, l.Summary.FormatString != "" ? l.Summary.FormatString : b.FormatString);
            }
            var a = TextAlignment.ToString();
            var fmt = new StringFormat
            {
                Alignment = a.EndsWith("Right") ? StringAlignment.Far : a.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Near,
                LineAlignment = a.StartsWith("Middle") ? StringAlignment.Center : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near,
                FormatFlags = WordWrap ? 0 : StringFormatFlags.NoWrap
            };
            doc.Add(new Brick { Text = text, Rect = new RectangleF(LocationFloat.X, top + LocationFloat.Y, SizeF.Width, SizeF.Height), Font = Font ?? DefaultFont, Color = ForeColor, Format = fmt, Borders = Borders });
        }

        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);

        internal static string Format(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, format.Contains("{") ? format : "{0:" + format + "}", value); }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        internal override void Render(PageDocument doc, float top, ReportRow row)
        {
            if (!Visible) return;
            var r = new RectangleF(LocationFloat.X, top + LocationFloat.Y, SizeF.Width, SizeF.Height);
            // a line is drawn as one border of an empty brick through the middle of its box
            if (LineDirection == LineDirection.Vertical) doc.Add(new Brick { Text = "", Rect = new RectangleF(r.X + r.Width / 2, r.Y, 0, r.Height), Borders = BorderSide.Left });
            else doc.Add(new Brick { Text = "", Rect = new RectangleF(r.X, r.Y + r.Height / 2, r.Width, 0), Borders = BorderSide.Top });
        }
    }

    public class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRControl c) { c.Parent = owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRControl> controls) { foreach (var c in controls) Add(c); }
    }

    public abstract class Band : XRControl
    {
        protected Band() { Controls = new XRControlCollection(this); }
        public XRControlCollection Controls { get; private set; }
        public float HeightF { get; set; } = 100;

        internal void RenderBand(PageDocument doc, ReportRow row)
        {
            if (!Visible) return;
            doc.Reserve(HeightF);
            foreach (var c in Controls) c.Render(doc, doc.Y, row);
            doc.Y += HeightF;
        }
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }

    public class BandCollection : List<Band>
    {
        public new void AddRange(IEnumerable<Band> bands) { base.AddRange(bands); }
    }

    /// <summary>The current row of a report's data and the rows a report summary runs over.</summary>
    internal class ReportRow
    {
        readonly IList rows; readonly int index; readonly PropertyDescriptorCollection props;
        public ReportRow(IList rows, int index) { this.rows = rows; this.index = index; props = rows == null ? null : ListBindingHelper.GetListItemProperties(rows); }
        static string Field(string member) { int i = member.LastIndexOf('.'); return i < 0 ? member : member.Substring(i + 1); }
        object Value(int i, string member)
        {
            var p = props?.Find(Field(member), true);
            return p == null || rows == null || i < 0 || i >= rows.Count ? null : p.GetValue(rows[i]);
        }
        public string Format(string member, string format) { return XRControl.Format(Value(index, member), format); }
        public object Sum(string member)
        {
            decimal s = 0;
            if (rows != null) for (int i = 0; i < rows.Count; i++) { object v = Value(i, member); if (v != null && !(v is DBNull)) try { s += Convert.ToDecimal(v); } catch (Exception) { } }
            return s;
        }
    }

    public class DetailReportBand : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public int Level { get; set; }

        internal void RenderReport(PageDocument doc, object parentSource, string parentMember)
        {
            if (!Visible) return;
            var rows = XtraReport.Rows(DataSource ?? parentSource, DataSource != null ? DataMember : (DataMember != "" ? DataMember : parentMember));
            XtraReport.RenderBands(doc, Bands, rows);
        }
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public FieldType FieldType { get; set; }
        public string Expression { get; set; }
    }
    public class CalculatedFieldCollection : List<CalculatedField>
    {
        public new void AddRange(IEnumerable<CalculatedField> fields) { base.AddRange(fields); }
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Condition { get; set; }
    }
    public class FormattingRuleSheet : List<FormattingRule>
    {
        public new void AddRange(IEnumerable<FormattingRule> rules) { base.AddRange(rules); }
    }

    public class XtraReport : Component, ISupportInitialize
    {
        internal PageDocument Document;

        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public void BeginInit() { }
        public void EndInit() { }

        internal static IList Rows(object dataSource, string member)
        {
            if (dataSource == null) return null;
            string m = member ?? "";
            // "table.field" members name the table first; a table given directly needs no member
            if (dataSource is System.Data.DataTable) m = "";
            try { return ListBindingHelper.GetList(dataSource, m) as IList; }
            catch (ArgumentException) { return ListBindingHelper.GetList(dataSource, "") as IList; }
        }

        internal static void RenderBands(PageDocument doc, IEnumerable<Band> bands, IList rows)
        {
            var all = bands.ToList();
            var none = new ReportRow(rows, -1);
            foreach (var b in all.OfType<ReportHeaderBand>()) b.RenderBand(doc, none);
            foreach (var b in all.OfType<PageHeaderBand>()) b.RenderBand(doc, none);
            var detail = all.OfType<DetailBand>().ToList();
            int n = rows == null ? (detail.Count > 0 ? 1 : 0) : rows.Count;
            for (int i = 0; i < n; i++) foreach (var b in detail) b.RenderBand(doc, new ReportRow(rows, i));
            foreach (var d in all.OfType<DetailReportBand>().OrderBy(d => d.Level)) d.RenderReport(doc, null, null);
            foreach (var b in all.OfType<ReportFooterBand>()) b.RenderBand(doc, none);
        }

        /// <summary>Lays the bands out on pages: top margin, headers, one detail band per data row, detail reports, footers, bottom margin.</summary>
        public void CreateDocument()
        {
            var m = Margins ?? new Margins(100, 100, 100, 100);
            Document = new PageDocument(new SizeF((Landscape ? PageHeight : PageWidth) - m.Left - m.Right, (Landscape ? PageWidth : PageHeight) - m.Top - m.Bottom));
            var rows = Rows(DataSource, DataMember);
            var none = new ReportRow(rows, -1);
            foreach (var b in Bands.OfType<TopMarginBand>()) b.RenderBand(Document, none);
            RenderBands(Document, Bands.Where(b => !(b is DetailReportBand)), rows);
            foreach (var d in Bands.OfType<DetailReportBand>().OrderBy(d => d.Level)) d.RenderReport(Document, DataSource, DataMember);
            foreach (var b in Bands.OfType<BottomMarginBand>()) b.RenderBand(Document, none);
        }

        public void ShowPreview()
        {
            CreateDocument();
            Document.Output(PaperKind, Landscape, new Margins(0, 0, 0, 0), null, true, GetType().Name);
        }

        public void ShowPreviewDialog() { ShowPreview(); }

        /// <summary>Writes the laid-out pages to a PDF file.</summary>
        public void ExportToPdf(string path) { CreateDocument(); TableExport.WritePdf(Document, Landscape, path); }

        public void Print() { Print(null); }
        public void Print(string printerName)
        {
            CreateDocument();
            Document.Output(PaperKind, Landscape, new Margins(0, 0, 0, 0), printerName, false, GetType().Name);
        }

        /// <summary>Report layout files (.repx) are not read by this replacement.</summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            throw new NotSupportedException("Report layout files (" + path + ") cannot be loaded: the report designer is not part of this build.");
        }

        /// <summary>The end-user report designer is not part of this replacement.</summary>
        public void ShowDesignerDialog()
        {
            MessageBox.Show("The report designer is not available in this build.", GetType().Name);
        }
    }

    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;
        public ReportPrintTool(XtraReport report) { this.report = report; }
        public void Print() { report.Print(); }
        public void Print(string printerName) { report.Print(printerName); }
        public void ShowPreview() { report.ShowPreview(); }
        public void ShowPreviewDialog() { report.ShowPreview(); }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraReports.Native { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraReports.Parameters { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraReports.UserDesigner { internal static class NamespaceOfDxGrid { } }
