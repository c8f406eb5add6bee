using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolviRo;

namespace IxriRio
{
    /// <summary>
    /// Brings one day's stock counts of this branch from the web count database (server Sunucu,
    /// database VeriTabani, reached with the login of the program's own connection). That database
    /// keeps each counted line in Sayimlar(SubeKodu, SayimTarihi, UrunID, SayimMiktari); the lines
    /// of one product are added up. Sifirla asks the caller to zero every count first.
    /// </summary>
    public partial class WebSayimTransfer : Form
    {
        public string Sunucu { get; set; }
        public string VeriTabani { get; set; }
        public bool Sifirla { get { return chkSifirla.Checked; } }
        public List<SayimData> Sayimlar { get; private set; }

        public WebSayimTransfer()
        {
            InitializeComponent();
            Sayimlar = new List<SayimData>();
            dtTarih.Value = DateTime.Now.Date;
        }

        private void WebSayimTransfer_Load(object sender, EventArgs e)
        {
            lblBaglanti.Text = Sunucu + " / " + VeriTabani;
        }

        private void btnGetir_Click(object sender, EventArgs e)
        {
            Sayimlar.Clear();
            dgvSayimlar.DataSource = null;
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(Genel.baglanti.DorneNoConnectionString);
            b.DataSource = Sunucu;
            b.InitialCatalog = VeriTabani;
            ClassSqlSrvBaglan web = new ClassSqlSrvBaglan(b.ConnectionString);
            if (!web.Open())
            {
                MesajKutusu.Goster("Web sayım veri tabanına bağlanılamadı: " + Sunucu + " / " + VeriTabani);
                return;
            }
            try
            {
                DataTable dt = new DataTable();
                web.dtVeriDoldur(dt, "SELECT UrunID, SUM(SayimMiktari) AS SayimMiktari FROM Sayimlar " +
                    "WHERE SubeKodu = @subeKodu AND SayimTarihi >= @gun AND SayimTarihi < DATEADD(DAY, 1, @gun) GROUP BY UrunID",
                    new SqlParameter[] {
                        web.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                        web.SetParameter("@gun", SqlDbType.DateTime, dtTarih.Value.Date) }, false);
                foreach (DataRow dr in dt.Rows)
                    Sayimlar.Add(new SayimData { UrunID = Convert.ToInt64(dr["UrunID"]), SayimMiktari = Convert.ToDecimal(dr["SayimMiktari"]) });
                dgvSayimlar.DataSource = dt;
                btnAktar.Enabled = Sayimlar.Count > 0;
            }
            catch (Exception hata)
            {
                MesajKutusu.Goster("Sayımlar okunamadı: " + hata.Message);
            }
            finally
            {
                web.Close();
            }
        }
    }
}
