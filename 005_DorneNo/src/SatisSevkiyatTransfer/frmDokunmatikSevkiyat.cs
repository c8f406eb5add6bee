/*
 * Records touch-screen shipment and order lines for the dealer picked in lookUpBayi, and keeps the
 * grid, balance, package counts, category buttons and an optional scale window in step with them.
 * urunGetir reads a product's price, VAT rate, fire and unit data, applies any active
 * dealer-specific price, and then either inserts a frSevkiyat row or adds to a matching one,
 * returning its Servis_ID. lookUpBayi_EditValueChanged fills the shared dealer fields (_bayiNo,
 * _bayiAdi, _anaBayi, _servisSira), which yenile and urunGetir read. yenile reloads the balance
 * and grid and then calls koli_yenile. The two check buttons switch the tipi field, and
 * button_yenile then rebuilds the category buttons after a delay. The _siparis flag decides
 * throughout whether order quantities or sale quantities and amounts are used.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid.Data;
using SolviRo;

using DorneNo.Controls;

using DorneNo.SatisSevkiyatTransfer.DokunmatikSevkiyatDataSetTableAdapters;
#endregion

namespace DorneNo.SatisSevkiyatTransfer
{
    public partial class frmDokunmatikSevkiyat : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the Servis_ID of the frSevkiyat row it inserted or updated, or -1 if the
        /// matching existing row already has an irsaliye or fatura sıra number. In _siparis mode it
        /// only moves order quantities; otherwise it applies fire, computes VAT and total, and
        /// raises the dealer balance. The existing-row lookup runs only outside _siparis mode, so
        /// in _siparis mode servisID stays 0 and a new row is inserted on each call.
        /// </summary>
        private long urunGetir(DateTime teslimTarihi,long urunID, string urunAdi, string birim, decimal miktar, decimal miktar2birim, decimal fiyat, string depo)
        {
            // These defaults are used as they are when the product query returns no row: zero
            // prices, a zero VAT rate and zero fire.
            decimal perakendeFiyat = 0;
            decimal kdvOrani = 0;
            decimal fiyatOndalikli = 0;
            // Starts as true, so the working price is treated as VAT-inclusive unless an active
            // frBayiAlis row sets kdvDahil to false.
            Boolean kdvDurum = true;
            decimal kdvTutari = 0;
            decimal toplamTutar = 0;
            decimal fire = 0;

            long birimID = 0;
            long birim2ID = 0;
            string birim2Adi = string.Empty;

            // Receives the second-unit order amount. It stays 0 when the passed unit is already
            // the product's base unit.
            decimal siparisMiktari2Birim = 0;

            // A value of 0 or less at the insert/update decision below selects the INSERT path.
            long servisID = 0;

            DataTable dtUrun = new DataTable();
            // One query returns the product's list price, its VAT rate from frSabitler (0 when the
            // LEFT JOIN finds none), fire, base unit, the ID of the passed unit name (birim2
            // alias), and the name of the table's own birim2 column. A SELECT alias can't be used
            // in the same list, so BIRIMADI(birim2) reads the column, not the alias.
            Genel.baglanti.dtVeriDoldur(dtUrun, "SELECT " +
                                                    "frUrun.urunAdi, " +
                                                    "frUrun.perakendeFiyati, " +
                                                    "CONVERT(DECIMAL(28, 8), ISNULL(frSabitler.deger1, 0)) AS kdvOrani, " +
                                                    "ISNULL(fire, 0) AS fire, " +
                                                    "birim, " +
                                                    "ISNULL(dbo.BIRIMID(@birimAdi), 0) AS birim2, " +
                                                    "ISNULL(dbo.BIRIMADI(birim2), 0) AS urunbirim2Adi " +
                                                    "FROM frUrun LEFT JOIN frSabitler ON frUrun.kdvOranID = frSabitler.sabitID " +
                                                    "WHERE frUrun.urunID = " + urunID.ToString(),
                                                    Genel.baglanti.SetParameter("@birimAdi", SqlDbType.VarChar, birim));

            // With no product row, birimID and birim2ID both stay 0, and birim2Adi stays empty.
            if (dtUrun.Rows.Count > 0)
            {
                DataRow drUrun = dtUrun.Rows[0];
                // perakendeFiyat keeps the list price for the inserted row, while fiyatOndalikli
                // is the working price that the steps below may replace.
                perakendeFiyat = Convert.ToDecimal(drUrun["perakendeFiyati"]);
                fiyatOndalikli = Convert.ToDecimal(drUrun["perakendeFiyati"]);
                kdvOrani = Convert.ToDecimal(drUrun["kdvOrani"]);
                fire = Convert.ToDecimal(drUrun["fire"]);
                birimID = Convert.ToInt64(drUrun["birim"]);
                birim2ID = Convert.ToInt64(drUrun["birim2"]);
                birim2Adi = drUrun["urunbirim2Adi"].ToString().Trim();
            }

            // With SeriNoYazdir on, the list price is dropped as the working price. An active
            // dealer price below can still replace the 0.
            if (GlobalDegiskenler.SeriNoYazdir)
            {
                fiyatOndalikli = 0;
            }

            // Only the first active frBayiAlis row for this dealer and product is read. It
            // replaces both the working price and the VAT-included flag.
            DataTable dtBayiAlis = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtBayiAlis, "SELECT * " +
                                                    "FROM frBayiAlis " +
                                                    "WHERE " +
                                                    "aktif = 1 AND " +
                                                    "bayiID = " + _bayiNo.ToString() + " AND " +
                                                    "urunIDFK = " + urunID.ToString());
            if (dtBayiAlis.Rows.Count > 0)
            {
                DataRow drBayiAlis = dtBayiAlis.Rows[0];
                fiyatOndalikli = Convert.ToDecimal(drBayiAlis["alisFiyati"]);
                kdvDurum = Convert.ToBoolean(drBayiAlis["kdvDahil"]);
            }

            // Order mode fills only siparisMiktari and siparisMiktari2Birim. The VAT and total
            // stay 0, and the balance is not changed.
            if (_siparis)
            {
                // With no explicit second-unit amount, the split is derived from the unit name
                // that was passed in.
                if (miktar2birim <= 0)
                {
                    // The passed unit is the product's second unit: the whole amount goes to
                    // siparisMiktari2Birim, and the base amount becomes 0. Example: 5 in that unit
                    // gives 0 and 5.
                    if (birim == birim2Adi)
                    {
                        siparisMiktari2Birim = miktar;
                        miktar = 0;
                    }
                    else if (birimID != birim2ID)
                    {
                        // The passed unit differs from the base unit: the entered amount is kept
                        // as the second-unit value, and BIRIMDONUSTUR converts it from birim2ID to
                        // birimID. A NULL result becomes 0. When both IDs are equal, neither
                        // branch runs and miktar stays the base amount.
                        siparisMiktari2Birim = miktar;
                        miktar = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(dbo.BIRIMDONUSTUR(@urunID, " +
                                                                       "@birim2, " +
                                                                       "@birim, " +
                                                                       "@miktar), 0) ",
                                                                       Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                                                                       Genel.baglanti.SetParameter("@birim", SqlDbType.BigInt, birimID),
                                                                       Genel.baglanti.SetParameter("@birim2", SqlDbType.BigInt, birim2ID),
                                                                       Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, siparisMiktari2Birim)));
                    }
                }
                else
                {
                    // An explicit second-unit amount is stored as given, and miktar is left
                    // unchanged as the base amount.
                    siparisMiktari2Birim = miktar2birim;
                }
            }
            else
            {
                // fire is a percentage taken off the quantity. Example: miktar 50 and fire 4 gives
                // 50 - (0.5 * 4) = 48.
                if (fire > 0)
                {
                    miktar = miktar - ((miktar / 100) * fire);
                } 

                decimal fiyatNet = fiyatOndalikli;

                // A VAT-inclusive price is converted to net first, so that VAT is not counted
                // twice in the total below.
                if (kdvDurum)
                {
                    fiyatNet = kdvHesabı.kdvDahilToHaric(fiyatOndalikli, kdvOrani);
                }

                // VAT is computed on the net line amount. Example: net 10, rate 20, miktar 48
                // gives kdvTutari 96 and toplamTutar 480 + 96 = 576.
                kdvTutari = (fiyatNet * kdvOrani / 100) * miktar;
                toplamTutar = (miktar * fiyatNet) + kdvTutari;

                // Both amounts are rounded to 8 decimals with banker's rounding before they are
                // stored and added to the balance.
                kdvTutari = Math.Round(kdvTutari, 8, MidpointRounding.ToEven);
                toplamTutar = Math.Round(toplamTutar, 8, MidpointRounding.ToEven);

                try
                {//Sevkiyat Secilen bayiye ve urun kaydı var ise günceller
                    DataTable dtSevkiyat = new DataTable();
                    // A row matches only on the same day (KISATARIH on the stored date), servis,
                    // dağıtım birimi, dealer, product, working price and VAT rate. So the same
                    // product at a different price or rate gets its own row.
                    Genel.baglanti.dtVeriDoldur(dtSevkiyat, "SELECT * " +
                                                            "FROM frSevkiyat " +
                                                            "WHERE " +
                                                            "dbo.KISATARIH(teslimTarihi) = @teslimTarihi AND " +
                                                            "servisNo = @servisNo AND " +
                                                            "dagitimBirimiId = @dagitimBirimiId AND " +
                                                            "frBayiNo = @frBayiNo AND " +
                                                            "urunNO = @urunNO AND " +
                                                            "ondalikFiyati = @ondalikFiyati AND " +
                                                            "kdvOrani = @kdvOrani " + 
                                                            (_siparis ? " AND siparisMiktari > 0" : "") + " ",
                                                            Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, teslimTarihi.Date),
                                                            Genel.baglanti.SetParameter("@servisNo", SqlDbType.BigInt, _servisNo),
                                                            Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, _dagitimBirimiID),
                                                            Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, _bayiNo),
                                                            Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, urunID),
                                                            Genel.baglanti.SetParameter("@ondalikFiyati", SqlDbType.Decimal, fiyatOndalikli),
                                                            Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Decimal, kdvOrani)
                                                            );
                    // Only the first matching row is checked. The -1 return happens before the
                    // balance update, so a refused line leaves the balance unchanged.
                    if (dtSevkiyat.Rows.Count > 0)
                    {
                        if (dtSevkiyat.Rows[0]["irsaliyeSiraNo"].ToString() != "" || dtSevkiyat.Rows[0]["faturaSiraNo"].ToString() != "")
                        {
                            MesajKutusu.Goster("FATURA VEYA İRSALİYE KESİLMİŞ SATIRLAR VAR, İŞLEM YAPAMAZSINIZ!");
                            return -1;
                        }
                        // A non-zero Servis_ID sends control to the UPDATE branch, which adds to
                        // the existing quantities.
                        servisID = Convert.ToInt64(dtSevkiyat.Rows[0]["Servis_ID"]);
                    }
                }
                catch (Exception err)
                {
                    // Any exception from the lookup is discarded. If it happened before the
                    // Servis_ID was read, servisID is still 0 and a new row is inserted.
                    err.ToString();
                }

                //Bakiyeyi Güncelle
                if (toplamTutar != 0)
                    clsBakiye.BorcDonemTutarArttir("Bayi",
                                                _bayiNo,
                                                teslimTarihi.Year,
                                                teslimTarihi.Month.ToString().PadLeft(2, '0'),
                                                toplamTutar);
            }

            // Taken when no matching row was found, and in _siparis mode on every call.
            if (servisID <= 0) //kayıt yok ise yeni kayıt yapar
            {
                // SELECT SCOPE_IDENTITY() returns the new row's identity, which becomes the return
                // value. Only one of satisMiktari and siparisMiktari gets miktar, depending on
                // _siparis, and the other gets 0. servisTarihi and createDate are sent as strings
                // from Fonksiyonlar.gettrh. The invoice and irsaliye fields start empty, and
                // faturaTarihi starts at 1900-01-01.
                servisID =
                    Convert.ToInt64(
                        Genel.baglanti.TekDeger("INSERT INTO frSevkiyat( " +
                                                    "servisTarihi, " +
                                                    "servisNo, " +
                                                    "dagitimBirimiId, " +
                                                    "DagitimBirimiAdi, " +
                                                    "frBayiNo, " +
                                                    "frBayiAdi, " +
                                                    "urunNO, " +
                                                    "urunAdi, " +
                                                    "depo, " +
                                                    "satisMiktari2Birim, " +
                                                    "satisMiktari, " +
                                                    
                                                    "perakendeFiyati, " +
                                                    "ondalikFiyati, " +
                                                    "kdvDurumu, " +
                                                    "kdvTutari, " +
                                                    "kdvOrani, " +
                                                    "toplamTutar, " +
                                                    
                                                    "toplamIadeTutari, " +
                                                    "toplamBayatIadeTutari, " +
                                                    "tahsilatTutari, " +
                                                    "createDate, " +
                                                    "createUser, " +
                                                    "changeDate, " +
                                                    "changeUser, " +
                                                    "iadeMiktari, " +
                                                    "bayatIadeMiktari, " +
                                                    "faturaSeriNo, " +
                                                    "faturaSiraNo, " +
                                                    "subeKodu, " +
                                                    "irsaliyeSeriNo, " +
                                                    "irsaliyeSiraNo, " +
                                                    "tahsilatTipi, " +
                                                    "tahsilatBelgeID, " +
                                                    "frBayiAdi1, " +
                                                    "siparisTarihi, " +
                                                    "siparisMiktari, " +
                                                    "siparisMiktari2Birim, " +
                                                    "teslimTarihi, " +
                                                    "faturaTarihi, " +
                                                    "servisSira, " +
                                                    "anaBayiyeKesildi) " +
                        "VALUES(" +
                        "@servisTarihi, " +
                        "@servisNo, " +
                        "@dagitimBirimiId, " +
                        "@DagitimBirimiAdi, " +
                        "@frBayiNo, " +
                        "@frBayiAdi, " +
                        "@urunNO, " +
                        "@urunAdi, " +
                        "@depo, " +
                        "@satisMiktari2Birim, " +
                        "@satisMiktari, " +
                        
                        "@perakendeFiyati, " +
                        "@ondalikFiyati, " +
                        "@kdvDurumu, " +
                        "@kdvTutari, " +
                        "@kdvOrani, " +
                        "@toplamTutar, " +
                        "@toplamIadeTutari, " +
                        "@toplamBayatIadeTutari, " +
                        "@tahsilatTutari, " +
                        "@createDate, " +
                        "@createUser, " +
                        "@changeDate, " +
                        "@changeUser, " +
                        "@iadeMiktari, " +
                        "@bayatIadeMiktari, " +
                        "@faturaSeriNo, " +
                        "@faturaSiraNo, " +
                        "@subeKodu, " +
                        "@irsaliyeSeriNo, " +
                        "@irsaliyeSiraNo, " +
                        "@tahsilatTipi, " +
                        "@tahsilatBelgeID, " +
                        "@frBayiAdi1, " +
                        "@siparisTarihi, " +
                        "@siparisMiktari, " +
                        "@siparisMiktari2Birim, " +
                        "@teslimTarihi, " +
                        "@faturaTarihi, " +
                        "@servisSira, " +
                        "@anaBayiyeKesildi" +
                        ") " +

                        "SELECT SCOPE_IDENTITY()",
                        Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(teslimTarihi)),
                        Genel.baglanti.SetParameter("@servisNo", SqlDbType.BigInt, _servisNo),
                        Genel.baglanti.SetParameter("@dagitimBirimiId", SqlDbType.BigInt, _dagitimBirimiID),
                        Genel.baglanti.SetParameter("@DagitimBirimiAdi", SqlDbType.VarChar, _dagitimBirimiAdi),
                        Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, _bayiNo),
                        Genel.baglanti.SetParameter("@frBayiAdi", SqlDbType.VarChar, _bayiAdi),
                        Genel.baglanti.SetParameter("@urunNO", SqlDbType.BigInt, urunID),
                        Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, urunAdi),
                        Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, depo),
                        Genel.baglanti.SetParameter("@satisMiktari2Birim", SqlDbType.Decimal, 0),
                        Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, _siparis ? 0 : miktar),

                        Genel.baglanti.SetParameter("@perakendeFiyati", SqlDbType.Decimal, perakendeFiyat),
                        Genel.baglanti.SetParameter("@ondalikFiyati", SqlDbType.Decimal, fiyatOndalikli),
                        Genel.baglanti.SetParameter("@kdvDurumu", SqlDbType.Bit, kdvDurum),
                        Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari),
                        Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Decimal, kdvOrani),
                        Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar),

                        Genel.baglanti.SetParameter("@toplamIadeTutari", SqlDbType.Decimal, 0),
                        Genel.baglanti.SetParameter("@toplamBayatIadeTutari", SqlDbType.Decimal, 0),
                        Genel.baglanti.SetParameter("@tahsilatTutari", SqlDbType.Decimal, 0),
                        Genel.baglanti.SetParameter("@createDate", SqlDbType.VarChar, Fonksiyonlar.gettrh(DateTime.Now)),
                        Genel.baglanti.SetParameter("@createUser", SqlDbType.VarChar, Genel.User),
                        Genel.baglanti.SetParameter("@changeDate", SqlDbType.VarChar, ""),
                        Genel.baglanti.SetParameter("@changeUser", SqlDbType.VarChar, ""),
                        Genel.baglanti.SetParameter("@iadeMiktari", SqlDbType.Decimal, 0),
                        Genel.baglanti.SetParameter("@bayatIadeMiktari", SqlDbType.Decimal, 0),
                        Genel.baglanti.SetParameter("@faturaSeriNo", SqlDbType.VarChar, ""),
                        Genel.baglanti.SetParameter("@faturaSiraNo", SqlDbType.VarChar, ""),
                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                        Genel.baglanti.SetParameter("@irsaliyeSeriNo", SqlDbType.VarChar, ""),
                        Genel.baglanti.SetParameter("@irsaliyeSiraNo", SqlDbType.VarChar, ""),
                        Genel.baglanti.SetParameter("@tahsilatTipi", SqlDbType.VarChar, ""),
                        Genel.baglanti.SetParameter("@tahsilatBelgeID", SqlDbType.BigInt, 0),
                        Genel.baglanti.SetParameter("@frBayiAdi1", SqlDbType.VarChar, _bayiAdi),
                        Genel.baglanti.SetParameter("@siparisTarihi", SqlDbType.DateTime, GlobalDegiskenler.logindatetime.Value),
                        Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, _siparis ? miktar : 0),
                        Genel.baglanti.SetParameter("@siparisMiktari2Birim", SqlDbType.Decimal, _siparis ? siparisMiktari2Birim : 0),
                        Genel.baglanti.SetParameter("@teslimTarihi", SqlDbType.DateTime, teslimTarihi),
                        Genel.baglanti.SetParameter("@faturaTarihi", SqlDbType.DateTime, new DateTime(1900, 1, 1)),
                        Genel.baglanti.SetParameter("@servisSira", SqlDbType.Int, _servisSira),
                        Genel.baglanti.SetParameter("@anaBayiyeKesildi", SqlDbType.Bit, false)
                        )
                            );

                // Logs the insert with the quantity after any fire reduction or unit conversion.
                Log.LogYaz(IslemTipi.INSERT, "ESevkiyat", servisID.ToString(), "urunGetir", "0", miktar.ToString());
            }
            else //kayıt var ise günceller
            {
                // Adds the new amounts to the stored ones instead of overwriting them, so repeated
                // taps on the same product build up. All parameters are passed, but the SQL text
                // uses only the set that belongs to the current mode.
                Genel.baglanti.TekDeger("UPDATE frSevkiyat SET " +
                            
                            (_siparis ? 
                            "   siparisMiktari = siparisMiktari + @siparisMiktari, " + 
                            "   siparisMiktari2Birim = siparisMiktari2Birim + @siparisMiktari2Birim, " 
                            :
                            "   satisMiktari = satisMiktari + @satisMiktari, " + 
                            "   kdvTutari = kdvTutari + @kdvTutari, " + 
                            "   toplamTutar = toplamTutar + @toplamTutar, ") 

                            + 
                            
                            "   changeDate = @changeDate, " + 
                            "   changeUser = @changeUser " +
                            "WHERE " +
                            "Servis_ID = " + servisID.ToString(),
                            Genel.baglanti.SetParameter("@satisMiktari", SqlDbType.Decimal, miktar),
                            
                            Genel.baglanti.SetParameter("@siparisMiktari", SqlDbType.Decimal, miktar),
                            Genel.baglanti.SetParameter("@siparisMiktari2Birim", SqlDbType.Decimal, siparisMiktari2Birim),

                            Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari),
                            Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar),

                            Genel.baglanti.SetParameter("@changeDate", SqlDbType.VarChar, Fonksiyonlar.gettrh(DateTime.Now)),
                            Genel.baglanti.SetParameter("@changeUser", SqlDbType.VarChar, Genel.User)
                            );

                // The update log has no earlier value, so "?" is recorded in its place.
                Log.LogYaz(IslemTipi.UPDATE, "ESevkiyat", servisID.ToString(), "urunGetir", "?", miktar.ToString());
            }

            return servisID;
        }

        /// <summary>
        /// Does nothing until both a dealer and a delivery date are chosen. It shows the dealer
        /// balance, reloads frSevkiyat for that dealer, date and _servisNo, and then refreshes the
        /// package counters.
        /// </summary>
        private void yenile()
        {
            if (lookUpBayi.EditValue == null) return;
            if (barTeslimTarihi.EditValue == null) return;

            long bayiNo = Convert.ToInt64(lookUpBayi.EditValue);
            DateTime teslimTarihi = Convert.ToDateTime(barTeslimTarihi.EditValue).Date;

            // Balance is the sum of bPeriod13ToplamBorc minus the sum of bPeriod13ToplamAlacak
            // over the dealer's 'Bayi' rows in frBakiye. Each sum becomes 0 when there are no
            // rows.
            decimal bakiye = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ((SELECT ISNULL(SUM(bPeriod13ToplamBorc), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId = " + bayiNo + ")) " +
                                                    "- (SELECT ISNULL(SUM(bPeriod13ToplamAlacak), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId = " + bayiNo + ")))"));
            txtBakiye.Text = SolviRo.Fonksiyonlar.Yuvarla(bakiye, 2) + " TL.";

            // The two adapter methods take the dealer, servis number and date in different orders,
            // so the argument order must be kept as it is for each one.
            if (_siparis)
            {
                this.frSevkiyatTableAdapter.FillBySiparis(this.dokunmatikSevkiyatDataSet.frSevkiyat, bayiNo, _servisNo, teslimTarihi);
            }
            else
            {
                this.frSevkiyatTableAdapter.Fill(this.dokunmatikSevkiyatDataSet.frSevkiyat, bayiNo, teslimTarihi, _servisNo);
            }

            koli_yenile();
        }
        /// <summary>
        /// Shows package and tray counts for the current grid row. Both labels are reset to "0"
        /// first, so they show 0 when there is no row, when SeriNoYazdir is off, or when a query
        /// fails.
        /// </summary>
        private void koli_yenile()
        {
            lblKoli.Text = "0";
            lblTepsi.Text = "0";
            if (frSevkiyatBindingSource.Count <= 0) return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
            DataRowView dr = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;
            long servisID = Convert.ToInt64(dr["Servis_ID"]);

            if (GlobalDegiskenler.SeriNoYazdir == true)
            {
                try
                {
                    // Counts the STOK_SERI rows whose ID is a paketID of the serial rows tied to
                    // this Servis_ID (tipi 0, islemTipi 3). This gives the number of distinct
                    // packages.
                    lblKoli.Text = Genel.baglanti.TekDeger("SELECT        COUNT(*) FROM            dbo.STOK_SERI " + "WHERE        (ID IN " + "(SELECT        paketID " + "FROM            dbo.STOK_SERI " + "WHERE        (tipi = 0) AND (islemTipi = 3) AND (islemID = " + servisID + "))) ").ToString();
                }
                catch (Exception err)
                {
                    err.ToString();
                }

                try
                {
                    // Counts the serial rows tied to this Servis_ID directly, without grouping by
                    // package.
                    lblTepsi.Text = Genel.baglanti.TekDeger("SELECT        COUNT(*) FROM            dbo.STOK_SERI " + "WHERE        (tipi = 0) AND (islemTipi = 3) AND (islemID = " + servisID + ") ").ToString();
                }
                catch (Exception err)
                {
                    err.ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the category buttons for the current tipi, then lays them out and clicks the
        /// first one after to milliseconds. It does nothing unless SubeTransferDokunmatik is set.
        /// </summary>
        private void button_yenile(int to)
        {
            if (!GlobalDegiskenler.SubeTransferDokunmatik) return;

            buttonYerlesimiPanel2.Clear();
            buttonYerlesimiPanel2.Kategori = "Kategori";
            DataTable dt1 = new DataTable();
            // The WHERE filter on frResim.subeKodu drops categories with no matching frResim row,
            // because a NULL subeKodu fails that test. So despite the outer join, only categories
            // that have an image row for this branch appear, in siraNo order.
            Genel.baglanti.dtVeriDoldur(dt1, "SELECT " +
                                            "frSabitler.sabitID, " +
                                            "frSabitler.SabitTipi, " +
                                            "frSabitler.deger1, " +
                                            "frSabitler.deger2, " +
                                            "frSabitler.deger3, " +
                                            "frSabitler.subeKodu, " +
                                            "frSabitler.degisebilir, " +
                                            "frResim.siraNo, " +
                                            "frResim.Resim, " +
                                            "frResim.renk " +
                                            "FROM " +
                                            "frSabitler LEFT OUTER JOIN " +
                                            "frResim ON frSabitler.sabitID = frResim.baglantiID AND " +
                                            "frResim.baglantiTipi = 2 AND " +
                                            "frResim.tipi = @tipi " +
                                            "WHERE " +
                                            "frSabitler.SabitTipi = 'urunSatisKategoriKodu' AND " +
                                            "frResim.subeKodu = @subeKodu " +
                                            "ORDER BY frResim.siraNo",
                                            Genel.baglanti.SetParameter("@tipi", SqlDbType.VarChar, tipi),
                                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu));

            foreach (DataRow dr in dt1.Rows)
            {
                // A missing image is replaced by Fonksiyonlar.ResimYok, so every button gets a
                // picture.
                byte[] resim = (dr["Resim"] == DBNull.Value ? Fonksiyonlar.ResimYok : (byte[])dr["Resim"]);
                buttonYerlesimiPanel2.Add(dr["deger1"].ToString(),
                                              -1,
                                              0,
                                              "",
                                              "",
                                              0,
                                              0,
                                              0,
                                              Convert.ToInt32(dr["siraNo"]),
                                              Fonksiyonlar.ByteToResim(resim),
                                              Convert.ToInt32(dr["renk"]),
                                              ButtonTipi.Kategori);
            }

            // The first button is disabled here, and it is the same button the delayed step clicks
            // below.
            if (buttonYerlesimiPanel2.Controls.Count > 0)
            {
                buttonYerlesimiPanel2.Controls[0].Enabled = false;
            }

            // The wait runs on a separate thread so the UI is not blocked. Invoke is needed
            // because Lay and the click handler touch controls; a form closed during the wait is
            // left alone.
            Thread t = new Thread(delegate ()
            {
                // For example, the check button handlers pass 300, so the layout and click happen
                // about 0.3 seconds after the rebuild.
                Thread.Sleep(to);
                if (IsDisposed) return;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    buttonYerlesimiPanel2.Lay();
                    // Calls the panel's click handler directly with the first button, as if it had
                    // been tapped.
                    if (buttonYerlesimiPanel2.Controls.Count > 0)
                        buttonYerlesimiPanel2_ButtonClick(buttonYerlesimiPanel2, new YerlesikButtonClickEventArgs((UrunButton)buttonYerlesimiPanel2.Controls[0]));
                }));
            });
            t.Start();
        }

        /// <summary>
        /// Touch mode makes the typed-entry columns read-only so that values change only through
        /// the touch flow. Unchecking barDokunmatik makes them editable again. Order mode and sale
        /// mode lock different column sets.
        /// </summary>
        private void dokunmatik()
        {
            if (_siparis)
            {
                colsiparisMiktari.OptionsColumn.AllowEdit = !barDokunmatik.Checked;
                colsiparisMiktari2Birim.OptionsColumn.AllowEdit = !barDokunmatik.Checked;
                coltahsilatTutari.OptionsColumn.AllowEdit = !barDokunmatik.Checked;
            }
            else
            {
                // These columns are looked up by field name, so they must exist in gridSevkiyat
                // under these names.
                gridSevkiyat.Columns["ondalikFiyati"].OptionsColumn.AllowEdit = !barDokunmatik.Checked;
                gridSevkiyat.Columns["satisMiktari"].OptionsColumn.AllowEdit = !barDokunmatik.Checked;
                gridSevkiyat.Columns["kdvOrani"].OptionsColumn.AllowEdit = !barDokunmatik.Checked;
                gridSevkiyat.Columns["iadeMiktari"].OptionsColumn.AllowEdit = !barDokunmatik.Checked;
                gridSevkiyat.Columns["bayatIadeMiktari"].OptionsColumn.AllowEdit = !barDokunmatik.Checked;
            }
        }

        /// <summary>
        /// Copies the dealer name and the selected row's urunNO display text into the scale window.
        /// It runs only when that window exists, is shown and is not disposed.
        /// </summary>
        private void teraziYenile()
        {
            if (GlobalDegiskenler.beldenoTerazi != null && GlobalDegiskenler.beldenoTerazi.isShown)
            {
                if (!GlobalDegiskenler.beldenoTerazi.IsDisposed)
                {
                    int[] selRows = gridSevkiyat.GetSelectedRows();

                    // An empty selection is replaced by -1, so one negative check clears both
                    // labels in either case.
                    if (selRows.Length == 0) selRows = new[] { -1 };
                    if (selRows[0] < 0)
                    {
                        GlobalDegiskenler.beldenoTerazi.lblBayi.Text = "";
                        GlobalDegiskenler.beldenoTerazi.lblUrun.Text = "";
                    }
                    else
                    {
                        // Any failure while reading the cell is ignored, and the labels keep their
                        // earlier text.
                        try
                        {
                            GridColumn urunNo = gridSevkiyat.Columns["urunNO"];

                            string urun = gridSevkiyat.GetRowCellDisplayText(selRows[0], urunNo).ToString();
                            GlobalDegiskenler.beldenoTerazi.lblBayi.Text = _bayiAdi;
                            GlobalDegiskenler.beldenoTerazi.lblUrun.Text = urun;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reapplies the column edit locks each time the touch option is toggled.
        /// </summary>
        private void barDokunmatik_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dokunmatik();
        }

        private void barCikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Puts a weight from the scale into the current row's satisMiktari, reduced by the
        /// product's fire percentage in the same way as urunGetir. Rows with an irsaliye or fatura
        /// seri number are skipped, while urunGetir checks the sıra numbers instead.
        /// </summary>
        public void beldenoTerazi_OnTartim(object sender, TartimEventArgs e)
        {
            if (frSevkiyatBindingSource.Count <= 0) return;
            if (frSevkiyatBindingSource.CurrencyManager.Current == null) return;
            DataRowView dr = (DataRowView)frSevkiyatBindingSource.CurrencyManager.Current;
            if (SolviRo.Fonksiyonlar.DBValue(dr["irsaliyeSeriNo"], "").ToString() != "" || SolviRo.Fonksiyonlar.DBValue(dr["faturaSeriNo"], "").ToString() != "") return;

            decimal fire = 0;
            decimal miktar = e.Tartilan;

            // Finds fire by comparing the product IDs as strings over frUrunBindingSource, and
            // stops at the first match. With no match, fire stays 0 and the weight is used
            // unchanged.
            foreach (DataRowView drr in this.frUrunBindingSource)
            {
                if (drr["urunID"].ToString() == dr["urunNO"].ToString())
                {
                    fire = Convert.ToDecimal(drr["fire"]);
                    break;
                }
            }

            if (fire > 0)
            {
                miktar = miktar - ((miktar / 100) * fire);
            }

            // Writes to the grid's focused row, which is not necessarily the
            // CurrencyManager.Current row checked above.
            gridSevkiyat.SetRowCellValue(gridSevkiyat.FocusedRowHandle, "satisMiktari", miktar);
        }

        /// <summary>
        /// Caches the selected dealer's ID, name, anaBayiID and servisSira for urunGetir and the
        /// grid filter, then reloads. With no selection, Convert gives 0 and yenile returns early.
        /// </summary>
        private void lookUpBayi_EditValueChanged(object sender, EventArgs e)
        {
            _bayiNo = Convert.ToInt64(lookUpBayi.EditValue);
            _bayiAdi = lookUpBayi.Text;
            _anaBayi = Convert.ToInt64(lookUpBayi.GetColumnValue("anaBayiID"));
            _servisSira = Convert.ToInt32(lookUpBayi.GetColumnValue("servisSira"));
            yenile();
        }

        /// <summary>
        /// The partner handler is detached while its Checked value is set. Otherwise it would fire,
        /// flip this button back, and call button_yenile a second time. The two buttons therefore
        /// always stay opposite.
        /// </summary>
        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            checkButton2.CheckedChanged -= checkButton2_CheckedChanged;
            checkButton2.Checked = !checkButton1.Checked;
            checkButton2.CheckedChanged += checkButton2_CheckedChanged;

            if (checkButton1.Checked)
                tipi = "Şube Ürün";
            else
                tipi = "Şube Malzeme";
            button_yenile(300);
        }

        /// <summary>
        /// Mirrors checkButton1_CheckedChanged, so either button can switch tipi and the other
        /// follows without running its own handler.
        /// </summary>
        private void checkButton2_CheckedChanged(object sender, EventArgs e)
        {
            checkButton1.CheckedChanged -= checkButton1_CheckedChanged;
            checkButton1.Checked = !checkButton2.Checked;
            checkButton1.CheckedChanged += checkButton1_CheckedChanged;

            if (checkButton2.Checked)
                tipi = "Şube Malzeme";
            else
                tipi = "Şube Ürün";
            button_yenile(300);
        }
    }
}
