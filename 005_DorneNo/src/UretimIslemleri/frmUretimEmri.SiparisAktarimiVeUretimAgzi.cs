/*
 * Turns orders into production-order quantities and then into produced quantities, for the form's
 * date `_isemriTarihi`, the current `_uretimAgzi`, and the active branch and depot. It also resets
 * those quantities, steps `_uretimAgzi` up or down, takes scanned serials off the grid, and raises
 * depot transfer requests from the consumption rows. Each handler that writes produced amounts
 * runs one SQL batch per product. That batch shifts the `frGunlukUretim` total by the change in
 * amount, returns the order ID, and passes it to `tuketimOlustur`. Handlers that write to
 * `frUretimEmri` then reload it with `FillByTarih`, and most of them also call `uretimYenile`.
 * Every write here is an UPDATE, so only products that already have a `frUretimEmri` row for that
 * date and `_uretimAgzi` are changed.
 */
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Windows.Forms;
using SolviRo;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using SolviRo.Export;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
namespace DorneNo.UretimIslemleri
{
    public partial class frmUretimEmri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Collects every order due on the chosen delivery date for this branch and writes one
        /// summed quantity per product into the production order for `_isemriTarihi`. `rgSiparis`
        /// decides whether the sum goes into the produced amount or the planned amount.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Without a delivery date the `@teslimTarihi` parameter would have no value, so the
            // handler stops before touching the database.
            if (barTeslimTarihi.EditValue == null)
            {
                MesajKutusu.Goster("Aktarımı Yapılacak Teslim Tarihini Yazmanız Gerekmektedir", "DİKKAT");
                return;
            }

            frurt.Yarat();

            try
            {
                // A temporary table left on the same session by an earlier run would make the
                // CREATE below fail. When no such table exists, the DROP throws and that error is
                // ignored on purpose.
                Genel.baglanti.Kaydet("drop table #uretimemrisiparisleri", null, false);
            }
            catch (Exception)
            {
            }

