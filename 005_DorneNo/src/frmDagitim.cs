using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Driver reconciliation of one distribution unit's round on the search day
    /// (GlobalDegiskenler.aramaTarihi): the frDagitimBirimiKontrol rows per product, with what the
    /// driver was given and brought back (and the crates), and the remainder clsSatislar works out
    /// from the day's sales and returns. The rows are made the first time the unit's round is
    /// opened; Kaydet stores the entered quantities and recomputes the remainder.
    /// </summary>
    public partial class frmDagitim : XtraForm
    {
        private readonly int servisNo;
        private readonly string dagitimBirimi;
        private readonly DataTable dtKontrol = new DataTable();

        public frmDagitim(int _servisNo, string _dagitimBirimi)
        {
            servisNo = _servisNo;
            dagitimBirimi = _dagitimBirimi ?? "";
            InitializeComponent();
            this.Text = "Dağıtım Kontrolü - " + dagitimBirimi + " / " + servisNo + ". Servis";
        }

        private void frmDagitim_Load(object sender, EventArgs e)
        {
            clsSatislar satislar = new clsSatislar();
            if (!satislar.DagitimBirimiKaydiVarmi(dagitimBirimi, GlobalDegiskenler.aramaTarihi, servisNo))
                satislar.SatisHareketiKaydet(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, servisNo, dagitimBirimi);
            satislar.SatisHareketiGuncelle(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, servisNo, dagitimBirimi);
            Yenile();
        }

        private void Yenile()
        {
            dtKontrol.Clear();
            Genel.baglanti.dtVeriDoldur(dtKontrol, "SELECT dkId, dkUrun, dkVerilenMiktar, dkSoforIade, dkHesap, dkVerilenKasa, dkAlinanKasa FROM frDagitimBirimiKontrol " +
                "WHERE dkTarih LIKE @aramaTarihi AND dkServisNo = @servisNo AND dkDagitimBirimi = @dagitimBirimi AND dkSubeKodu = @subeKodu AND dkDepo = @depoKodu ORDER BY dkUrun",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                    Genel.baglanti.SetParameter("@servisNo", SqlDbType.VarChar, servisNo.ToString()),
                    Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu) }, false);
            gridControl1.DataSource = dtKontrol;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            foreach (DataRow dr in dtKontrol.Rows)
            {
                if (dr.RowState != DataRowState.Modified) continue;
                Genel.baglanti.Kaydet("UPDATE frDagitimBirimiKontrol SET dkVerilenMiktar = @verilen, dkSoforIade = @iade, dkVerilenKasa = @verilenKasa, dkAlinanKasa = @alinanKasa WHERE dkId = @id",
                    new SqlParameter[] {
                        Genel.baglanti.SetParameter("@verilen", SqlDbType.Decimal, Fonksiyonlar.DBValue(dr["dkVerilenMiktar"], 0m)),
                        Genel.baglanti.SetParameter("@iade", SqlDbType.Decimal, Fonksiyonlar.DBValue(dr["dkSoforIade"], 0m)),
                        Genel.baglanti.SetParameter("@verilenKasa", SqlDbType.Decimal, Fonksiyonlar.DBValue(dr["dkVerilenKasa"], 0m)),
                        Genel.baglanti.SetParameter("@alinanKasa", SqlDbType.Decimal, Fonksiyonlar.DBValue(dr["dkAlinanKasa"], 0m)),
                        Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, dr["dkId"]) }, false);
            }
            // The remainder (dkHesap) is worked out again from the stored quantities.
            new clsSatislar().SatisHareketiGuncelle(GlobalDegiskenler.aramaTarihi, GlobalDegiskenler.islemTarihi, servisNo, dagitimBirimi);
            Yenile();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
