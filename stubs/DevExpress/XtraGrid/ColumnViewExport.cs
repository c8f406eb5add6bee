// Replaces DevExpress XtraGrid: printing and export of a view (its visible columns, rows and footer).
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Printing;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>The visible columns' captions, the rows' values and display texts, and the footer summaries.</summary>
        internal TableContent Table(bool forPrint)
        {
            var t = new TableContent();
            var cols = OrderedVisible().ToList();
            foreach (var c in cols) { t.Headers.Add(c.GetCaption()); t.Widths.Add(System.Math.Max(c.Width, 10)); }
            for (int h = 0; h < RowCount; h++)
            {
                if (forPrint && BeforePrintRow != null)
                {
                    var e = new CancelPrintRowEventArgs(h);
                    BeforePrintRow(this, e);
                    if (e.Cancel) continue;
                }
                t.Rows.Add(cols.Select(c => GetRowCellValue(h, c)).ToArray());
                t.RowTexts.Add(cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            }
            if (ShowFooter && cols.Any(c => c.SummaryItem.SummaryType != SummaryItemType.None))
                t.Footer = cols.Select(c => c.SummaryText).ToArray();
            return t;
        }

        public void ExportToXls(string filePath) { TableExport.ToXls(Table(false), filePath); }
        public void ExportToPdf(string filePath) { TableExport.ToPdf(Table(false), filePath); }
    }
}
