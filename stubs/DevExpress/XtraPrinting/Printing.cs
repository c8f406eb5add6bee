// Replaces DevExpress XtraPrinting: PrintingSystem, PrintableComponentLink, page header/footer areas
// and brick graphics, over a small page model that its own preview window shows and System.Drawing.Printing prints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    [Flags] public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum BrickAlignment { None, Near, Center, Far }
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public int Left, Right, Top, Bottom;
        public float Dpi;
    }

    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment) { Value = new StringFormat { Alignment = alignment, LineAlignment = StringAlignment.Center }; }
        internal StringFormat Value { get; private set; }
    }

    /// <summary>One text drawn on a page, at a place in page units (hundredths of an inch).</summary>
    internal class Brick
    {
        public string Text; public RectangleF Rect; public Font Font; public Color Color; public StringFormat Format; public BorderSide Borders;
    }

    /// <summary>Pages of bricks, filled top to bottom; a block that does not fit starts a new page.</summary>
    internal class PageDocument
    {
        public readonly List<List<Brick>> Pages = new List<List<Brick>> { new List<Brick>() };
        public SizeF PageSize; public float Y;
        public PageDocument(SizeF contentSize) { PageSize = contentSize; }
        public void Reserve(float height) { if (Y + height > PageSize.Height && Y > 0) { Pages.Add(new List<Brick>()); Y = 0; } }
        public void Add(Brick b) { Pages[Pages.Count - 1].Add(b); }
        public IEnumerable<string> Texts() { foreach (var p in Pages) foreach (var b in p) yield return b.Text; }

        /// <summary>Adds one line of cells across the page width, with widths in proportion to weights.</summary>
        public void AddRow(IList<string> cells, IList<float> weights, Font font, bool rightNumbers, BorderSide borders)
        {
            float h = font.GetHeight() * 1.4f + 4;
            Reserve(h);
            float total = 0; foreach (var w in weights) total += w;
            float x = 0;
            for (int i = 0; i < cells.Count; i++)
            {
                float w = total <= 0 ? 0 : PageSize.Width * weights[i] / total;
                decimal d;
                bool num = rightNumbers && decimal.TryParse(cells[i], out d);
                Add(new Brick { Text = cells[i] ?? "", Rect = new RectangleF(x, Y, w, h), Font = font, Color = Color.Black, Borders = borders,
                    Format = new StringFormat { Alignment = num ? StringAlignment.Far : StringAlignment.Near, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter } });
                x += w;
            }
            Y += h;
        }

        public void Draw(Graphics g, int page, PointF origin)
        {
            if (page < 0 || page >= Pages.Count) return;
            foreach (var b in Pages[page])
            {
                var r = new RectangleF(b.Rect.X + origin.X, b.Rect.Y + origin.Y, b.Rect.Width, b.Rect.Height);
                using (var br = new SolidBrush(b.Color.IsEmpty ? Color.Black : b.Color))
                    g.DrawString(b.Text ?? "", b.Font ?? SystemFonts.DefaultFont, br, r, b.Format ?? StringFormat.GenericDefault);
                if (b.Borders != BorderSide.None)
                {
                    if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom);
                    if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Top);
                    if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(Pens.Black, r.Right, r.Top, r.Right, r.Bottom);
                    if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
                }
            }
        }

        /// <summary>Shows the pages in the preview window (no printer needed), or prints them to the named printer.</summary>
        public void Output(PaperKind paperKind, bool landscape, Margins margins, string printerName, bool preview, string title)
        {
            if (preview)
            {
                using (var f = new Preview.PrintPreviewFormEx(this, margins, title, () => Output(paperKind, landscape, margins, printerName, false, title))) f.ShowDialog();
                return;
            }
            var pd = new PrintDocument { DocumentName = title ?? "" };
            if (printerName != null) pd.PrinterSettings.PrinterName = printerName;
            pd.DefaultPageSettings.Landscape = landscape;
            if (margins != null) pd.DefaultPageSettings.Margins = margins;
            // (a machine without printers has no paper sizes to pick from: the default page is kept)
            if (PrinterSettings.InstalledPrinters.Count > 0)
                foreach (PaperSize ps in pd.PrinterSettings.PaperSizes) if (ps.Kind == paperKind) { pd.DefaultPageSettings.PaperSize = ps; break; }
            int page = 0;
            pd.BeginPrint += (s, e) => page = 0;
            pd.PrintPage += (s, e) => { Draw(e.Graphics, page, new PointF(e.MarginBounds.Left, e.MarginBounds.Top)); page++; e.HasMorePages = page < Pages.Count; };
            pd.Print();
        }

        public static SizeF ContentSize(PaperKind kind, bool landscape, Margins m)
        {
            // Page sizes in hundredths of an inch; A4 unless the kind is Letter.
            SizeF s = kind == PaperKind.Letter ? new SizeF(850, 1100) : new SizeF(827, 1169);
            if (landscape) s = new SizeF(s.Height, s.Width);
            m = m ?? new Margins(100, 100, 100, 100);
            return new SizeF(s.Width - m.Left - m.Right, s.Height - m.Top - m.Bottom);
        }
    }

    /// <summary>Records what a CreateArea handler draws into the document.</summary>
    public class BrickGraphics
    {
        readonly PageDocument doc;
        readonly float top;
        internal BrickGraphics(PageDocument doc) { this.doc = doc; top = doc.Y; }
        public SizeF ClientPageSize { get { return new SizeF(doc.PageSize.Width, doc.PageSize.Height); } }
        public Font Font { get; set; } = new Font("Tahoma", 8.25f);
        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat(StringAlignment.Near);
        internal float Bottom { get; private set; }
        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            doc.Add(new Brick { Text = text, Color = foreColor, Rect = new RectangleF(rect.X, top + rect.Y, rect.Width, rect.Height), Font = Font, Format = StringFormat.Value, Borders = sides });
            Bottom = Math.Max(Bottom, rect.Bottom);
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        internal CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; private set; }
    }
    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class PageHeaderArea
    {
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment) { Content = content ?? new string[0]; Font = font; LineAlignment = lineAlignment; }
        public string[] Content { get; private set; }
        public Font Font { get; private set; }
        public BrickAlignment LineAlignment { get; private set; }
    }

    public class PageFooterArea : PageHeaderArea
    {
        public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer) { Header = header; Footer = footer; }
        public PageHeaderArea Header { get; private set; }
        public PageFooterArea Footer { get; private set; }
    }

    public class LinkCollection : List<object>
    {
        public new void AddRange(IEnumerable<object> links) { base.AddRange(links); }
    }

    public class LinkImageCollection : ISupportInitialize
    {
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PrintingSystem : Component, ISupportInitialize
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) : this() { container?.Add(this); }
        public LinkCollection Links { get; } = new LinkCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Prints a GridControl (its visible columns, rows and footer) or a PivotGridControl (its cells).</summary>
    public class PrintableComponentLink : Component, ISupportInitialize
    {
        internal PageDocument Document;

        public PrintableComponentLink() { }
        public PrintableComponentLink(IContainer container) : this() { container?.Add(this); }

        public IComponent Component { get; set; }
        public PrintingSystem PrintingSystem { get; set; }
        public PrintingSystem PrintingSystemBase { get { return PrintingSystem; } set { PrintingSystem = value; } }
        public LinkImageCollection ImageCollection { get; } = new LinkImageCollection();
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public PageHeaderFooter PageHeaderFooter { get; set; }
        public event CreateAreaEventHandler CreateReportHeaderArea;
        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateReportFooterArea;
        public void BeginInit() { }
        public void EndInit() { }

        void Area(CreateAreaEventHandler handler)
        {
            if (handler == null) return;
            var g = new BrickGraphics(Document);
            handler(this, new CreateAreaEventArgs(g));
            Document.Y += g.Bottom;
        }

        void HeaderFooter(PageHeaderArea area)
        {
            if (area == null || area.Content.Length == 0) return;
            var font = area.Font ?? new Font("Tahoma", 8.25f);
            var cells = new List<string>(); var weights = new List<float>();
            foreach (var s in area.Content) { cells.Add(s.Replace("[Date Printed]", DateTime.Now.ToShortDateString()).Replace("[Time Printed]", DateTime.Now.ToShortTimeString())); weights.Add(1); }
            Document.AddRow(cells, weights, font, false, BorderSide.None);
        }

        public void CreateDocument()
        {
            Document = new PageDocument(PageDocument.ContentSize(PaperKind, Landscape, Margins));
            HeaderFooter(PageHeaderFooter?.Header);
            Area(CreateMarginalHeaderArea);
            Area(CreateReportHeaderArea);
            var table = TableContent.Of(Component);
            if (table != null) table.WriteTo(Document);
            Area(CreateReportFooterArea);
            HeaderFooter(PageHeaderFooter?.Footer);
        }

        public void ShowPreview()
        {
            if (Document == null) CreateDocument();
            Document.Output(PaperKind, Landscape, Margins, null, true, (Component as Control)?.FindForm()?.Text);
        }

        public void Print(string printerName)
        {
            if (Document == null) CreateDocument();
            Document.Output(PaperKind, Landscape, Margins, printerName, false, null);
        }
    }

    /// <summary>The text table of a grid or pivot grid: captions, rows and a footer line; used to print and export.</summary>
    internal class TableContent
    {
        public List<string> Headers = new List<string>();
        public List<float> Widths = new List<float>();
        public List<object[]> Rows = new List<object[]>();
        public List<string[]> RowTexts = new List<string[]>();
        public string[] Footer;

        public static TableContent Of(object component)
        {
            if (component is DevExpress.XtraGrid.GridControl gc && gc.MainView is DevExpress.XtraGrid.Views.Base.ColumnView cv) return cv.Table(true);
            if (component is DevExpress.XtraPivotGrid.PivotGridControl pg) return pg.Table();
            return null;
        }

        public void WriteTo(PageDocument doc)
        {
            var bold = new Font("Tahoma", 8.25f, FontStyle.Bold);
            var font = new Font("Tahoma", 8.25f);
            doc.AddRow(Headers, Widths, bold, false, BorderSide.All);
            foreach (var r in RowTexts) doc.AddRow(r, Widths, font, true, BorderSide.All);
            if (Footer != null) doc.AddRow(Footer, Widths, bold, true, BorderSide.None);
        }
    }
}

