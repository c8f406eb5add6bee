using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DorneNo.Tanimlamalar
{
    public partial class frmBayiFirinFabrikaListesi
    {
        private FlowLayoutPanel panelDugmeler;
        private SimpleButton btnYeni, btnYenile;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DorneNo.FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;

        private void InitializeComponent()
        {
            fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter { ClearBeforeFill = true };
            panelDugmeler = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            btnYeni = new SimpleButton { Text = "Yeni", Width = 100, Height = 28 };
            btnYenile = new SimpleButton { Text = "Yenile", Width = 100, Height = 28 };
            btnYeni.Click += new System.EventHandler(btnYeni_Click);
            btnYenile.Click += (s, e) => Yenile();
            panelDugmeler.Controls.AddRange(new Control[] { btnYeni, btnYenile });
            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            string[,] kolonlar = {
                { "firinBayi", "Adı" }, { "unvan", "Ünvan" }, { "dagitimBirimi", "Dağıtım Birimi" }, { "vergiDairesi", "Vergi Dairesi" },
                { "vergiNumarasi", "Vergi No" }, { "tcKimlikNumarasi", "TC Kimlik No" }, { "subeKodu", "Şube" }, { "aktifPasif", "Aktif" } };
            gridView1.Columns.Add(new GridColumn { FieldName = "ID", Name = "colID" });
            for (int i = 0; i < kolonlar.GetLength(0); i++)
                gridView1.Columns.Add(new GridColumn { FieldName = kolonlar[i, 0], Caption = kolonlar[i, 1], Name = "col" + kolonlar[i, 0], Visible = true, VisibleIndex = i });
            gridView1.DoubleClick += new System.EventHandler(gridView1_DoubleClick);
            gridControl1.MainView = gridView1;
            gridControl1.DataSource = fKMBayiMasterDataSet;
            gridControl1.DataMember = "frBayiFirinFabrika";
            ClientSize = new Size(860, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelDugmeler);
            Load += new System.EventHandler(frmBayiFirinFabrikaListesi_Load);
        }
    }
}
