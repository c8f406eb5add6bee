using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using SolviRo;

namespace DorneNo.FKMRapor
{
    /// <summary>
    /// The horizontal service book of a distribution unit for the whole search day
    /// (GlobalDegiskenler.aramaTarihi, every round): one row per dealer in route order, one column
    /// per product with the quantity the dealer gets, and the dealer's total amount.
    /// frmServisDefteriYatay2 is the same book for one round. The unit comes from the caller
    /// (DagitimBirimiId / DagitimBirimiAdi) or from the unit picker.
    /// </summary>
    public partial class frmServisDefteriYatay : frmServisDefteriTemel
    {
        private DataTable dtDefter = new DataTable();

        public frmServisDefteriYatay()
        {
            InitializeComponent();
        }

        protected override void Listele()
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT frSevkiyat.frBayiNo, frSevkiyat.frBayiAdi, frSevkiyat.urunAdi, MIN(frSevkiyat.servisSira) AS servisSira, MIN(ISNULL(frUrun.servisSira, 0)) AS urunSira, " +
                "SUM(frSevkiyat.satisMiktari) AS satisMiktari, SUM(frSevkiyat.toplamTutar) AS toplamTutar " +
                "FROM frSevkiyat LEFT JOIN frUrun ON frUrun.urunID = frSevkiyat.urunNO " +
                "WHERE frSevkiyat.subeKodu = @subeKodu AND frSevkiyat.servisTarihi LIKE @servisTarihi AND frSevkiyat.dagitimBirimiId = @dagitimBirimiId AND frSevkiyat.satisMiktari > 0 " +
                "GROUP BY frSevkiyat.frBayiNo, frSevkiyat.frBayiAdi, frSevkiyat.urunAdi",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                    Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, DagitimBirimiId) }, false);

            DataTable defter = new DataTable();
            defter.Columns.Add("Bayi", typeof(string));
            // product columns in the products' route order
            foreach (DataRow dr in dt.Select("", "urunSira, urunAdi"))
                if (!defter.Columns.Contains(dr["urunAdi"].ToString()))
                    defter.Columns.Add(dr["urunAdi"].ToString(), typeof(decimal));
            defter.Columns.Add("Tutar", typeof(decimal));
            Dictionary<string, DataRow> bayiler = new Dictionary<string, DataRow>();
            foreach (DataRow dr in dt.Select("", "servisSira, frBayiAdi"))
            {
                DataRow satir;
                if (!bayiler.TryGetValue(dr["frBayiNo"].ToString(), out satir))
                    bayiler[dr["frBayiNo"].ToString()] = satir = defter.Rows.Add(dr["frBayiAdi"].ToString());
                satir[dr["urunAdi"].ToString()] = Convert.ToDecimal(Fonksiyonlar.DBValue(satir[dr["urunAdi"].ToString()], 0m)) + Convert.ToDecimal(dr["satisMiktari"]);
                satir["Tutar"] = Convert.ToDecimal(Fonksiyonlar.DBValue(satir["Tutar"], 0m)) + Convert.ToDecimal(Fonksiyonlar.DBValue(dr["toplamTutar"], 0m));
            }
            dtDefter = defter;
            gridView1.Columns.Clear();
            gridControl1.DataSource = dtDefter;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView1.Columns)
            {
                if (c.FieldName == "Bayi") continue;
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = "N2";
                c.SummaryItem.FieldName = c.FieldName;
                c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                c.SummaryItem.DisplayFormat = "{0:N2}";
            }
        }

        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
            e.Graph.DrawString("Servis Defteri - Dağıtım Birimi : " + DagitimBirimiAdi + " - Tarih : " + GlobalDegiskenler.logindatetime.Value.ToShortDateString(),
                Color.Black, new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 40), BorderSide.None);
        }
    }
}
