using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo
{
    public partial class KartTransferiFormu
    {
        protected PanelControl panelUst;
        public ComboBoxEdit comboKaynakSube, comboFirma, comboHedefSube;
        protected CheckEdit checkTumu;
        protected SimpleButton btnListele, btnAktar;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private void InitializeComponent()
        {
            panelUst = new PanelControl { Dock = DockStyle.Top, Height = 72 };
            comboKaynakSube = new ComboBoxEdit { Location = new Point(100, 8), Size = new Size(120, 22) };
            comboFirma = new ComboBoxEdit { Location = new Point(340, 8), Size = new Size(120, 22) };
            comboHedefSube = new ComboBoxEdit { Location = new Point(340, 38), Size = new Size(120, 22) };
            checkTumu = new CheckEdit { Text = "Tümünü Seç", Location = new Point(100, 38), Size = new Size(120, 22) };
            btnListele = new SimpleButton { Text = "Listele", Location = new Point(480, 6), Size = new Size(100, 26) };
            btnAktar = new SimpleButton { Text = "Aktar", Location = new Point(480, 36), Size = new Size(100, 26) };
            comboFirma.SelectedIndexChanged += new System.EventHandler(comboFirma_SelectedIndexChanged);
            checkTumu.CheckedChanged += new System.EventHandler(checkTumu_CheckedChanged);
            btnListele.Click += new System.EventHandler(btnListele_Click);
            btnAktar.Click += new System.EventHandler(btnAktar_Click);
            panelUst.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Kaynak Şube :", Location = new Point(8, 11), AutoSize = true }, comboKaynakSube, checkTumu,
                new LabelControl { Text = "Hedef Firma :", Location = new Point(240, 11), AutoSize = true }, comboFirma,
                new LabelControl { Text = "Hedef Şube :", Location = new Point(240, 41), AutoSize = true }, comboHedefSube,
                btnListele, btnAktar });
            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.GridControl = gridControl1;
            gridControl1.MainView = gridView1;
            ClientSize = new Size(760, 480);
            Controls.Add(gridControl1);
            Controls.Add(panelUst);
            Load += new System.EventHandler(KartTransferiFormu_Load);
        }
    }
}
