using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo
{
    // The layout the production, personnel and depot menu forms share: a strip of filters and
    // buttons on top, one grid below, and a printout of a table (title, column captions, one line
    // per row, totals of the numeric columns).
    internal static class MenuFormu
    {
        public static FlowLayoutPanel Ust(Form f)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 38, Padding = new Padding(4), WrapContents = false };
            f.Controls.Add(p);
            return p;
        }

        public static GridView Izgara(Form f)
        {
            GridControl g = new GridControl { Dock = DockStyle.Fill };
            GridView v = new GridView(g);
            g.MainView = v;
            f.Controls.Add(g);
            g.BringToFront();
            return v;
        }

        public static void Doldur(GridView v, DataTable dt)
        {
            v.Columns.Clear();
            v.GridControl.DataSource = dt;
        }

        public static SimpleButton Dugme(Control ust, string yazi, EventHandler tik)
        {
            SimpleButton b = new SimpleButton { Text = yazi, Size = new Size(95, 26) };
            b.Click += tik;
            ust.Controls.Add(b);
            return b;
        }

        public static T Alan<T>(Control ust, string etiket, T editor, int genislik) where T : Control
        {
            ust.Controls.Add(new LabelControl { Text = etiket, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            editor.Width = genislik;
            ust.Controls.Add(editor);
            return editor;
        }

        public static DateEdit Tarih(Control ust, string etiket, DateTime d)
        {
            return Alan(ust, etiket, new DateEdit { EditValue = d.Date }, 110);
        }

        public static DateTime Gun(DateEdit d)
        {
            return Convert.ToDateTime(d.EditValue).Date;
        }

        // Writes a definition grid's edits back to its table: new rows inserted, changed rows updated
        // and removed rows deleted by their key; the table then holds the saved state.
        public static void TabloKaydet(DataTable dt, BaglantiTipi tip, string tablo, string anahtar, params string[] kolonlar)
        {
            foreach (DataRow r in dt.Rows)
            {
                List<SqlParameter> p = new List<SqlParameter>();
                if (r.RowState == DataRowState.Deleted)
                {
                    Genel.baglanti.Kaydet(tip, "DELETE FROM " + tablo + " WHERE " + anahtar + " = @k", new SqlParameter[] { new SqlParameter("@k", r[anahtar, DataRowVersion.Original]) }, false);
                    continue;
                }
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                for (int i = 0; i < kolonlar.Length; i++) p.Add(new SqlParameter("@p" + i, r[kolonlar[i]] ?? DBNull.Value));
                if (r.RowState == DataRowState.Added)
                    Genel.baglanti.Kaydet(tip, "INSERT INTO " + tablo + "(" + string.Join(", ", kolonlar) + ") VALUES(" + string.Join(", ", kolonlar.Select((k, i) => "@p" + i)) + ")", p.ToArray(), false);
                else
                {
                    p.Add(new SqlParameter("@k", r[anahtar]));
                    Genel.baglanti.Kaydet(tip, "UPDATE " + tablo + " SET " + string.Join(", ", kolonlar.Select((k, i) => k + " = @p" + i)) + " WHERE " + anahtar + " = @k", p.ToArray(), false);
                }
            }
            dt.AcceptChanges();
        }

        // alanlar: "field:Caption" (or just "field"), laid out left to right over the page width
        public static void Tablo(XtraReport r, string baslik, object veri, params string[] alanlar)
        {
            ReportHeaderBand ust = new ReportHeaderBand { HeightF = 40 };
            ust.Controls.Add(new XRLabel { Text = baslik, SizeF = new SizeF(650, 30), Font = new Font("Tahoma", 12, FontStyle.Bold) });
            PageHeaderBand baslikBandi = new PageHeaderBand { HeightF = 25 };
            DetailBand detay = new DetailBand { HeightF = 22 };
            ReportFooterBand alt = new ReportFooterBand { HeightF = 25 };
            DataTable dt = veri as DataTable;
            float w = 650f / Math.Max(1, alanlar.Length), x = 0;
            foreach (string a in alanlar)
            {
                string[] p = a.Split(':');
                string alan = p[0], yazi = p.Length > 1 ? p[1] : p[0];
                bool sayi = dt != null && dt.Columns.Contains(alan) && (dt.Columns[alan].DataType == typeof(decimal) || dt.Columns[alan].DataType == typeof(double));
                baslikBandi.Controls.Add(new XRLabel { Text = yazi, LocationFloat = new DevExpress.Utils.PointFloat(x, 0), SizeF = new SizeF(w, 22), Font = new Font("Tahoma", 8, FontStyle.Bold) });
                XRLabel l = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, 0), SizeF = new SizeF(w, 20) };
                l.DataBindings.Add(new XRBinding("Text", null, alan, sayi ? "{0:N2}" : ""));
                detay.Controls.Add(l);
                if (sayi)
                {
                    XRLabel t = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, 0), SizeF = new SizeF(w, 20), Summary = new XRSummary { FormatString = "{0:N2}" } };
                    t.DataBindings.Add(new XRBinding("Text", null, alan, "{0:N2}"));
                    alt.Controls.Add(t);
                }
                x += w;
            }
            r.Bands.AddRange(new Band[] { ust, baslikBandi, detay, alt });
            r.DataSource = veri;
        }
    }
}
