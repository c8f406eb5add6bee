using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DorneNo
{
    public partial class frmCekIslemleri
    {
        private PanelControl panelFiltre;
        private ComboBoxEdit comboDurum;
        private DateEdit dateEdit1, dateEdit2;
        private SimpleButton btnListele, btnCiro, btnBanka, btnTahsil;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private void InitializeComponent()
        {
            panelFiltre = new PanelControl { Dock = DockStyle.Top, Height = 72 };
            comboDurum = new ComboBoxEdit { Location = new Point(70, 8), Size = new Size(120, 22) };
            dateEdit1 = new DateEdit { Location = new Point(290, 8), Size = new Size(110, 22) };
            dateEdit2 = new DateEdit { Location = new Point(290, 38), Size = new Size(110, 22) };
            btnListele = new SimpleButton { Text = "Listele", Location = new Point(70, 36), Size = new Size(120, 26) };
            btnCiro = new SimpleButton { Text = "Ciro Et", Location = new Point(420, 6), Size = new Size(110, 26) };
            btnBanka = new SimpleButton { Text = "Bankaya Ver", Location = new Point(540, 6), Size = new Size(110, 26) };
            btnTahsil = new SimpleButton { Text = "Tahsil Edildi", Location = new Point(660, 6), Size = new Size(110, 26) };
            btnListele.Click += new System.EventHandler(btnListele_Click);
            btnCiro.Click += new System.EventHandler(btnCiro_Click);
            btnBanka.Click += new System.EventHandler(btnBanka_Click);
            btnTahsil.Click += new System.EventHandler(btnTahsil_Click);
            panelFiltre.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Durum :", Location = new Point(8, 11), AutoSize = true }, comboDurum, btnListele,
                new LabelControl { Text = "Vade Başı :", Location = new Point(210, 11), AutoSize = true }, dateEdit1,
                new LabelControl { Text = "Vade Sonu :", Location = new Point(210, 41), AutoSize = true }, dateEdit2,
                btnCiro, btnBanka, btnTahsil });
            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            string[,] kolonlar = {
                { "seriNo", "Seri No" }, { "bayi", "Veren" }, { "bankaAdi", "Banka" }, { "subeAdi", "Şube" }, { "hesapNo", "Hesap No" },
                { "vadeTarihi", "Vade" }, { "tutar", "Tutar" }, { "durum", "Durum" }, { "ciro", "Ciro Edilen" }, { "cikisBankasi", "Tahsile Verilen Banka" } };
            gridView1.Columns.Add(new GridColumn { FieldName = "ID", Name = "colID" });
            for (int i = 0; i < kolonlar.GetLength(0); i++)
                gridView1.Columns.Add(new GridColumn { FieldName = kolonlar[i, 0], Caption = kolonlar[i, 1], Name = "col" + kolonlar[i, 0], Visible = true, VisibleIndex = i });
            gridControl1.MainView = gridView1;
            ClientSize = new Size(900, 520);
            Controls.Add(gridControl1);
            Controls.Add(panelFiltre);
            Text = "Çek İşlemleri";
            Load += new System.EventHandler(frmCekIslemleri_Load);
        }
    }
}
