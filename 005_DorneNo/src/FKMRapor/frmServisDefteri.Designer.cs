namespace DorneNo.FKMRapor
{
    partial class frmServisDefteri
    {
        private void Kolon(string alan, string baslik, string bicim, bool toplam)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn();
            c.FieldName = alan;
            c.Caption = baslik;
            c.Name = "col" + alan;
            c.OptionsColumn.AllowEdit = false;
            if (bicim != "")
            {
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = bicim;
            }
            if (toplam)
            {
                c.SummaryItem.FieldName = alan;
                c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                c.SummaryItem.DisplayFormat = "{0:" + bicim + "}";
            }
            c.VisibleIndex = this.gridView1.Columns.Count;
            c.Visible = true;
            this.gridView1.Columns.Add(c);
        }

        private DevExpress.XtraEditors.LabelControl lblServisNo;
        private DevExpress.XtraEditors.SpinEdit spinServisNo;

        private void InitializeComponent()
        {
            BilesenleriKur();
            // the round picker, beside the unit picker
            this.lblServisNo = new DevExpress.XtraEditors.LabelControl();
            this.lblServisNo.Location = new System.Drawing.Point(344, 11);
            this.lblServisNo.Name = "lblServisNo";
            this.lblServisNo.Text = "Servis No :";
            this.spinServisNo = new DevExpress.XtraEditors.SpinEdit();
            this.spinServisNo.Location = new System.Drawing.Point(410, 8);
            this.spinServisNo.Name = "spinServisNo";
            this.spinServisNo.Size = new System.Drawing.Size(60, 22);
            this.spinServisNo.EditValueChanged += new System.EventHandler(this.spinServisNo_EditValueChanged);
            this.panel1.Controls.Add(this.lblServisNo);
            this.panel1.Controls.Add(this.spinServisNo);
            Kolon("frBayiAdi", "Bayi", "", false);
            Kolon("urunAdi", "Ürün", "", false);
            Kolon("satisMiktari", "Miktar", "N2", true);
            Kolon("ondalikFiyati", "Fiyat", "N2", false);
            Kolon("toplamTutar", "Tutar", "N2", true);
            Kolon("aciklama", "Açıklama", "", false);
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            // frmServisDefteri
            this.Name = "frmServisDefteri";
            this.Text = "Servis Defteri";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
