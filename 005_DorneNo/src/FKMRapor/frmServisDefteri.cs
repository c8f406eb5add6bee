using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using SolviRo;

namespace DorneNo.FKMRapor
{
    /// <summary>
    /// The service book of a distribution unit's round on the search day
    /// (GlobalDegiskenler.aramaTarihi): what each dealer on the route gets, one row per dealer and
    /// product in route order, with price, amount and note. The unit comes from the caller
    /// (DagitimBirimiId / DagitimBirimiAdi) or from the unit picker, the round from the caller or
    /// from the round picker.
    /// </summary>
    public partial class frmServisDefteri : frmServisDefteriTemel
    {
        private int servisNo;
        private readonly DataTable dtDefter = new DataTable();

        public frmServisDefteri(int _servisNo)
        {
            servisNo = _servisNo;
            InitializeComponent();
            spinServisNo.EditValue = servisNo;
        }

        private void spinServisNo_EditValueChanged(object sender, EventArgs e)
        {
            servisNo = Convert.ToInt32(spinServisNo.EditValue);
            if (DagitimBirimiId > 0) Listele();
        }

        protected override void Listele()
        {
            dtDefter.Clear();
            Genel.baglanti.dtVeriDoldur(dtDefter, "SELECT frBayiAdi, urunAdi, SUM(satisMiktari) AS satisMiktari, ondalikFiyati, SUM(toplamTutar) AS toplamTutar, aciklama " +
                "FROM frSevkiyat WHERE subeKodu = @subeKodu AND servisTarihi LIKE @servisTarihi AND dagitimBirimiId = @dagitimBirimiId AND servisNo = @servisNo AND satisMiktari > 0 " +
                "GROUP BY servisSira, frBayiNo, frBayiAdi, urunNO, urunAdi, ondalikFiyati, aciklama ORDER BY servisSira, frBayiAdi, urunAdi",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                    Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, DagitimBirimiId),
                    Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, servisNo) }, false);
            gridControl1.DataSource = dtDefter;
        }

        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
            e.Graph.DrawString("Servis Defteri - Dağıtım Birimi : " + DagitimBirimiAdi + " - " + servisNo + ". Servis - Tarih : " +
                GlobalDegiskenler.logindatetime.Value.ToShortDateString(),
                Color.Black, new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 40), BorderSide.None);
        }
    }
}
