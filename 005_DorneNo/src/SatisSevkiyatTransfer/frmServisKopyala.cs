using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo.SatisSevkiyatTransfer
{
    // The route-copy dialog frmServisDuzenle opens: the route to copy (spinEdit1) and the new
    // route number (spinEdit2), which the caller fills and reads back after OK.
    public class frmServisKopyala : XtraForm
    {
        public SpinEdit spinEdit1;
        public SpinEdit spinEdit2;

        public frmServisKopyala()
        {
            this.Text = "Servis Kopyala";
            this.ClientSize = new Size(280, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = this.MinimizeBox = false;
            spinEdit1 = new SpinEdit { Location = new Point(150, 12), Size = new Size(110, 24) };
            spinEdit2 = new SpinEdit { Location = new Point(150, 44), Size = new Size(110, 24) };
            SimpleButton tamam = new SimpleButton { Text = "Tamam", DialogResult = DialogResult.OK, Location = new Point(60, 82), Size = new Size(95, 28) };
            SimpleButton iptal = new SimpleButton { Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(165, 82), Size = new Size(95, 28) };
            this.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Kopyalanacak Servis :", Location = new Point(12, 15), AutoSize = true }, spinEdit1,
                new LabelControl { Text = "Yeni Servis No :", Location = new Point(12, 47), AutoSize = true }, spinEdit2,
                tamam, iptal });
            this.AcceptButton = tamam;
            this.CancelButton = iptal;
        }
    }
}
