/*
 * Builds and posts raw-material consumption for production orders, and runs the order grid of the
 * production-order form. tuketimOlustur rebuilds an order's consumption rows from the product
 * recipe, scaled by the produced quantity, and posts stock through malzemeUpdate. When
 * GlobalDegiskenler.UretimEmrindeBirim is set, it also totals the consumption of every order
 * sharing branch, depot, day, uretimAgzi and birim into that group's summary order, the one with
 * urunID 0. uret merges a product's orders for a day into one row and then calls tuketimOlustur,
 * as the grid's RowUpdated handler does after saving. The grid's quantity events keep
 * frGunlukUretim in step with edits, and the produce button posts unproduced rows and reloads the
 * day.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.UretimIslemleri
{
    public partial class frmUretimEmri : DevExpress.XtraEditors.XtraForm
    {
        #region functions

        /// <summary>
        /// Rebuilds the consumption rows of order _emirID in three stages. First it inserts one row
        /// per recipe material, then it recomputes rows whose quantity is still zero or less, and
        /// in unit mode it copies the group totals onto the summary order. Material quantity is
        /// uretimMiktar × tuketimMiktari ÷ uretimIcınMiktar, so 50 produced with a recipe of 2 per
        /// 10 gives 50 × 2 ÷ 10 = 10. Stock is posted through malzemeUpdate with the order date,
        /// material, unit, quantity and a unit-converted price.
        /// </summary>
        public static void tuketimOlustur(long _emirID)
        {
            // An ID of zero means there is no saved order, so nothing is deleted, inserted or
            // posted.
            if (_emirID == 0) return;
            // All existing consumption rows of the order are removed first, so each call starts
            // again from the recipe and repeated calls do not pile up rows.
            Genel.baglanti.Kaydet("delete frUretimEmriTuketim where uretimEmriID=" + _emirID, null);
            DataTable dtEmir = new DataTable();
            // Loads the order by its ID. If no such order exists, the loop below does not run and
            // only the delete above and the unit-mode stage take effect.
            Genel.baglanti.dtVeriDoldur(dtEmir,
                "select " +
                "   ID, " +
                "   tarih, " +
                "   uretimAgzi, " +
                "   birim, " +
                "   urunID, " +
                "   uretimMiktar, " +
                "   uretildi, " +
                "   subeKodu, " +
                "   depoKodu " +
                "from frUretimEmri Where ID=" + _emirID
            );
            foreach (DataRow drEmir in dtEmir.Rows)
            {
                DataTable dtRecete = new DataTable();
                // Recipe lines with no material or with a per-quantity base that is not positive
                // are left out, which also keeps the division below from seeing zero.
                Genel.baglanti.dtVeriDoldur(dtRecete, "select * from frUrunRecete Where urunID=" + drEmir["urunID"] + " AND uretimIcınMiktar > 0 AND malzemeID IS NOT NULL AND malzemeID NOT IN (SELECT malzemeID FROM frUretimEmriTuketim WHERE uretimEmriID=" + _emirID + ")");
                foreach (DataRow r in dtRecete.Rows)
                {

                    // The product is formed before the division, so 120 produced with 3 per 40
                    // gives 120 × 3 = 360, then 360 ÷ 40 = 9. The values go through ToString
                    // before Convert, so they are parsed with the current culture.
                    decimal tuketilecekMiktar =
                        Convert.ToDecimal(Fonksiyonlar.DBValue(drEmir["uretimMiktar"], 0).ToString()) *
                        Convert.ToDecimal(Fonksiyonlar.DBValue(r["tuketimMiktari"], 0).ToString()) /
                        Convert.ToDecimal(Fonksiyonlar.DBValue(r["uretimIcınMiktar"], 1).ToString());

                    // Price per consumption unit. dbo.BIRIMDONUSTUR gets the material, the
                    // recipe's consumption unit and the product's own unit. Its result multiplies
                    // the branch price fiyat1, falling back to perakendeFiyati and then 0. The
                    // branch is bound as a parameter, while the material ID is written into the
                    // SQL text.
                    decimal perakendeFiyati = Convert.ToDecimal(Fonksiyonlar.DBValue(
                        Genel.baglanti.TekDeger(
                            "SELECT (dbo.BIRIMDONUSTUR(frUrun.urunID, " + Fonksiyonlar.DBValue(r["tuketimBirim"], 0).ToString() + ", frUrun.birim, 1) * " +
                            "ISNULL(frFiyat.fiyat1, ISNULL(frUrun.perakendeFiyati, 0))) AS perakendeFiyati " +
                            "FROM frUrun " +
                            "LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu " +
                            "WHERE frUrun.urunID = " + r["malzemeID"],
                            new SqlParameter[] {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                            }
                        ), 0));

                    // Each row is written with the session depot Genel.DepoKodu, not with the
                    // depoKodu column of the order that was loaded.
                    string query = "INSERT INTO frUretimEmriTuketim " +
                        "(uretimEmriID, malzemeID, depo, birim, malzemeMiktari) VALUES " +
                        "(@uretimEmriID, @malzemeID, @depo, @birim, @malzemeMiktari)";

                    // Values are bound by parameter name, so their order in the array does not
                    // matter.
                    SqlParameter[] parametreler = new SqlParameter[] {
                        Genel.baglanti.SetParameter("@uretimEmriID", SqlDbType.BigInt, _emirID),
                        Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, Genel.DepoKodu),
                        Genel.baglanti.SetParameter("@malzemeMiktari", SqlDbType.Decimal, decimal.Parse(tuketilecekMiktar.ToString())),
                        Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, long.Parse(r["malzemeID"].ToString())),
                        Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, r["tuketimBirim"])
                    };
                    Genel.baglanti.Kaydet(query, parametreler);


                    // Outside unit mode, stock is posted here once for each inserted row. This
                    // happens only when the recipe line has a consumption unit, because that unit
                    // is parsed as a long for malzemeUpdate. In unit mode, posting is left to the
                    // later stages.
                    if (!GlobalDegiskenler.UretimEmrindeBirim && r["tuketimBirim"] != DBNull.Value)
                    {
                        malzemeUpdate(_emirID, Genel.DepoKodu, Convert.ToDateTime(drEmir["tarih"]), long.Parse(r["malzemeID"].ToString()), long.Parse(r["tuketimBirim"].ToString()), decimal.Parse(tuketilecekMiktar.ToString()), perakendeFiyati);
                    }
                }

                // Second stage: reads back every consumption row of the order with its recipe
                // line. ISNULL supplies 0, 0 and 1 for missing recipe values so each row can be
                // recomputed.
                DataTable dt2 = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt2,
                    "SELECT " +
                    "   frUretimEmriTuketim.uretimEmriID, " +
                    "   frUretimEmriTuketim.malzemeID, " +
                    "   ISNULL(frUretimEmriTuketim.malzemeMiktari, 0) AS malzemeMiktari, " +
                    "   ISNULL(frUrunRecete.tuketimMiktari, 0) AS tuketimMiktari, " +
                    "   ISNULL(frUrunRecete.tuketimBirim, 0) AS tuketimBirim, " +
                    "   ISNULL(frUrunRecete.uretimIcınMiktar, 1) AS uretimIcınMiktar " +
                    "FROM frUretimEmriTuketim " +
                    "LEFT JOIN frUretimEmri ON frUretimEmri.ID = frUretimEmriTuketim.uretimEmriID " +
                    "LEFT JOIN frUrunRecete ON frUrunRecete.urunID = frUretimEmri.urunID AND frUrunRecete.malzemeID = frUretimEmriTuketim.malzemeID " +
                    "WHERE frUretimEmriTuketim.uretimEmriID = " + _emirID);
                foreach (DataRow r in dt2.Rows)
                {
                    // Only rows whose stored quantity is zero or negative are recomputed. Rows
                    // inserted above with a positive quantity are left unchanged.
                    if (Convert.ToDecimal(r["malzemeMiktari"]) <= 0)
                    {
                        decimal uretilenMiktar = Convert.ToDecimal(drEmir["uretimMiktar"].ToString());
                        decimal tuketilecekMiktar = Convert.ToDecimal(r["tuketimMiktari"].ToString());
                        // A base of 0 is replaced by 1 so the division cannot throw; for example
                        // 30 produced, 2 consumed and base 0 gives 30 × 2 ÷ 1 = 60.
                        decimal uretimIcinMiktar = Convert.ToDecimal(r["uretimIcınMiktar"].ToString()); if (uretimIcinMiktar == 0) uretimIcinMiktar = 1;

                        decimal malzemeMiktar = uretilenMiktar * tuketilecekMiktar / uretimIcinMiktar;



                        // Same unit-converted price as in the first stage. Here the unit comes
                        // from ISNULL, so it is 0 when the recipe line has none.
                        decimal perakendeFiyati = Convert.ToDecimal(Fonksiyonlar.DBValue(
                            Genel.baglanti.TekDeger(
                                "SELECT (dbo.BIRIMDONUSTUR(frUrun.urunID, " + r["tuketimBirim"].ToString() + ", frUrun.birim, 1) * " +
                                "ISNULL(frFiyat.fiyat1, ISNULL(frUrun.perakendeFiyati, 0))) AS perakendeFiyati " +
                                "FROM frUrun " +
                                "LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu " +
                                "WHERE frUrun.urunID = " + r["malzemeID"],
                                new SqlParameter[] {
                                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                                }
                            ), 0));


                        // The update also matches on birim, taken from the recipe's tuketimBirim
                        // or 0. A consumption row stored under a different unit is therefore not
                        // changed.
                        string updateQuery = "UPDATE frUretimEmriTuketim SET malzemeMiktari = @malzemeMiktari WHERE " +
                            "uretimEmriID = @uretimEmriID AND malzemeID = @malzemeID AND birim = @birim";

                        SqlParameter[] sp = new SqlParameter[] {
                            Genel.baglanti.SetParameter("@uretimEmriID", SqlDbType.BigInt, _emirID),
                            Genel.baglanti.SetParameter("@malzemeMiktari", SqlDbType.Decimal, decimal.Parse(malzemeMiktar.ToString())),
                            Genel.baglanti.SetParameter("@malzemeID", SqlDbType.BigInt, long.Parse(r["malzemeID"].ToString())),
                            Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, r["tuketimBirim"])
                        };
                        Genel.baglanti.Kaydet(updateQuery, sp);

                        // In unit mode, the recomputed rows are posted here, the opposite case to
                        // the check in the first loop.
                        if (GlobalDegiskenler.UretimEmrindeBirim)
                        {
                            malzemeUpdate(_emirID, Genel.DepoKodu, Convert.ToDateTime(drEmir["tarih"]), long.Parse(r["malzemeID"].ToString()), long.Parse(r["tuketimBirim"].ToString()), decimal.Parse(malzemeMiktar.ToString()), perakendeFiyati);
                        }
                    }
                }
            }

            // Third stage, unit mode only. The orders that share branch, depot, calendar day
            // (compared through dbo.KISATARIH), uretimAgzi and birim are totalled into their
            // summary order, marked by urunID 0.
            if (GlobalDegiskenler.UretimEmrindeBirim)
            {
                DataTable dtUretimEmirleri = new DataTable();
                // The self-join finds summary orders in the same group as _emirID. When _emirID is
                // itself the summary order, it matches its own row.
                Genel.baglanti.dtVeriDoldur(dtUretimEmirleri,
                    "SELECT * FROM frUretimEmri AS ue1 " +
                    "LEFT JOIN frUretimEmri AS ue2 ON " +
                    "   ue1.subeKodu = ue2.subeKodu AND " +
                    "   ue1.depoKodu = ue2.depoKodu AND " +
                    "   dbo.KISATARIH(ue1.tarih) = dbo.KISATARIH(ue2.tarih) AND " +
                    "   ue1.uretimAgzi = ue2.uretimAgzi AND " +
                    "   ue1.birim = ue2.birim " +
                    "WHERE " +
                    "   ue1.urunID = 0 AND " +
                    "   ue2.ID = " + _emirID);

                // With no summary order in the group, nothing is totalled; with several, only the
                // first returned row is used.
                if (dtUretimEmirleri.Rows.Count > 0)
                {
                    // Date, uretimAgzi and birim come from the summary row, while branch and depot
                    // come from the session values.
                    SqlParameter[] par = new SqlParameter[] {
                        Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, dtUretimEmirleri.Rows[0]["tarih"]),
                        Genel.baglanti.SetParameter("@uretimAgzi", SqlDbType.BigInt, dtUretimEmirleri.Rows[0]["uretimAgzi"]),
                        Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, dtUretimEmirleri.Rows[0]["birim"]),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                        Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                    };

                    DataTable dt = new DataTable();
                    // Sums malzemeMiktari over every order of the group except summary orders, per
                    // material, depot, unit and resolved branch-or-retail price. fiyat is the
                    // largest unit-converted price in each group. Orders consuming 4 and 6 of one
                    // material at the same unit, depot and price give a single row with 10.
                    Genel.baglanti.dtVeriDoldur(dt,
                        "SELECT DISTINCT " +
                        "   ISNULL(frUretimEmriTuketim.birim, 0) AS birim, " +
                        "   frUretimEmriTuketim.malzemeID, " +
                        "   frUretimEmriTuketim.depo, " +
                        "   SUM(frUretimEmriTuketim.malzemeMiktari) AS malzemeMiktari, " +
                        "   ISNULL(MAX(dbo.BIRIMDONUSTUR(frUrun.urunID, CAST(ISNULL(frUretimEmriTuketim.birim, 0) AS BIGINT), frUrun.birim, 1) * ISNULL(frFiyat.fiyat1, ISNULL(frUrun.perakendeFiyati, 0))), 0) AS fiyat " +
                        "FROM frUretimEmriTuketim " +
                        "LEFT JOIN frUrun ON frUrun.urunID = frUretimEmriTuketim.malzemeID " +
                        "LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu " +
                        "WHERE uretimEmriID IN " +
                        "(SELECT ID FROM frUretimEmri WHERE " +
                        "   frUretimEmri.subeKodu = @subeKodu AND " +
                        "   frUretimEmri.depoKodu = @depoKodu AND " +
                        "   dbo.KISATARIH(frUretimEmri.tarih) = dbo.KISATARIH(@tarih) AND " +
                        "   frUretimEmri.uretimAgzi = @uretimAgzi AND " +
                        "   frUretimEmri.birim = @birim AND " +
                        "   frUretimEmri.urunID <> 0) " +
                        "GROUP BY frUretimEmriTuketim.malzemeID, frUretimEmriTuketim.depo, frUretimEmriTuketim.birim, ISNULL(frFiyat.fiyat1, ISNULL(frUrun.perakendeFiyati, 0)) "
                        , par);

                    foreach (DataRow r in dt.Rows)
                    {
                        // Upsert on the summary order, run as one batch. If a row for the material
                        // already exists it is updated where birim also matches; otherwise a new
                        // row is inserted.
                        Genel.baglanti.Kaydet(
                            "DECLARE @VARMI INT " +
                            "SELECT @VARMI = COUNT(*) FROM frUretimEmriTuketim WHERE uretimEmriID = @uretimEmriID AND malzemeID = @malzemeID " +
                            "IF @VARMI > 0 " +
                            "   UPDATE frUretimEmriTuketim SET malzemeMiktari = @malzemeMiktari WHERE uretimEmriID = @uretimEmriID AND malzemeID = @malzemeID AND birim = @birim " +
                            "ELSE " +
                            "   INSERT INTO frUretimEmriTuketim(uretimEmriID, malzemeID, depo, birim, malzemeMiktari) VALUES(@uretimEmriID, @malzemeID, @depo, @birim, @malzemeMiktari) "
                        , new SqlParameter[] {
                            Genel.baglanti.SetParameter("@uretimEmriID", SqlDbType.BigInt, dtUretimEmirleri.Rows[0]["ID"]),
                            Genel.baglanti.SetParameter("@malzemeID", SqlDbType.Decimal, r["malzemeID"]),
                            Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, r["depo"]),
                            Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, r["birim"]),
                            Genel.baglanti.SetParameter("@malzemeMiktari", SqlDbType.Decimal, r["malzemeMiktari"])
                        });

                        // Posts stock for the summary order with the group totals and the
                        // unit-converted price from the grouping query.
                        malzemeUpdate(Convert.ToInt64(dtUretimEmirleri.Rows[0]["ID"]), Genel.DepoKodu, Convert.ToDateTime(dtUretimEmirleri.Rows[0]["tarih"]), long.Parse(r["malzemeID"].ToString()), long.Parse(r["birim"].ToString()), Convert.ToDecimal(r["malzemeMiktari"]), Convert.ToDecimal(r["fiyat"]));
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the reads and arithmetic of tuketimOlustur's first stage without deleting,
        /// writing or posting anything. The quantity and price are computed into locals and nothing
        /// is returned.
        /// </summary>
        public static void tuketimTest(long _emirID)
        {
            // A zero ID returns before any query runs.
            if (_emirID == 0) return;
            DataTable dtEmir = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtEmir,
                "select " +
                "   ID, " +
                "   tarih, " +
                "   uretimAgzi, " +
                "   birim, " +
                "   urunID, " +
                "   uretimMiktar, " +
                "   uretildi, " +
                "   subeKodu, " +
                "   depoKodu " +
                "from frUretimEmri Where ID=" + _emirID
            );
            foreach (DataRow drEmir in dtEmir.Rows)
            {
                DataTable dtRecete = new DataTable();
                // Existing consumption rows are kept here, so the NOT IN filter limits the loop to
                // recipe materials the order has no row for yet.
                Genel.baglanti.dtVeriDoldur(dtRecete, "select * from frUrunRecete Where urunID=" + drEmir["urunID"] + " AND uretimIcınMiktar > 0 AND malzemeID IS NOT NULL AND malzemeID NOT IN (SELECT malzemeID FROM frUretimEmriTuketim WHERE uretimEmriID=" + _emirID + ")");
                foreach (DataRow r in dtRecete.Rows)
                {

                    // Same scaling as in tuketimOlustur: produced × consumed ÷ base.
                    decimal tuketilecekMiktar =
                        Convert.ToDecimal(Fonksiyonlar.DBValue(drEmir["uretimMiktar"], 0).ToString()) *
                        Convert.ToDecimal(Fonksiyonlar.DBValue(r["tuketimMiktari"], 0).ToString()) /
                        Convert.ToDecimal(Fonksiyonlar.DBValue(r["uretimIcınMiktar"], 1).ToString());

                    // This price is the plain branch or retail price with no dbo.BIRIMDONUSTUR
                    // factor.
                    decimal perakendeFiyati = Convert.ToDecimal(Fonksiyonlar.DBValue(
                        Genel.baglanti.TekDeger(
                            "SELECT ISNULL(frFiyat.fiyat1, ISNULL(frUrun.perakendeFiyati, 0)) AS perakendeFiyati " +
                            "FROM frUrun " +
                            "LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu " +
                            "WHERE frUrun.urunID = " + r["malzemeID"],
                            new SqlParameter[] {
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)
                            }
                        ), 0));
                }
            }
        }

        /// <summary>
        /// Üretim fonksiyonudur
        /// </summary>
        public static void uret(DateTime tarih, string birim, long urunID, decimal miktar, decimal miktar2birim)
        {
            // The date is passed as tarih.Date, so a new row is stored at midnight. Branch and
            // depot for both the lookups and the deletes come from the session values.
            SqlParameter[] sp = new SqlParameter[] {
                Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, birim),
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih.Date),
                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                Genel.baglanti.SetParameter("@uretimMiktar", SqlDbType.Decimal, miktar),
                Genel.baglanti.SetParameter("@uretimMiktar2birim", SqlDbType.Decimal, miktar2birim),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
            };

            // Replaces all orders for this product on this day with a single row at uretimAgzi 1.
            // Its existing ID (@PNID) is captured before the deletes, so a kept row is updated in
            // place. Stock movements, consumption rows and orders are deleted only within the
            // current branch and depot.
            long newID = Convert.ToInt64(Genel.baglanti.TekDeger(
                "DECLARE @PNID INT " + Environment.NewLine +
                "SELECT @PNID = ID FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND uretimAgzi = 1 AND dbo.KISATARIH(tarih) = dbo.KISATARIH(@tarih) AND urunID = @urunID " + Environment.NewLine + Environment.NewLine +

                "DELETE frMalzemeHareket WHERE kaynakTipi = 'Üretim' and kaynakID IN " + Environment.NewLine +
                "   (SELECT ID FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = dbo.KISATARIH(@tarih) AND urunID = @urunID) " + Environment.NewLine + Environment.NewLine +

                "DELETE frUretimEmriTuketim WHERE uretimEmriID IN " + Environment.NewLine +
                "   (SELECT ID FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = dbo.KISATARIH(@tarih) AND urunID = @urunID) " + Environment.NewLine + Environment.NewLine +

                "DELETE FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND uretimAgzi <> 1 AND dbo.KISATARIH(tarih) = dbo.KISATARIH(@tarih) AND urunID = @urunID " + Environment.NewLine + Environment.NewLine +

                "IF @PNID IS NOT NULL " + Environment.NewLine +
                "BEGIN " + Environment.NewLine +
                "   UPDATE frUretimEmri SET birim = @birim, uretimMiktar = @uretimMiktar, uretimMiktar2Birim = @uretimMiktar2birim  WHERE ID =  @PNID " + Environment.NewLine +
                "END ELSE " + Environment.NewLine +
                "BEGIN " + Environment.NewLine +
                "   INSERT INTO frUretimEmri(tarih, uretimAgzi, birim, urunID, uretilecekMiktar, uretilecekMiktar2Birim, uretimMiktar, uretimMiktar2Birim, uretildi, subeKodu, depoKodu) " + Environment.NewLine +
                "       VALUES(@tarih, 1, @birim, @urunID, 0, 0, @uretimMiktar, @uretimMiktar2birim, 0, @subeKodu, @depoKodu) " + Environment.NewLine + Environment.NewLine +
                "   SELECT @PNID = MAX(ID) FROM frUretimEmri " + Environment.NewLine +
                "END " + Environment.NewLine + Environment.NewLine +
                "SELECT @PNID", sp));
            // Rebuilds the consumption of the kept or inserted order for the new quantity. The
            // batch above has already removed the day's old consumption rows and 'Üretim' stock
            // movements for this product.
            tuketimOlustur(newID);
        }

        #endregion

        #region events

        /// <summary>
        /// Saves grid edits to the database, then rebuilds consumption for the edited order.
        /// Validate and EndEdit push pending editor and binding-source values into the dataset
        /// before the adapter writes it. This way tuketimOlustur, which reads the order back by ID,
        /// sees the new quantity. Any exception, including one from the rebuild, ends in a single
        /// generic message and skips ReceteYenile.
        /// </summary>
        private void gridEmir_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                this.Validate();
                this.frUretimEmriBindingSource.EndEdit();
                this.frUretimEmriTableAdapter.Update(this.lorsaNorUretimEmri.frUretimEmri);

                // Consumption is rebuilt for the updated row after the table adapter has saved;
                // the focused row is used only when the event carries no row.
                tuketimOlustur(long.Parse(Convert.ToInt64(e.Row is DataRowView satir ? satir["ID"] : gridEmir.GetRowCellValue(gridEmir.FocusedRowHandle, gridEmir.Columns["ID"])).ToString()));

                ReceteYenile();
            }
            catch (Exception)
            {
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        /// <summary>
        /// New grid rows start on the form's work-order date and marked as not produced, so the
        /// produce button will post them.
        /// </summary>
        private void gridEmir_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gridEmir.SetRowCellValue(e.RowHandle, gridEmir.Columns["tarih"], Convert.ToDateTime(_isemriTarihi));
            gridEmir.SetRowCellValue(e.RowHandle, gridEmir.Columns["uretildi"], false);
        }

        /// <summary>
        /// Handles two columns. For uretimMiktar it adds the new value to the day's frGunlukUretim
        /// totals, completing the pair started in CellValueChanging, which subtracted the old
        /// value. With an old value of 20 and a new one of 25, the net change is −20 + 25 = +5. For
        /// uretilecekMiktar it only warns about stock levels and writes nothing.
        /// </summary>
        private void gridEmir_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "uretimMiktar")
            {
                long urunID = Convert.ToInt64(gridEmir.GetRowCellValue(e.RowHandle, "urunID"));
                // Read after the change is committed, so this is the new quantity.
                decimal uretimMiktar = Convert.ToDecimal(gridEmir.GetRowCellValue(e.RowHandle, "uretimMiktar"));

                // The day is matched with LIKE on a formatted date string followed by %, so stored
                // values with text after the date still match.
                SqlParameter[] parametreler = new SqlParameter[] { 
                    Genel.baglanti.SetParameter("@uretimMiktar", SqlDbType.Decimal, uretimMiktar),
                    Genel.baglanti.SetParameter("@uretimTarihi", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(_isemriTarihi) + "%"),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                };

                // Both uretimMiktari and uretimTezgah receive the same amount; the product ID is
                // written into the SQL text.
                Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET " +
                                        "   uretimMiktari = uretimMiktari + @uretimMiktar," +
                                        "   uretimTezgah = uretimTezgah + @uretimMiktar where " +
                                        "   uretimTarihi LIKE @uretimTarihi and " +
                                        "   uretimUrunId= " + urunID + " AND subeKodu = @subeKodu AND uretimDepo = @depoKodu", parametreler);
                // The row's date moves to the current time whenever its produced quantity changes.
                gridEmir.SetRowCellValue(e.RowHandle, "tarih", DateTime.Now);
                // Clearing the flag lets the next edit's CellValueChanging subtract again.
                changeActive = false;
                uretimYenile();
            }
            else if (e.Column.FieldName == "uretilecekMiktar")
            {
                // Planned-quantity path: warning lines are collected here and shown together in
                // one message.
                string uyarari = "";
                long urunID = Convert.ToInt64(gridEmir.GetRowCellValue(e.RowHandle, "urunID"));
                long ID = Convert.ToInt64(gridEmir.GetRowCellValue(e.RowHandle, "ID"));
                gridEmir.SetRowCellValue(e.RowHandle, "tarih", DateTime.Now);
                DataTable dt2 = new DataTable();
                // Returns one row per recipe material of the saved order. The material need is the
                // stored uretilecekMiktar × tuketimMiktari ÷ uretimIcınMiktar. The LEFT JOIN still
                // gives one row when the product has no usable recipe line. An order without a
                // positive stored planned quantity returns nothing, so no warning appears.
                Genel.baglanti.dtVeriDoldur(dt2, "SELECT " + Environment.NewLine +
                    "   frUretimEmri.ID, " + Environment.NewLine +
                    "   frUretimEmri.tarih, " + Environment.NewLine +
                    "   frUretimEmri.urunID, " + Environment.NewLine +
                    "   u1.urunAdi AS Urun, " + Environment.NewLine +
                    "   ISNULL(u1.kritikSeviye, 0) AS ukritikSeviye,    ISNULL(u1.optimalSeviye, 0) AS uoptimalSeviye,    frUretimEmri.uretilecekMiktar, " + Environment.NewLine +
                    "   frUretimEmri.uretilecekMiktar2Birim, " + Environment.NewLine +
                    "   frUretimEmri.uretimMiktar, " + Environment.NewLine +
                    "   frUretimEmri.uretimMiktar2Birim, " + Environment.NewLine +
                    "   frUretimEmri.uretildi, " + Environment.NewLine +
                    "   frUrunRecete.malzemeID, " + Environment.NewLine +
                    "   u2.urunAdi AS Malzeme," + Environment.NewLine +
                    "   ((frUretimEmri.uretilecekMiktar * frUrunRecete.tuketimMiktari) / frUrunRecete.uretimIcınMiktar) AS malzemeMiktari, " + Environment.NewLine +
                    "   ISNULL(u2.kritikSeviye, 0) AS mkritikSeviye,    ISNULL(u2.optimalSeviye, 0) AS moptimalSeviye,    frUrunRecete.tuketimBirim " + Environment.NewLine +
                    "FROM frUretimEmri " + Environment.NewLine +
                    "LEFT JOIN frUrunRecete ON frUrunRecete.urunID = frUretimEmri.urunID AND frUrunRecete.uretimIcınMiktar > 0 AND frUrunRecete.malzemeID IS NOT NULL " + Environment.NewLine +
                    "LEFT JOIN frUrun AS u1 ON u1.urunID = frUretimEmri.urunID " + Environment.NewLine +
                    "LEFT JOIN frUrun AS u2 ON u2.urunID = frUrunRecete.malzemeID " + Environment.NewLine +
                    "WHERE " + Environment.NewLine +
                    "   frUretimEmri.ID = " + ID + " AND " + Environment.NewLine +
                    "   frUretimEmri.uretilecekMiktar > 0 " + Environment.NewLine);
                if (dt2.Rows.Count > 0)
                {
                    // Product balance in the session branch and depot on the work-order date.
                    // Adding the edited value e.Value and comparing with the optimal level:
                    // balance 80 plus plan 30 against optimal 100 gives 110 > 100, so a warning
                    // line is added.
                    decimal urunUrunBakiye = DevirFonksiyonlari.UrunMalzemeBakiye(urunID, "U", Genel.SubeKodu, Genel.DepoKodu, 0, _isemriTarihi);
                    if (urunUrunBakiye + Convert.ToDecimal(e.Value) > Convert.ToDecimal(dt2.Rows[0]["uoptimalSeviye"]))
                    {
                        uyarari = uyarari + dt2.Rows[0]["Urun"] + " optimal seviyede veya üstüne çıkıyor \r\n";
                    }
                    // The product columns repeat on every row, which is why the check above reads
                    // only the first row; this loop checks each material.
                    foreach (DataRow dr in dt2.Rows)
                    {
                        decimal mkritik = Convert.ToDecimal(dr["mkritikSeviye"]);
                        // Materials without a positive critical level are skipped. This includes
                        // the recipe-less row, where ISNULL makes the level 0.
                        if (mkritik > 0)
                        {
                            // The balance is requested in the recipe's consumption unit so it can
                            // be compared with malzemeMiktari. A warning is added when balance
                            // minus need is at or below the critical level, for example 50 − 45 =
                            // 5 ≤ 10.
                            decimal urunMalzemeBakiye = DevirFonksiyonlari.UrunMalzemeBakiye(Convert.ToInt64(dr["malzemeID"]), "M", Genel.SubeKodu, Genel.DepoKodu, Convert.ToInt64(dr["tuketimBirim"]), _isemriTarihi);
                            if (urunMalzemeBakiye - Convert.ToDecimal(dr["malzemeMiktari"]) <= mkritik)
                            {
                                uyarari = uyarari + dr["Malzeme"] + " kritik seviyede veya altına düşüyor \r\n";
                            }
                        }
                    }
                    // The message appears only if at least one warning line was collected.
                    if (uyarari != "")
                    {
                        MesajKutusu.Goster("Kritik & Optimal Seviyenin Etkilendiği Stoklar Var. \r\n\r\n" + uyarari, "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Fires while the cell is still being edited, so GetRowCellValue returns the old quantity,
        /// which is subtracted from the day's frGunlukUretim totals. changeActive makes this happen
        /// only once per edit, even though the event repeats as the editor value changes.
        /// CellValueChanged clears the flag after adding the new value.
        /// </summary>
        private void gridEmir_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "uretimMiktar" && !changeActive)
            {
                changeActive = true;

                long urunID = Convert.ToInt64(gridEmir.GetRowCellValue(e.RowHandle, "urunID"));
                decimal uretimMiktar = Convert.ToDecimal(gridEmir.GetRowCellValue(e.RowHandle, "uretimMiktar"));

                SqlParameter[] parametreler = new SqlParameter[] { 
                    Genel.baglanti.SetParameter("@uretimMiktar", SqlDbType.Decimal, uretimMiktar),
                    Genel.baglanti.SetParameter("@uretimTarihi", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(_isemriTarihi) + "%"),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                };

                // Subtracts from the same two columns and day filter that CellValueChanged adds
                // to, so the two statements must stay symmetrical.
                Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET " +
                                        "   uretimMiktari = uretimMiktari - @uretimMiktar," +
                                        "   uretimTezgah = uretimTezgah - @uretimMiktar where " +
                                        "   uretimTarihi LIKE @uretimTarihi and " +
                                        "   uretimUrunId= " + urunID + " AND subeKodu = @subeKodu AND uretimDepo = @depoKodu", parametreler);
            }


        }

        /// <summary>
        /// Opens a report preview for the focused grid row: a group report for a group row, or a
        /// single-order report otherwise.
        /// </summary>
        private void barIsEmriBas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridEmir.IsGroupRow(gridEmir.FocusedRowHandle))
            {
                // For a group row, the caption prefix is stripped from the display text, leaving
                // the grouped value. That value is passed with the work-order date to the group
                // report.
                String c = gridEmir.GetFocusedDisplayText().Replace("İmalat Birimi: ", "");
                DorneNo.LORSANORRapor.XUretimEmriImalatBirimi xr = new DorneNo.LORSANORRapor.XUretimEmriImalatBirimi(c, _isemriTarihi);
                xr.ShowPreview();

            }
            else
            {
                Int64 id;
                // The focused order's ID selects the single-order report.
                id = Convert.ToInt64(gridEmir.GetRowCellValue(gridEmir.FocusedRowHandle, "ID"));

                DorneNo.LORSANORRapor.XUretimEmri xr = new DorneNo.LORSANORRapor.XUretimEmri(id, _isemriTarihi);
                xr.ShowPreview();

            }
        }

        /// <summary>
        /// Posts production for every loaded order row that is not yet marked as produced. It
        /// removes old 'Üretim' stock movements, raises the day's uretimMiktari, and calls
        /// frurt.malzemeEksiltIsEmrinden with the ID, quantity, work-order date and source labels.
        /// It then marks the row as produced. Afterwards frurt.tezgahGuncelle runs once, the table
        /// reloads for the day, uretimAgzi, branch and depot, and open production windows refresh.
        /// </summary>
        private void barUret_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frurt.Yarat();
            string delQuery;

            // Goes over the dataset's rows rather than the grid view, so grid filtering or
            // grouping does not limit what is posted.
            DataRowCollection drc = lorsaNorUretimEmri.frUretimEmri.Rows;

            foreach (DataRow dr in drc)
            {
                // Columns are read by name. Commas are turned into points so the quantity can sit
                // in the SQL text as a decimal literal.
                if (dr["uretimMiktar"].ToString().Replace(",", ".") != "")
                {
                    // Only rows not yet marked as produced are posted. The mark is set by ID,
                    // using the ID of this row. Previous stock movements of the order are deleted
                    // before posting, so production is not counted twice for that ID.
                    if (!bool.Parse(dr["uretildi"].ToString()))
                    {
                        // uretildi must hold text that bool.Parse accepts, such as True or False,
                        // for the check above to pass.
                        long ID = long.Parse(dr["ID"].ToString());
                        delQuery = "delete frMalzemeHareket where kaynakID = " + ID + " and kaynakTipi = 'Üretim'";
                        Genel.baglanti.Kaydet(delQuery);
                        // Only uretimMiktari is raised here; uretimTezgah is not changed, unlike
                        // in the grid edit handlers. The quantity is written into the SQL text
                        // after the comma-to-point change.
                        string query = "UPDATE frGunlukUretim SET uretimMiktari = uretimMiktari+";
                        query += dr["uretimMiktar"].ToString().Replace(",", ".") + " where uretimTarihi LIKE @uretimTarihi and uretimUrunId= ";
                        query += dr["urunID"] + " AND subeKodu = @subeKodu AND uretimDepo = @depoKodu";
                        Genel.baglanti.Kaydet(query, new SqlParameter[] {
                            Genel.baglanti.SetParameter("@uretimTarihi", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(_isemriTarihi) + "%"),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                            Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu)
                        });
                        // The quantity is parsed here from the original text with the current
                        // culture, not from the changed text.
                        frurt.malzemeEksiltIsEmrinden(ID, decimal.Parse(dr["uretimMiktar"].ToString()), _isemriTarihi, "Üretim", "Üretim Emri");
                        // The row is marked only after posting. If a step before this line fails,
                        // the row stays unmarked and is posted again on the next click, with its
                        // stock movements deleted first.
                        delQuery = "UPDATE frUretimEmri SET uretildi = 'True' WHERE ID=" + ID;
                        Genel.baglanti.Kaydet(delQuery);

                    }
                }
            }
            // Runs once after all rows are posted, not once per row.
            frurt.tezgahGuncelle();
            // The date is rebuilt from year, month and day, dropping any time part before the
            // reload.
            frUretimEmriTableAdapter.FillByTarih(lorsaNorUretimEmri.frUretimEmri, Convert.ToDateTime(_isemriTarihi.Year + "-" + _isemriTarihi.Month + "-" + _isemriTarihi.Day), _uretimAgzi, Genel.SubeKodu, Genel.DepoKodu);
            uretimYenile();
        }

        /// <summary>
        /// Refreshes every open frmUretimYeni child of the main MDI window. The exact type
        /// comparison does not match subclasses.
        /// </summary>
        private void uretimYenile()
        {
            foreach (Form f in frmAnaMenu.anamenu.MdiChildren)
            {
                if (f.GetType() == typeof(frmUretimYeni))
                {
                    ((frmUretimYeni)f).Yenile();
                }
            }
        }

        private void barUretimTarihi_EditValueChanged(object sender, EventArgs e)
        {
            // The bar editor value goes through ToString and back to DateTime, so it is parsed
            // with the current culture before the main menu's date is updated.
            frmAnaMenu.tarihYenile(Convert.ToDateTime(barUretimTarihi.EditValue.ToString()));
            frmAnaMenu.anamenu.statusBarOlustur();
            // This form reloads only after the main menu and its status bar have taken the new
            // date.
            this.Yenile();
        }

        private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor commits the spin editor's value to its bar item before Yenile, so the
            // reload uses the new value and not the previous one.
            barManager1.ActiveEditItemLink.PostEditor();
            this.Yenile();
        }

        #endregion

    }
}
