// Replaces DevExpress XtraPrinting export: writes a grid's or pivot grid's table to .xls (NPOI) and .pdf (PDFsharp).
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    internal static class TableExport
    {
        public static void ToXls(TableContent t, string path)
        {
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet1");
            var bold = wb.CreateCellStyle();
            var f = wb.CreateFont(); f.IsBold = true; bold.SetFont(f);
            var head = sheet.CreateRow(0);
            for (int i = 0; i < t.Headers.Count; i++) { var c = head.CreateCell(i); c.SetCellValue(t.Headers[i]); c.CellStyle = bold; }
            int r = 1;
            for (int k = 0; k < t.Rows.Count; k++, r++)
            {
                var row = sheet.CreateRow(r);
                for (int i = 0; i < t.Headers.Count; i++)
                {
                    object v = t.Rows[k][i];
                    var c = row.CreateCell(i);
                    if (v is DateTime d) c.SetCellValue(t.RowTexts[k][i]);
                    else if (v is IConvertible && !(v is string) && !(v is bool) && !(v is DBNull)) { try { c.SetCellValue(Convert.ToDouble(v)); } catch (Exception) { c.SetCellValue(t.RowTexts[k][i]); } }
                    else c.SetCellValue(t.RowTexts[k][i]);
                }
            }
            if (t.Footer != null)
            {
                var row = sheet.CreateRow(r);
                for (int i = 0; i < t.Footer.Length; i++) { var c = row.CreateCell(i); c.SetCellValue(t.Footer[i]); c.CellStyle = bold; }
            }
            using (var fs = File.Create(path)) wb.Write(fs);
        }

        public static void ToPdf(TableContent t, string path)
        {
            var page0 = PageDocument.ContentSize(System.Drawing.Printing.PaperKind.A4, t.Headers.Count > 8, null);
            var doc = new PageDocument(page0);
            t.WriteTo(doc);
            WritePdf(doc, t.Headers.Count > 8, path);
        }

        /// <summary>Writes the pages' texts and cell borders to a PDF file (A4, one inch margins).</summary>
        internal static void WritePdf(PageDocument doc, bool landscape, string path)
        {
            SystemFonts.Install();
            var pdf = new PdfDocument();
            foreach (var bricks in doc.Pages)
            {
                var page = pdf.AddPage();
                page.Size = PdfSharp.PageSize.A4;
                page.Orientation = landscape ? PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait;
                using (var g = XGraphics.FromPdfPage(page))
                {
                    // page units are hundredths of an inch; PDF points are 1/72 inch
                    double k = 0.72, margin = 72;
                    foreach (var b in bricks)
                    {
                        var font = new XFont("DejaVu Sans", (b.Font?.SizeInPoints ?? 8.25f) * 0.9, b.Font != null && b.Font.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                        var rect = new XRect(margin + b.Rect.X * k, margin + b.Rect.Y * k, b.Rect.Width * k, b.Rect.Height * k);
                        var fmt = new XStringFormat { LineAlignment = XLineAlignment.Center,
                            Alignment = b.Format?.Alignment == System.Drawing.StringAlignment.Far ? XStringAlignment.Far : b.Format?.Alignment == System.Drawing.StringAlignment.Center ? XStringAlignment.Center : XStringAlignment.Near };
                        var c = b.Color.IsEmpty ? System.Drawing.Color.Black : b.Color;
                        g.DrawString(b.Text ?? "", font, new XSolidBrush(XColor.FromArgb(c.A, c.R, c.G, c.B)), new XRect(rect.X + 2, rect.Y, Math.Max(rect.Width - 4, 1), rect.Height), fmt);
                        if ((b.Borders & BorderSide.All) == BorderSide.All) g.DrawRectangle(XPens.Gray, rect);
                    }
                }
            }
            pdf.Save(path);
        }

        /// <summary>Gives PDFsharp the DejaVu Sans faces of the system (they carry the Turkish letters).</summary>
        class SystemFonts : IFontResolver
        {
            static bool installed;
            public static void Install()
            {
                if (installed) return;
                installed = true;
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new SystemFonts();
            }
            static readonly string[] dirs = { "/usr/share/fonts/truetype/dejavu", "/usr/share/fonts/TTF", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) };
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) { return new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans"); }
            public byte[] GetFont(string faceName)
            {
                foreach (var d in dirs)
                {
                    if (string.IsNullOrEmpty(d)) continue;
                    var p = Path.Combine(d, faceName + ".ttf");
                    if (File.Exists(p)) return File.ReadAllBytes(p);
                    p = Path.Combine(d, faceName == "DejaVuSans-Bold" ? "arialbd.ttf" : "arial.ttf");
                    if (File.Exists(p)) return File.ReadAllBytes(p);
                }
                throw new FileNotFoundException("no font file for " + faceName);
            }
        }
    }
}
