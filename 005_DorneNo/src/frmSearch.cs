using System;
using System.Data;
using System.Windows.Forms;

namespace DorneNo
{
    /// <summary>
    /// The pick-a-record dialog of the card forms: listele shows a table's rows in the caller's
    /// ListView (its columns as the caller set them: the row's second value, then the rest; the
    /// first value is the record's ID). Choosing a row (double click, Enter or Seç) closes with OK,
    /// the ID (as text) in Tag and the row's shown name in Text.
    /// </summary>
    public partial class frmSearch : DevExpress.XtraEditors.XtraForm
    {
        ListView liste;

        public frmSearch()
        {
            InitializeComponent();
        }

        public void listele(DataTable dt, ListView lv)
        {
            liste = lv;
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.MultiSelect = false;
            lv.HideSelection = false;
            lv.Dock = DockStyle.Fill;
            lv.Items.Clear();
            foreach (DataRow r in dt.Rows)
            {
                ListViewItem li = new ListViewItem(dt.Columns.Count > 1 ? Convert.ToString(r[1]) : Convert.ToString(r[0]));
                li.Tag = Convert.ToString(r[0]);
                for (int k = 2; k < dt.Columns.Count && k <= lv.Columns.Count; k++) li.SubItems.Add(Convert.ToString(r[k]));
                lv.Items.Add(li);
            }
            lv.DoubleClick += (s, e) => sec();
            lv.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) sec(); };
            pnlListe.Controls.Clear();
            pnlListe.Controls.Add(lv);
        }

        void sec()
        {
            if (liste == null || liste.SelectedItems.Count == 0) return;
            Tag = liste.SelectedItems[0].Tag;
            Text = liste.SelectedItems[0].Text;
            DialogResult = DialogResult.OK;
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            sec();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
