/*
 * Builds and maintains the per-product control rows of frDagitimBirimiKontrol for one distribution
 * unit, service number, date, branch and depot. It also offers invoice lookups, invoice
 * cancellation and sales-quantity queries over frSevkiyat. Two private query methods supply the
 * figures: one merges sales and returns from frSevkiyat with branch transfers from frSubeTransfer,
 * and the other sums mobile vehicle loading from frSevkiyatMobil. SatisHareketiKaydet clears the
 * control rows and writes them again from these figures, while SatisHareketiGuncelle inserts
 * missing rows, refreshes existing ones according to the active mode and then recomputes their
 * dkHesap balance. Branch, depot and the feature switches come from Genel and GlobalDegiskenler,
 * and the deletes key on the shared GlobalDegiskenler.aramaTarihi rather than on a passed date.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using SolviRo;

namespace DorneNo
{
	/// <summary>
	/// The instance holds only scratch fields. SatisHareketiGuncelle resets _verilenMiktar,
	/// _iadeMiktar and _kontrolID for every product row and assigns _kalanHesap before reading it,
	/// so nothing carried between calls affects a later result.
	/// </summary>
	class clsSatislar
	{
		private string _strSQL;
        /// <summary>
        /// Given quantity for the current product row in SatisHareketiGuncelle. It is first read
        /// from the stored dkVerilenMiktar, then replaced by the mobile or automatic figure when
        /// one of those modes is on.
        /// </summary>
        private decimal _verilenMiktar;
        /// <summary>
        /// Driver-return counterpart of _verilenMiktar, read from dkSoforIade and recomputed by the
        /// same rules.
        /// </summary>
        private decimal _iadeMiktar;
		/// <summary>
		/// Balance written to dkHesap; the formula and a worked example are at its computation in
		/// SatisHareketiGuncelle.
		/// </summary>
		private decimal _kalanHesap;
        /// <summary>
        /// dkId of the existing control row for the current product. It is 0 when the lookup found
        /// none, and that value selects the insert path.
        /// </summary>
        private int _kontrolID;
        #region DagıtımKontrolDataTabless
        /// <summary>
        /// Returns one row per product for the given service, date pattern and unit in the current
        /// branch, with columns urunAdi, urunNo, dagitimBirimiId, subeyeToplam, satisMiktarToplam,
        /// iadeMiktarToplam and bayatIadeMiktarToplam. Because aramaTarihi is matched with LIKE, it
        /// can carry wildcards that cover several stored date strings.
        /// </summary>
        private DataTable DagitimBirimiKontrolDataTable(string aramaTarihi, int iServisNo, string iDagitimBirimiAdi)
        {
            // The first SELECT totals shipments per product from frSevkiyat, with subeyeToplam
            // fixed at 0. The second totals positive transfers that leave this branch and depot,
            // have a kaynakTarih matching through dbo.KISATARIH and dbo.TARIHDONUSTUR, and go to a
            // branch whose service arrangement points at this unit's id; its sales columns are
            // fixed at 0. The NOT IN filter means no product id appears in both parts. UNION takes
            // its column names from the first SELECT, so transfer rows also expose urunID as
            // urunNo, and it drops exact duplicate rows.
            return Genel.baglanti.dtVeriGoster
                                    ("Select " +
                                            "urunAdi, " +
                                            "urunNo, " +
                                            "dagitimBirimiId, " +
                                            "0 AS subeyeToplam, " +
                                            "sum(satisMiktari) AS satisMiktarToplam, " +
                                            "sum(iadeMiktari) AS iadeMiktarToplam, " +
                                            "ISNULL(sum(bayatIadeMiktari), 0) AS bayatIadeMiktarToplam " +
                                    "from frSevkiyat " +
                                    "where " +
                                        "servisNo = " + iServisNo + " and " +
                                        "servisTarihi like @aramaTarihi and " +
                                        "dagitimBirimiAdi = @dagitimBirimiAdi and " +
                                        "subeKodu = @subeKodu " +
                                    "GROUP BY urunAdi, urunNO, dagitimBirimiId " +
                                    "UNION " +
                                    "Select " +
                                        "frUrun.urunAdi, " +
                                        "frUrun.urunID, " +
                                        "frSubeServisDuzenleme.dagitimBirimiID, " +
                                        "sum(frSubeTransfer.miktar) AS subeyeToplam, " +
                                        "0 AS satisMiktarToplam, " +
                                        "0 AS iadeMiktarToplam, " +
                                        "0 AS bayatIadeMiktarToplam " +
                                    "from " +
                                        "frSubeTransfer " +
                                    "left join " +
                                        "frUrun " +
                                    "ON " +
                                        "frUrun.urunID = frSubeTransfer.urunMalzemeID " +
                                    "left join " +
                                        "frSubeServisDuzenleme " +
                                    "ON " +
                                        "frSubeServisDuzenleme.servisSubeKodu = frSubeTransfer.hedefSube " +
                                        "AND frSubeServisDuzenleme.servisNo = frSubeTransfer.servisNo " +
                                    "where " +
                                        "frSubeTransfer.servisNo = " + iServisNo + " and " +
                                        "frSubeTransfer.miktar > 0 AND " +
                                        "dbo.KISATARIH(kaynakTarih) like dbo.KISATARIH(dbo.TARIHDONUSTUR(@aramaTarihi)) and " +
                                        "frSubeServisDuzenleme.dagitimBirimiID = " +
                                        "(SELECT TOP 1 ID " +
                                        "FROM frDagitimBirimleri " +
                                        "WHERE " +
                                            "dagitimBirimi = @dagitimBirimiAdi AND " +
                                            "subeKodu = @subeKodu)" +

                                        " and frSubeTransfer.kaynakSube = @subeKodu AND " +
                                        "frSubeTransfer.kaynakDepo = @depoKodu AND" +
                                        " frUrun.urunID NOT IN (" +
                                            "Select urunNo from frSevkiyat " +
                                                "where " +
                                                    "servisNo = " + iServisNo + " and " +
                                                    "servisTarihi like @aramaTarihi and " +
                                                    "dagitimBirimiAdi = @dagitimBirimiAdi and " +
                                                    "subeKodu = @subeKodu) " +
                                    "GROUP BY " +
                                        "frUrun.urunAdi, " +
                                        "frUrun.urunID, " +
                                        "frSubeServisDuzenleme.dagitimBirimiID",
                                    new SqlParameter[]
                                    {
                                        Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi),
                                        Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, iDagitimBirimiAdi),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                        Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                                    }, false);
        }
        /// <summary>
        /// Returns per-product mobile loading totals from frSevkiyatMobil for the unit, branch and
        /// date. The date is compared as the DateTime from Fonksiyonlar.shorttrh against
        /// dbo.KISATARIH(tarihi). Service number 0 changes both the summed column and the filter:
        /// it sums eldeKalanMiktar over every service. Any other number sums verilenMiktar for that
        /// service only.
        /// </summary>
        private DataTable MobilDagitimBirimiKontrolDataTable(string aramaTarihi, int iServisNo, string iDagitimBirimiAdi)
        {
            // Grouping by urunID with NULL ids excluded gives at most one row per product, so the
            // callers' matching loops pick up a single row per product. soforIade adds normal and
            // stale driver returns and counts NULLs as 0.
            return Genel.baglanti.dtVeriGoster
                                    ("Select " +
                                        "urunID, " +
                                        "ISNULL(SUM(" + (iServisNo == 0 ? "eldeKalanMiktar" : "verilenMiktar") + "), 0) AS verilenMiktar, " +
                                        "ISNULL(SUM(ISNULL(soforIade, 0) + ISNULL(soforIadeBayat, 0)), 0) AS soforIade, " +
                                        "ISNULL(SUM(verilenKasa), 0) AS verilenKasa, " +
                                        "ISNULL(SUM(alinanKasa), 0) AS alinanKasa " +
                                    "from frSevkiyatMobil " +
                                    "where " +
                                        "urunID IS NOT NULL AND " +
                                        (iServisNo == 0 ? "" : "   servisNo = " + iServisNo + " and ") +
                                        "dbo.KISATARIH(tarihi) = @tarih and " +
                                        "dagitimBirimi = @dagitimBirimiAdi and " +
                                        "subeKodu = @subeKodu " +
                                    "GROUP BY urunID ", new SqlParameter[]
                                                                            {
                                                                                Genel.baglanti.SetParameter
                                                                                            ("@tarih", 
                                                                                                SqlDbType.DateTime, 
                                                                                                Fonksiyonlar.shorttrh(aramaTarihi)),
                                                                                Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, iDagitimBirimiAdi),
                                                                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                                                                            }, 
                                    false);
        }
        #endregion
        /// <summary>
        /// Rebuilds the control rows of one unit and service from scratch. It deletes the existing
        /// rows, then inserts one row for each product returned by DagitimBirimiKontrolDataTable.
        /// The product list is selected by the aramaTarihi argument, while inserted rows carry
        /// GlobalDegiskenler.islemTarihi as dkTarih.
        /// </summary>
        public void SatisHareketiKaydet(string aramaTarihi,string kayitTarihi, int iServisNo, string iDagitimBirimiAdi)
        {
            // Deletion runs before the try block and uses the global search date rather than
            // aramaTarihi. Any error there is swallowed inside SatisHareketleriSil, and the
            // rebuild still proceeds.
            SatisHareketleriSil(iDagitimBirimiAdi, iServisNo);
            DataTable VeriAlanTablo = new DataTable();
            // Both tables start empty. When the flags below skip the mobile query, the per-row
            // loop then finds no mobile rows and stores zero quantities.
            DataTable dtMobilBilgi = new DataTable();
            try
            {
                // Products without shipments or qualifying transfers for this key get no control
                // row at all.
                VeriAlanTablo = DagitimBirimiKontrolDataTable(aramaTarihi, iServisNo, iDagitimBirimiAdi);
                // With the single-service switch, mobile data is read only for service 1, and it
                // is read with service 0 so that eldeKalanMiktar is summed across all services.
                // For any other service dtMobilBilgi stays empty, so the new rows get zero given,
                // return and crate counts. Without the switch, each service reads its own
                // verilenMiktar.
                if (GlobalDegiskenler.MobilAracYukleme)
                    if (GlobalDegiskenler.MobilAracYuklemeTekServis)
                    {
                        if (iServisNo == 1)
                            dtMobilBilgi = MobilDagitimBirimiKontrolDataTable(aramaTarihi, 0, iDagitimBirimiAdi);
                    }
                    else
                        dtMobilBilgi = MobilDagitimBirimiKontrolDataTable(aramaTarihi, iServisNo, iDagitimBirimiAdi);

                // Removes rows for the same key that SatisHareketleriSil uses:
                // GlobalDegiskenler.aramaTarihi as a LIKE pattern, service, unit, branch and
                // depot.
                Genel.baglanti.Kaydet("DELETE FROM frDagitimBirimiKontrol WHERE " +
                                                                    "dkTarih like @aramaTarihi and " +
                                                                    "dkServisNo = " + iServisNo + " and " +
                                                                    "dkDagitimBirimi = @dagitimBirimi AND " +
                                                                    "dkSubeKodu = @subeKodu AND " +
                                                                    "dkDepo = @depoKodu",
                                                                    new SqlParameter[]
                                                                    {
                                                                        Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                                                        Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, iDagitimBirimiAdi),
                                                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                                                        Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                                                                    }, false);

                // One insert statement serves every product row; only the parameter array changes
                // per iteration.
                string sql = "insert into frDagitimBirimiKontrol (dkTarih,dkServisNo,dkDagitimBirimiId,dkDagitimBirimi,dkUrunId,\r\n" +
                                                                        "dkUrun,dkVerilenMiktar,dkSoforIade,dkHesap,dkStatu, dkSubeKodu, dkDepo, dkVerilenKasa, dkAlinanKasa)\r\n" +
                                                                    "values(@dkTarih,@dkServisNo,@dkDagitimBirimiId,@dkDagitimBirimi,@dkUrunId,\r\n" +
                                                                        "@dkUrun,@dkVerilenMiktar,@dkSoforIade,@dkHesap,@dkStatu, @dkSubeKodu, @dkDepo, @dkVerilenKasa, @dkAlinanKasa)";
                if (VeriAlanTablo.Rows.Count > 0)
                {
                    // Each product row produces exactly one insert, whatever mode is active.
                    for (int i = 0; i < VeriAlanTablo.Rows.Count; i++)
                    {
                        // Per-row totals start at zero. A product with no mobile match, or a run
                        // where neither mode below is on, is stored with zero quantities and
                        // crates.
                        decimal verilenMiktar = 0;
                        decimal iadeMiktar = 0;
                        decimal verilenKasaAdedi = 0;
                        decimal alinanKasaAdedi = 0;

                        // Mobile mode takes precedence: while it is on, SoforeVerilenOtomatik has
                        // no effect on the quantities.
                        if (GlobalDegiskenler.MobilAracYukleme)
                        {
                            // Adds every mobile row whose urunID equals this product's urunNo,
                            // with both compared as Int64. For example, a mobile row with
                            // verilenMiktar 40, soforIade 3, verilenKasa 4 and alinanKasa 2 is
                            // stored as 40 given, 3 returned, 4 and 2 crates.
                            foreach (DataRow item in dtMobilBilgi.Rows)
                            {
                                if ((Convert.ToInt64(item["urunID"]) == Convert.ToInt64(VeriAlanTablo.Rows[i]["urunNo"])))
                                {
                                    verilenMiktar += Convert.ToDecimal(item["verilenMiktar"]);
                                    iadeMiktar += Convert.ToDecimal(item["soforIade"]);
                                    verilenKasaAdedi += Convert.ToDecimal(item["verilenKasa"]);
                                    alinanKasaAdedi += Convert.ToDecimal(item["alinanKasa"]);
                                }
                            }
                        }
                        else if (GlobalDegiskenler.SoforeVerilenOtomatik)
                        {
                            // Automatic mode copies the shipment figures: given equals the sales
                            // total, and the driver return is normal plus stale returns. For
                            // example, sales 120, returns 8 and stale 2 give 120 and 10. Crate
                            // counts stay 0 in this mode, and transfer-only products get 0 given.
                            verilenMiktar = Convert.ToDecimal(VeriAlanTablo.Rows[i]["satisMiktarToplam"]);
                            
                            iadeMiktar = Convert.ToDecimal(VeriAlanTablo.Rows[i]["iadeMiktarToplam"]) + 
                                Convert.ToDecimal(VeriAlanTablo.Rows[i]["bayatIadeMiktarToplam"]);
                        }

                        // dkHesap starts at 0 and dkStatu is empty; the balance is computed only
                        // when SatisHareketiGuncelle later meets an existing row. dagitimBirimiId
                        // comes from the query row, which for transfer-only products is the
                        // service arrangement's unit id.
                        SqlParameter[] prm = { 
															Genel.baglanti.SetParameter("@dkTarih",SqlDbType.VarChar,GlobalDegiskenler.islemTarihi),
														    Genel.baglanti.SetParameter("@dkServisNo",SqlDbType.VarChar,iServisNo),
															Genel.baglanti.SetParameter("@dkDagitimBirimiId",SqlDbType.VarChar,VeriAlanTablo.Rows[i]["dagitimBirimiId"]),
														    Genel.baglanti.SetParameter("@dkDagitimBirimi",SqlDbType.VarChar,iDagitimBirimiAdi),
                                                            Genel.baglanti.SetParameter("@dkUrunId",SqlDbType.BigInt,VeriAlanTablo.Rows[i]["urunNo"]),
														    Genel.baglanti.SetParameter("@dkUrun",SqlDbType.VarChar,VeriAlanTablo.Rows[i]["urunAdi"]),
														    Genel.baglanti.SetParameter("@dkVerilenMiktar",SqlDbType.Decimal,verilenMiktar),
                                                            Genel.baglanti.SetParameter("@dkSoforIade",SqlDbType.Decimal,iadeMiktar),
                                                            Genel.baglanti.SetParameter("@dkHesap",SqlDbType.VarChar, 0),
                                                            Genel.baglanti.SetParameter("@dkStatu",SqlDbType.VarChar, ""),
                                                            Genel.baglanti.SetParameter("@dkSubeKodu",SqlDbType.Char, Genel.SubeKodu),
                                                            Genel.baglanti.SetParameter("@dkDepo",SqlDbType.VarChar,Genel.DepoKodu),
                                                            Genel.baglanti.SetParameter("@dkVerilenKasa",SqlDbType.Decimal, verilenKasaAdedi),
                                                            Genel.baglanti.SetParameter("@dkAlinanKasa",SqlDbType.Decimal, alinanKasaAdedi),
														};
                        Genel.baglanti.Kaydet(sql, prm, false);
                    }
                }
            }
            catch (Exception Hata)
            {
                // Any failure in the queries or inserts ends the loop, and the full exception text
                // is shown to the user. The method does not rethrow, so rows already inserted are
                // not removed here.
                MesajKutusu.Goster(Hata.ToString());
            }
            finally
            { }
        }

        /// <summary>
        /// Brings the control rows up to date without deleting them first. For each product from
        /// DagitimBirimiKontrolDataTable it looks up an existing row. If none exists it inserts
        /// one; otherwise it refreshes the quantities according to the active mode and recomputes
        /// dkHesap. The lookup uses the aramaTarihi argument, while new rows are stamped with
        /// GlobalDegiskenler.islemTarihi.
        /// </summary>
        public void SatisHareketiGuncelle(string aramaTarihi,string kayitTarihi, int iServisNo, string iDagitimBirimiAdi)
        {
            DataTable VeriAlanTablo = new DataTable();
            DataTable dtMobilBilgi = new DataTable();
            try
            {
                VeriAlanTablo = DagitimBirimiKontrolDataTable(aramaTarihi, iServisNo, iDagitimBirimiAdi);
                // Same mobile data choice as in SatisHareketiKaydet. With the single-service
                // switch, only service 1 reads data, summed over all services; every other service
                // keeps an empty table.
                if (GlobalDegiskenler.MobilAracYukleme)
                    if (GlobalDegiskenler.MobilAracYuklemeTekServis)
                    {
                        if (iServisNo == 1)
                            dtMobilBilgi = MobilDagitimBirimiKontrolDataTable(aramaTarihi, 0, iDagitimBirimiAdi);
                    }
                    else
                        dtMobilBilgi = MobilDagitimBirimiKontrolDataTable(aramaTarihi, iServisNo, iDagitimBirimiAdi);
                

                if (VeriAlanTablo.Rows.Count > 0)
                {
                    for (int i = 0; i < VeriAlanTablo.Rows.Count; i++)
                    {
                        // Reset per product so values from the previous row never leak into this
                        // one. _kontrolID left at 0 means no stored row was found.
                        _verilenMiktar = 0;
                        _iadeMiktar = 0;
                        _kontrolID = 0;
						// Matches the stored row by product name (dkurun), not by product id,
						// within the same date pattern, service, unit, branch and depot.
						SqlDataReader DrTablo=Genel.baglanti.drKayitGetir
							(
                                "select * from frDagitimBirimiKontrol where " +
                                                                    "dkTarih LIKE @aramaTarihi and " +
                                                                    "dkServisNo=" + iServisNo + " and " +
                                                                    "dkdagitimBirimi = @dagitimBirimi and " +
                                                                    "dkurun= @urunAdi AND " +
                                                                    "dkSubeKodu = @subeKodu AND " +
                                                                    "dkDepo = @depoKodu"
                                                                        , new SqlParameter[]
                                                                            {
                                                                                Genel.baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi),
                                                                                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, iDagitimBirimiAdi),
                                                                                Genel.baglanti.SetParameter
                                                                                            ("@urunAdi", 
                                                                                                SqlDbType.VarChar, 
                                                                                                VeriAlanTablo.Rows[i]["urunAdi"]),
                                                                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                                                                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                                                                            }, 
                                                                        false);
                        // If several rows match, the last one read wins for all three fields. A
                        // NULL in these columns becomes an empty string, so Parse throws and the
                        // catch below ends the whole loop.
                        while (DrTablo.Read())
						{
							_verilenMiktar=decimal.Parse(DrTablo["dkVerilenMiktar"].ToString());
							_iadeMiktar=decimal.Parse(DrTablo["dkSoforIade"].ToString());
                            _kontrolID = int.Parse(DrTablo["dkId"].ToString());
						}
						DrTablo.Close();
                        // No stored row: insert one under the same rules as SatisHareketiKaydet,
                        // leaving dkHesap at 0 in this pass.
                        if (_kontrolID == 0)
                        {
                            decimal verilenMiktar = 0;
                            decimal iadeMiktar = 0;
                            decimal verilenKasaAdedi = 0;
                            decimal alinanKasaAdedi = 0;

                            // The quantity rules match the insert path of SatisHareketiKaydet:
                            // mobile sums first, else automatic shipment figures, else zeros.
                            if (GlobalDegiskenler.MobilAracYukleme)
                            {
                                foreach (DataRow item in dtMobilBilgi.Rows)
                                {
                                    if ((Convert.ToInt64(item["urunID"]) == Convert.ToInt64(VeriAlanTablo.Rows[i]["urunNo"])))
                                    {
                                        verilenMiktar += Convert.ToDecimal(item["verilenMiktar"]);
                                        iadeMiktar += Convert.ToDecimal(item["soforIade"]);
                                        verilenKasaAdedi += Convert.ToDecimal(item["verilenKasa"]);
                                        alinanKasaAdedi += Convert.ToDecimal(item["alinanKasa"]);
                                    }
                                }
                            }
                            else if (GlobalDegiskenler.SoforeVerilenOtomatik)
                            {
                                verilenMiktar = Convert.ToDecimal(VeriAlanTablo.Rows[i]["satisMiktarToplam"]);

                                iadeMiktar = Convert.ToDecimal(VeriAlanTablo.Rows[i]["iadeMiktarToplam"]) +
                                    Convert.ToDecimal(VeriAlanTablo.Rows[i]["bayatIadeMiktarToplam"]);
                            }

                            SqlParameter[] prm = { 
															Genel.baglanti.SetParameter("@dkTarih",SqlDbType.VarChar,GlobalDegiskenler.islemTarihi),
														    Genel.baglanti.SetParameter("@dkServisNo",SqlDbType.VarChar,iServisNo),
															Genel.baglanti.SetParameter("@dkDagitimBirimiId",SqlDbType.VarChar,VeriAlanTablo.Rows[i]["dagitimBirimiId"]),
														    Genel.baglanti.SetParameter("@dkDagitimBirimi",SqlDbType.VarChar,iDagitimBirimiAdi),
                                                            Genel.baglanti.SetParameter("@dkUrunId",SqlDbType.BigInt,VeriAlanTablo.Rows[i]["urunNo"]),
														    Genel.baglanti.SetParameter("@dkUrun",SqlDbType.VarChar,VeriAlanTablo.Rows[i]["urunAdi"]),
														    Genel.baglanti.SetParameter("@dkVerilenMiktar",SqlDbType.Decimal,verilenMiktar),
                                                            Genel.baglanti.SetParameter("@dkSoforIade",SqlDbType.Decimal,iadeMiktar),
                                                            Genel.baglanti.SetParameter("@dkHesap",SqlDbType.VarChar, 0),
                                                            Genel.baglanti.SetParameter("@dkStatu",SqlDbType.VarChar, ""),
                                                            Genel.baglanti.SetParameter("@dkSubeKodu",SqlDbType.Char, Genel.SubeKodu),
                                                            Genel.baglanti.SetParameter("@dkDepo",SqlDbType.VarChar,Genel.DepoKodu),
                                                            Genel.baglanti.SetParameter("@dkVerilenKasa",SqlDbType.Decimal, verilenKasaAdedi),
                                                            Genel.baglanti.SetParameter("@dkAlinanKasa",SqlDbType.Decimal, alinanKasaAdedi),
														};
                            string sql = "insert into frDagitimBirimiKontrol (dkTarih,dkServisNo,dkDagitimBirimiId,dkDagitimBirimi,dkUrunId,\r\n" +
                                                                                    "dkUrun,dkVerilenMiktar,dkSoforIade,dkHesap,dkStatu, dkSubeKodu, dkDepo, dkVerilenKasa, dkAlinanKasa)\r\n" +
                                                                                "values(@dkTarih,@dkServisNo,@dkDagitimBirimiId,@dkDagitimBirimi,@dkUrunId,\r\n" +
                                                                                    "@dkUrun,@dkVerilenMiktar,@dkSoforIade,@dkHesap,@dkStatu, @dkSubeKodu, @dkDepo, @dkVerilenKasa, @dkAlinanKasa)";
                            Genel.baglanti.Kaydet(sql, prm, false);
                        }
                        else 
                        {
                            // Existing row: the stored quantities read above are kept unless a
                            // mode below replaces them, and the balance is recomputed in every
                            // case.
                            if (GlobalDegiskenler.MobilAracYukleme)
                            {
                                // Cleared again because in mobile mode the stored values are
                                // discarded and rebuilt only from the mobile rows. A product
                                // without a mobile match is therefore reset to zero given and zero
                                // returns.
                                _verilenMiktar = 0;
                                _iadeMiktar = 0;

                                decimal verilenKasaAdedi = 0;
                                decimal alinanKasaAdedi = 0;
                                foreach (DataRow item in dtMobilBilgi.Rows)
                                {
                                    if ((Convert.ToInt64(item["urunID"]) == Convert.ToInt64(VeriAlanTablo.Rows[i]["urunNo"])))
                                    {
                                        _verilenMiktar += Convert.ToDecimal(item["verilenMiktar"]);
                                        _iadeMiktar += Convert.ToDecimal(item["soforIade"]);
                                        verilenKasaAdedi += Convert.ToDecimal(item["verilenKasa"]);
                                        alinanKasaAdedi += Convert.ToDecimal(item["alinanKasa"]);
                                    }
                                }
                                // Only this mobile path updates the crate columns; the automatic
                                // path leaves dkVerilenKasa and dkAlinanKasa as they are stored.
                                Genel.baglanti.Kaydet(
                                    "update frDagitimBirimiKontrol SET dkVerilenMiktar=@dkVerilenMiktar, " +
                                                                "dkSoforIade=@dkSoforIade, " +
                                                                "dkVerilenKasa = @dkVerilenKasa, " +
                                                                "dkAlinanKasa = @dkAlinanKasa WHERE " +
                                                                    "dkId=" + _kontrolID, new SqlParameter[] {
														                                    Genel.baglanti.SetParameter("@dkVerilenMiktar",SqlDbType.Decimal,_verilenMiktar),
													                                        Genel.baglanti.SetParameter("@dkSoforIade",SqlDbType.Decimal,_iadeMiktar),
                                                                                            Genel.baglanti.SetParameter("@dkVerilenKasa",SqlDbType.Decimal,verilenKasaAdedi),
                                                                                            Genel.baglanti.SetParameter("@dkAlinanKasa",SqlDbType.Decimal,alinanKasaAdedi)},
                                                                        false);
                            }
                            else if (GlobalDegiskenler.SoforeVerilenOtomatik)
                            {
                                // Automatic mode overwrites the stored figures with sales and
                                // combined returns, which makes the balance below come out as
                                // zero.
                                _verilenMiktar = Convert.ToDecimal(VeriAlanTablo.Rows[i]["satisMiktarToplam"]);

                                _iadeMiktar = Convert.ToDecimal(VeriAlanTablo.Rows[i]["iadeMiktarToplam"]) +
                                    Convert.ToDecimal(VeriAlanTablo.Rows[i]["bayatIadeMiktarToplam"]);

                                Genel.baglanti.Kaydet("update frDagitimBirimiKontrol SET dkVerilenMiktar=@dkVerilenMiktar, dkSoforIade=@dkSoforIade WHERE dkId=" + _kontrolID,
                                                                        new SqlParameter[] {
														                                Genel.baglanti.SetParameter("@dkVerilenMiktar",SqlDbType.Decimal,_verilenMiktar),
													                                    Genel.baglanti.SetParameter("@dkSoforIade",SqlDbType.Decimal,_iadeMiktar)},
                                                                        false);
                            }

                            
							// Balance = given - driver returns - sales + returns + stale returns.
							// For example, given 100, driver returns 10, sales 80, returns 5 and
							// stale 3 give 100 - 10 - 80 + 5 + 3 = 18. In automatic mode given
							// equals sales and driver returns equal returns plus stale, so every
							// term cancels to 0. With neither mode on, the stored values are used.
							_kalanHesap= _verilenMiktar - _iadeMiktar -
								decimal.Parse(VeriAlanTablo.Rows[i]["satisMiktarToplam"].ToString())
								+ decimal.Parse(VeriAlanTablo.Rows[i]["iadeMiktarToplam"].ToString()) +
                                decimal.Parse(VeriAlanTablo.Rows[i]["bayatIadeMiktarToplam"].ToString());
							
							// Written as a separate update after any quantity update, so dkHesap
							// is refreshed even when neither mode changed the quantities.
							string sqlupdate="update frDagitimBirimiKontrol SET dkHesap=@dkHesap WHERE dkId="+_kontrolID;
							SqlParameter[] prmupdate=
								{
									Genel.baglanti.SetParameter("@dkHesap",SqlDbType.Decimal,_kalanHesap)
								};
							Genel.baglanti.Kaydet(sqlupdate,prmupdate,false);
						}
                    }
                }
            }
            catch (Exception Hata)
            {
                // An error stops processing of the remaining products and is reported in a message
                // box instead of being rethrown.
                MesajKutusu.Goster(Hata.ToString());
            }
            finally
            { }
        }

        /// <summary>
        /// Returns, through the out parameters, the total sales and returns of one product for a
        /// unit, a date pattern and the current branch. Only rows with a positive sale or return
        /// are counted. Both outputs are set to 0 first, so they stay 0 when the query fails.
        /// </summary>
        public void satisGetir(int _urunNo, string _dagitimBirimiAdi, string _servisTarihi, out decimal _satisMiktari, out decimal _iadeMiktari)
        {
            _satisMiktari = 0;
            _iadeMiktari = 0;
            StringBuilder sqlZrpSatir = new StringBuilder();
            string sqlzrp = "";
            // An aggregate without GROUP BY always yields one row. When nothing matches, its sums
            // are NULL, the empty text fails decimal.Parse, and the swallowed exception leaves
            // both outputs at 0.
            sqlZrpSatir.Append("Select sum(satisMiktari) as satisMiktari, sum(iadeMiktari) as iadeMiktari from frSevkiyat where ");
            sqlZrpSatir.Append(" servisTarihi like @servisTarihi and ");
            sqlZrpSatir.Append(" (satisMiktari>0 or iadeMiktari>0) and ");
            sqlZrpSatir.Append(" dagitimBirimiAdi = @dagitimBirimiAdi and subeKodu = @subeKodu and urunNo=" + _urunNo);

            sqlzrp = sqlZrpSatir.ToString();
            DataTable dtZrp = new DataTable();

            try
            {
                dtZrp = Genel.baglanti.dtVeriGoster(sqlzrp, new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, _servisTarihi),
                                                        Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, _dagitimBirimiAdi),
                                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                                                    }, false);
                if (dtZrp.Rows.Count > 0)
                {
                    // With the single aggregate row the loop runs once; the values of the last row
                    // are the ones that remain.
                    for (int i = 0; i < dtZrp.Rows.Count; i++)
                    {
                        _satisMiktari = decimal.Parse(dtZrp.Rows[i]["satisMiktari"].ToString().Trim());
                        _iadeMiktari = decimal.Parse(dtZrp.Rows[i]["iadeMiktari"].ToString().Trim());
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {}
        }

        /// <summary>
        /// Tells whether any control row exists for the unit, date pattern, service number, current
        /// branch and depot. Only the row count is used. Any query failure is reported as false,
        /// the same answer as for no rows.
        /// </summary>
        public bool DagitimBirimiKaydiVarmi(string _dagitimBirimiAdi, string _servisTarihi, int _servisNo)
        {
            StringBuilder sqlDgtKaydiKontrolSatir = new StringBuilder();
            string sqlDgtKaydiKontrol = "";
            sqlDgtKaydiKontrolSatir.Append("Select * from frDagitimBirimiKontrol where ");
            sqlDgtKaydiKontrolSatir.Append(" dkTarih like @servisTarihi and ");
            sqlDgtKaydiKontrolSatir.Append(" dkDagitimBirimi = @dagitimBirimiAdi and dkServisNo=" + _servisNo + " and dkSubeKodu = @subeKodu AND dkDepo = @depoKodu");

            sqlDgtKaydiKontrol = sqlDgtKaydiKontrolSatir.ToString();
            DataTable dtDgtKaydiKontrol = new DataTable();
            try
            {
                dtDgtKaydiKontrol = Genel.baglanti.dtVeriGoster(sqlDgtKaydiKontrol, new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, _servisTarihi),
                                                        Genel.baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, _dagitimBirimiAdi),
                                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                                        Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                                                    }, false);
                if (dtDgtKaydiKontrol.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            { }
        }
       
      

        /// <summary>
        /// Deletes the control rows of one unit and service for GlobalDegiskenler.aramaTarihi and
        /// the current branch and depot. The date is not an argument, so the global must hold the
        /// intended pattern before the call. Errors are swallowed without any message.
        /// </summary>
        public void SatisHareketleriSil(string _dagitimiBirimiAdi, int _servisNo)
        {
            try
            {
                string sqlFatEkleme = "Delete from frDagitimBirimiKontrol "+
                                        "where dkTarih like @aramaTarihi and "+
                                                    " dkDagitimBirimi= @dagitimBirimi and " +
                                                    " dkSubeKodu=@subeKodu and " +
                                                    " dkDepo = @depoKodu and " +
                                                    " dkServisNo=@dkServisNo";

                SqlParameter[] prmFatEkleme = {
	                                           Genel.baglanti.SetParameter("@aramaTarihi",SqlDbType.VarChar,GlobalDegiskenler.aramaTarihi),
				                               Genel.baglanti.SetParameter("@dagitimBirimi",SqlDbType.VarChar,_dagitimiBirimiAdi),
				                               Genel.baglanti.SetParameter("@subeKodu",SqlDbType.VarChar,Genel.SubeKodu),
				                               Genel.baglanti.SetParameter("@depoKodu",SqlDbType.VarChar,Genel.DepoKodu),
				                               Genel.baglanti.SetParameter("@dkServisNo",SqlDbType.VarChar,_servisNo)
			                             };

                Genel.baglanti.Kaydet(sqlFatEkleme, prmFatEkleme, false);
            }
            catch (Exception)
            { }
            finally
            {}
        }
        /// <summary>
        /// Looks up shipment lines by invoice series and number and returns one field of the first
        /// line, chosen by bul. 'Bayi' returns the dealer name, 'Tarih' the invoice date text,
        /// 'Dgt' the distribution unit name, and 'AnaBayi' the name of the dealer's parent in
        /// frBayiFirinFabrika. An unknown bul value, no matching lines or any exception returns
        /// null.
        /// </summary>
        public string satisFaturaNodanBayiAdiBu(string faturaSeri, string faturaNo,string bul)
        {
            StringBuilder sqlZrpSatir = new StringBuilder();
            string sqlzrp = "";
			string cekilenBayiAdi="";
            long cekilenBayiNo = 0;
            sqlZrpSatir.Append("Select * from frSevkiyat where ");
            sqlZrpSatir.Append(" faturaSeriNo = @faturaSeri and ");
            sqlZrpSatir.Append(" faturaSiraNo = @faturaNo");
            

            sqlzrp = sqlZrpSatir.ToString();
            DataTable dtZrp = new DataTable();

            try
            {
                // Fetches every frSevkiyat column, one row per matching shipment line.
                dtZrp = Genel.baglanti.dtVeriGoster(sqlzrp, new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@faturaSeri", SqlDbType.VarChar, faturaSeri),
                                                        Genel.baglanti.SetParameter("@faturaNo", SqlDbType.VarChar, faturaNo)
                                                    }, false);
                if (dtZrp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtZrp.Rows.Count; i++)
                    {
                        string bayiAdi = dtZrp.Rows[i]["frBayiAdi"].ToString().Trim();
                        // The dealer number is parsed before the switch, so a missing or
                        // non-numeric frBayiNo sends every lookup, even 'Tarih', to the catch,
                        // which returns null.
                        long bayiNo = long.Parse(dtZrp.Rows[i]["frBayiNo"].ToString().Trim());
                        string tarihi = dtZrp.Rows[i]["faturaTarihi"].ToString().Trim();
                        string DgtBirimi = dtZrp.Rows[i]["DagitimBirimiAdi"].ToString().Trim();
                        // Every handled case returns, so only the first shipment line is ever
                        // used. An unmatched value moves on to the next line and finally to the
                        // null at the end.
                        switch (bul)
                        {
                           case "Bayi":
                                {
                                    return bayiAdi;
                                }
                            case "Tarih":
                                {
                                    return tarihi;
                                }
                            case "Dgt":
                                {
                                    return DgtBirimi;
                                }
                            case "AnaBayi":
                                {
                                    // Two-step lookup: first the dealer's anaBayiID, then the
                                    // firinBayi name of the record with that id. When the dealer
                                    // record is missing, cekilenBayiNo stays 0 and the second
                                    // query asks for ID 0. When that finds nothing, the result is
                                    // an empty string rather than null.
                                    string sqlAnaBayiNo = "select * from frBayiFirinFabrika where ID=" + bayiNo;
                                    SqlDataReader drAnaBayiNo = Genel.baglanti.drKayitGetir(sqlAnaBayiNo);
                                    while (drAnaBayiNo.Read())
                                    {
                                        cekilenBayiNo = long.Parse(drAnaBayiNo["anaBayiID"].ToString());
                                    }
                                    string sqlAnaBayi="select * from frBayiFirinFabrika where ID=" + cekilenBayiNo;
                                    SqlDataReader drAnaBayi = Genel.baglanti.drKayitGetir(sqlAnaBayi);
                                    while (drAnaBayi.Read())
                                    {
                                        cekilenBayiAdi = drAnaBayi["firinBayi"].ToString();
                                    }
                                    drAnaBayi.Close();

                                    return cekilenBayiAdi;
                                }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            finally
            { }
            return null;
        }
        /// <summary>
        /// Returns the total toplamTutar of all shipment lines on one invoice. Grouping by series
        /// and number returns at most one row. No rows, a NULL total or any error all give 0.
        /// </summary>
        public decimal satisFaturaNodanTutarBul(string faturaSeri, string faturaNo,string bul)
        {
            StringBuilder sqlZrpSatir = new StringBuilder();
            string sqlzrp = "";
            sqlZrpSatir.Append("SELECT  faturaSeriNo, faturaSiraNo, sum(toplamTutar) as Tutar FROM frSevkiyat WHERE ");
            sqlZrpSatir.Append(" faturaSiraNo = @faturaNo and ");
            sqlZrpSatir.Append(" faturaSeriNo = @faturaSeri GROUP BY faturaSeriNo, faturaSiraNo");
            sqlzrp = sqlZrpSatir.ToString();
            DataTable dtZrp = new DataTable();

            try
            {
                dtZrp = Genel.baglanti.dtVeriGoster(sqlzrp, new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@faturaNo", SqlDbType.VarChar, faturaNo),
                                                        Genel.baglanti.SetParameter("@faturaSeri", SqlDbType.VarChar, faturaSeri)
                                                    }, false);
                if (dtZrp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtZrp.Rows.Count; i++)
                    {
                        decimal tutari = decimal.Parse(dtZrp.Rows[i]["Tutar"].ToString().Trim());
                            
                           // Returns on the first iteration; with the grouping there is no second
                           // row to reach.
                           return tutari;
                            
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            { }
            return 0;
        }
        /// <summary>
        /// Cancels an invoice by blanking its series and number on every shipment line. When
        /// invoice transfer is on, it also removes the copy in the transfer database and takes its
        /// amount off the supplier balance there. Nothing here catches exceptions, so failures
        /// reach the caller.
        /// </summary>
        public void FaturaIptal(string faturaSeri,string faturaSira)
        {
            StringBuilder sqlZrpSatir = new StringBuilder();

            // Must run before the UPDATE below, because the subquery finds the dealer through the
            // invoice series and number that the update clears. The dealer's 'Transfer VT' entry
            // from frEkBilgi is stored on the shared connection object as TransferVeriTabani.
            if (GlobalDegiskenler.FaturalariTransferEt)
                Genel.baglanti.TransferVeriTabani = (Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'Transfer VT' AND ID = (SELECT TOP 1 frBayiNo FROM frSevkiyat WHERE faturaSeriNo = @faturaSeri AND faturaSiraNo = @faturaNo)",
                                                    new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@faturaSeri", SqlDbType.VarChar, faturaSeri),
                                                        Genel.baglanti.SetParameter("@faturaNo", SqlDbType.VarChar, faturaSira)
                                                    }, false)).ToString();

            // Detaches every shipment line from the invoice by setting both numbers to empty
            // strings; the lines themselves are kept.
            Genel.baglanti.Kaydet("UPDATE frSevkiyat SET faturaSeriNo='', faturaSiraNo='' WHERE faturaSeriNo = @faturaSeri and faturaSiraNo = @faturaNo",
                                                    new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@faturaSeri", SqlDbType.VarChar, faturaSeri),
                                                        Genel.baglanti.SetParameter("@faturaNo", SqlDbType.VarChar, faturaSira)
                                                    }, false);

            if (GlobalDegiskenler.FaturalariTransferEt)
            {
                // An empty transfer database value skips all clean-up in the second database.
                if (Genel.baglanti.TransferVeriTabani != "")
                {
                    DataTable dtIptalEdilecekFatura = new DataTable();
                    // Reads the invoice header over the connection selected by
                    // BaglantiTipi.MsSql2. Only the first matching header is processed.
                    Genel.baglanti.dtVeriDoldur(BaglantiTipi.MsSql2,
                                                dtIptalEdilecekFatura,
                                                "SELECT * FROM frGelenFaturaHeader WHERE fatureSeri = @faturaSeri AND faturaNo = @faturaNo",
                                                    new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@faturaSeri", SqlDbType.VarChar, faturaSeri),
                                                        Genel.baglanti.SetParameter("@faturaNo", SqlDbType.VarChar, faturaSira)
                                                    }, false);
                    // When the transfer database has no header for this series and number, nothing
                    // there is changed.
                    if (dtIptalEdilecekFatura.Rows.Count > 0)
                    {
                        long transferFaturaId = Convert.ToInt64(dtIptalEdilecekFatura.Rows[0]["ID"]);
                        // The header's date selects both the month column and the year of the
                        // balance row that is adjusted.
                        DateTime faturaTarihi = Convert.ToDateTime(dtIptalEdilecekFatura.Rows[0]["faturaTarihi"]);
                        // Total of the stock-entry movements created by the transferred invoice.
                        // It is read before those rows are deleted below, so the balance can be
                        // reduced by the same amount.
                        decimal toplamAlacak = Convert.ToDecimal(Genel.baglanti.TekDeger(BaglantiTipi.MsSql2,
                                                                        "SELECT ISNULL(SUM(ISNULL(toplamTutar, 0)), 0) from frMalzemeHareket " +
                                                                        "Where " +
                                                                            "irsaliyeID = " + transferFaturaId + " AND " +
                                                                            "kaynakTipi='Fatura' AND " +
                                                                            "islemTipi='Giriş'", null, false));
                        //AY BILGISI
                        string periodAyi = faturaTarihi.Month.ToString().PadLeft(2, '0');

                        // periodAyi is the invoice month padded to two digits, so March gives '03'
                        // and the update targets bPeriod03Alacak. The same amount also comes off
                        // bPeriod13ToplamAlacak, for the invoice's year and the supplier id in
                        // GlobalDegiskenler.TransferFirmaID. A zero or negative total skips the
                        // update.
                        if (toplamAlacak > 0)
                        {
                            Genel.baglanti.TekDeger(BaglantiTipi.MsSql2, "UPDATE frBakiye SET " +
                                                    "   bPeriod" + periodAyi + "Alacak = bPeriod" + periodAyi + "Alacak - @tutar, " +
                                                    "   bPeriod13ToplamAlacak = bPeriod13ToplamAlacak - @tutar " +
                                                    "WHERE " +
                                                    "   bTip = @bTip AND " +
                                                    "   bTipId = @bTipId AND " +
                                                    "   bIslemYili = @bIslemYil", new SqlParameter[]
                                                            {
                                                                Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, toplamAlacak),
                                                                Genel.baglanti.SetParameter("@bTip", SqlDbType.VarChar, "Tedarikçi"),
                                                                Genel.baglanti.SetParameter("@bTipId", SqlDbType.BigInt, GlobalDegiskenler.TransferFirmaID),
                                                                Genel.baglanti.SetParameter("@bIslemYil", SqlDbType.Int, faturaTarihi.Year)
                                                            }, false);
                        }
                        // Removes the movements, detail lines and header of the transferred
                        // invoice as one batch, with the header deleted last.
                        Genel.baglanti.TekDeger(BaglantiTipi.MsSql2, 
                                                "DELETE from frMalzemeHareket Where irsaliyeID=" + transferFaturaId + " AND kaynakTipi='Fatura' AND islemTipi='Giriş'" +
                                                "DELETE FROM frGelenFaturaDetay WHERE gelenFaturaID = " + transferFaturaId +
                                                " DELETE FROM frGelenFaturaHeader WHERE ID = " + transferFaturaId);
                    }

                }
            }
        }

        /// <summary>
        /// Returns the net quantity, sales minus returns, of one product for one dealer, over all
        /// shipment lines whose servisTarihi matches the date pattern; there is no branch filter.
        /// For example, lines with sales 10 and return 2 and with sales 5 and return 0 give 13. A
        /// line with NULL in either column adds nothing, because its difference is NULL and SUM
        /// skips it.
        /// </summary>
        public decimal satisMiktariGetir(long bayiID, string tarih, long urunNo)
        {
            StringBuilder sqlZrpSatir = new StringBuilder();
            string sqlzrp = "";
            decimal miktar = 0;
            sqlZrpSatir.Append("SELECT  sum(satisMiktari - iadeMiktari) as satisMiktari FROM frSevkiyat WHERE ");
            sqlZrpSatir.Append(" servisTarihi LIKE @tarih and ");
            sqlZrpSatir.Append(" frBayiNo=" + bayiID + " and urunNO=" + urunNo);
            sqlzrp = sqlZrpSatir.ToString();
            DataTable dtZrp = new DataTable();

            try
            {
                dtZrp = Genel.baglanti.dtVeriGoster(sqlzrp, new SqlParameter[]
                                                    {
                                                        Genel.baglanti.SetParameter("@tarih", SqlDbType.VarChar, tarih)
                                                    }, false);
                if (dtZrp.Rows.Count > 0)
                {
                        // The aggregate always returns one row, so this branch runs even when
                        // nothing matches. Its NULL sum then fails decimal.Parse and the catch
                        // returns 0.
                        miktar = decimal.Parse(dtZrp.Rows[0]["satisMiktari"].ToString().Trim());
                        return miktar;
                }
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            { }
            return 0;
        }
	}
}