            // The batch fills the temporary table from `frSevkiyat` (with the product's unit
            // factor) and from `frSevkiyatMobil` (second-unit amount and factor as 0, empty note).
            // When `checkEdit1` is set it also reads branch transfers from this branch, and when
            // `checkEdit2` is set it reads counter orders. The final SELECT sums each product
            // across sources: for example, 10 from shipments and 4 from mobile gives one row of
            // 14. MAX keeps the shipment factor over the 0 written by the other sources, as long
            // as that factor is positive.
            SqlDataReader dr = Genel.baglanti.drKayitGetir(
                "CREATE TABLE #uretimemrisiparisleri(urunID bigint, siparisMiktari decimal(28, 8), siparisMiktari2Birim decimal(28, 8), birim2KatSayi decimal(28, 8), aciklama varchar(200)) " +
                "INSERT INTO #uretimemrisiparisleri " +
                "SELECT " +
                "   frSevkiyat.urunNO, " +
                "   sum(frSevkiyat.siparisMiktari) as siparisMiktari, " +
                "   sum(frSevkiyat.siparisMiktari2Birim) as siparisMiktari2Birim, " +
                "   frUrun.birim2KatSayi, " +
                "   MAX(frSevkiyat.aciklama) " +
                "FROM frSevkiyat " +
                "LEFT JOIN frUrun ON frUrun.urunID = frSevkiyat.urunNO " +
                "WHERE " +
                "   frSevkiyat.urunNO IN (SELECT urunID FROM frUrun) AND " +
                "   frSevkiyat.subeKodu = @subeKodu AND " +
                "   dbo.KISATARIH(frSevkiyat.teslimTarihi)= @teslimTarihi " +
                "GROUP BY frSevkiyat.urunNO, frUrun.birim2KatSayi " + Environment.NewLine +

                "INSERT INTO #uretimemrisiparisleri " +
                "SELECT urunID, SUM(siparisMiktari), 0, 0, '' FROM frSevkiyatMobil " +
                "WHERE dbo.KISATARIH(siparisTarihi) = @teslimTarihi AND subeKodu = @subeKodu GROUP BY urunID " + Environment.NewLine +

                (checkEdit1.Checked ? 
                "INSERT INTO #uretimemrisiparisleri " +
                "SELECT urunMalzemeID, SUM(siparisMiktari), SUM(siparisMiktari2Birim), 0, MAX(aciklama) " +
                "FROM frSubeTransfer " +
                "WHERE dbo.KISATARIH(kaynakTarih) = @teslimTarihi AND kaynakSube = @subeKodu GROUP BY urunMalzemeID ": "") +

                (checkEdit2.Checked ? 
                "INSERT INTO #uretimemrisiparisleri " +
                "SELECT urunID, SUM(miktar), 0, 0, MAX([not]) " +
                "FROM frTezgahSiparis " +
                "WHERE dbo.KISATARIH(teslimTarihi) = @teslimTarihi AND siparisSube = @subeKodu GROUP BY urunID ": "") + Environment.NewLine +
                "SELECT urunID, SUM(siparisMiktari) AS siparisMiktari, SUM(siparisMiktari2Birim) AS siparisMiktari2Birim, MAX(birim2KatSayi) AS birim2KatSayi, MAX(aciklama) AS aciklama FROM #uretimemrisiparisleri GROUP BY urunID ",

                new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, barTeslimTarihi.EditValue, 0),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
            }, false);

            while (dr.Read())
            {
                long urunID = Convert.ToInt64(dr["urunID"]);
                decimal siparisMiktari = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["siparisMiktari"], 0));
                decimal siparisMiktari2Birim = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["siparisMiktari2Birim"], 0));
                decimal birim2KatSayi = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["birim2KatSayi"], 0));
                string aciklama = dr["aciklama"].ToString();

                // A product ordered only in the second unit gets its first-unit amount from the
                // factor. For example, 0 in the first unit, 3 in the second and a factor of 12
                // gives 36. If either the factor or the second-unit amount is not positive, the
                // amount stays as read.
                if (siparisMiktari <= 0)
                {
                    if (birim2KatSayi > 0 && siparisMiktari2Birim > 0)
                    {
                        siparisMiktari = siparisMiktari2Birim * birim2KatSayi;
                    }
                }

                // A value of 2 treats the orders as already produced, which also moves the daily
                // total and rebuilds consumption. Any other value only sets the planned amount.
                if (Convert.ToInt32(rgSiparis.EditValue) == 2)
                {
                    // This batch must keep its order. It reads the old produced amount before
                    // overwriting it, removes that old amount from the daily production total,
                    // then adds the new amount. This keeps frGunlukUretim equal to the sum of the
                    // orders: an empty old amount counts as 0, and a product with no order row
                    // leaves the total as it is. The returned ID is then used to rebuild the
                    // consumption for that order.
                    tuketimOlustur(long.Parse(Convert.ToInt64(Genel.baglanti.TekDeger(
                        "DECLARE @eskiUretim DECIMAL(28, 8) " +
                        "SELECT @eskiUretim = ISNULL(uretimMiktar, 0) FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " " +
                        "UPDATE frUretimEmri SET uretimMiktar = @uretimMiktar, uretimMiktar2Birim = @uretimMiktar2Birim, aciklama = @aciklama WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " " +
                        "UPDATE frGunlukUretim SET uretimMiktari = uretimMiktari - @eskiUretim WHERE @eskiUretim IS NOT NULL AND subeKodu = @subeKodu AND uretimDepo = @depoKodu AND uretimTarihi LIKE @tarihArama AND uretimUrunId = @urunID " +
                        "UPDATE frGunlukUretim SET uretimMiktari = uretimMiktari + @uretimMiktar WHERE @eskiUretim IS NOT NULL AND subeKodu = @subeKodu AND uretimDepo = @depoKodu AND uretimTarihi LIKE @tarihArama AND uretimUrunId = @urunID " +
                        "SELECT ID FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " ",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                            Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID, 0),
                            Genel.baglanti.SetParameter("@uretimMiktar", SqlDbType.Decimal, siparisMiktari, 0),
                            Genel.baglanti.SetParameter("@uretimMiktar2Birim", SqlDbType.Decimal, siparisMiktari2Birim, 0),
                            Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, aciklama, 0),
                            Genel.baglanti.SetParameter("@uretildi", SqlDbType.Bit, 0, 0),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                            Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0),
                            Genel.baglanti.SetParameter("@tarihArama", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(_isemriTarihi) + "%", 0),
                        }, false)).ToString()));
                }
                else
                {
                    // Sets only the planned amount and note. The daily total and consumption are
                    // left alone. Products that have orders but no order row on this date and
                    // `_uretimAgzi` match no row and are passed over.
                    Genel.baglanti.TekDeger("UPDATE frUretimEmri SET uretilecekMiktar = @uretilecekMiktar, uretilecekMiktar2Birim = @uretilecekMiktar2Birim, aciklama = @aciklama WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " ",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID, 0),
                                Genel.baglanti.SetParameter("@uretilecekMiktar", SqlDbType.Decimal, siparisMiktari, 0),
                                Genel.baglanti.SetParameter("@uretilecekMiktar2Birim", SqlDbType.Decimal, siparisMiktari2Birim, 0),
                                Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, aciklama, 0),
                                Genel.baglanti.SetParameter("@uretildi", SqlDbType.Bit, 0, 0),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0),
                            }, false);
                }
            }

            dr.Close();

            // The year-month-day string parses to midnight of `_isemriTarihi`, so the reload
            // matches the same day the updates used.
            frUretimEmriTableAdapter.FillByTarih(lorsaNorUretimEmri.frUretimEmri, DateTime.Parse(_isemriTarihi.Year + "-" + _isemriTarihi.Month + "-" + _isemriTarihi.Day), _uretimAgzi, Genel.SubeKodu, Genel.DepoKodu);

            // Runs after the grid reload, so `uretimYenile` works on the freshly read rows.
            uretimYenile();
        }


        /// <summary>
        /// Opens the `pcSiparis` panel that holds the delivery date, the two source checkboxes and
        /// the transfer button.
        /// </summary>
        private void barKopyala_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pcSiparis.Visible = true;
        }

        /// <summary>
        /// Closes the `pcSiparis` panel without transferring anything.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            pcSiparis.Visible = false;
        }

        /// <summary>
        /// Sets to zero either the planned amounts or the produced amounts of every product on the
        /// current date and `_uretimAgzi`, after a confirmation. `rgSiparis` chooses which, just as
        /// it does in the transfer.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(rgSiparis.EditValue) == 1)
            {
                if (MesajKutusu.Goster("ÜRETİM EMRİ MİKTARLARINI SIFIRLAMAK İSTEDİĞİNİZE EMİNMİSİNİZ?", "ÖNEMLİ UYARI", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            
                // One UPDATE covers all products at once. Planned amounts are not part of the
                // daily total, so nothing else needs adjusting. This branch reloads the grid but
                // does not call `uretimYenile`.
                Genel.baglanti.TekDeger(
                    "UPDATE frUretimEmri SET uretilecekMiktar = 0, uretilecekMiktar2Birim = 0 " +
                    "WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND uretimAgzi = " + _uretimAgzi + " ",
                    new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                    Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0),
                }, false);

                frUretimEmriTableAdapter.FillByTarih(lorsaNorUretimEmri.frUretimEmri, DateTime.Parse(_isemriTarihi.Year + "-" + _isemriTarihi.Month + "-" + _isemriTarihi.Day), _uretimAgzi, Genel.SubeKodu, Genel.DepoKodu);
            }
            else
            {
                // The warning is needed because setting produced amounts to zero also lowers
                // `frGunlukUretim`.
                if (MesajKutusu.Goster("BU İŞLEM GÜNLÜK ÜRETİM MİKTARLARINIDA GÜNCELLEYECEKTİR. ÜRETİM MİKTARLARINI SIFIRLAMAK İSTEDİĞİNİZE EMİNMİSİNİZ?", "ÖNEMLİ UYARI", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                DataTable dt = new DataTable();
                // Yields one row per product that has an order row on this date and `_uretimAgzi`.
                // Each product then goes through the per-product batch, so its old produced amount
                // is taken off the daily total.
                Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT urunID FROM frUretimEmri WHERE " +
                        "subeKodu = @subeKodu AND " +
                        "depoKodu = @depoKodu AND " +
                        "dbo.KISATARIH(tarih) = @tarih AND " +
                        "uretimAgzi = " + _uretimAgzi + " GROUP BY urunID",
                        new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                    Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0),
                }, false);

                foreach (DataRow r in dt.Rows)
                {
                    // Runs the same batch as the transfer, with 0 as the new amount and the note
                    // left unchanged. For example, an old amount of 40 with a daily total of 100
                    // gives 100 − 40 + 0 = 60. Consumption is rebuilt for each order ID.
                    tuketimOlustur(long.Parse(Convert.ToInt64(Genel.baglanti.TekDeger(
                            "DECLARE @eskiUretim DECIMAL(28, 8) " +
                            "SELECT @eskiUretim = ISNULL(uretimMiktar, 0) FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " " +
                            "UPDATE frUretimEmri SET uretimMiktar = @uretimMiktar, uretimMiktar2Birim = @uretimMiktar2Birim WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " " +
                            "UPDATE frGunlukUretim SET uretimMiktari = uretimMiktari - @eskiUretim WHERE @eskiUretim IS NOT NULL AND subeKodu = @subeKodu AND uretimDepo = @depoKodu AND uretimTarihi LIKE @tarihArama AND uretimUrunId = @urunID " +
                            "UPDATE frGunlukUretim SET uretimMiktari = uretimMiktari + @uretimMiktar WHERE @eskiUretim IS NOT NULL AND subeKodu = @subeKodu AND uretimDepo = @depoKodu AND uretimTarihi LIKE @tarihArama AND uretimUrunId = @urunID " +
                            "SELECT ID FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " ",
                            new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, Convert.ToInt64(r["urunID"]), 0),
                                Genel.baglanti.SetParameter("@uretimMiktar", SqlDbType.Decimal, 0, 0),
                                Genel.baglanti.SetParameter("@uretimMiktar2Birim", SqlDbType.Decimal, 0, 0),
                                Genel.baglanti.SetParameter("@uretildi", SqlDbType.Bit, 0, 0),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0),
                                Genel.baglanti.SetParameter("@tarihArama", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(_isemriTarihi) + "%", 0),
                            }, false)).ToString()));
                }

                frUretimEmriTableAdapter.FillByTarih(lorsaNorUretimEmri.frUretimEmri, DateTime.Parse(_isemriTarihi.Year + "-" + _isemriTarihi.Month + "-" + _isemriTarihi.Day), _uretimAgzi, Genel.SubeKodu, Genel.DepoKodu);

                uretimYenile();
            }
        }

        /// <summary>
        /// Copies planned amounts into produced amounts. The planned amounts are read from the date
        /// in `barUretimTarihi`, and the produced amounts are written onto `_isemriTarihi` under
        /// the current `_uretimAgzi`.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // The source date must be chosen, because it is the only filter on which planned rows
            // are read.
            if (barUretimTarihi.EditValue == null)
            {
                MesajKutusu.Goster("Aktarımı Yapılacak Üretim Tarihini Yazmanız Gerekmektedir", "DİKKAT");
                return;
            }

            frurt.Yarat();

            // The query has no `uretimAgzi` filter, so planned amounts from all of them are summed
            // per product. For example, 20 on one and 30 on another gives a produced amount of 50
            // on the current `_uretimAgzi`.
            SqlDataReader dr = Genel.baglanti.drKayitGetir(
                "select " +
                "   urunID, " +
                "   SUM(uretilecekMiktar) AS uretilecekMiktar, " +
                "   SUM(uretilecekMiktar2Birim) AS uretilecekMiktar2Birim " +
                "FROM frUretimEmri WHERE " +
                "   frUretimEmri.subeKodu = @subeKodu AND " +
                "   frUretimEmri.depoKodu = @depoKodu AND " +
                "   dbo.KISATARIH(frUretimEmri.tarih)= @uretimTarihi " +
                "GROUP BY urunID",

                new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@uretimTarihi", SqlDbType.DateTime, barUretimTarihi.EditValue, 0),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0)
            }, false);

            while (dr.Read())
            {
                long urunID = Convert.ToInt64(dr["urunID"]);
                decimal uretilecekMiktar = Convert.ToDecimal(dr["uretilecekMiktar"]);
                decimal uretilecekMiktar2Birim = Convert.ToDecimal(dr["uretilecekMiktar2Birim"]);
                
                // The daily total is adjusted by the difference between the old and the new
                // produced amount (a product with no row on this mouth leaves it as it is), and
                // consumption is then rebuilt for the returned order ID.
                tuketimOlustur(long.Parse(Convert.ToInt64(Genel.baglanti.TekDeger(
                    "DECLARE @eskiUretim DECIMAL(28, 8) " +
                    "SELECT @eskiUretim = ISNULL(uretimMiktar, 0) FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " " +
                    "UPDATE frUretimEmri SET uretimMiktar = @uretimMiktar, uretimMiktar2Birim = @uretimMiktar2Birim WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " " +
                    "UPDATE frGunlukUretim SET uretimMiktari = uretimMiktari - @eskiUretim WHERE @eskiUretim IS NOT NULL AND subeKodu = @subeKodu AND uretimDepo = @depoKodu AND uretimTarihi LIKE @tarihArama AND uretimUrunId = @urunID " +
                    "UPDATE frGunlukUretim SET uretimMiktari = uretimMiktari + @uretimMiktar WHERE @eskiUretim IS NOT NULL AND subeKodu = @subeKodu AND uretimDepo = @depoKodu AND uretimTarihi LIKE @tarihArama AND uretimUrunId = @urunID " +
                    "SELECT ID FROM frUretimEmri WHERE subeKodu = @subeKodu AND depoKodu = @depoKodu AND dbo.KISATARIH(tarih) = @tarih AND urunID = @urunID AND uretimAgzi = " + _uretimAgzi + " ",
                    new SqlParameter[]
                    {
                        Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                        Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID, 0),
                        Genel.baglanti.SetParameter("@uretimMiktar", SqlDbType.Decimal, uretilecekMiktar, 0),
                        Genel.baglanti.SetParameter("@uretimMiktar2Birim", SqlDbType.Decimal, uretilecekMiktar2Birim, 0),
                        Genel.baglanti.SetParameter("@uretildi", SqlDbType.Bit, 0, 0),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                        Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0),
                        Genel.baglanti.SetParameter("@tarihArama", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(_isemriTarihi) + "%", 0),
                    }, false)).ToString()));


            }

            dr.Close();

            // Reloads the current date and `_uretimAgzi` so the grid shows the produced amounts
            // just written.
            frUretimEmriTableAdapter.FillByTarih(lorsaNorUretimEmri.frUretimEmri, DateTime.Parse(_isemriTarihi.Year + "-" + _isemriTarihi.Month + "-" + _isemriTarihi.Day), _uretimAgzi, Genel.SubeKodu, Genel.DepoKodu);

            uretimYenile();
        }

        /// <summary>
        /// A change of manufacturing unit reloads the form's data through `Yenile`.
        /// </summary>
        private void beImalatBirimi_EditValueChanged(object sender, EventArgs e)
        {
            Yenile();
        }

        private void barUretimAgzi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing `_uretimAgzi` from the keypad works only while `barCheckItem1` is checked.
            if (barCheckItem1.Checked == false) return;

            // The numeric keypad opens pre-filled with the current value.
            string deger = Numerik_Klavye.Goster("Üretim Ağzı :", barUretimAgzi.EditValue.ToString(), false, 0.9, global::DorneNo.Properties.Resources.cal, Genel.DecimalChar.ToString());
            int sonuc = 0;
            // Only input that parses as an integer is applied. Any other entry leaves the current
            // value in place.
            if (int.TryParse(deger, out sonuc))
            {
                barUretimAgzi.EditValue = deger;
            }
        }

        /// <summary>
        /// Steps the value down by one but never below 1. A value that does not convert to an
        /// integer is reset to 1 by the catch.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                yapma = true;
                int agiz = Convert.ToInt32(barUretimAgzi.EditValue);
                // For example, 3 becomes 2, and 1 stays 1.
                if (agiz > 1) agiz--;
                barUretimAgzi.EditValue = agiz;
            }
            catch (Exception)
            {
                barUretimAgzi.EditValue = 1;
            }
        }

        /// <summary>
        /// Steps the value up by one but never above 99. A value that does not convert is reset to
        /// 1.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                yapma = true;
                int agiz = Convert.ToInt32(barUretimAgzi.EditValue);
                // For example, 98 becomes 99, and 99 stays 99.
                if (agiz < 99) agiz++;
                barUretimAgzi.EditValue = agiz;
            }
            catch (Exception)
            {
                barUretimAgzi.EditValue = 1;
            }
        }

        /// <summary>
        /// Reads a serial barcode from the keypad, takes that serial's quantity off the matching
        /// grid row's produced amounts, and removes the serial.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string deger = Numerik_Klavye.Goster("Barkod", "", false, 1, null, Genel.DecimalChar.ToString());
            // An empty entry skips everything, so nothing is deducted or removed.
            if (deger != "") {
                try {
                    // A leading "66" is dropped and the rest is cut to at most 10 characters. For
                    // example, "661234567890123" becomes "1234567890123", then "1234567890", which
                    // parses to 1234567890. Input shorter than two characters throws here and ends
                    // in the catch.
                    if (deger.Substring(0, 2) == "66")
                        deger = deger.Substring(2);
                    if (deger.Length >= 10)
                        deger = deger.Substring(0, 10);

                    long IntDeger = Convert.ToInt64(deger);

                    DataTable dt = new DataTable();
                    // The ID has already been parsed into a `long`, so only digits reach the query
                    // text.
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM STOK_SERI WHERE ID = " + IntDeger, null, false);
                    // An unknown serial changes nothing: the grid is not touched and no serial is
                    // removed.
                    if (dt.Rows.Count > 0) {
                        DataRow r = dt.Rows[0];

                        // Only the first grid row with the serial's product is changed, and the
                        // loop stops there.
                        for (int i = 0; i < gridEmir.RowCount; i++)
                        {
                            if (Convert.ToInt64(gridEmir.GetRowCellValue(i, "urunID")) == Convert.ToInt64(r["urunID"]))
                            {
                                // The serial's `miktar` comes off the first-unit amount, and
                                // exactly 1 comes off the second-unit amount. For example, 50 and
                                // 5 become 38 and 4 for a serial of 12.
                                gridEmir.SetRowCellValue(i, "uretimMiktar", Convert.ToDecimal(gridEmir.GetRowCellValue(i, "uretimMiktar")) - Convert.ToDecimal(r["miktar"]));
                                gridEmir.SetRowCellValue(i, "uretimMiktar2Birim", Convert.ToDecimal(gridEmir.GetRowCellValue(i, "uretimMiktar2Birim")) - 1);
                                // Calls the focus handler directly so that anything it shows for
                                // the current row picks up the new amounts.
                                gridEmir_FocusedRowChanged(null, null);
                                break;
                            }
                        }

                        // Runs whether or not a grid row matched, so a serial for a product not in
                        // the grid is still removed.
                        SeriNoTakip.SeriNoSil(IntDeger);
                    }
                }
                catch (Exception exc) {
                    exc.ToString();
                }
            }
        }

        /// <summary>
        /// Raises transfer requests into this depot for the materials used by the day's production
        /// orders on the current `_uretimAgzi`, and reports how many were raised.
        /// </summary>
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requests raised earlier by this handler are found by their date, this target depot
            // and the fixed note 'ÜRETİM EMRİ'.
            int siparisSayisi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSubeTransfer WHERE dbo.KISATARIH(kaynakTarih) = @kaynakTarih AND hedefDepo = @depoKodu AND aciklama = 'ÜRETİM EMRİ'",
                        new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0),
                            }, false));
            if (siparisSayisi > 0)
            {
                // Cancel stops the handler. Yes deletes the earlier requests first. No keeps them,
                // so the new ones are added next to them.
                DialogResult dr = MesajKutusu.Goster("Bugün bir sipariş vermişsiniz, devam etmeden önce bu siparişleri iptal etmek istiyormusunuz?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    Genel.baglanti.TekDeger("DELETE FROM frSubeTransfer WHERE dbo.KISATARIH(kaynakTarih) = @kaynakTarih AND hedefDepo = @depoKodu AND aciklama = 'ÜRETİM EMRİ'",
                        new SqlParameter[]
                            {
                                Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu, 0),
                            }, false);
                }
            }

            DataTable dt = new DataTable();
            // Reads each consumption row with a positive material amount for the date's orders on
            // this `_uretimAgzi`. The source depot comes from the `ImalatDepo` entry in
            // `frSabitler` that matches the material's `imalatYeri`, and is read as an empty
            // string when no entry matches. The order filter uses only date, positive `urunID` and
            // `_uretimAgzi`, not branch or depot.
            Genel.baglanti.dtVeriDoldur(dt, "SELECT " +
                        "    ur.urunMalzeme, " +
                        "    uet.malzemeID, " +
                        "    uet.malzemeMiktari, " +
                        "    ISNULL(sb.deger2, '') AS hedefDepo " +
                        "FROM frUretimEmriTuketim AS uet " +
                        "LEFT JOIN frUrun AS ur ON ur.urunID = uet.malzemeID " +
                        "LEFT JOIN frSabitler AS sb ON sb.sabitTipi = 'ImalatDepo' AND sb.deger1 = ur.imalatYeri " +
                        "WHERE " +
                        "    uet.malzemeID IS NOT NULL AND " +
                        "    uet.malzemeMiktari IS NOT NULL AND " +
                        "    uet.malzemeMiktari > 0 AND " +
                        "    uet.uretimEmriID IN (SELECT ue.ID FROM frUretimEmri AS ue WHERE dbo.KISATARIH(ue.tarih) = @tarih AND urunID > 0 AND ue.uretimAgzi = " + _uretimAgzi + ")",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, _isemriTarihi.Date, 0),
                        }, false);

            int sayi = 0;
            foreach (DataRow r in dt.Rows)
            {
                // Materials whose source depot is this depot need no transfer and are neither
                // inserted nor counted.
                if (r["hedefDepo"].ToString() != Genel.DepoKodu)
                {
                    sayi++;
                    // Each request asks for the consumption amount in `siparisMiktari`, with
                    // `miktar` set to 0 and not yet accepted. It moves from the mapped depot to
                    // this depot within the same branch, on the order date. The note 'ÜRETİM EMRİ'
                    // is what lets the count and the delete above find it again.
                    Genel.baglanti.TekDeger("INSERT INTO frSubeTransfer" +
                        "(servisNo, urunMalzeme, urunMalzemeID, miktar, siparisMiktari, kabulOnay, " +
                        "islemTipi, kaynakTarih, hedefTarih, kaynakSube, kaynakDepo, hedefSube, " +
                        "hedefDepo, kaynakKullanici, hedefKullanici, hedefID, aciklama, yazdirildi) VALUES" +
                        "(@servisNo, @urunMalzeme, @urunMalzemeID, @miktar, @siparisMiktari, @kabulOnay, " +
                        "@islemTipi, @kaynakTarih, @hedefTarih, @kaynakSube, @kaynakDepo, @hedefSube, " +
                        "@hedefDepo, @kaynakKullanici, @hedefKullanici, @hedefID, @aciklama, @yazdirildi)",
                        new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.Int, 0, 0),
                            Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, r["urunMalzeme"], 0),
                            Genel.baglanti.SetParameter("@urunMalzemeID", SqlDbType.BigInt, r["malzemeID"], 0),
                            Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, 0, 0),
                            Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, r["malzemeMiktari"], 0),
                            Genel.baglanti.SetParameter("@kabulOnay", SqlDbType.Bit, false, 0),
                            Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Transfer", 0),
                            Genel.baglanti.SetParameter("@kaynakTarih", SqlDbType.DateTime, _isemriTarihi, 0),
                            Genel.baglanti.SetParameter("@hedefTarih", SqlDbType.DateTime, _isemriTarihi, 0),
                            Genel.baglanti.SetParameter("@kaynakSube", SqlDbType.VarChar, Genel.SubeKodu, 0),
                            Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, r["hedefDepo"], 0),
                            Genel.baglanti.SetParameter("@hedefSube", SqlDbType.VarChar, Genel.SubeKodu, 0),
                            Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, Genel.DepoKodu, 0),
                            Genel.baglanti.SetParameter("@kaynakKullanici", SqlDbType.VarChar, Genel.User, 0),
                            Genel.baglanti.SetParameter("@hedefKullanici", SqlDbType.VarChar, "", 0),
                            Genel.baglanti.SetParameter("@hedefID", SqlDbType.BigInt, 0, 0),
                            Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "ÜRETİM EMRİ", 0),
                            Genel.baglanti.SetParameter("@yazdirildi", SqlDbType.Bit, false, 0),
                        }, false);
                }
            }

            // The message counts only the requests inserted in this run, not any kept from
            // earlier.
            MesajKutusu.Goster(sayi.ToString() + " adet depo siparişi oluşturuldu.");
        }
    }
}
