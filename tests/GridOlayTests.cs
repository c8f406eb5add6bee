using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Tests
{
    // Events of the grid replacement that forms wire in their designer parts.
    public class GridOlayTests
    {
        // A column's filter set (or the view's filter string) filters the rows and raises
        // ColumnFilterChanged, as KioskTezgahSatis' product grid expects.
        [Fact]
        public void SettingAColumnFilterFiltersAndRaisesColumnFilterChanged()
        {
            var t = new DataTable();
            t.Columns.Add("urunAdi", typeof(string));
            t.Rows.Add("Ekmek");
            t.Rows.Add("Simit");
            using (var f = new Form())
            {
                var grid = new GridControl { Dock = DockStyle.Fill };
                var v = new GridView();
                grid.MainView = v;
                grid.ViewCollection.Add(v);
                v.GridControl = grid;
                var c = new GridColumn { FieldName = "urunAdi", Visible = true };
                v.Columns.Add(c);
                grid.DataSource = t;
                f.Controls.Add(grid);
                f.Show();
                Application.DoEvents();
                int kac = 0;
                v.ColumnFilterChanged += (s, e) => kac++;
                c.FilterInfo = new ColumnFilterInfo("[urunAdi] = 'Simit'");
                Assert.Equal(1, kac);
                Assert.Equal(1, v.RowCount);
                v.ActiveFilterString = "";
                Assert.Equal(2, kac);
            }
        }
    }
}
