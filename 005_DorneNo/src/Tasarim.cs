// The small helpers the designer parts written for the build share (their forms' designer files
// were not among the sources): each sets on a control what a designer would write out for it.
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace DorneNo
{
    internal static class Tasarim
    {
        /// <summary>
        /// Column c of view v over field alan; ad, when given, names it.
        /// </summary>
        public static void Kolon(GridView v, GridColumn c, string ad, string alan, string baslik, bool gorunur, bool duzenlenir, int genislik = 80)
        {
            if (ad != null) c.Name = ad;
            c.FieldName = alan;
            c.Caption = baslik;
            c.OptionsColumn.AllowEdit = duzenlenir;
            c.Width = genislik;
            v.Columns.Add(c);
            c.VisibleIndex = gorunur ? v.Columns.Count : -1;
            c.Visible = gorunur;
        }

        /// <summary>
        /// Amount columns: shown as numbers with two decimals.
        /// </summary>
        public static void Tutarlar(params GridColumn[] kolonlar) { Sayilar("n2", kolonlar); }

        /// <summary>
        /// Quantity columns: shown as numbers with three decimals.
        /// </summary>
        public static void Miktarlar(params GridColumn[] kolonlar) { Sayilar("N3", kolonlar); }

        static void Sayilar(string bicim, GridColumn[] kolonlar)
        {
            foreach (GridColumn c in kolonlar)
            {
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = bicim;
            }
        }

        /// <summary>
        /// Columns summed in the view's footer.
        /// </summary>
        public static void Toplam(params GridColumn[] kolonlar)
        {
            foreach (GridColumn c in kolonlar)
            {
                c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                c.SummaryItem.DisplayFormat = "{0:n2}";
            }
        }

        /// <summary>
        /// Item oge of bar manager m; ad, when given, names it; isle, when given, handles its click.
        /// </summary>
        public static void Oge(BarManager m, BarItem oge, string ad, string baslik, ItemClickEventHandler isle = null)
        {
            if (ad != null) oge.Name = ad;
            oge.Caption = baslik;
            oge.Id = m.Items.Count;
            m.Items.Add(oge);
            if (isle != null) oge.ItemClick += isle;
        }

        /// <summary>
        /// Sub menu alt of bar manager m holding the items ogeler.
        /// </summary>
        public static void AltMenu(BarManager m, BarSubItem alt, string ad, string baslik, params BarItem[] ogeler)
        {
            Oge(m, alt, ad, baslik);
            foreach (BarItem o in ogeler) alt.LinksPersistInfo.Add(new LinkPersistInfo(o));
        }

        public static void Etiket(Control kap, Control l, string ad, string baslik, int x, int y)
        {
            l.Name = ad;
            l.Text = baslik;
            l.Location = new System.Drawing.Point(x, y);
            l.AutoSize = true;
            kap.Controls.Add(l);
        }

        /// <summary>
        /// A text button on tool strip t.
        /// </summary>
        public static void Dugme(ToolStrip t, ToolStripButton b, string ad, string baslik)
        {
            b.Name = ad;
            b.Text = baslik;
            b.DisplayStyle = ToolStripItemDisplayStyle.Text;
            t.Items.Add(b);
        }

        public static void Dugme(Control kap, Control b, string ad, string baslik, int x, int y, int genislik)
        {
            b.Name = ad;
            b.Text = baslik;
            b.SetBounds(x, y, genislik, 25);
            kap.Controls.Add(b);
        }

        public static void Yerlestir(Control kap, Control k, string ad, int x, int y, int genislik)
        {
            k.Name = ad;
            k.SetBounds(x, y, genislik, 22);
            kap.Controls.Add(k);
        }
    }
}
