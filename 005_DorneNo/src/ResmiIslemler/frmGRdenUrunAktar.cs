/*
 * Copies products into the official-side product table and records which ones have already been
 * copied. On load the grid is filled from frUrun for the current branch. The unbound "Aktarılmış"
 * column is worked out per row by looking the row's urunID up in frUrunEslestir. Clicking the
 * button inserts a copy of each unmatched row into frUrun and then writes a frUrunEslestir row
 * linking the new ID to the source ID, so the next lookup shows that row as transferred.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using SolviRo;
namespace DorneNo.ResmiIslemler
{
    public partial class frmGRdenUrunAktar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Overwritten with the current row's urunID each time the unbound column is evaluated; it
        /// only feeds that lookup query.
        /// </summary>
        long aktarilacakUrunID = 0;
        public frmGRdenUrunAktar()
        {
            InitializeComponent();
        }

        private void frmGRdenUrunAktar_Load(object sender, EventArgs e)
        {

            // Passes Genel.SubeKodu and the fixed "U" argument to the adapter's query;
            // ClearBeforeFill empties the table first.
            this.frUrunTableAdapter.Fill(this.fKMUrun.frUrun, Genel.SubeKodu, "U");
        }

        /// <summary>
        /// The grid raises this for every row whenever it needs the unbound value, so each call
        /// runs one database query.
        /// </summary>
        private void gridUrunler_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if(e.Column.FieldName == "gridAktarilmis")
            {
                // Defaults to not transferred, so the value stays false when the lookup returns no
                // rows.
                e.Value = false;
                aktarilacakUrunID = long.Parse(gridUrunler.GetRowCellValue(e.RowHandle, gridUrunler.Columns["urunID"]).ToString());
                string aktarilmisMi = "SELECT * FROM frUrunEslestir WHERE gayriResmiUrunId=@gayriResmiUrunId";
                SqlParameter[] aktarilmisParam =
                {
                    Genel.baglanti.SetParameter("@gayriResmiUrunId", SqlDbType.BigInt, aktarilacakUrunID)
                };
                SqlDataReader dr = Genel.baglanti.drKayitGetir(aktarilmisMi, aktarilmisParam);
                // Any matching row marks it true. For example, if frUrunEslestir holds a row with
                // gayriResmiUrunId 42, the row with urunID 42 shows as transferred.
                while (dr.Read())
                {
                    e.Value = true;
                }
                dr.Close();
            }
            
        }

        private void gridUrunler_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Walks the grid's visible rows by index, using the row handles rather than the data
        /// source order.
        /// </summary>
        private void btnBaslat_Click(object sender, EventArgs e)
        {
            FrUrun urun = new FrUrun();
            for (int i = 0; i < gridUrunler.RowCount; i++)
            {
                int rowHandle = gridUrunler.GetVisibleRowHandle(i);
                object AktarilMis = gridUrunler.GetRowCellValue(rowHandle, gridUrunler.Columns["gridAktarilmis"]);
                // A Boolean's ToString gives "False", so only rows with no mapping are copied.
                if(AktarilMis.ToString() == "False")
                {
                    string Sql = "Select * from frUrun WHERE urunID=@urunID";
                    SqlParameter[] urunParam =
                    {
                        Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, long.Parse(gridUrunler.GetRowCellValue(rowHandle, gridUrunler.Columns["urunID"]).ToString()))
                    };
                    SqlDataReader dr = Genel.baglanti.drKayitGetir(Sql, urunParam);
                    // Copies each field of the source row into parameters, parsing the numeric and
                    // ID columns back from their text form.
                    while (dr.Read())
                    {
                        string sql = @"INSERT INTO frUrun (urunMalzeme, urunAdi, perakendeFiyati, kdvOranID, gramaj, birim, ozelNot, aktifPasif)
VALUES (@urunMalzeme, @urunAdi, @perakendeFiyati, @kdvOranID, @gramaj, @birim, @ozelNot, @aktifPasif)";
                        SqlParameter[] param = {
                            Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar,dr["urunMalzeme"].ToString()),
                            Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, dr["urunAdi"].ToString()),
                            Genel.baglanti.SetParameter("@perakendeFiyati", SqlDbType.Decimal, decimal.Parse(dr["perakendeFiyati"].ToString())),
                            Genel.baglanti.SetParameter("@kdvOranID", SqlDbType.BigInt, long.Parse(dr["kdvOranID"].ToString())),
                            Genel.baglanti.SetParameter("@gramaj", SqlDbType.Decimal, decimal.Parse(dr["gramaj"].ToString())),
                            Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, dr["birim"].ToString()),
                            Genel.baglanti.SetParameter("@ozelNot", SqlDbType.VarChar, dr["ozelNot"].ToString()),
                            Genel.baglanti.SetParameter("@aktifPasif", SqlDbType.Bit, dr["aktifPasif"].ToString())
                        };
                        // Writes through the BaglantiTipi.Yaziciya connection, while the mapping
                        // insert below uses the overload without a connection type.
                        Genel.baglanti.Kaydet(BaglantiTipi.Yaziciya, sql, param);

                        // Replaces urun with the looked-up record, and its Id is taken as the ID
                        // of the row just inserted.
                        urun.sonUrunIDBulResmi(out urun);
                        long sonUrunID = urun.Id;
                        string eslestirmeSql = "INSERT INTO frUrunEslestir (ResmiUrunId, gayriResmiUrunId)\r\nVALUES (@ResmiUrunId, @gayriResmiUrunId)";
                        SqlParameter[] eslestirmeParam =
                        {
                            Genel.baglanti.SetParameter("@ResmiUrunId", SqlDbType.BigInt, sonUrunID),
                            Genel.baglanti.SetParameter("@gayriResmiUrunId", SqlDbType.BigInt, long.Parse(gridUrunler.GetRowCellValue(rowHandle, gridUrunler.Columns["urunID"]).ToString()))
                        };
                        // This link is what the unbound column's lookup finds, so the source row
                        // counts as transferred from then on.
                        Genel.baglanti.Kaydet(eslestirmeSql, eslestirmeParam);
                    }
                    dr.Close();
                }
            }
        }
    }
}
