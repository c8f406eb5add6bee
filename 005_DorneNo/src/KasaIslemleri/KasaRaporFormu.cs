using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo.KasaIslemleri
{
    /// <summary>
    /// Common frame of the cash reports (frmGunlukKasaRaporu, frmKasaMizani, frmKasaRaporlari,
    /// Tanimlamalar.frmBayiEkstreDagitimBirimi): a date range, "Tüm Şubeler", a Listele button
    /// and a grid; each report fills the grid from its own query in Listele.
    /// </summary>
    public partial class KasaRaporFormu : DevExpress.XtraEditors.XtraForm
    {
        public KasaRaporFormu()
        {
            InitializeComponent();
            DateTime gun = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dateEdit1.DateTime = gun;
            dateEdit2.DateTime = gun;
        }

        /// <summary>khIslemTarihi and servisTarihi are yyyyMMddHHmmss text: the range is compared as text.</summary>
        protected string T1 { get { return clsTarihIslemleri.tarihFormatiYapAramaIcin(dateEdit1.DateTime); } }
        protected string T2 { get { return clsTarihIslemleri.tarihFormatiYapAramaIcin(dateEdit2.DateTime) + "999999"; } }

        /// <summary>The branch filter: empty when all branches are asked for.</summary>
        protected string Sube { get { return checkTumSubeler.Checked ? "" : Genel.SubeKodu; } }

        protected SqlParameter[] Parametreler(params object[] adDeger)
        {
            SqlParameter[] p = new SqlParameter[adDeger.Length / 2 + 3];
            p[0] = new SqlParameter("@t1", T1);
            p[1] = new SqlParameter("@t2", T2);
            p[2] = new SqlParameter("@subeKodu", Sube ?? "");
            for (int i = 0; i < adDeger.Length / 2; i++)
                p[i + 3] = new SqlParameter((string)adDeger[2 * i], adDeger[2 * i + 1] ?? "");
            return p;
        }

        protected virtual void Listele() { }

        protected void Goster(DataTable dt)
        {
            gridView1.Columns.Clear();
            gridControl1.DataSource = dt;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try { Listele(); }
            finally { Cursor = Cursors.Default; }
        }
    }
}
