using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Order taking on the working day's delivery sheet: the sheet is built from the routes when
    /// the day has none yet (as frmSevkiyat does), and its lines are listed by distribution unit,
    /// round and dealer with the quantity ordered for the next delivery (siparisMiktari, delivered
    /// on teslimTarihi); Kaydet writes the changed orders.
    /// </summary>
    public partial class frmSevkiyatSip : XtraForm
    {
        private readonly DataTable dtSiparis = new DataTable();

        public frmSevkiyatSip()
        {
            InitializeComponent();
        }

        private void frmSevkiyatSip_Load(object sender, EventArgs e)
        {
            FrServisDuzenleme frsrvDuzenle = new FrServisDuzenleme();
            if (!frsrvDuzenle.Kontrol())
                frsrvDuzenle.Yarat(null, null);
            Listele();
        }

        private void Listele()
        {
            dtSiparis.Clear();
            Genel.baglanti.dtVeriDoldur(dtSiparis, "SELECT Servis_ID, DagitimBirimiAdi, servisNo, frBayiAdi, urunAdi, siparisMiktari, teslimTarihi FROM frSevkiyat " +
                "WHERE subeKodu = @subeKodu AND servisTarihi LIKE @servisTarihi ORDER BY DagitimBirimiAdi, servisNo, servisSira, frBayiAdi, urunAdi",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(GlobalDegiskenler.logindatetime) + "%") }, false);
            gridControl1.DataSource = dtSiparis;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            foreach (DataRow dr in dtSiparis.Rows)
            {
                if (dr.RowState != DataRowState.Modified) continue;
                Genel.baglanti.Kaydet("UPDATE frSevkiyat SET siparisMiktari = @siparisMiktari, changeDate = @changeDate, changeUser = @changeUser WHERE Servis_ID = @id",
                    new SqlParameter[] {
                        Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, Fonksiyonlar.DBValue(dr["siparisMiktari"], 0m)),
                        Genel.baglanti.SetParameter("@changeDate", SqlDbType.VarChar, Fonksiyonlar.gettrh(DateTime.Now)),
                        Genel.baglanti.SetParameter("@changeUser", SqlDbType.VarChar, Genel.User ?? ""),
                        Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, dr["Servis_ID"]) }, false);
            }
            Listele();
        }
    }
}
