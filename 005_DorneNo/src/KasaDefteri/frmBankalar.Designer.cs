using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DorneNo
{
    public partial class frmBankalar
    {
        private FlowLayoutPanel panelDugmeler;
        private SimpleButton btnAc, btnYenile;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private void InitializeComponent()
        {
            panelDugmeler = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            btnAc = new SimpleButton { Text = "Hareketler", Width = 100, Height = 28 };
            btnYenile = new SimpleButton { Text = "Yenile", Width = 100, Height = 28 };
            btnAc.Click += new System.EventHandler(ac_Click);
            btnYenile.Click += (s, e) => Yenile();
            panelDugmeler.Controls.AddRange(new Control[] { btnAc, btnYenile });
            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.Columns.Add(new GridColumn { FieldName = "ID", Name = "colID" });
            gridView1.Columns.Add(new GridColumn { FieldName = "bankaAdi", Caption = "Banka", Name = "colbankaAdi", Visible = true, VisibleIndex = 0 });
            gridView1.Columns.Add(new GridColumn { FieldName = "hesapNo", Caption = "Hesap No", Name = "colhesapNo", Visible = true, VisibleIndex = 1 });
            gridView1.Columns.Add(new GridColumn { FieldName = "bakiye", Caption = "Bakiye", Name = "colbakiye", Visible = true, VisibleIndex = 2 });
            gridView1.DoubleClick += new System.EventHandler(ac_Click);
            gridControl1.MainView = gridView1;
            ClientSize = new Size(560, 420);
            Controls.Add(gridControl1);
            Controls.Add(panelDugmeler);
            Text = "Banka İşlemleri";
            Load += new System.EventHandler(frmBankalar_Load);
        }
    }
}
