/*
 * Builds a dealer account statement in a DevExpress grid. For a chosen dealer and date range it
 * reads free invoices, invoiced shipments, returns, cash, card and cheque movements, endorsed
 * cheques, counter sales and material movements into one scratch table. Each reader covers the
 * dealer's own records and those of dealers whose anaBayiID points to it. Picking a dealer in the
 * lookup or changing either date editor runs raporla, which works out the opening and closing
 * balances, seeds the shared sonBakiye field and calls gridDoldur. gridDoldur recreates tmpTable,
 * runs the readers in a fixed order, sorts the rows by date and adds a running balance. The grid
 * layout is kept in the registry, and the statement can be previewed for printing or exported to
 * an Excel file and mailed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;

using SolviRo;
using DorneNo.Class;
using DevExpress.XtraGrid.Columns;

namespace DorneNo.Tanimlamalar
{
    public partial class frmBayiEkstreFatura : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// ID of the dealer whose statement is shown. It is written as plain digits into every SQL
        /// filter and into the bayiKodu column of each row. The value 0 means no dealer is chosen:
        /// the constructor then skips gridDoldur, and raporla and the mail button return at once.
        /// The constructor sets it, and the lookup handler replaces it.
        /// </summary>
        public long _BayiKodu;
        /// <summary>
        /// Display name of the chosen dealer. It is copied into the bayiAdi column of each row and
        /// into the printed title. It comes from the constructor, or from the lookup's firinBayi
        /// column when the user picks a dealer.
        /// </summary>
        public string _BayiAdi;
        /// <summary>
        /// Mirrors whether the grid's dagitimBirimi column is visible. It only changes the first
        /// query in SevkiyatlariOku: when false, the distribution unit is neither selected nor
        /// grouped on, and those rows get an empty unit. gridDoldur and raporla both refresh it
        /// from the grid before the readers run.
        /// </summary>
        private bool dagitimBirimi = false;
        /// <summary>
        /// Mirrors whether the altBayiAdi column is visible and, like dagitimBirimi, only shapes
        /// the first query in SevkiyatlariOku. It starts true, and only raporla refreshes it. The
        /// constructor's early gridDoldur therefore uses true.
        /// </summary>
        private bool altBayi = true;
        /// <summary>
        /// Scratch table that every reader appends rows to. It stays null until gridDoldur creates
        /// it, so a reader called on its own before that would fail on NewRow. Its columns are
        /// added by name only, which makes them string columns. That is why gridDoldur parses every
        /// value back from text.
        /// </summary>
        private DataTable tmpTable = null;
        /// <summary>
        /// Dealer type passed to FillByBayiCinsi in Load, together with Genel.SubeKodu, to limit
        /// the dealers offered in the lookup.
        /// </summary>
        private int _bayiTip;
        private string _kartTipi;
        /// <summary>
        /// When true, "Ana" is added to the registry layout keys, so main dealer statements keep
        /// their own layout. SerbestFaturaOku then also includes invoices of dealers whose
        /// anaBayiID is this dealer.
        /// </summary>
        private bool _anaBayi = false;
        /// <summary>
        /// Running balance. raporla seeds it with the opening balance, and gridDoldur adds tutar
        /// and subtracts tahsilat for each row in date order. gridDoldur never resets it itself, so
        /// each gridDoldur call must be preceded by a fresh seed from raporla. The constructor's
        /// direct call starts from the field's initial 0.
        /// </summary>
        private decimal sonBakiye = 0;

        /// <summary>
        /// The five values are stored before InitializeComponent. The early gridDoldur call below
        /// needs _BayiKodu and _BayiAdi already set.
        /// </summary>
        public frmBayiEkstreFatura(int bayiTip, long bayiID, string bayiAdi, string kartTipi, bool anaBayi)
        {
            _bayiTip = bayiTip;
            _BayiKodu = bayiID;
            _BayiAdi = bayiAdi;
            _kartTipi = kartTipi;
            _anaBayi = anaBayi;

            // Creates the designer controls. The translation call and the handler hooks below
            // touch barBaslangic, barBitis and the grid, which are null until this has run.
            InitializeComponent();
            DilDonustur.ControlCevir("DorneNo", "frmBayiEkstreFatura", this);
            // The start and end editors share one handler, so a change to either date runs
            // raporla. raporla does nothing until both have a value.
            barBaslangic.EditValueChanged += new EventHandler(barBaslangic_EditValueChanged);
            barBitis.EditValueChanged += new EventHandler(barBaslangic_EditValueChanged);

            // With a dealer given by the caller, the statement is filled at once, before Load has
            // restored the saved layout and without raporla. The date editors have no value set in
            // the designer at this point, and sonBakiye starts at 0.
            if (_BayiKodu != 0)
            {
                gridDoldur();
            }

        }

        /// <summary>
        /// Runs after the constructor. It translates the form, the grid and the bars for
        /// AD_Global.Lang, sets up the layout keys and loads the dealer lookup list.
        /// </summary>
        private void frmCariExtre_Load(object sender, EventArgs e)
        {
            /********** Dil Dönüştür **********/
            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridCariEkstre, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(this.Name, barManager1, AD_Global.Lang);

            // The layout as built by the designer is saved under the key ending in "_orj" before
            // the user's saved layout is restored over it. barButtonItem1 can then bring the
            // designer layout back. For example, with _anaBayi true the two keys end in
            // "_AnaCariEkstreFatura_orj" and "_AnaCariEkstreFatura".
            gridCariEkstre.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + (_anaBayi ? "Ana" : "") + "CariEkstreFatura_orj", OptionsLayoutBase.FullLayout);
            gridCariEkstre.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + (_anaBayi ? "Ana" : "") + "CariEkstreFatura", OptionsLayoutBase.FullLayout);

            // Fills the lookup's data source with dealers of type _bayiTip for the current branch.
            // The lookup shows firinBayi and returns ID.
            frBayiFirinFabrikaTableAdapter.FillByBayiCinsi(fKMBayiMasterDataSet.frBayiFirinFabrika, _bayiTip, Genel.SubeKodu);

            // Forces the sub-dealer column visible whatever the restored layout said. raporla
            // reads this column's visibility into altBayi, so sub-dealer rows stay split per
            // dealer after load.
            gridCariEkstre.Columns["altBayiAdi"].Visible = true;
        }

        /// <summary>
        /// Stores the layout the user leaves behind under the key without "_orj". Load restores it
        /// the next time the form opens.
        /// </summary>
        private void frmBayiEkstreFatura_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridCariEkstre.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + (_anaBayi ? "Ana" : "") + "CariEkstreFatura", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Reset button: reloads the designer layout saved under the "_orj" key in Load. The key
        /// must be built the same way as there, including the "Ana" part, or nothing matching is
        /// found.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridCariEkstre.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_" + (_anaBayi ? "Ana" : "") + "CariEkstreFatura_orj", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Appends return lines from frSevkiyat to tmpTable with negative quantity and amount, so
        /// they lower the balance in gridDoldur. Rows of sub-dealers are read first, then the
        /// dealer's own rows. Both queries filter on the day of servisTarihi, with both date bounds
        /// reduced by dbo.KISATARIH.
        /// </summary>
        private void sevkiyatIadeCek()
        {
            SqlParameter[] parametreler ={
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                       };
            // Sub-dealer returns: frBayino must belong to a dealer whose anaBayiID is the chosen
            // one, but not be the dealer itself. raporla treats a dealer whose anaBayiID equals
            // its own ID as a main dealer. Without the "<>" test, such a dealer's rows would match
            // here and again in the second query and be counted twice. Normal and stale returns
            // are added together in SQL.
            DataTable tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
                                "frBayiNo, " +
                                "DagitimBirimiAdi, " +
                                "dbo.TARIHDONUSTUR(servisTarihi) as tarih, " +
                                "frBayiAdi, " +
                                "servisTarihi, " +
                                "urunNO, " +
                                "urunAdi, " +
                                "ondalikFiyati, " +
                                "(iadeMiktari + bayatIadeMiktari) AS iadeMiktari, " +
                                "(toplamIadeTutari + toplamBayatIadeTutari) AS toplamIadeTutari, " +
                                "faturaSeriNo, faturaSiraNo," +
                                "ISNULL(aciklama, '') AS aciklama " +
                                "from frSevkiyat " +
                                "where " +
                                "   frBayino <> " + _BayiKodu.ToString() +
                                " AND frBayino IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and " +
                                "(iadeMiktari<>0 OR bayatIadeMiktari<>0) AND " +
                                "dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2)", parametreler, false);

            DataRow dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["urunKodu"] = tmptmpTable.Rows[i]["urunNO"];
                // Description joins product name, " İade - " and the trimmed series and sequence
                // numbers. For example, product "Simit" with series "A" and sequence "120" gives
                // "Simit İade - A-120".
                dr["aciklama"] = tmptmpTable.Rows[i]["urunAdi"].ToString() + " İade - " + tmptmpTable.Rows[i]["faturaSeriNo"].ToString().Trim() + "-" + tmptmpTable.Rows[i]["faturaSiraNo"].ToString().Trim();
                dr["aciklama2"] = tmptmpTable.Rows[i]["aciklama"].ToString().Trim();
                dr["dagitimBirimi"] = tmptmpTable.Rows[i]["DagitimBirimiAdi"].ToString();
                dr["fiyati"] = decimal.Parse(tmptmpTable.Rows[i]["ondalikFiyati"].ToString());
                // Returns are stored as negative quantities. For example, iadeMiktari 5 plus
                // bayatIadeMiktari 2 comes back as 7 and is stored as -7.
                dr["verilenMiktar"] = decimal.Parse(tmptmpTable.Rows[i]["iadeMiktari"].ToString()) * -1;
                // The alias is toplamIadeTutari. The DataRow indexer falls back to a
                // case-insensitive column match, so "ToplamIadeTutari" still finds it. An amount
                // of 49 is stored as -49, and the balance drops by 49 when gridDoldur adds this
                // tutar.
                dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["ToplamIadeTutari"].ToString()) * -1;
                // Returns never count as collections. gridDoldur parses this column for every row,
                // so it must hold a number, not DBNull.
                dr["tahsilat"] = 0;
                tmpTable.Rows.Add(dr);
            }
            tmptmpTable = null;

            parametreler = new SqlParameter[]
                                        {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                        };

            // The dealer's own returns. long.Parse of the ID's own text gives back the same
            // digits, so the filter is simply frBayino equal to the chosen ID. The row mapping
            // below matches the sub-dealer loop. Neither loop fills the dealer columns, so
            // gridDoldur reads them as empty text.
            tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
                                                        "frBayiNo, " +
                                                        "DagitimBirimiAdi, " +
                                                        "dbo.TARIHDONUSTUR(servisTarihi) as tarih, " +
                                                        "frBayiAdi, " +
                                                        "servisTarihi, " +
                                                        "urunNO, " +
                                                        "urunAdi, " +
                                                        "ondalikFiyati, " +
                                                        "(iadeMiktari + bayatIadeMiktari) AS iadeMiktari, " +
                                                        "(toplamIadeTutari + toplamBayatIadeTutari) AS toplamIadeTutari, " +
                                                        "faturaSeriNo, faturaSiraNo," +
                                                        "ISNULL(aciklama, '') AS aciklama " +
                                                        "from frSevkiyat " +
                                                        "where " +
                                                        "frBayino =" + long.Parse(_BayiKodu.ToString()).ToString() + " and " +
                                                        "(iadeMiktari<>0 OR bayatIadeMiktari<>0) AND " +
                                                        "dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2)", parametreler, false);
            dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["urunKodu"] = tmptmpTable.Rows[i]["urunNO"];
                dr["aciklama"] = tmptmpTable.Rows[i]["urunAdi"].ToString() + " İade - " + tmptmpTable.Rows[i]["faturaSeriNo"].ToString().Trim() + "-" + tmptmpTable.Rows[i]["faturaSiraNo"].ToString().Trim();
                dr["aciklama2"] = tmptmpTable.Rows[i]["aciklama"].ToString().Trim();
                dr["dagitimBirimi"] = tmptmpTable.Rows[i]["DagitimBirimiAdi"].ToString();
                dr["fiyati"] = decimal.Parse(tmptmpTable.Rows[i]["ondalikFiyati"].ToString());
                dr["verilenMiktar"] = decimal.Parse(tmptmpTable.Rows[i]["iadeMiktari"].ToString()) * -1;
                dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["ToplamIadeTutari"].ToString()) * -1;
                dr["tahsilat"] = 0;
                tmpTable.Rows.Add(dr);
            }
            tmptmpTable = null;
        }

        /// <summary>
        /// Turns free invoices, the frSevkiyat lines with dagitimBirimiId 99, into one statement
        /// row per invoice. The total is computed from the line prices, VAT rates and discounts
        /// rather than read from a stored total. Amounts are rounded to
        /// Yazici.SerbestFaturaKurusHane decimals with banker's rounding (MidpointRounding.ToEven).
        /// </summary>
        private void SerbestFaturaOku()
        {
            // Number of decimals used for every Math.Round below. The worked examples in this
            // method assume 2.
            int kurusHane = Yazici.SerbestFaturaKurusHane;

            SqlParameter[] parametreler ={
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                       };
            DataTable faturaTable = new DataTable();
            // Lists each invoice once, through the group by on series and sequence. With _anaBayi
            // the dealer filter becomes "(frBayino = ID OR frBayiNo IN (sub-dealers))", and
            // otherwise just "(frBayino = ID)". faturaSiraNo > '0' is a text comparison. The date
            // bounds are used as given, while faturaTarihi is reduced by dbo.KISATARIH.
            Genel.baglanti.dtVeriDoldur(faturaTable, "select " +
                                                "faturaSiraNo, " +
                                                "faturaSeriNo " +
                                                "from frSevkiyat " +
                                                "where " +
                                                "dagitimBirimiId = 99 AND " +
                                                "(frBayino = " + long.Parse(_BayiKodu.ToString()).ToString() + (_anaBayi ? " OR frBayiNo IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + "))" : ") ") + " AND " +
                                                "faturaSiraNo > '0' AND " +
                                                "faturaTarihi IS NOT NULL AND " +
                                                "satisMiktari > 0 AND " +
                                                "dbo.KISATARIH(faturaTarihi) BETWEEN @tarih1 AND @tarih2 " +
                                                "group by " +
                                                "faturaSiraNo, " +
                                                "faturaSeriNo ", parametreler, false);

            foreach (DataRow dr in faturaTable.Rows)
            {
                // Per-invoice parameters. The series number is sent as text and the sequence
                // number as the value read from the list query, so the detail query matches the
                // same pair.
                SqlParameter[] _parametreler ={
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                new SqlParameter("@faturaSeriNo", dr["faturaSeriNo"].ToString()),
                new SqlParameter("@faturaSiraNo", dr["faturaSiraNo"])
                                       };
                DataTable FaturaDetay = new DataTable();
                // Fetches every sold line of this invoice under the same dealer, date and quantity
                // filters as the list query. The line values feed the tax loop, and the first line
                // supplies the row's dealer, date and description.
                Genel.baglanti.dtVeriDoldur(FaturaDetay, "select " +
                                                "frBayiNo, " +
                                                "frBayiAdi, " +
                                                "DagitimBirimiAdi, " +
                                                "faturaTarihi, " +
                                                "kdvDurumu, " +
                                                "kdvOrani, " +
                                                "satisMiktari, " +
                                                "ondalikFiyati, " +
                                                "iskOrani, " +
                                                "faturaSiraNo, " +
                                                "faturaSeriNo, " +
                                                "ISNULL(aciklama, '') AS aciklama " +
                                                "from frSevkiyat " +
                                                "where " +
                                                "dagitimBirimiId = 99 AND " +
                                                "(frBayino = " + long.Parse(_BayiKodu.ToString()).ToString() + (_anaBayi ? " OR frBayiNo IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + "))" : ") ") + " AND " +
                                                "faturaSeriNo = @faturaSeriNo AND " +
                                                "faturaSiraNo = @faturaSiraNo AND " +
                                                "faturaTarihi IS NOT NULL AND " +
                                                "satisMiktari > 0 AND " +
                                                "dbo.KISATARIH(faturaTarihi) BETWEEN @tarih1 AND @tarih2 ", _parametreler, false);

                // Per invoice: net total plus VAT kept apart for the rates 1, 8 and 18. The four
                // are added together into tutar once the lines are done.
                decimal ToplamFaturaTutari = 0;
                decimal toplamTutariKdv1 = 0;
                decimal toplamTutariKdv2 = 0;
                decimal toplamTutariKdv3 = 0;

                foreach (DataRow drSF in FaturaDetay.Rows)
                {
                    // A missing VAT-included flag counts as false, and missing quantity, price,
                    // VAT rate or discount count as 0. A line with no price or quantity therefore
                    // adds nothing.
                    bool kdvDurumu = Convert.ToBoolean(drSF["kdvDurumu"] == DBNull.Value ? false : drSF["kdvDurumu"]);
                    decimal satisMiktari = Convert.ToDecimal(drSF["satisMiktari"] == DBNull.Value ? 0 : drSF["satisMiktari"]);
                    decimal ondalikFiyati = Convert.ToDecimal(drSF["ondalikFiyati"] == DBNull.Value ? 0 : drSF["ondalikFiyati"]);
                    // The VAT rate is rounded before use. The equality tests against 1, 8 and 18
                    // further down compare this rounded value.
                    decimal kdvOrani = Math.Round(Convert.ToDecimal(drSF["kdvOrani"] == DBNull.Value ? 0 : drSF["kdvOrani"]), kurusHane, MidpointRounding.ToEven);
                    decimal kdsizFiyat = 0;
                    decimal kdvliFiyat = 0;
                    decimal isk1Tutari = 0;
                    decimal isk1Hesaplanan = 0;
                    decimal iskOrani = Math.Round(Convert.ToDecimal(drSF["iskOrani"] == DBNull.Value ? 0 : drSF["iskOrani"]), kurusHane, MidpointRounding.ToEven);
                    decimal oran = 0;

                    // Price includes VAT. The net unit price is taken back out of it. Example:
                    // price 11.80 at 18 gives 11.80 / 118 * 100 = 10.00 net, and unit VAT 10.00 /
                    // 100 * 18 = 1.80.
                    if (kdvDurumu)
                    {
                        kdvliFiyat = Math.Round(ondalikFiyati, kurusHane, MidpointRounding.ToEven);
                        ondalikFiyati = Math.Round(kdvliFiyat / (100 + kdvOrani) * 100, kurusHane, MidpointRounding.ToEven);
                        oran = Math.Round(ondalikFiyati / 100 * kdvOrani, kurusHane, MidpointRounding.ToEven);
                    }
                    else
                    {
                        // Price is net. Example: price 10.00 at 8 gives unit VAT 0.80, and a
                        // VAT-included price of 10.80.
                        oran = Math.Round((ondalikFiyati / 100) * kdvOrani, kurusHane, MidpointRounding.ToEven);
                        kdvliFiyat = Math.Round(ondalikFiyati + oran, kurusHane, MidpointRounding.ToEven);
                    }

                    // Net line amount from the net unit price. For example, 10.00 × 3 = 30.00.
                    kdsizFiyat = Math.Round(ondalikFiyati * satisMiktari, kurusHane, MidpointRounding.ToEven);

                    // With a discount, VAT is recomputed on the discounted net, and neither value
                    // is rounded in this branch. Example: net 30.00 with 10 discount gives 30.00 -
                    // 3.00 = 27.00, and at 18 the VAT is 27.00 / 100 * 18 = 4.86.
                    if (iskOrani > 0)
                    {
                        isk1Tutari = kdsizFiyat;
                        isk1Hesaplanan = (isk1Tutari / 100 * iskOrani);
                        kdsizFiyat = isk1Tutari - isk1Hesaplanan;
                        oran = kdsizFiyat / 100 * kdvOrani;
                    }
                    else
                    {
                        // Without a discount, the unit VAT is scaled by the quantity and rounded.
                        // For example, 1.80 × 3 = 5.40.
                        oran = Math.Round(oran * satisMiktari, kurusHane, MidpointRounding.ToEven);
                    }

                    // Every line's net amount goes to the invoice total, whatever its VAT rate.
                    ToplamFaturaTutari = ToplamFaturaTutari + kdsizFiyat;

                    // VAT at rates of exactly 1, 8 or 18 is kept per rate. VAT at any other rate
                    // is added straight to the invoice total.
                    if (kdvOrani == 1) toplamTutariKdv1 = toplamTutariKdv1 + oran;
                    else if (kdvOrani == 8) toplamTutariKdv2 = toplamTutariKdv2 + oran;
                    else if (kdvOrani == 18) toplamTutariKdv3 = toplamTutariKdv3 + oran;
                    else ToplamFaturaTutari = ToplamFaturaTutari + oran;
                }

                // One statement row per invoice. Dealer, date, description and unit come from the
                // invoice's first detail line. Price and quantity stay 0, because the row stands
                // for the whole invoice.
                DataRow _dr = tmpTable.NewRow();

                _dr["altBayiKodu"] = FaturaDetay.Rows[0]["frBayiNo"].ToString();
                _dr["altBayiAdi"] = FaturaDetay.Rows[0]["frBayiAdi"].ToString();
                _dr["bayiKodu"] = _BayiKodu.ToString();
                _dr["bayiAdi"] = _BayiAdi.ToString();
                _dr["tarih"] = Convert.ToDateTime(FaturaDetay.Rows[0]["faturaTarihi"]);
                _dr["aciklama"] = FaturaDetay.Rows[0]["faturaSeriNo"].ToString() + "/" + FaturaDetay.Rows[0]["faturaSiraNo"].ToString() + " No lu Satış Faturası";
                _dr["urunKodu"] = 0;
                _dr["aciklama2"] = FaturaDetay.Rows[0]["aciklama"].ToString().Trim();
                _dr["dagitimBirimi"] = FaturaDetay.Rows[0]["DagitimBirimiAdi"].ToString();
                _dr["fiyati"] = 0;
                _dr["verilenMiktar"] = 0;
                // Invoice total = net plus VAT of every rate. For the 3 × 11.80 VAT-included line
                // at 18 this is 30.00 + 5.40 = 35.40. The amount lands in tutar, the side that
                // raises the balance.
                _dr["tutar"] = ToplamFaturaTutari + toplamTutariKdv1 + toplamTutariKdv2 + toplamTutariKdv3;
                _dr["tahsilat"] = 0;

                tmpTable.Rows.Add(_dr);

                FaturaDetay = null;
            }
        }

        /// <summary>
        /// Reads invoiced shipments other than free invoices (dagitimBirimiId not 99), summed per
        /// invoice, and collections recorded on shipments. Each is read for sub-dealers, then for
        /// the dealer itself, giving four queries that append to tmpTable in that order. Invoice
        /// totals go to tutar and collections to tahsilat.
        /// </summary>
        private void SevkiyatlariOku()
        {
            SqlParameter[] parametreler ={
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                       };
            // First query: sub-dealer invoices. It is the only one shaped by the column flags.
            // Dropping frBayiNo/frBayiAdi or DagitimBirimiAdi from both the select and the group
            // by merges their sums. For example, if one invoice's lines come from two distribution
            // units and that column is hidden, the two totals come back as one row.
            DataTable tmptmpTable = new DataTable();
            //sevkiyat CARİ EKSTRE

            Genel.baglanti.dtVeriDoldur(tmptmpTable, "select " + 
                                                        (altBayi ? "frBayiNo, frBayiAdi, " : "") + 
                                                        (dagitimBirimi ? "DagitimBirimiAdi, " : "") + 
                                                        "faturaTarihi, SUM(toplamTutar) as toplamTutar, faturaSiraNo, faturaSeriNo, ISNULL(aciklama, '') AS aciklama " +
                                                        "from frSevkiyat " +
                                                        "where " +
                                                        "dagitimBirimiId <> 99 AND " +
                                                        "frBayino <> " + _BayiKodu.ToString() + " AND " +
                                                        "frBayino IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") AND " +
                                                        "faturaSiraNo > '0' AND " +
                                                        "faturaTarihi IS NOT NULL AND " +
                                                        "(satisMiktari>0 OR tahsilatTutari>0)AND " +
                                                        "dbo.KISATARIH(faturaTarihi) BETWEEN @tarih1 AND @tarih2 " +
                                                        "GROUP BY " + 
                                                        (altBayi ? "frBayiNo, frBayiAdi, " : "") + 
                                                        (dagitimBirimi ? "DagitimBirimiAdi, " : "") + 
                                                        "faturaTarihi, faturaSiraNo, faturaSeriNo, ISNULL(aciklama, '') ", parametreler, false);
            

            DataRow dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                // The flags decide which columns the query returned. Reading frBayiNo when altBayi
                // is false would fail, so empty text is stored instead.
                if (altBayi)
                {
                    dr["altBayiKodu"] = tmptmpTable.Rows[i]["frBayiNo"].ToString();
                    dr["altBayiAdi"] = tmptmpTable.Rows[i]["frBayiAdi"].ToString();
                }
                else
                {
                    dr["altBayiKodu"] = "";
                    dr["altBayiAdi"] = "";
                }
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["faturaTarihi"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["faturaSeriNo"].ToString() + "/" + tmptmpTable.Rows[i]["faturaSiraNo"].ToString() + " No lu Satış Faturası";
                dr["urunKodu"] = 0;
                dr["aciklama2"] = tmptmpTable.Rows[i]["aciklama"].ToString().Trim();
                // Same as above for the distribution unit: its column exists in the result only
                // when the flag was true.
                if (dagitimBirimi)
                {
                    dr["dagitimBirimi"] = tmptmpTable.Rows[i]["DagitimBirimiAdi"].ToString();
                }
                else
                {
                    dr["dagitimBirimi"] = "";
                }
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                // The summed invoice amount goes to tutar and raises the balance. tahsilat is 0,
                // because collections come from the separate queries below.
                dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["toplamTutar"].ToString());
                dr["tahsilat"] = 0;
                tmpTable.Rows.Add(dr);
            }

            parametreler = new SqlParameter[]
                                        {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                        };
            // A new table is used for the dealer's own invoices, because this query returns a
            // fixed column set that can differ from the first one. Its grouping always keeps
            // dealer and distribution unit apart, whatever the grid shows.
            tmptmpTable = new DataTable();

            Genel.baglanti.dtVeriDoldur(tmptmpTable, "select " +
                                                     "frBayiNo, " +
                                                     "frBayiAdi, " +
                                                     "DagitimBirimiAdi, " +
                                                     "faturaTarihi, SUM(toplamTutar) as toplamTutar, faturaSiraNo, faturaSeriNo, ISNULL(aciklama, '') AS aciklama " +
                                                     "from frSevkiyat " +
                                                     "where " +
                                                     "dagitimBirimiId <> 99 AND " +
                                                     "frBayino = " + long.Parse(_BayiKodu.ToString()).ToString() + " AND " +
                                                     "faturaSiraNo > '0' AND " +
                                                     "faturaTarihi IS NOT NULL AND " +
                                                     "(satisMiktari>0 OR tahsilatTutari>0)AND " +
                                                     "dbo.KISATARIH(faturaTarihi) BETWEEN @tarih1 AND @tarih2 " +
                                                     "GROUP BY frBayiNo, " +
                                                     "DagitimBirimiAdi, " +
                                                     "frBayiAdi, " +
                                                     "faturaTarihi, faturaSiraNo, faturaSeriNo, ISNULL(aciklama, '') ", parametreler, false);

            dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["frBayiNo"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["frBayiAdi"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["faturaTarihi"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["faturaSeriNo"].ToString() + "/" + tmptmpTable.Rows[i]["faturaSiraNo"].ToString() + " No lu Satış Faturası";
                dr["urunKodu"] = 0;
                dr["aciklama2"] = tmptmpTable.Rows[i]["aciklama"].ToString().Trim();
                dr["dagitimBirimi"] = tmptmpTable.Rows[i]["DagitimBirimiAdi"].ToString();
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["toplamTutar"].ToString());
                dr["tahsilat"] = 0;
                tmpTable.Rows.Add(dr);
            }


            // The same table is refilled by the next query. Clearing its rows makes the following
            // loop see only collection rows, not the invoices already added.
            tmptmpTable.Rows.Clear();

            parametreler = new SqlParameter[]
                                        {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                        };
            // Sub-dealer collections: tahsilatTutari summed per dealer, unit and raw servisTarihi,
            // with the date returned through dbo.TARIHDONUSTUR. Only positive collections are
            // read, and no invoice number is needed, so collections without an invoice are
            // included.
            Genel.baglanti.dtVeriDoldur(tmptmpTable, "select " +
                                              "frBayiNo, " +
                                              "frBayiAdi, " +
                                              "DagitimBirimiAdi, " +
                                              "SUM(tahsilatTutari) as tahsilatTutari," +
                                              "dbo.TARIHDONUSTUR(servisTarihi) AS servisTarihi " +
                                              "from frSevkiyat " +
                                              "where " +
                                              "frBayino <> " + _BayiKodu.ToString() +
                                              " AND frBayino IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ")" +
                                              " AND tahsilatTutari > 0 AND " +
                                              "dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @tarih1 AND @tarih2 " +
                                              "GROUP BY frBayiNo, " +
                                              "frBayiAdi, " +
                                              "DagitimBirimiAdi, " +
                                              "servisTarihi ", parametreler, false);
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["frBayiNo"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["frBayiAdi"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["servisTarihi"]);
                dr["urunKodu"] = 0;
                dr["aciklama"] = "TAHSİLAT İŞLEMİ";
                dr["aciklama2"] = "";
                dr["dagitimBirimi"] = tmptmpTable.Rows[i]["DagitimBirimiAdi"].ToString();
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                dr["tutar"] = 0;
                // Collections go to tahsilat with tutar 0. gridDoldur subtracts them from the
                // running balance.
                dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["tahsilatTutari"].ToString());
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable.Rows.Clear();

            parametreler = new SqlParameter[]
                                        {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                        };
            // The dealer's own collections. This is the same query with the dealer filter
            // reversed, read into the cleared table.
            Genel.baglanti.dtVeriDoldur(tmptmpTable, "select " +
                                              "frBayiNo, " +
                                              "frBayiAdi, " +
                                              "DagitimBirimiAdi, " +
                                              "SUM(tahsilatTutari) as tahsilatTutari, " +
                                              "dbo.TARIHDONUSTUR(servisTarihi) AS servisTarihi " +
                                              "from frSevkiyat " +
                                              "where " +
                                              "frBayino = " + long.Parse(_BayiKodu.ToString()).ToString() +
                                              " AND tahsilatTutari > 0 AND " +
                                              "dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @tarih1 AND @tarih2 " +
                                              "GROUP BY frBayiNo, " +
                                              "frBayiAdi, " +
                                              "DagitimBirimiAdi, " +
                                              "servisTarihi ", parametreler, false);

            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["frBayiNo"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["frBayiAdi"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["servisTarihi"]);
                dr["urunKodu"] = 0;
                dr["aciklama"] = "TAHSİLAT İŞLEMİ";
                dr["aciklama2"] = "";
                dr["dagitimBirimi"] = tmptmpTable.Rows[i]["DagitimBirimiAdi"].ToString();
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                dr["tutar"] = 0;
                dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["tahsilatTutari"].ToString());
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;
        }

        /// <summary>
        /// Reads cheque movements from frKasaHareketleri joined to frCek: first for the dealer
        /// itself, then for its sub-dealers. Only the "Günlük Kasa" and "Ana Kasa" tills and
        /// movements of type 'Çek' whose source type equals _kartTipi are read. Income goes to
        /// tahsilat and other movements to tutar, while cancelled cheques are listed with no
        /// amount.
        /// </summary>
        private void CektahsilatiCek()
        {
            SqlParameter[] parametreler ={
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                new SqlParameter("@kartTipi", _kartTipi ?? "")
                                       };
            DataTable tmptmpTable;

            // Although frCek is LEFT JOINed, the WHERE test on cek.bayiID drops movements that
            // have no cheque row with the same dealer. Only movements linked to a cheque of that
            // dealer come back.
            tmptmpTable = tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
            "dbo.TARIHDONUSTUR(kasa.khIslemTarihi) as tarih, " +
            "kasa.khIslemTutari as tutar, " +
            "kasa.khAciklama, " +
            "kasa.khIslemKaynagiID, " +
            "kasa.khIslemKaynagiText, " +
            "kasa.khIslemTuru, " +
            "cek.durum, " +
            "(cek.hesapNo + '-' + cek.seriNo) AS seriNo " +
             "from frKasaHareketleri kasa " +
             "LEFT JOIN frCek AS cek ON cek.kasaHareketiId = kasa.khID " +
             "where " +
             "(kasa.khKasa='Günlük Kasa' or kasa.khKasa='Ana Kasa') and " +
             "kasa.khIslemKaynagiTipi = @kartTipi and " +
             "kasa.khIslemKaynagiID = " + _BayiKodu.ToString() + " and " +
             "kasa.khIslemTipi = 'Çek' and " +
             "cek.bayiID = kasa.khIslemKaynagiID and " +
             "dbo.KISATARIH(dbo.TARIHDONUSTUR(kasa.khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", parametreler, false);

            DataRow dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["urunKodu"] = 0;
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                // The second description holds account and serial number joined with a dash, for
                // example "1234-567".
                dr["aciklama2"] = tmptmpTable.Rows[i]["seriNo"].ToString();

                // A cancelled cheque ("İPTAL") stays visible with its status and amount in the
                // text. Both amounts are 0 in either branch, so it does not move the balance.
                if (tmptmpTable.Rows[i]["durum"].ToString() == "İPTAL")
                {
                    dr["aciklama"] = tmptmpTable.Rows[i]["durum"].ToString() + " " + tmptmpTable.Rows[i]["tutar"].ToString() + " Tutarlık Çek İşlemi ";
                    dr["fiyati"] = 0;
                    if (tmptmpTable.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        dr["tahsilat"] = 0;
                        dr["tutar"] = 0;
                    }
                    else
                    {
                        dr["tutar"] = 0;
                        dr["tahsilat"] = 0;
                    }
                }
                else
                {
                    dr["aciklama"] = tmptmpTable.Rows[i]["khAciklama"].ToString() + " Çek ile ";
                    dr["fiyati"] = 0;
                    // Income ("Gelir") is money received from the dealer and lowers the balance
                    // through tahsilat. Any other kind raises it through tutar.
                    if (tmptmpTable.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                        dr["tutar"] = 0;
                    }
                    else
                    {
                        dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                        dr["tahsilat"] = 0;
                    }
                }

                dr["verilenMiktar"] = 0;
                tmpTable.Rows.Add(dr);
            }

            parametreler = new SqlParameter[]
                                        {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                new SqlParameter("@kartTipi", _kartTipi ?? "")
                                        };
            // Sub-dealer cheques. Like the other readers, this excludes the dealer itself, so a
            // main dealer whose anaBayiID is its own ID is not read twice. Rows are built as in
            // the loop above.
            tmptmpTable = tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
            "dbo.TARIHDONUSTUR(kasa.khIslemTarihi) as tarih, " +
            "kasa.khIslemTutari as tutar, " +
            "kasa.khAciklama, " +
            "kasa.khIslemKaynagiID, " +
            "kasa.khIslemKaynagiText, " +
            "kasa.khIslemTuru, " +
            "cek.durum, " +
            "(cek.hesapNo + '-' + cek.seriNo) AS seriNo " +
             "from frKasaHareketleri kasa " +
             "LEFT JOIN frCek AS cek ON cek.kasaHareketiId = kasa.khID " +
             "where " +
             "(kasa.khKasa='Günlük Kasa' or kasa.khKasa='Ana Kasa') and " +
             "kasa.khIslemKaynagiTipi = @kartTipi and kasa.khIslemKaynagiID <> " + _BayiKodu.ToString() +
             " AND kasa.khIslemKaynagiID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and " +
             "kasa.khIslemTipi = 'Çek' and " +
             "cek.bayiID = kasa.khIslemKaynagiID and " +
             "dbo.KISATARIH(dbo.TARIHDONUSTUR(kasa.khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", parametreler, false);

            dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["urunKodu"] = 0;
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["aciklama2"] = tmptmpTable.Rows[i]["seriNo"].ToString();

                if (tmptmpTable.Rows[i]["durum"].ToString() == "İPTAL")
                {
                    dr["aciklama"] = tmptmpTable.Rows[i]["durum"].ToString() + " " + tmptmpTable.Rows[i]["tutar"].ToString() + " Tutarlık Çek İşlemi ";
                    dr["fiyati"] = 0;
                    if (tmptmpTable.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        dr["tahsilat"] = 0;
                        dr["tutar"] = 0;
                    }
                    else
                    {
                        dr["tutar"] = 0;
                        dr["tahsilat"] = 0;
                    }
                }
                else
                {
                    dr["aciklama"] = tmptmpTable.Rows[i]["khAciklama"].ToString() + " Çek ile ";
                    dr["fiyati"] = 0;
                    if (tmptmpTable.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                        dr["tutar"] = 0;
                    }
                    else
                    {
                        dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                        dr["tahsilat"] = 0;
                    }
                }

                dr["verilenMiktar"] = 0;
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;
        }

        /// <summary>
        /// Reads cheques in frCek with status 'ÖDENDİ' or 'CİRO' whose ciroID is the dealer, then
        /// those whose ciroID is a sub-dealer. Each becomes a tutar row dated by its keside date
        /// and described by account and serial number. No VAT or collection side is involved.
        /// </summary>
        private void CekCiroOku()
        {
            SqlParameter[] parametreler ={
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                       };
            DataTable tmptmpTable;

            // Both date bounds and kesideTarihi are reduced by dbo.KISATARIH, so a whole day is
            // compared. The description is built in SQL as account-serial plus " nolu çek".
            tmptmpTable = tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
             "dbo.KISATARIH(frCek.kesideTarihi) as tarih, " +
             "frCek.tutar, " +
             "(hesapNo + '-' + seriNo + ' nolu çek') AS aciklama " +
             "from frCek " +
             "where " +
             "(frCek.durum = 'ÖDENDİ' OR frCek.durum = 'CİRO') AND " +
             "frCek.ciroID = " + _BayiKodu.ToString() + " AND " +
             "dbo.KISATARIH(frCek.kesideTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", parametreler, false);

            DataRow dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                // The query returns no dealer column, so both loops label their rows with the
                // chosen dealer, including rows read for sub-dealers. aciklama2 is left unset and
                // reads as empty text in gridDoldur.
                dr["altBayiKodu"] = _BayiKodu.ToString();
                dr["altBayiAdi"] = _BayiAdi.ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["urunKodu"] = 0;
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["aciklama"];
                dr["fiyati"] = 0;
                // The amount is stored as returned from the database, not parsed. It goes to tutar
                // and raises the balance.
                dr["tutar"] = tmptmpTable.Rows[i]["tutar"];
                dr["tahsilat"] = 0;
                dr["dagitimBirimi"] = "";
                dr["verilenMiktar"] = 0;
                tmpTable.Rows.Add(dr);
            }

            parametreler = new SqlParameter[]
                                        {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                        };
            // Sub-dealer cheques, by ciroID. The rows are mapped exactly as in the first loop.
            tmptmpTable = tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
             "dbo.KISATARIH(frCek.kesideTarihi) as tarih, " +
             "frCek.tutar, " +
             "(hesapNo + '-' + seriNo + ' nolu çek') AS aciklama " +
             "from frCek " +
             "where " +
             "(frCek.durum = 'ÖDENDİ' OR frCek.durum = 'CİRO') AND " +
             "frCek.ciroID <> " + _BayiKodu.ToString() + " AND frCek.ciroID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") AND " +
             "dbo.KISATARIH(frCek.kesideTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", parametreler, false);

            dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = _BayiKodu.ToString();
                dr["altBayiAdi"] = _BayiAdi.ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["urunKodu"] = 0;
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["aciklama"];
                dr["fiyati"] = 0;
                dr["tutar"] = tmptmpTable.Rows[i]["tutar"];
                dr["tahsilat"] = 0;
                dr["dagitimBirimi"] = "";
                dr["verilenMiktar"] = 0;
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;
        }

        /// <summary>
        /// Reads cash ('Nakit') till movements for sub-dealers, then for the dealer, summed per
        /// movement date, description, source and kind. Movements from 'Dağıtım Birimi' and 'POS
        /// Kasası' till types are left out. Income goes to tahsilat and anything else to tutar.
        /// </summary>
        private void tahsilatCek()
        {
            SqlParameter[] parametreler ={
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                new SqlParameter("@kartTipi", _kartTipi ?? "")
                                       };
            DataTable tmptmpTable = new DataTable();

            string query = "";

            var tBuilder = new StringBuilder();
            tBuilder.Append("  select dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,sum(khIslemTutari)as tutar,khAciklama,khIslemKaynagiID, khIslemKaynagiText,khIslemTuru  ");
            // The source must be a sub-dealer whose type equals _kartTipi. The dealer's own ID is
            // excluded here and read by the second query.
            tBuilder.Append(" from frKasaHareketleri where khIslemKaynagiTipi=@kartTipi and khIslemKaynagiID <> " + _BayiKodu.ToString() + " AND khIslemKaynagiID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and khIslemTipi='Nakit' and khKasaTipi<>'Dağıtım Birimi' AND khKasaTipi<>'POS Kasası' ");
            tBuilder.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            // The grouping uses the raw khIslemTarihi, while the select returns it through
            // dbo.TARIHDONUSTUR. Movements with different stored date values therefore stay on
            // separate rows, even when their displayed dates match.
            tBuilder.Append(" group by khIslemTarihi,khAciklama,khIslemKaynagiID, khIslemKaynagiText,khIslemTuru  ");

            query = tBuilder.ToString();

            tmptmpTable = Genel.baglanti.dtVeriGoster(query, parametreler, false);

            DataRow dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["urunKodu"] = 0;
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["khAciklama"].ToString() + " Nakit İşlem";
                dr["aciklama2"] = "";
                dr["dagitimBirimi"] = "";
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                // Example: an income of 500 sets tahsilat 500 and tutar 0, and the running balance
                // in gridDoldur drops by 500. An expense of 200 sets tutar 200 and raises it by
                // 200.
                if (tmptmpTable.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                    dr["tutar"] = 0;
                }
                else
                {
                    dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                    dr["tahsilat"] = 0;
                }

                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;

            parametreler = new SqlParameter[]
                                        {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                new SqlParameter("@kartTipi", _kartTipi ?? "")
                                        };

            tmptmpTable = new DataTable();

            query = "";

            tBuilder = new StringBuilder();
            tBuilder.Append("  select dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,sum(khIslemTutari)as tutar,khAciklama,khIslemKaynagiID, khIslemKaynagiText,khIslemTuru  ");
            // The dealer's own cash movements, with the same filters and grouping. Only the source
            // test is reversed.
            tBuilder.Append(" from frKasaHareketleri where khIslemKaynagiTipi=@kartTipi and khIslemKaynagiID =" + _BayiKodu.ToString() + " and khIslemTipi='Nakit' and khKasaTipi<>'Dağıtım Birimi' AND khKasaTipi<>'POS Kasası'");
            tBuilder.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            tBuilder.Append(" group by khIslemTarihi,khAciklama,khIslemKaynagiID, khIslemKaynagiText,khIslemTuru  ");

            query = tBuilder.ToString();

            tmptmpTable = Genel.baglanti.dtVeriGoster(query, parametreler, false);

            dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["urunKodu"] = 0;
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["khAciklama"].ToString() + " Nakit İşlem";
                dr["aciklama2"] = "";
                dr["dagitimBirimi"] = "";
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                if (tmptmpTable.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                    dr["tutar"] = 0;
                }
                else
                {
                    dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                    dr["tahsilat"] = 0;
                }

                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;
        }

        /// <summary>
        /// Reads credit card ('Kredi Kartı') till movements for sub-dealers, then for the dealer,
        /// summed like the cash reader. Only the 'Dağıtım Birimi' till type is excluded here, so
        /// movements in a POS till are included, unlike in tahsilatCek.
        /// </summary>
        private void krediKartiCek()
        {
            SqlParameter[] parametreler ={
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                new SqlParameter("@kartTipi", _kartTipi ?? "")
                                       };
            // Sub-dealer card movements. aciklama2 is never set by this reader, so it reads as
            // empty text in gridDoldur.
            DataTable tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
                                            "dbo.TARIHDONUSTUR(khIslemTarihi) as tarih, " +
                                            "sum(khIslemTutari) as tutar, " +
                                            "khAciklama," +
                                            "khIslemKaynagiID," +
                                            "khIslemKaynagiText," +
                                            "khIslemTuru from frKasaHareketleri where " +
                                            "khIslemKaynagiTipi=@kartTipi and " +
                                            "khIslemKaynagiID <> " + _BayiKodu.ToString() + " AND khIslemKaynagiID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and " +
                                            "khIslemTipi='Kredi Kartı' and " +
                                            "khKasaTipi<>'Dağıtım Birimi' " +
                                            "AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) " +
                                            "group by " +
                                            "khIslemTarihi, " +
                                            "khAciklama, " +
                                            "khIslemKaynagiID, " +
                                            "khIslemKaynagiText, " +
                                            "khIslemTuru", parametreler, false);

            DataRow dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["khAciklama"].ToString() + " Kredi Kartı";
                dr["urunKodu"] = 0;
                dr["dagitimBirimi"] = "";
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                // Same split as for cash: income goes to tahsilat and lowers the balance, and
                // other kinds go to tutar.
                if (tmptmpTable.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                    dr["tutar"] = 0;
                }
                else
                {
                    dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                    dr["tahsilat"] = 0;
                }
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;
            parametreler = new SqlParameter[]
                                            {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0),
                new SqlParameter("@kartTipi", _kartTipi ?? "")
                                            };
            // The dealer's own card movements. Only the source filter differs from the query
            // above.
            tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
                                            "dbo.TARIHDONUSTUR(khIslemTarihi) as tarih, " +
                                            "sum(khIslemTutari) as tutar, " +
                                            "khAciklama," +
                                            "khIslemKaynagiID," +
                                            "khIslemKaynagiText," +
                                            "khIslemTuru from frKasaHareketleri where " +
                                            "khIslemKaynagiTipi=@kartTipi and " +
                                            "khIslemKaynagiID =" + _BayiKodu.ToString() + " and " +
                                            "khIslemTipi='Kredi Kartı' and " +
                                            "khKasaTipi<>'Dağıtım Birimi' " +
                                            "AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) " +
                                            "group by " +
                                            "khIslemTarihi, " +
                                            "khAciklama, " +
                                            "khIslemKaynagiID, " +
                                            "khIslemKaynagiText, " +
                                            "khIslemTuru", parametreler, false);
            dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["khAciklama"].ToString() + " Kredi Kartı";
                dr["urunKodu"] = 0;
                dr["dagitimBirimi"] = "";
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                if (tmptmpTable.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                    dr["tutar"] = 0;
                }
                else
                {
                    dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                    dr["tahsilat"] = 0;
                }
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;
        }

        /// <summary>
        /// Reads counter sales (frTezgahSatis) that are not cancelled, one statement row per sale
        /// line, for sub-dealers and then for the dealer. Unlike the invoice readers, these rows
        /// carry product, unit price and quantity.
        /// </summary>
        private void TezgahSatisOku()
        {
            DataTable tmptmpTable = new DataTable();

            // The customer name, waiter name and product name come from LEFT JOINs, so a sale with
            // no matching customer or waiter still comes back, with those columns empty. The date
            // parameters are built inline in the call.
            tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
                                            "frTezgahSatis.fisID, " +
                                            "frTezgahSatis.musteriID, " +
                                            "frBayiFirinFabrika.unvan AS musteriUnvani, " +
                                            "dbo.KISATARIH(frTezgahSatis.islemTarihi) AS tarih, " +
                                            "frPersonel.adi + ' ' + frPersonel.soyadi AS garson, " +
                                            "frTezgahSatis.urunID, " +
                                            "frUrun.urunAdi, " +
                                            "frTezgahSatis.miktar, " +
                                            "frTezgahSatis.birimFiyat, " +
                                            "frTezgahSatis.tutar from frTezgahSatis " +
                                            "LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frTezgahSatis.musteriID " +
                                            "LEFT JOIN frPersonel ON frPersonel.personel_ID = frTezgahSatis.garsonID " +
                                            "LEFT JOIN frUrun ON frUrun.urunID = frTezgahSatis.urunID " +
                                            "where " +
                                            "frTezgahSatis.musteriID <> " + _BayiKodu.ToString() +
                                            " AND frTezgahSatis.musteriID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") AND " +
                                            "frTezgahSatis.iptal = 0 AND " +
                                            "dbo.KISATARIH(frTezgahSatis.islemTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", 
                                            new SqlParameter[]
                                         {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                         }, false);
            DataRow dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["musteriID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["musteriUnvani"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                // Description is the receipt number followed by " NOLU TEZGAH SATIŞI". For
                // example, receipt 42 gives "42 NOLU TEZGAH SATIŞI".
                dr["aciklama"] = tmptmpTable.Rows[i]["fisID"].ToString() + " NOLU TEZGAH SATIŞI";
                dr["urunKodu"] = tmptmpTable.Rows[i]["urunID"];
                // The waiter's full name is shown in the distribution unit column, since these
                // sales have no distribution unit.
                dr["dagitimBirimi"] = tmptmpTable.Rows[i]["garson"].ToString();
                dr["fiyati"] = decimal.Parse(tmptmpTable.Rows[i]["birimFiyat"].ToString());
                dr["verilenMiktar"] = decimal.Parse(tmptmpTable.Rows[i]["miktar"].ToString());
                // The line amount is taken as stored, not recomputed from price × quantity. It
                // goes to tutar.
                dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                dr["tahsilat"] = 0;
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = new DataTable();

            // The dealer's own counter sales. The filters are the same except the customer test.
            tmptmpTable = Genel.baglanti.dtVeriGoster("select " +
                                            "frTezgahSatis.fisID, " +
                                            "frTezgahSatis.musteriID, " +
                                            "frBayiFirinFabrika.unvan AS musteriUnvani, " +
                                            "dbo.KISATARIH(frTezgahSatis.islemTarihi) AS tarih, " +
                                            "frPersonel.adi + ' ' + frPersonel.soyadi AS garson, " +
                                            "frTezgahSatis.urunID, " +
                                            "frUrun.urunAdi, " +
                                            "frTezgahSatis.miktar, " +
                                            "frTezgahSatis.birimFiyat, " +
                                            "frTezgahSatis.tutar from frTezgahSatis " +
                                            "LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frTezgahSatis.musteriID " +
                                            "LEFT JOIN frPersonel ON frPersonel.personel_ID = frTezgahSatis.garsonID " +
                                            "LEFT JOIN frUrun ON frUrun.urunID = frTezgahSatis.urunID " +
                                            "where " +
                                            "frTezgahSatis.musteriID = " + long.Parse(_BayiKodu.ToString()).ToString() + " AND " +
                                            "frTezgahSatis.iptal = 0 AND " +
                                            "dbo.KISATARIH(frTezgahSatis.islemTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ",
                                            new SqlParameter[]
                                         {
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barBaslangic.EditValue, 0),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBitis.EditValue, 0)
                                         }, false);

            dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["musteriID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["musteriUnvani"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["tarih"]);
                dr["aciklama"] = tmptmpTable.Rows[i]["fisID"].ToString() + " NOLU TEZGAH SATIŞI";
                dr["urunKodu"] = tmptmpTable.Rows[i]["urunID"];
                dr["dagitimBirimi"] = tmptmpTable.Rows[i]["garson"].ToString();
                dr["fiyati"] = decimal.Parse(tmptmpTable.Rows[i]["birimFiyat"].ToString());
                dr["verilenMiktar"] = decimal.Parse(tmptmpTable.Rows[i]["miktar"].ToString());
                dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["tutar"].ToString());
                dr["tahsilat"] = 0;
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;
        }

        /// <summary>
        /// Reads material movements (frMalzemeHareket) of source type 'Fatura' or 'İrsaliye' for
        /// sub-dealers, then for the dealer. Entries ('Giriş') credit invoice amounts, and other
        /// movements debit them. Delivery notes add quantity only.
        /// </summary>
        private void MalzemeHareketleriOku()
        {
            DataTable tmptmpTable = new DataTable();

            string query = "";

            var tBuilder = new StringBuilder();
            // Selects every column of the movement table. The loop below relies on kaynakID,
            // aciklama, islemTarihi, birimFiyat, islemTipi, kaynakTipi, miktar and toplamTutar
            // being among them.
            tBuilder.Append("  select * from frMalzemeHareket where kaynakID <> " + _BayiKodu.ToString() + " AND kaynakID IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = " + _BayiKodu.ToString() + ") and (kaynakTipi='Fatura' OR kaynakTipi='İrsaliye') ");

            // The date limits are written into the SQL as yyyyMMdd text, the upper one being the
            // day after the end date. A limit whose editor is empty is left off.
            if (barBaslangic.EditValue != null)
            {
                tBuilder.Append(" AND islemTarihi >='" + DateTime.Parse(barBaslangic.EditValue.ToString()).Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            }

            if (barBitis.EditValue != null)
            {
                DateTime bitisSonrakiGun = DateTime.Parse(barBitis.EditValue.ToString()).Date.AddDays(1);
                tBuilder.Append(" AND islemTarihi <'" + bitisSonrakiGun.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            }

            query = tBuilder.ToString();

            // The dates are already part of the SQL text, so no parameters are passed.
            tmptmpTable = Genel.baglanti.dtVeriGoster(query, null, false);

            DataRow dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["kaynakID"].ToString();
                // The movement's own description is used as the sub-dealer name, as well as the
                // description.
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["aciklama"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                // The date is turned into text and parsed back with the current culture before it
                // is stored.
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["islemTarihi"].ToString());
                dr["aciklama"] = tmptmpTable.Rows[i]["aciklama"].ToString();
                dr["urunKodu"] = 0;
                dr["dagitimBirimi"] = "";
                dr["fiyati"] = decimal.Parse(tmptmpTable.Rows[i]["birimFiyat"].ToString());
                // Entry movement: no quantity and no debit. An invoice entry of 300 is credited as
                // tahsilat 300 and lowers the balance. A delivery note entry is listed with all
                // amounts 0.
                if (tmptmpTable.Rows[i]["islemTipi"].ToString() == "Giriş")
                {
                    dr["verilenMiktar"] = 0;
                    dr["tutar"] = 0;
                    if(tmptmpTable.Rows[i]["kaynakTipi"].ToString() == "Fatura")
                    {
                        dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        dr["tahsilat"] = 0;
                    }
                }
                else
                {
                    // Any other movement type: the quantity is shown, and an invoice of 300 is
                    // debited as tutar 300. A delivery note adds its quantity but tutar 0, so the
                    // balance is unchanged.
                    dr["verilenMiktar"] = decimal.Parse(tmptmpTable.Rows[i]["miktar"].ToString());
                    if (tmptmpTable.Rows[i]["kaynakTipi"].ToString() == "Fatura")
                    {
                        dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        dr["tutar"] = 0;
                    }
                    dr["tahsilat"] = 0;
                }
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = new DataTable();

            query = "";

            tBuilder = new StringBuilder();
            // The dealer's own movements. The date text is appended the same way as above, and the
            // row mapping is identical.
            tBuilder.Append("  select * from frMalzemeHareket where kaynakID=" + long.Parse(_BayiKodu.ToString()).ToString() + " and (kaynakTipi='Fatura' OR kaynakTipi='İrsaliye') ");

            if (barBaslangic.EditValue != null)
            {
                tBuilder.Append(" AND islemTarihi >='" + DateTime.Parse(barBaslangic.EditValue.ToString()).Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            }

            if (barBitis.EditValue != null)
            {
                DateTime bitisSonrakiGun = DateTime.Parse(barBitis.EditValue.ToString()).Date.AddDays(1);
                tBuilder.Append(" AND islemTarihi <'" + bitisSonrakiGun.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            }

            query = tBuilder.ToString();

            tmptmpTable = Genel.baglanti.dtVeriGoster(query, null, false);

            dr = null;
            for (int i = 0; i < tmptmpTable.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = tmptmpTable.Rows[i]["kaynakID"].ToString();
                dr["altBayiAdi"] = tmptmpTable.Rows[i]["aciklama"].ToString();
                dr["bayiKodu"] = _BayiKodu.ToString();
                dr["bayiAdi"] = _BayiAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(tmptmpTable.Rows[i]["islemTarihi"].ToString());
                dr["aciklama"] = tmptmpTable.Rows[i]["aciklama"].ToString();
                dr["urunKodu"] = 0;
                dr["dagitimBirimi"] = "";
                dr["fiyati"] = decimal.Parse(tmptmpTable.Rows[i]["birimFiyat"].ToString());
                if (tmptmpTable.Rows[i]["islemTipi"].ToString() == "Giriş")
                {
                    dr["verilenMiktar"] = 0;
                    dr["tutar"] = 0;
                    if (tmptmpTable.Rows[i]["kaynakTipi"].ToString() == "Fatura")
                    {
                        dr["tahsilat"] = decimal.Parse(tmptmpTable.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        dr["tahsilat"] = 0;
                    }
                }
                else
                {
                    dr["verilenMiktar"] = decimal.Parse(tmptmpTable.Rows[i]["miktar"].ToString());
                    if (tmptmpTable.Rows[i]["kaynakTipi"].ToString() == "Fatura")
                    {
                        dr["tutar"] = decimal.Parse(tmptmpTable.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        dr["tutar"] = 0;
                    }
                    dr["tahsilat"] = 0;
                }
                tmpTable.Rows.Add(dr);
            }

            tmptmpTable = null;
        }

        /// <summary>
        /// Rebuilds the statement. It recreates tmpTable, runs every reader, copies their rows into
        /// dtCariEkstresi, then clears that table and re-adds the rows in date order with a running
        /// balance. The running balance starts from sonBakiye, which raporla seeds with the opening
        /// balance.
        /// </summary>
        private void gridDoldur()
        {
            // Only the unit flag is refreshed here. altBayi keeps the value raporla read, or its
            // initial true when called from the constructor.
            dagitimBirimi = gridCariEkstre.Columns["dagitimBirimi"].Visible;
            // Empties the bound dataset, so rows from a previous dealer or date range do not
            // linger.
            fKMBayiHareketler.Clear();

            // Creates the scratch table the readers append to. Every column is text, and all later
            // numeric and date handling parses these strings. FaturaNo is never filled by any
            // reader, so it reads as empty text.
            tmpTable = new DataTable();

            tmpTable.Columns.Add("tarih");
            tmpTable.Columns.Add("aciklama");
            tmpTable.Columns.Add("aciklama2");
            tmpTable.Columns.Add("FaturaNo");
            tmpTable.Columns.Add("dagitimBirimi");
            tmpTable.Columns.Add("fiyati");
            tmpTable.Columns.Add("verilenMiktar");
            tmpTable.Columns.Add("tutar");
            tmpTable.Columns.Add("tahsilat");
            tmpTable.Columns.Add("bayiKodu");
            tmpTable.Columns.Add("bayiAdi");
            tmpTable.Columns.Add("sonBakiye");
            tmpTable.Columns.Add("altBayiKodu");
            tmpTable.Columns.Add("altBayiAdi");
            tmpTable.Columns.Add("urunKodu");

            #region Servisler
            // Readers run in this order, and rows with equal dates keep it after the date sort
            // below. On a given day, the running balance shows free invoices first, then
            // shipments, returns, cash, cheques, endorsements, cards, counter sales and material
            // movements.
            SerbestFaturaOku();
            SevkiyatlariOku();
            sevkiyatIadeCek();
            tahsilatCek();
            CektahsilatiCek();
            CekCiroOku();
            krediKartiCek();
            TezgahSatisOku();
            #endregion

            #region Malzeme

            // Material movements are read last, so on equal dates they come after all service
            // rows.
            MalzemeHareketleriOku();

            #endregion

            // First pass: copies each scratch row into the typed table with parsed values. The
            // balance position is 0 here. The dealer columns always get the chosen dealer,
            // whatever the reader wrote.
            for (int i = 0; i < tmpTable.Rows.Count; i++)
            {
                decimal vTahsilat = decimal.Parse(tmpTable.Rows[i]["tahsilat"].ToString());
                decimal vTutar = decimal.Parse(tmpTable.Rows[i]["tutar"].ToString());

                fKMBayiHareketler.dtCariEkstresi.AdddtCariEkstresiRow(_BayiKodu.ToString(),
                    _BayiAdi.ToString(),
                    DateTime.Parse(tmpTable.Rows[i]["tarih"].ToString()),
                    tmpTable.Rows[i]["aciklama"].ToString(),
                    tmpTable.Rows[i]["aciklama2"].ToString(),
                    tmpTable.Rows[i]["FaturaNo"].ToString(),
                    tmpTable.Rows[i]["dagitimBirimi"].ToString(),
                    decimal.Parse(tmpTable.Rows[i]["fiyati"].ToString()),
                    decimal.Parse(tmpTable.Rows[i]["verilenMiktar"].ToString()),
                    vTutar,
                    vTahsilat,
                    0, 0, 0,
                    tmpTable.Rows[i]["altBayiKodu"].ToString(),
                    tmpTable.Rows[i]["altBayiAdi"].ToString(),
                    0,
                    null,
                    Convert.ToInt64(Fonksiyonlar.DBValue(tmpTable.Rows[i]["urunKodu"], 0)),
                    "");
            }

            // Sorts the typed rows by date with LINQ's orderby. It is a stable sort, so rows on
            // the same date stay in the order the readers added them.
            DataTable dt = fKMBayiHareketler.dtCariEkstresi;
            var cariEkstresi = (from dene in dt.AsEnumerable()
                                orderby dene.Field<DateTime>("tarih")
                                select dene);
            DataView viewEkstresi = cariEkstresi.AsDataView();

            // With no rows, the table stays empty and still bound through the designer binding,
            // and sonBakiye is left as raporla set it.
            if (viewEkstresi.Count > 0)
            {
                // The sorted rows are copied out first. The source table is then cleared and
                // refilled, because rows cannot be re-added in order while the query still
                // enumerates them.
                DataTable dtCariEkstresi = cariEkstresi.CopyToDataTable();
                fKMBayiHareketler.dtCariEkstresi.Clear();

                for (int i = 0; i < dtCariEkstresi.Rows.Count; i++)
                {
                    decimal vTahsilat = decimal.Parse(dtCariEkstresi.Rows[i]["tahsilat"].ToString());
                    decimal vTutar = decimal.Parse(dtCariEkstresi.Rows[i]["tutar"].ToString());
                    // Running balance: debit raises it and collection lowers it. Example: opening
                    // 1000, then an invoice of 250 gives 1250, then a cash collection of 400 gives
                    // 850.
                    sonBakiye = sonBakiye + vTutar - vTahsilat;

                    // A row dated before the start editor's value still moves sonBakiye but is not
                    // shown. When the start editor is empty, as in the constructor's early call,
                    // Convert.ToDateTime(null) gives DateTime.MinValue and every row is shown.
                    if (Convert.ToDateTime(dtCariEkstresi.Rows[i]["tarih"]) >= Convert.ToDateTime(barBaslangic.EditValue)) 
                    fKMBayiHareketler.dtCariEkstresi.AdddtCariEkstresiRow(_BayiKodu.ToString(),
                        _BayiAdi.ToString(),
                        Convert.ToDateTime(dtCariEkstresi.Rows[i]["tarih"]),
                        dtCariEkstresi.Rows[i]["aciklama"].ToString(),
                        dtCariEkstresi.Rows[i]["aciklama2"].ToString(),
                        tmpTable.Rows[i]["FaturaNo"].ToString(),
                        dtCariEkstresi.Rows[i]["dagitimBirimi"].ToString(),
                        decimal.Parse(dtCariEkstresi.Rows[i]["fiyati"].ToString()),
                        decimal.Parse(dtCariEkstresi.Rows[i]["verilenMiktar"].ToString()),
                        Convert.ToDecimal(Fonksiyonlar.Yuvarla(vTutar, 2)),
                        Convert.ToDecimal(Fonksiyonlar.Yuvarla(vTahsilat, 2)),
                        0, 0,
                        Convert.ToDecimal(Fonksiyonlar.Yuvarla(sonBakiye, 2)),
                        dtCariEkstresi.Rows[i]["altBayiKodu"].ToString(),
                        dtCariEkstresi.Rows[i]["altBayiAdi"].ToString(),
                        0,
                        null,
                        Convert.ToInt64(dtCariEkstresi.Rows[i]["urunKodu"]),
                        "");
                }

                // Rebinds the grid to the refilled typed table. The second pass stores the running
                // balance in the position that was 0 in the first.
                dtCariEkstresiBindingSource.DataSource = fKMBayiHareketler.dtCariEkstresi;
            }
            
            viewEkstresi.Sort = "tarih ASC";
        }

        /// <summary>
        /// Dealer picked in the lookup. ID and firinBayi are read from the selected row, and
        /// together they become the new dealer before raporla rebuilds the statement.
        /// </summary>
        private void lookUpBayiKodu_EditValueChanged(object sender, EventArgs e)
        {
            object theID = ((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("ID");
            object bayiAdi = ((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("firinBayi");
            // When the selection is cleared or has no row, nothing changes and the current
            // statement stays on screen.
            if (theID == null || bayiAdi == null) return;
            _BayiKodu = long.Parse(theID.ToString());
            _BayiAdi = bayiAdi.ToString();
            raporla();
        }

        /// <summary>
        /// Writes the grid layout to CariEkstre.xml in the current working directory.
        /// FileMode.Create replaces an existing file.
        /// </summary>
        private void barKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FileStream myfs = new FileStream("CariEkstre.xml", System.IO.FileMode.Create);
            gridCariEkstre.SaveLayoutToStream(myfs);
            myfs.Close();
        }

        /// <summary>
        /// Loads the grid layout from the same CariEkstre.xml file in the working directory.
        /// </summary>
        private void barCagir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridCariEkstre.RestoreLayoutFromXml("CariEkstre.xml");
        }

        /// <summary>
        /// Builds the print document from the grid and opens the preview. The header and footer
        /// handlers below run while the document is built.
        /// </summary>
        private void barYazici_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Draws the report header in three lines. The company title is at the top left in Tahoma
        /// 10 bold, then "CARİ EKSTRE (dealer name)" is centred in 12 bold, then the date range is
        /// centred in 10 bold. Each line gets its own rectangle 15, 20 and 25 units high, at
        /// offsets 0, 15 and 35.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // An empty editor turns into DateTime.MinValue here, and that value is printed in the
            // range. The dates are shown in the current culture's short format.
            DateTime dateTime = Convert.ToDateTime(barBaslangic.EditValue);
            DateTime dateEnd = Convert.ToDateTime(barBitis.EditValue);

                //Header kısmı 
                e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
                e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
                RectangleF headerFirmaTitleRec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 15);
                e.Graph.DrawString(GlobalDegiskenler.FirmaUnvani, Color.Black, headerFirmaTitleRec, BorderSide.None);

                e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
                e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
                headerFirmaTitleRec = new RectangleF(0, 15, e.Graph.ClientPageSize.Width, 20);
                e.Graph.DrawString("CARİ EKSTRE (" + _BayiAdi + ")", Color.Black, headerFirmaTitleRec, BorderSide.None);

                e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
                headerFirmaTitleRec = new RectangleF(0, 35, e.Graph.ClientPageSize.Width, 25);
                e.Graph.DrawString(dateTime.ToShortDateString() + " - " + dateEnd.ToShortDateString(), Color.Black, headerFirmaTitleRec, BorderSide.None);
        }

        /// <summary>
        /// Draws nothing, so the marginal header stays empty.
        /// </summary>
        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
        }

        /// <summary>
        /// Prints the closing balance and then the opening balance, 20 units lower, as the text of
        /// the two bottom bar editors. They show the values raporla last wrote, or the designer
        /// defaults before any report was run.
        /// </summary>
        private void prnComponent_CreateReportFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 8, FontStyle.Bold);
            RectangleF footerKaydedenRec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Bugün İtibarıyle Bakiyesi :" + barKapanisBak.EditValue.ToString(), Color.Black, footerKaydedenRec, BorderSide.None);
            footerKaydedenRec = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Açılış Bakiyesi :" + barAcilisBak.EditValue.ToString(), Color.Black, footerKaydedenRec, BorderSide.None);
        }

        /// <summary>
        /// Shared by the start and end editors. Both simply rerun the report.
        /// </summary>
        private void barBaslangic_EditValueChanged(object sender, EventArgs e)
        {
            raporla();
        }

        /// <summary>
        /// Computes the balances for the chosen dealer and date range, writes them to the bottom
        /// bar, seeds sonBakiye and rebuilds the grid. It needs a dealer and both dates, and
        /// otherwise returns without touching the current view.
        /// </summary>
        private void raporla()
            {
                if (_BayiKodu == 0) return;
                if (barBaslangic.EditValue == null) return;
                if (barBitis.EditValue == null) return;

                // The column visibility at this moment decides how finely SevkiyatlariOku groups
                // sub-dealer invoices.
                altBayi = gridCariEkstre.Columns["altBayiAdi"].Visible;
                dagitimBirimi = gridCariEkstre.Columns["dagitimBirimi"].Visible;
                decimal kasaHareketleriAcilisBakiyesi = 0;
                // A dealer whose anaBayiID equals its own ID is treated as a main dealer. The
                // opening balance and the invoiced totals then use the main dealer variants below.
                long anaBayiID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT anaBayiID FROM frBayiFirinFabrika WHERE ID = " + _BayiKodu.ToString(), null, false));

                DateTime tarih1 = Convert.ToDateTime(barBaslangic.EditValue);
                DateTime tarih2 = Convert.ToDateTime(barBitis.EditValue);
                // Both dates are cut to midnight, so any time of day in the editors does not shift
                // the balance periods.
                tarih1 = new DateTime(tarih1.Year, tarih1.Month, tarih1.Day);
                tarih2 = new DateTime(tarih2.Year, tarih2.Month, tarih2.Day);

                clsBakiyeIslemleriZT f1 = new clsBakiyeIslemleriZT();
                DateTime acilisTarihi = f1.AcilisTarihAl(_kartTipi, _BayiKodu);
                // The balance period starts on the first day of the opening date's month. For
                // example, an opening date on the 17th of a month gives the 1st of that month.
                DateTime acilisCalismaDonemi = new DateTime(acilisTarihi.Year, acilisTarihi.Month, 1);

                // Main dealers get their opening balance from AnaBayiAcilisBakiyeHesapla, and
                // other dealers from AcilisBakiyeHesapla. Both receive the same source type and
                // ID.
                if (anaBayiID == _BayiKodu)
                {
                    kasaHareketleriAcilisBakiyesi = f1.AnaBayiAcilisBakiyeHesapla(_kartTipi, _BayiKodu);
                }
                else
                {
                    kasaHareketleriAcilisBakiyesi = f1.AcilisBakiyeHesapla(_kartTipi, _BayiKodu);
                }

                decimal _toplamRafiyeSatisAcilis = 0;
                decimal _toplamRafiyeIadeAcilis = 0;
                // Invoiced sales and returns from the start of the opening month up to the day
                // before the report start. For a main dealer, the same two ref variables are then
                // passed to the main dealer variant as well.
                clsBakiyeIslemleriZT.BayiBakiyeHesaplaFaturali(_BayiKodu, "Bayi", acilisCalismaDonemi, tarih1.AddDays(-1), ref _toplamRafiyeSatisAcilis, ref _toplamRafiyeIadeAcilis);

                if (anaBayiID == _BayiKodu)
                {
                    clsBakiyeIslemleriZT.AnaBayiBayiBakiyeHesaplaFaturali(_BayiKodu, "Bayi", acilisCalismaDonemi, tarih1.AddDays(-1), ref _toplamRafiyeSatisAcilis, ref _toplamRafiyeIadeAcilis);
                }

                // Opening balance = opening movement balance + sales - returns before the start.
                // Example: 1000 + (600 - 100) = 1500.
                kasaHareketleriAcilisBakiyesi = kasaHareketleriAcilisBakiyesi + (_toplamRafiyeSatisAcilis - _toplamRafiyeIadeAcilis);

                decimal _toplamRafiyeSatisAcilis2 = 0;
                decimal _toplamRafiyeIadeAcilis2 = 0;
                // Same totals for the reported range itself, into a second pair of variables, so
                // the pre-range sums are not mixed in.
                clsBakiyeIslemleriZT.BayiBakiyeHesaplaFaturali(_BayiKodu, "Bayi",  tarih1, tarih2, ref _toplamRafiyeSatisAcilis2, ref _toplamRafiyeIadeAcilis2);

                if (anaBayiID == _BayiKodu)
                {
                    clsBakiyeIslemleriZT.AnaBayiBayiBakiyeHesaplaFaturali(_BayiKodu, "Bayi", tarih1, tarih2, ref _toplamRafiyeSatisAcilis2, ref _toplamRafiyeIadeAcilis2);
                }

                // Net invoiced amount inside the range. For example, sales 800 minus returns 50
                // gives 750.
                decimal frMalzemeHareketleriTutari = _toplamRafiyeSatisAcilis2 - _toplamRafiyeIadeAcilis2;

                barAcilisTarihi.EditValue = acilisTarihi;
                barAcilisBak.EditValue = Fonksiyonlar.Yuvarla(kasaHareketleriAcilisBakiyesi, 2);
                // Closing balance = range net + opening, for example 750 + 1500 = 2250. It is
                // computed from these totals, independently of the rows gridDoldur builds.
                barKapanisBak.EditValue = Fonksiyonlar.Yuvarla(frMalzemeHareketleriTutari + kasaHareketleriAcilisBakiyesi, 2);
                // Seeds the running balance with the unrounded opening value. gridDoldur adds each
                // row to it in date order.
                sonBakiye = kasaHareketleriAcilisBakiyesi;

                // Runs only after sonBakiye is set, since gridDoldur starts its running balance
                // from the field as it stands.
                gridDoldur();
            }


        /// <summary>
        /// Opens the XtraGridCustomuzation dialog on the statement grid and waits until it is
        /// closed.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraGridCustomuzation frmCustom = new XtraGridCustomuzation(gridCariEkstre);
            frmCustom.ShowDialog();
        }

        /// <summary>
        /// Exports the grid view to FaturaIcmal.xls in the working directory. It then opens the
        /// mail dialog with the dealer ID, "BayiEkstre", that file name and the recipients returned
        /// by SolviRo.Mail.AliciAdresleri. Nothing happens when no dealer is chosen.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_BayiKodu == 0) return;

            // The "as" cast yields null if the main view is not a GridView, and then nothing is
            // exported or mailed.
            DevExpress.XtraGrid.Views.Grid.GridView excell = (gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView);
            if (excell != null)
            {
                excell.ExportToXls("FaturaIcmal.xls");
                MailGonder frm = new MailGonder(_BayiKodu, "BayiEkstre", "FaturaIcmal.xls", SolviRo.Mail.AliciAdresleri(_BayiKodu));
                frm.ShowDialog();
            }
        }
    }
}
