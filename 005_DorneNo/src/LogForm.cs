using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// System logs ("Sistem Logları"): the frLog rows of the company database (what Log.Kaydet and
    /// Global.Log write: who changed which table, row and field, from which value to which) between
    /// two dates, of one user when a user is typed.
    /// </summary>
    public partial class LogForm : XtraForm
    {
        DataTable dtLog = new DataTable();

        public LogForm()
        {
            InitializeComponent();
            dateBaslangic.DateTime = DateTime.Today;
            dateBitis.DateTime = DateTime.Today;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            dtLog.Clear();
            Genel.baglanti.dtVeriDoldur(dtLog, "SELECT zamani, kullanici, subeKodu, cihazAdi, cihazTipi, tablo, satir, alan, islemTipi, eskideger, yenideger FROM frLog " +
                "WHERE zamani >= @baslangic AND zamani < @bitis AND (@kullanici = '' OR kullanici = @kullanici) ORDER BY zamani",
                Genel.baglanti.SetParameter("@baslangic", SqlDbType.DateTime, dateBaslangic.DateTime.Date),
                Genel.baglanti.SetParameter("@bitis", SqlDbType.DateTime, dateBitis.DateTime.Date.AddDays(1)),
                Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, txtKullanici.Text.Trim()));
            gridLog.DataSource = dtLog;
        }
    }
}
