using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo.KasaIslemleri
{
    public partial class KasaRaporFormu
    {
        protected PanelControl panelFiltre;
        protected DateEdit dateEdit1;
        protected DateEdit dateEdit2;
        protected CheckEdit checkTumSubeler;
        protected SimpleButton btnListele;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected LabelControl labelToplam;

        private void InitializeComponent()
        {
            panelFiltre = new PanelControl { Dock = DockStyle.Top, Height = 72 };
            dateEdit1 = new DateEdit { Location = new Point(80, 8), Size = new Size(110, 22) };
            dateEdit2 = new DateEdit { Location = new Point(80, 38), Size = new Size(110, 22) };
            checkTumSubeler = new CheckEdit { Text = "Tüm Şubeler", Location = new Point(200, 8), Size = new Size(110, 22) };
            btnListele = new SimpleButton { Text = "Listele", Location = new Point(200, 36), Size = new Size(110, 26) };
            btnListele.Click += new System.EventHandler(btnListele_Click);
            panelFiltre.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Başlangıç :", Location = new Point(8, 11), AutoSize = true }, dateEdit1,
                new LabelControl { Text = "Bitiş :", Location = new Point(8, 41), AutoSize = true }, dateEdit2,
                checkTumSubeler, btnListele });
            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowFooter = true;
            gridControl1.MainView = gridView1;
            labelToplam = new LabelControl { Dock = DockStyle.Bottom, Height = 24, AutoSize = false };
            ClientSize = new Size(820, 520);
            Controls.Add(gridControl1);
            Controls.Add(labelToplam);
            Controls.Add(panelFiltre);
        }
    }
}
