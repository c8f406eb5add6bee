using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// The customer-facing second screen: a message (greeting, last item and total, customer and
    /// balance) over a copy of the receipt's lines.
    /// </summary>
    public class KioskMusteriEkrani : XtraForm
    {
        private readonly Label lblMesaj = new Label();
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1 = new GridView();
        public KioskTezgahSatisDataSet kioskTezgahSatisDataSet1 = new KioskTezgahSatisDataSet();

        public bool Aktif { get; set; }

        public KioskMusteriEkrani()
        {
            Text = Genel.Dil == "TR" ? "Müşteri Ekranı" : "Customer Screen";
            ShowInTaskbar = false;
            lblMesaj.Dock = DockStyle.Top;
            lblMesaj.Height = 160;
            lblMesaj.TextAlign = ContentAlignment.MiddleCenter;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.DataSource = kioskTezgahSatisDataSet1;
            gridControl1.DataMember = "frTezgahSatis";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            Controls.Add(gridControl1);
            Controls.Add(lblMesaj);
            FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); }
            };
        }

        /// <summary>
        /// The sales screen copies its loaded lines here after each message, with the columns its
        /// query brings beyond the typed ones: the copy takes on those columns first.
        /// </summary>
        private void KolonlariEsitle()
        {
            KioskTezgahSatis satis = KioskTezgahSatis._self;
            if (satis == null || satis.kioskTezgahSatisDataSet1 == null) return;
            System.Data.DataTable kaynak = satis.kioskTezgahSatisDataSet1.frTezgahSatis;
            System.Data.DataTable hedef = kioskTezgahSatisDataSet1.frTezgahSatis;
            for (int i = hedef.Columns.Count; i < kaynak.Columns.Count; i++)
                hedef.Columns.Add(kaynak.Columns[i].ColumnName, kaynak.Columns[i].DataType);
        }

        /// <summary>Back to the greeting with no lines.</summary>
        public void Sifirla()
        {
            kioskTezgahSatisDataSet1.frTezgahSatis.Rows.Clear();
            Mesaj(Genel.Dil == "TR" ? "HOŞ GELDİNİZ" : "WELCOME", Color.Black, 36);
        }

        public void Mesaj(string yazi, Color renk, int puntosu)
        {
            KolonlariEsitle();
            lblMesaj.Text = yazi;
            lblMesaj.ForeColor = renk;
            lblMesaj.Font = new Font("Tahoma", puntosu, FontStyle.Bold);
        }

    }
}
