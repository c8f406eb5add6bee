/*
 * Copies dealers from one database into the official one, either every listed dealer or the
 * focused one. On load the grid is filled with this branch's dealers, and an unbound check column
 * marks each dealer that already has a row in frBayiEslestirme. For each unmarked dealer,
 * bayi_aktar inserts the dealer into the official database and reads back the new ID. It then
 * records the old-to-new mapping and creates a balance entry. Finally it copies the dealer's
 * addresses and purchase prices, copying and mapping any product that has no official counterpart
 * yet.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using SolviRo;
using System.Data;

namespace DorneNo.ResmiIslemler
{
    public partial class frmGRdenBayiAktar : DevExpress.XtraEditors.XtraForm
    {
        public frmGRdenBayiAktar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared across transfers; sonBayiIDBulResmi replaces it through its out parameter with
        /// the object that carries the newest official dealer ID.
        /// </summary>
        FrBayiFirinFabrika frbayi = new FrBayiFirinFabrika();
        clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();

        /// <summary>
        /// Overwritten by the unbound-column handler each time the grid asks for a row's check
        /// value, so it only holds the last row computed.
        /// </summary>
        long aktarilacakBayiID = 0;
        /// <summary>
        /// Mapped official product ID for the purchase row being copied; zero means no mapping has
        /// been found yet.
        /// </summary>
        long ondalikEslestirUrunID = 0;

        private void frmGRdenBayiAktar_Load(object sender, EventArgs e)
        {
            // The adapter clears the table before filling, so reloading replaces rows rather than
            // appending them; Genel.SubeKodu limits the list to one branch.
            this.frBayiFirinFabrikaTableAdapter.Fill(this.fKMBayiMasterDataSet.frBayiFirinFabrika, Genel.SubeKodu);
        }



        /// <summary>
        /// Supplies the value of the unbound "gridAktarilmis" column by querying the mapping table
        /// once per row the grid evaluates.
        /// </summary>
        private void gridBayiler_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "gridAktarilmis")
            {
                // Defaults to unchecked, so a dealer with no mapping row shows as not transferred.
                e.Value = false;
                aktarilacakBayiID = long.Parse(gridBayiler.GetRowCellValue(e.RowHandle, gridBayiler.Columns["ID"]).ToString());

                string sqlBayiAktarilmis = "SELECT * FROM frBayiEslestirme WHERE gayriResmiBayiNo=" + aktarilacakBayiID;
                SqlDataReader drBayiOku = Genel.baglanti.drKayitGetir(sqlBayiAktarilmis, null, false);
                // Any single matching row sets the value to true; the loop only drains the reader.
                while (drBayiOku.Read())
                {
                    e.Value = true;
                }
                drBayiOku.Close();
            }
        }

        /// <summary>
        /// Subscribed to the grid but has no body, so cell edits pass through unchanged.
        /// </summary>
        private void gridBayiler_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Walks rows in visible order; already-transferred dealers are filtered out inside
        /// bayi_aktar, so pressing it again skips rows whose check value is true.
        /// </summary>
        private void btnBaslat_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridBayiler.RowCount; i++)
            {
                int rowHandle = gridBayiler.GetVisibleRowHandle(i);
                bayi_aktar(rowHandle);
            }
        }

        private void bayi_aktar(int rowHandle)
        {
            // Reads the value produced by gridBayiler_CustomUnboundColumnData, which is the only
            // gate against copying a dealer twice.
            object isaretleme = gridBayiler.GetRowCellValue(rowHandle, gridBayiler.Columns["gridAktarilmis"]);
            // A Boolean false prints as "False", so only dealers without a mapping row continue.
            if (isaretleme.ToString() == "False")
            {
                DataTable dtBayiEGrd = new DataTable();
                // Reloads the dealer row by ID rather than using the grid's copy; if no row
                // matches, the loop body never runs and nothing is written.
                Genel.baglanti.dtVeriDoldur(dtBayiEGrd, "Select * from frBayiFirinFabrika WHERE ID=" + long.Parse(gridBayiler.GetRowCellValue(rowHandle, gridBayiler.Columns["ID"]).ToString()), null, false);
                foreach (DataRow drBayi in dtBayiEGrd.Rows)
                {
                    // ID is not inserted, so the official table assigns it; anaBayiID is written
                    // as 0, so the copy has no parent dealer.
                    string sql = @"INSERT INTO frBayiFirinFabrika (firinBayi, unvan, bayiCinsiID, aktifPasif, vergiDairesi, vergiNumarasi, tcKimlikNumarasi, subeKodu, dagitimBirimi, subeAdi, anaBayiID)
VALUES (@firinBayi, @unvan, @bayiCinsiID, @aktifPasif, @vergiDairesi, @vergiNumarasi, @tcKimlikNumarasi, @subeKodu, @dagitimBirimi, @subeAdi, @anaBayiID)";
                    // Values are passed as strings except bayiCinsiID, which goes through
                    // int.Parse, so a null there becomes an empty string and makes int.Parse
                    // throw.
                    SqlParameter[] blist = new SqlParameter[]
                   {
                        Genel.baglanti.SetParameter("@firinBayi",SqlDbType.VarChar,drBayi["firinBayi"].ToString()),
                        Genel.baglanti.SetParameter("@unvan",SqlDbType.VarChar,drBayi["unvan"].ToString()),
                        Genel.baglanti.SetParameter("@bayiCinsiID",SqlDbType.Int,int.Parse(drBayi["bayiCinsiID"].ToString())),
                        Genel.baglanti.SetParameter("@aktifPasif",SqlDbType.VarChar,drBayi["aktifPasif"].ToString()),
                        Genel.baglanti.SetParameter("@vergiDairesi",SqlDbType.VarChar,drBayi["vergiDairesi"].ToString()),
                        Genel.baglanti.SetParameter("@vergiNumarasi",SqlDbType.VarChar,drBayi["vergiNumarasi"].ToString()),
                        Genel.baglanti.SetParameter("@tcKimlikNumarasi",SqlDbType.VarChar,drBayi["tcKimlikNumarasi"].ToString()),
                        Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,drBayi["subeKodu"].ToString()),
                        Genel.baglanti.SetParameter("@dagitimBirimi",SqlDbType.VarChar,drBayi["dagitimBirimi"].ToString()),
                        Genel.baglanti.SetParameter("@subeAdi",SqlDbType.VarChar,drBayi["subeAdi"].ToString()),
                        Genel.baglanti.SetParameter("@anaBayiID",SqlDbType.VarChar,0),
                   };
                    Genel.baglanti.Kaydet(BaglantiTipi.ResmiBaglanti, sql, blist);

                    // The newest official dealer is taken to be the one just inserted; an insert
                    // from elsewhere between these two calls would give the wrong ID.
                    frbayi.sonBayiIDBulResmi(out frbayi);
                    long sonBayiID = frbayi.Id;

                    // Links the new official ID to the source ID; this row is what the check
                    // column looks for, and address and price copies below reuse sonBayiID.
                    string sqlEslestir = "INSERT INTO frBayiEslestirme (resmiBayiNo, gayriResmiBayiNo) VALUES (@resmiBayiNo, @gayriResmiBayiNo)";
                    SqlParameter[] slistGMPL = new SqlParameter[]
                   {
                    Genel.baglanti.SetParameter("@resmiBayiNo",SqlDbType.BigInt, sonBayiID),
                    Genel.baglanti.SetParameter("@gayriResmiBayiNo",SqlDbType.BigInt, long.Parse(gridBayiler.GetRowCellValue(rowHandle, gridBayiler.Columns["ID"]).ToString())),
                   };
                    Genel.baglanti.Kaydet(sqlEslestir, slistGMPL);
                    // The long ID is narrowed with int.Parse, so an ID above 2147483647, for
                    // example 2147483648, throws an OverflowException here after the dealer and
                    // mapping rows are already written.
                    bakiye.bakiyeInsertResmi("Bayi", int.Parse(sonBayiID.ToString()), drBayi["firinBayi"].ToString());

                    // Addresses are looked up by the source dealer ID but written under the new
                    // official ID.
                    string sqlBayiAdres = "Select * from frBayiAdres WHERE bayiIDFK=" + long.Parse(gridBayiler.GetRowCellValue(rowHandle, gridBayiler.Columns["ID"]).ToString());
                    SqlDataReader drBayiAdres = Genel.baglanti.drKayitGetir(sqlBayiAdres, null, false);
                    while (drBayiAdres.Read())
                    {
                        string sqlBayiAdresAktar = @"INSERT INTO frBayiAdres (bayiIDFK, Adres, Semt, Ilce, Sehir, fatura, irsaliye) VALUES (@bayiIDFK, @Adres, @Semt, @Ilce, @Sehir, @fatura, @irsaliye)";
                        // Null fatura or irsaliye values become false; otherwise the text "True"
                        // or "False" is parsed back into a Boolean.
                        SqlParameter[] Alist = new SqlParameter[]
                       {
                        Genel.baglanti.SetParameter("@bayiIDFK", SqlDbType.BigInt,sonBayiID),
                        Genel.baglanti.SetParameter("@Adres", SqlDbType.VarChar,drBayiAdres["Adres"].ToString()),
                        Genel.baglanti.SetParameter("@Semt", SqlDbType.VarChar,drBayiAdres["Semt"].ToString()),
                        Genel.baglanti.SetParameter("@Ilce", SqlDbType.VarChar,drBayiAdres["Ilce"].ToString()),
                        Genel.baglanti.SetParameter("@Sehir", SqlDbType.VarChar,drBayiAdres["Sehir"].ToString()),
                        Genel.baglanti.SetParameter("@fatura", SqlDbType.Bit,drBayiAdres["fatura"] != DBNull.Value && bool.Parse(drBayiAdres["fatura"].ToString())),
                        Genel.baglanti.SetParameter("@irsaliye", SqlDbType.Bit,drBayiAdres["irsaliye"] != DBNull.Value && bool.Parse(drBayiAdres["irsaliye"].ToString()))
                       };
                        Genel.baglanti.Kaydet(BaglantiTipi.ResmiBaglanti, sqlBayiAdresAktar, Alist);
                    }
                    drBayiAdres.Close();



                    // Each source price row is copied once, with its product ID translated to the
                    // official product.
                    string sqlBayiAlis = "Select * from frBayiAlis WHERE bayiID=" + long.Parse(gridBayiler.GetRowCellValue(rowHandle, gridBayiler.Columns["ID"]).ToString());
                    SqlDataReader drBayiAlis = Genel.baglanti.drKayitGetir(sqlBayiAlis, null, false);
                    while (drBayiAlis.Read())
                    {

                        // Reset per row so a product mapped for an earlier row is not reused for
                        // this one.
                        ondalikEslestirUrunID = 0;
                        string sqlOndalikEslestir = "Select * from frUrunEslestir WHERE gayriResmiUrunId=" + long.Parse(drBayiAlis["urunIDFK"].ToString());
                        SqlDataReader drOndalikUrun = Genel.baglanti.drKayitGetir(sqlOndalikEslestir, null, false);
                        // If several mappings exist for the product, the last one read wins.
                        while (drOndalikUrun.Read())
                        {
                            ondalikEslestirUrunID = long.Parse(drOndalikUrun["ResmiUrunId"].ToString());
                        }
                        drOndalikUrun.Close();
                        if (ondalikEslestirUrunID == 0)
                        {

                            // The product is copied from the informal database into the official
                            // one. The new ID is taken as SCOPE_IDENTITY() in the same batch, so the
                            // value returned is the ID of the row this insert created. When the
                            // informal product no longer exists nothing is inserted, and the price
                            // row is skipped.
                            object yeniUrunID = Genel.baglanti.TekDeger("INSERT INTO [" + Genel.baglanti.ResmiVeriTabani + "].dbo.frUrun(urunMalzeme, urunAdi, perakendeFiyati, kdvOranID, gramaj, birim, ozelNot, aktifPasif, kategoriKodu, satisKategoriKodu, kritikSeviye, optimalSeviye, departmanKodu, grupKodu, pluNo, pluTipi, rafOmru, barkodNo, dara) SELECT urunMalzeme, urunAdi, perakendeFiyati, kdvOranID, gramaj, birim, ozelNot, aktifPasif, kategoriKodu, satisKategoriKodu, kritikSeviye, optimalSeviye, departmanKodu, grupKodu, pluNo, pluTipi, rafOmru, barkodNo, dara FROM [" + Genel.baglanti.GRVeriTabani + "].dbo.frUrun WHERE urunID=" + long.Parse(drBayiAlis["urunIDFK"].ToString()) + " SELECT CAST(SCOPE_IDENTITY() AS BIGINT)", null, false);
                            // Skips the rest of this price row only, so neither a product mapping
                            // nor a price is written and the loop moves to the next row.
                            if (yeniUrunID == null || yeniUrunID == DBNull.Value)
                                continue;
                            ondalikEslestirUrunID = Convert.ToInt64(yeniUrunID);
                            // Recording the mapping means later dealers buying the same product
                            // reuse this official product instead of copying it again.
                            Genel.baglanti.Kaydet("INSERT INTO frUrunEslestir(ResmiUrunId, gayriResmiUrunId) VALUES(" + ondalikEslestirUrunID.ToString() + ", " + long.Parse(drBayiAlis["urunIDFK"].ToString()) + ") ");
                        }
                        string sqlUrunAlis = @"INSERT INTO frBayiAlis (bayiID, urunIDFK, urunPerakendeFiyat, alisFiyati, kdvDahil, ondalik, gecerlilikBaslangic, gecerlilikBitis)
                                VALUES (@bayiID, @urunIDFK, @urunPerakendeFiyat, @alisFiyati, @kdvDahil, @ondalik, @gecerlilikBaslangic, @gecerlilikBitis)";
                        // Null prices and decimals become 0 and a null kdvDahil becomes false,
                        // while the validity dates are passed through unchanged, nulls included.
                        SqlParameter[] bArrList = new SqlParameter[]
                       {
                    Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt,sonBayiID),
                    Genel.baglanti.SetParameter("@urunIDFK", SqlDbType.BigInt,ondalikEslestirUrunID),
                    Genel.baglanti.SetParameter("@urunPerakendeFiyat", SqlDbType.Decimal,drBayiAlis["urunPerakendeFiyat"]==DBNull.Value?0: drBayiAlis["urunPerakendeFiyat"]),
                    Genel.baglanti.SetParameter("@alisFiyati", SqlDbType.Decimal, drBayiAlis["alisFiyati"] == DBNull.Value ? 0 : drBayiAlis["alisFiyati"]),
                    Genel.baglanti.SetParameter("@kdvDahil", SqlDbType.Bit,drBayiAlis["kdvDahil"] != DBNull.Value && bool.Parse(drBayiAlis["kdvDahil"].ToString())),
                    Genel.baglanti.SetParameter("@ondalik",SqlDbType.Decimal,drBayiAlis["ondalik"]==DBNull.Value?0:drBayiAlis["ondalik"]),
                    Genel.baglanti.SetParameter("@gecerlilikBaslangic",SqlDbType.SmallDateTime,drBayiAlis["gecerlilikBaslangic"]),
                    Genel.baglanti.SetParameter("@gecerlilikBitis",SqlDbType.SmallDateTime,drBayiAlis["gecerlilikBitis"])
                       };
                        Genel.baglanti.Kaydet(BaglantiTipi.ResmiBaglanti, sqlUrunAlis, bArrList);
                    }
                    drBayiAlis.Close();



                }

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Negative handles mean no focused data row (group rows and the invalid handle are
            // negative), so nothing is copied then.
            if (gridBayiler.FocusedRowHandle > -1)
            {
                bayi_aktar(gridBayiler.FocusedRowHandle);
            }
        }
    }
}
