using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// The caller-ID window the main window keeps open when caller ID is used (its "Telefon"
    /// button shows it again): every incoming call with its time, line and number, and the card
    /// (frBayiFirinFabrika) whose contact numbers (frBayiIletisim) hold that number. ARG and CIDV5
    /// feed it from their boxes. Closing only hides it.
    /// </summary>
    public partial class CallerIDForm : XtraForm
    {
        protected DataTable dtCagrilar = new DataTable();

        public CallerIDForm()
        {
            InitializeComponent();
            dtCagrilar.Columns.Add("zaman", typeof(DateTime));
            dtCagrilar.Columns.Add("hat", typeof(int));
            dtCagrilar.Columns.Add("numara", typeof(string));
            dtCagrilar.Columns.Add("bayiID", typeof(long));
            dtCagrilar.Columns.Add("unvan", typeof(string));
            gridCagrilar.DataSource = dtCagrilar;
        }

        /// <summary>Adds an incoming call to the list, with the card the number belongs to.</summary>
        protected void CagriGeldi(int hat, string numara)
        {
            DataRow r = dtCagrilar.NewRow();
            r["zaman"] = DateTime.Now;
            r["hat"] = hat;
            r["numara"] = numara;
            try
            {
                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt, "SELECT TOP 1 b.ID, b.unvan FROM frBayiIletisim i INNER JOIN frBayiFirinFabrika b ON b.ID = i.bayiFirinID WHERE REPLACE(i.iletisim, ' ', '') = @numara",
                    Genel.baglanti.SetParameter("@numara", SqlDbType.VarChar, (numara ?? "").Replace(" ", "")));
                if (dt.Rows.Count > 0)
                {
                    r["bayiID"] = dt.Rows[0]["ID"];
                    r["unvan"] = dt.Rows[0]["unvan"];
                }
            }
            catch (Exception)
            {
                // the call is listed without its card
            }
            dtCagrilar.Rows.InsertAt(r, 0);
            if (!Visible) Show();
        }

        private void btnTemizle_Click(object sender, EventArgs e)
        {
            dtCagrilar.Clear();
        }

        private void CallerIDForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
