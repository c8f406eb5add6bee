using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DorneNo
{
    public partial class KasaDefteriFormu
    {
        protected FlowLayoutPanel panelDugmeler;
        protected SimpleButton btnKaydet, btnSil, btnAcilis, btnKapanis;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected LabelControl labelToplam;
        protected FKMKasaDS fKMKasaDS;
        protected DorneNo.FKMKasaDSTableAdapters.frKasaHareketleriTableAdapter frKasaHareketleriTableAdapter;

        private void InitializeComponent()
        {
            fKMKasaDS = new FKMKasaDS();
            frKasaHareketleriTableAdapter = new DorneNo.FKMKasaDSTableAdapters.frKasaHareketleriTableAdapter { ClearBeforeFill = true };
            panelDugmeler = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            btnKaydet = new SimpleButton { Text = "Kaydet", Width = 90, Height = 28 };
            btnSil = new SimpleButton { Text = "Sil", Width = 90, Height = 28 };
            btnAcilis = new SimpleButton { Text = "Açılış", Width = 90, Height = 28 };
            btnKapanis = new SimpleButton { Text = "Kasa Kapanış", Width = 110, Height = 28 };
            btnKaydet.Click += new System.EventHandler(btnKaydet_Click);
            btnSil.Click += new System.EventHandler(btnSil_Click);
            btnAcilis.Click += new System.EventHandler(btnAcilis_Click);
            btnKapanis.Click += new System.EventHandler(btnKapanis_Click);
            panelDugmeler.Controls.AddRange(new Control[] { btnKaydet, btnSil, btnAcilis, btnKapanis });

            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.GridControl = gridControl1;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            string[,] kolonlar = {
                { "khIslemTipi", "İşlem Tipi" }, { "khIslemTuru", "Gelir/Gider" }, { "khIslemKaynagiTipi", "Kaynak Tipi" },
                { "khIslemKaynagiText", "Kaynak" }, { "khIslemTutari", "Tutar" }, { "khAciklama", "Açıklama" } };
            for (int i = 0; i < kolonlar.GetLength(0); i++)
                gridView1.Columns.Add(new GridColumn { FieldName = kolonlar[i, 0], Caption = kolonlar[i, 1], Name = "col" + kolonlar[i, 0], Visible = true, VisibleIndex = i });
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox tip = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            tip.Items.AddRange(new object[] { "Nakit", "Çek", "Kredi Kartı" });
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox tur = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            tur.Items.AddRange(new object[] { "Gelir", "Gider" });
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox kaynak = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            kaynak.Items.AddRange(new object[] { "Genel", "Masraf", "Bayi", "Firma", "Tedarikçi", "Özel", "Banka", "POS Müşterisi", "Personel", "Ana Kasaya Teslim" });
            gridView1.Columns["khIslemTipi"].ColumnEdit = tip;
            gridView1.Columns["khIslemTuru"].ColumnEdit = tur;
            gridView1.Columns["khIslemKaynagiTipi"].ColumnEdit = kaynak;
            gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gridView1_InitNewRow);
            gridView1.DoubleClick += new System.EventHandler(gridView1_DoubleClick);
            gridControl1.MainView = gridView1;
            gridControl1.DataSource = fKMKasaDS;
            gridControl1.DataMember = "frKasaHareketleri";

            labelToplam = new LabelControl { Dock = DockStyle.Bottom, Height = 24, AutoSize = false };
            ClientSize = new Size(820, 520);
            Controls.Add(gridControl1);
            Controls.Add(labelToplam);
            Controls.Add(panelDugmeler);
            Load += new System.EventHandler(KasaDefteriFormu_Load);
        }
    }
}
