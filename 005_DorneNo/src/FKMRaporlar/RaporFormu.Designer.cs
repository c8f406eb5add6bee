using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DorneNo.FKMRaporlar
{
    partial class RaporFormu
    {
        protected LabelControl labelControl1;
        protected DateEdit dateEdit1;
        protected DateEdit dateEdit2;
        protected LabelControl labelControl3;
        protected LookUpEdit lookUpEdit1;
        protected SimpleButton simpleButton1;
        protected SimpleButton simpleButton2;
        protected GridControl gridControl1;
        protected GridView gridView1;
        private PanelControl panelControl1;

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl { Text = "Başlangıç :", Location = new Point(8, 14), AutoSize = true };
            this.dateEdit1 = new DateEdit();
            this.dateEdit2 = new DateEdit();
            this.labelControl3 = new LabelControl();
            this.lookUpEdit1 = new LookUpEdit();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();

            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 44;
            this.dateEdit1.Location = new Point(70, 11);
            this.dateEdit1.Size = new Size(110, 22);
            this.dateEdit2.Location = new Point(240, 11);
            this.dateEdit2.Size = new Size(110, 22);
            this.labelControl3.Location = new Point(365, 14);
            this.labelControl3.AutoSize = true;
            this.labelControl3.Visible = false;
            this.lookUpEdit1.Location = new Point(450, 11);
            this.lookUpEdit1.Size = new Size(200, 22);
            this.lookUpEdit1.Visible = false;
            this.simpleButton1.Text = "Listele";
            this.simpleButton1.Location = new Point(665, 9);
            this.simpleButton1.Size = new Size(90, 26);
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Text = "Excel";
            this.simpleButton2.Location = new Point(760, 9);
            this.simpleButton2.Size = new Size(90, 26);
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.panelControl1.Controls.AddRange(new Control[] {
                this.labelControl1, this.dateEdit1,
                new LabelControl { Text = "Bitiş :", Location = new Point(195, 14), AutoSize = true }, this.dateEdit2,
                this.labelControl3, this.lookUpEdit1, this.simpleButton1, this.simpleButton2 });

            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;

            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
        }
    }
}
