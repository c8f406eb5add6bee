using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DorneNo
{
    public partial class frmHesapBaglama
    {
        private FlowLayoutPanel panelDugmeler;
        private SimpleButton btnBagla, btnYenile;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private void InitializeComponent()
        {
            panelDugmeler = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            btnBagla = new SimpleButton { Text = "Hesabı Bağla", Width = 120, Height = 28 };
            btnYenile = new SimpleButton { Text = "Yenile", Width = 100, Height = 28 };
            btnBagla.Click += new System.EventHandler(btnBagla_Click);
            btnYenile.Click += (s, e) => Listele();
            panelDugmeler.Controls.AddRange(new Control[] { btnBagla, btnYenile });
            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowFooter = true;
            string[,] kolonlar = {
                { "dagitimBirimi", "Dağıtım Birimi" }, { "satis", "Satış" }, { "iade", "İade" }, { "tahsilat", "Nakit Tahsilat" }, { "cek", "Çek" },
                { "krediKarti", "Kredi Kartı" }, { "gider", "Gider" }, { "kapanis", "Kasa Kapanış" } };
            for (int i = 0; i < kolonlar.GetLength(0); i++)
                gridView1.Columns.Add(new GridColumn { FieldName = kolonlar[i, 0], Caption = kolonlar[i, 1], Name = "col" + kolonlar[i, 0], Visible = true, VisibleIndex = i });
            gridControl1.MainView = gridView1;
            ClientSize = new Size(860, 460);
            Controls.Add(gridControl1);
            Controls.Add(panelDugmeler);
            Text = "Hesap Bağlama";
            Load += new System.EventHandler(frmHesapBaglama_Load);
        }
    }
}