namespace DevExpress.XtraPrinting.Native { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>
    /// The preview window: each page drawn onto a page image as it is drawn for printing (so no
    /// printer is needed to see it); "Yazdır" sends the pages to the printer.
    /// </summary>
    public class PrintPreviewFormEx : Form
    {
        /// <summary>The pages shown, with their texts.</summary>
        internal readonly PageDocument Document;

        internal PrintPreviewFormEx(PageDocument doc, Margins margins, string title, Action print)
        {
            Document = doc;
            Text = title ?? ""; Width = 900; Height = 700; StartPosition = FormStartPosition.CenterScreen;
            var m = margins ?? new Margins(0, 0, 0, 0);
            var sayfalar = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            for (int i = 0; i < doc.Pages.Count; i++)
            {
                // one pixel a hundredth of an inch, the unit the pages are laid out in
                var sayfa = new Bitmap(Math.Max(1, (int)(doc.PageSize.Width + m.Left + m.Right)), Math.Max(1, (int)(doc.PageSize.Height + m.Top + m.Bottom)));
                sayfa.SetResolution(100, 100);
                using (var g = Graphics.FromImage(sayfa)) { g.Clear(Color.White); g.PageUnit = GraphicsUnit.Pixel; doc.Draw(g, i, new PointF(m.Left, m.Top)); }
                sayfalar.Controls.Add(new PictureBox { Image = sayfa, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
            }
            var bar = new ToolStrip();
            bar.Items.Add("Yazdır", null, (s, e) =>
            {
                try { print(); }
                catch (InvalidPrinterException) { MessageBox.Show("Yüklü yazıcı bulunamadı.", Text); }
            });
            bar.Items.Add(new ToolStripLabel(doc.Pages.Count + " sayfa"));
            Controls.Add(sayfalar);
            Controls.Add(bar);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var p in Controls.OfType<FlowLayoutPanel>().SelectMany(s => s.Controls.OfType<PictureBox>())) p.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.Printing { internal static class NamespaceOfDxGrid { } }
