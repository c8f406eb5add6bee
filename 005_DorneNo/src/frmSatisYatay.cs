/*
 * Shows one service's shipment sales per dealer in a wide banded grid and writes edited sale,
 * return and collection figures back to frSevkiyat and to the dealer's balance. Load builds a
 * dealer band, one band per product with sale, return and optional price columns, and a totals
 * band; the product columns come from SQL aliases that end in a ten-digit padded product number.
 * When a cell edit commits, CellValueChanged parses that number from the column name and stores
 * the new value in the form's fields. It then calls an old-amount reversal, a new-amount posting
 * that also updates the rows, and row_yenile, in that order. The grid layout moves between two
 * registry keys: a snapshot saved at load, used by the reset action, and the user's layout,
 * restored at load and saved on close.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DorneNo.FKMRapor;
using DorneNo.SatisSevkiyatTransfer;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static SolviRo.Fonksiyonlar;

namespace DorneNo
{
    public partial class frmSatisYatay : XtraForm
    {
        //sql venerileri
        private object _servisNo;
        /// <summary>
        /// Starts at 0 and is filled only by the constructor's lookup; barButtonItem6 passes it on
        /// to the service book form.
        /// </summary>
        private long _dagitimBirimiID = 0;
        private object _dagitimBirimi;
        private object _servisTarihi;
        /// <summary>
        /// Period passed to every balance call; it comes from the first four characters of the date
        /// string, and the month from the next two.
        /// </summary>
        private int _calismaYili;
        private string _calismaAyi;

        //dataGrıd1_ksql verileri
        private string _bayiAdi;
        /// <summary>
        /// Product number as a string, parsed from the edited column name; it is pasted into the
        /// edit queries as a SQL literal.
        /// </summary>
        private string _urunNO;
        /// <summary>
        /// These three are set by CellValueChanged just before the matching reversal and posting
        /// methods run, which then read them.
        /// </summary>
        private decimal _satisMiktari;
        private decimal _tahsilat;
        private decimal _iadeMiktari;
        //bakiye
        SolviRo.clsBakiyeIslemleriZT clsBakiye = new SolviRo.clsBakiyeIslemleriZT();
        //hesaplama
        clsKDVHesabi kdvHesabı = new clsKDVHesabi();


        /// <summary>
        /// Leaves every service field null, so Load fills nothing and shows an empty grid with the
        /// saved layout.
        /// </summary>
        public frmSatisYatay()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The fields are set before InitializeComponent, so they are ready when Load runs. The
        /// date string must have at least six characters, or Substring throws.
        /// </summary>
        public frmSatisYatay(object dagitimBirimi, object servisNo, string servisTarihi)
        {
            _dagitimBirimi = dagitimBirimi;
            _servisNo = servisNo;
            _servisTarihi = servisTarihi + "%";
            _calismaAyi = servisTarihi.Substring(4, 2);
            _calismaYili = Convert.ToInt32(servisTarihi.Substring(0, 4));
            if (_dagitimBirimi != null)
            {
                // The field is still 0 at this point, so the lookup runs whenever a unit name is
                // given.
                if (_dagitimBirimiID == 0)
                {
                    FrDagitimBirimleri dagitimBirimleri = new FrDagitimBirimleri();
                    // kayitIDBul returns its result through the out argument straight into the
                    // field.
                    dagitimBirimleri.kayitIDBul(_dagitimBirimi.ToString(), out _dagitimBirimiID);
                }
            }
            InitializeComponent();
        }

        /// <summary>
        /// Returns new SqlParameter objects on each call, because one SqlParameter cannot belong to
        /// two commands at once. The "" + prefix turns a null date or unit into an empty string,
        /// and a null service number is sent as DBNull.
        /// </summary>
        private SqlParameter[] servisParametreleri()
        {
            return new SqlParameter[]
            {
                new SqlParameter("@st", "" + _servisTarihi),
                new SqlParameter("@sNo", _servisNo ?? DBNull.Value),
                new SqlParameter("@DBA", "" + _dagitimBirimi)
            };
        }

        /// <summary>
        /// With no unit name, only the layout steps at the end run.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            if (_dagitimBirimi != null)
            {
                DataTable dtable = new DataTable();
                // Gets the distinct products in this service. The same row set drives both the SQL
                // columns below and the grid columns and bands, so the two stay aligned.
                SolviRo.Genel.baglanti.dtVeriDoldur(dtable, "SELECT " +
                      "   urunNO, " +
                      "   urunAdi " +
                      "FROM frSevkiyat " +
                      "WHERE servisNo = @sNo AND DagitimBirimiAdi = @DBA AND servisTarihi like @st " +
                      "GROUP BY urunNO, urunAdi ", servisParametreleri(), false);

                //inner_sql
                string cumle = "";
                // For each product, adds four correlated subqueries whose aliases end in the
                // product number padded to ten digits, so product 42 gives fiyat0000000042,
                // satis0000000042, iade0000000042 and ondalikHane0000000042. Each piece ends with
                // a comma so it fits between tahsilat and kdvTutari in the main SELECT.
                foreach (DataRow dr in dtable.Rows)
                {
                    // Subqueries over no rows return NULL, so a dealer without this product gets
                    // DBNull cells; ShowingEditor then refuses to edit them.
                    cumle = cumle + "(SELECT MAX(s1.ondalikFiyati) FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = @sNo AND s1.DagitimBirimiAdi = @DBA AND s1.frBayiNo = s0.frBayiNo AND s1.urunNO = " + dr["urunNO"].ToString() + ") AS fiyat" + dr["urunNO"].ToString().PadLeft(10, '0') + ", " + Environment.NewLine;
                    cumle = cumle + "(SELECT SUM(s1.satisMiktari) FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = @sNo AND s1.DagitimBirimiAdi = @DBA AND s1.frBayiNo = s0.frBayiNo AND s1.urunNO = " + dr["urunNO"].ToString() + ") AS satis" + dr["urunNO"].ToString().PadLeft(10, '0') + ", " + Environment.NewLine;
                    cumle = cumle + "(SELECT SUM(s1.iadeMiktari) FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = @sNo AND s1.DagitimBirimiAdi = @DBA AND s1.frBayiNo = s0.frBayiNo AND s1.urunNO = " + dr["urunNO"].ToString() + ") AS  iade" + dr["urunNO"].ToString().PadLeft(10, '0') + ", " + Environment.NewLine;
                    // Reads the product unit's deger3 from frSabitler. The draw and edit handlers
                    // use it as an "N<digits>" format when a quantity is zero.
                    cumle = cumle + "(SELECT sb1.deger3 FROM frSabitler AS sb1 WHERE sb1.sabitID = (SELECT birim FROM frUrun WHERE urunID = " + dr["urunNO"].ToString() + ")) AS  ondalikHane" + dr["urunNO"].ToString().PadLeft(10, '0') + ", " + Environment.NewLine;
                }
                // Gives one row per dealer and service order. bakiye is the dealer's summed debit
                // minus summed credit across all balance rows. tahsilat takes MAX, so it shows one
                // collection value per dealer rather than a sum. The totals use ISNULL so a dealer
                // without rows shows 0.
                SolviRo.Genel.baglanti.dtVeriDoldur(yataySevkiyatDataSet1.Tables["yataySatis"], "SELECT " + Environment.NewLine +
                "   s0.servisSira AS servisSira, " + Environment.NewLine +
                "   s0.frBayiNo AS bayiID, " + Environment.NewLine +
                "   s0.frBayiAdi AS firinBayi, " + Environment.NewLine +
                "   (SELECT ISNULL(SUM(b1.bPeriod13ToplamBorc), 0) FROM frBakiye AS b1 WHERE (b1.bTip = 'Bayi') AND (b1.bTipId = s0.frBayiNo)) -   " +
                "   (SELECT ISNULL(SUM(b2.bPeriod13ToplamAlacak), 0) FROM frBakiye AS b2 WHERE (b2.bTip = 'Bayi') AND (b2.bTipId = s0.frBayiNo)) AS bakiye,   " +
                "   (SELECT ISNULL(MAX(s1.tahsilatTutari), 0) FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = @sNo AND s1.DagitimBirimiAdi = @DBA AND s1.frBayiNo = s0.frBayiNo) AS tahsilat, " + Environment.NewLine +
                cumle +
                "   (SELECT ISNULL(SUM(s1.kdvTutari), 0) FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = @sNo AND s1.DagitimBirimiAdi = @DBA AND s1.frBayiNo = s0.frBayiNo) AS kdvTutari, " + Environment.NewLine +
                "   (SELECT ISNULL(SUM(s1.toplamTutar), 0) FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = @sNo AND s1.DagitimBirimiAdi = @DBA AND s1.frBayiNo = s0.frBayiNo) AS satisTutari, " + Environment.NewLine +
                "   (SELECT ISNULL(SUM(s1.satisMiktari), 0) FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = @sNo AND s1.DagitimBirimiAdi = @DBA AND s1.frBayiNo = s0.frBayiNo) AS satisToplami, " + Environment.NewLine +
                "   (SELECT ISNULL(SUM(s1.iadeMiktari), 0)  FROM frSevkiyat AS s1 WHERE s1.servisTarihi like @st AND s1.servisNo = @sNo AND s1.DagitimBirimiAdi = @DBA AND s1.frBayiNo = s0.frBayiNo) AS iadeToplami " + Environment.NewLine +
                "FROM frSevkiyat AS s0 " + Environment.NewLine +
                "WHERE " +
                "   s0.servisTarihi like @st AND " +
                "   s0.servisNo = @sNo AND " +
                "   s0.DagitimBirimiAdi = @DBA " + Environment.NewLine +
                "GROUP BY " +
                "   s0.servisSira," +
                "   s0.frBayiNo," +
                "   s0.frBayiAdi" + Environment.NewLine,
                servisParametreleri(), false);

                // index starts at 1 so each product band goes after the dealer band (band 0) and
                // in front of the totals band, which stays last. visibleIndex places the new
                // columns in creation order from 3 upward.
                int index = 1;
                int visibleIndex = 3;
                foreach (DataRow dr in dtable.Rows)
                {
                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coNewFiyat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    // The global switch adds a read-only price column per product; its footer
                    // shows the sum of the prices.
                    if (GlobalDegiskenler.YataySevkiyatFiyat)
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        riText.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        riText.EditFormat.FormatString = "N3";
                        riText.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        riText.DisplayFormat.FormatString = "N3";
                        coNewFiyat.Caption = "Satış Fiyatı";
                        coNewFiyat.FieldName = "fiyat" + dr["urunNO"].ToString().PadLeft(10, '0');
                        coNewFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        coNewFiyat.DisplayFormat.FormatString = "N3";
                        coNewFiyat.ColumnEdit = riText;
                        coNewFiyat.SummaryItem.FieldName = "fiyat" + dr["urunNO"].ToString().PadLeft(10, '0');
                        coNewFiyat.SummaryItem.DisplayFormat = "{0:N3}";
                        coNewFiyat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        coNewFiyat.OptionsColumn.AllowEdit = false;
                        advBandedGridView1.Columns.Add(coNewFiyat);
                        coNewFiyat.Visible = true;
                        coNewFiyat.VisibleIndex = visibleIndex++;
                    }

                    // Each product column gets its own repository item, so the format set on one
                    // column's editor in CustomRowCellEditForEditing does not spill into another
                    // product's columns.
                    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repSatis = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repSatis.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    repSatis.EditFormat.FormatString = "N3";
                    repSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    repSatis.DisplayFormat.FormatString = "N3";
                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coNewSatis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    coNewSatis.Caption = "Satış Miktarı";
                    coNewSatis.FieldName = "satis" + dr["urunNO"].ToString().PadLeft(10, '0');
                    coNewSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    coNewSatis.DisplayFormat.FormatString = "N3";
                    coNewSatis.ColumnEdit = repSatis;
                    coNewSatis.SummaryItem.FieldName = "satis" + dr["urunNO"].ToString().PadLeft(10, '0');
                    coNewSatis.SummaryItem.DisplayFormat = "{0:N3}";
                    coNewSatis.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Sale and return columns stay editable. An edit reaches CellValueChanged,
                    // which recognises the column by its "satis" or "iade" prefix.
                    advBandedGridView1.Columns.Add(coNewSatis);
                    coNewSatis.Visible = true;
                    coNewSatis.VisibleIndex = visibleIndex++;

                    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repIade = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repIade.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    repIade.EditFormat.FormatString = "N3";
                    repIade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    repIade.DisplayFormat.FormatString = "N3";
                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coNewIade = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    coNewIade.Caption = "İade Miktarı";
                    coNewIade.FieldName = "iade" + dr["urunNO"].ToString().PadLeft(10, '0');
                    coNewIade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    coNewIade.DisplayFormat.FormatString = "N3";
                    coNewIade.ColumnEdit = repIade;
                    coNewIade.SummaryItem.FieldName = "iade" + dr["urunNO"].ToString().PadLeft(10, '0');
                    coNewIade.SummaryItem.DisplayFormat = "{0:N3}";
                    coNewIade.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    advBandedGridView1.Columns.Add(coNewIade);
                    coNewIade.Visible = true;
                    coNewIade.VisibleIndex = visibleIndex++;

                    // The band caption is the product name. FocusedColumnChanged copies it into
                    // the status bar through the column's OwnerBand.
                    DevExpress.XtraGrid.Views.BandedGrid.GridBand gb = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    gb.Caption = dr["urunAdi"].ToString();
                    advBandedGridView1.Bands.Insert(index++, gb);
                    if (GlobalDegiskenler.YataySevkiyatFiyat)
                    {
                        // The price column is added first, so a product band reads price, sale,
                        // return.
                        gb.Columns.Add(coNewFiyat);
                    }
                    gb.Columns.Add(coNewSatis);
                    gb.Columns.Add(coNewIade);
                }

                // Every band is set to 100 wide, then the dealer band and the totals band are
                // widened to 200. The totals band is last because the product bands were inserted
                // before it.
                foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand gb in advBandedGridView1.Bands)
                    gb.Width = 100;
                advBandedGridView1.Bands[0].Width = 200;
                advBandedGridView1.Bands[advBandedGridView1.Bands.Count - 1].Width = 200;
            }
            // Saves the layout built in code to the "_orj" key before restoring the user's key.
            // Swapping the two calls would overwrite the reset point with the user's layout.
            advBandedGridView1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_YataySevkiyat_orj", OptionsLayoutBase.FullLayout);
            advBandedGridView1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_YataySevkiyat", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Stores the user's layout under the key Load restores from.
        /// </summary>
        private void frmSatisYatay_FormClosed(object sender, FormClosedEventArgs e)
        {
            advBandedGridView1.SaveLayoutToRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_YataySevkiyat", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Reloads the current row's totals and balance from the database after an edit and writes
        /// them into the bound row. Per-product cells and tahsilat are left as the grid already
        /// holds them.
        /// </summary>
        private void row_yenile()
        {
            // Returns when the grid is empty or has no current row, before the cast to
            // DataRowView.
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)bindingSource1.CurrencyManager.Current;
            DataTable tablo = new DataTable();
            // An aggregate without GROUP BY returns exactly one row, with ISNULL turning empty
            // sums into 0. The dealer ID is pasted into the text as a literal.
            SolviRo.Genel.baglanti.dtVeriDoldur(tablo, "SELECT " +
                    "   (SELECT ISNULL(SUM(bPeriod13ToplamBorc), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId = " + drv["bayiID"].ToString() + ")) - " +
                    "   (SELECT ISNULL(SUM(bPeriod13ToplamAlacak), 0) FROM frBakiye WHERE (bTip = 'Bayi') AND (bTipId = " + drv["bayiID"].ToString() + ")) AS bakiye, " +
                    "   ISNULL(SUM(kdvTutari), 0) AS kdvTutari, " +
                    "   ISNULL(SUM(toplamTutar), 0) AS satisTutari, " +
                    "   ISNULL(SUM(satisMiktari), 0) AS satisToplami, " +
                    "   ISNULL(SUM(iadeMiktari), 0) AS iadeToplami " +
                    "FROM frSevkiyat " +
                    "WHERE " +
                    "   servisTarihi like @st AND " +
                    "   servisNo = @sNo AND " +
                    "   DagitimBirimiAdi = @DBA AND " +
                    "   frBayiNo = " + drv["bayiID"].ToString(),
                    servisParametreleri(), false);
            if (tablo.Rows.Count > 0)
            {
                drv["kdvTutari"] = tablo.Rows[0]["kdvTutari"];
                drv["satisTutari"] = tablo.Rows[0]["satisTutari"];
                drv["satisToplami"] = tablo.Rows[0]["satisToplami"];
                drv["iadeToplami"] = tablo.Rows[0]["iadeToplami"];
                drv["bakiye"] = tablo.Rows[0]["bakiye"];
                // Commits the pending edit on the DataRowView to the table, so the grid shows the
                // new totals.
                drv.EndEdit();
            };
        }

        /// <summary>
        /// Chooses the action from the edited column name's first four characters: "sati", "iade"
        /// or "tahs". Price columns start with "fiya" and match none of them.
        /// </summary>
        private void advBandedGridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)bindingSource1.CurrencyManager.Current;

            // Keeps Substring(0, 4) from throwing on short field names.
            if (e.Column.FieldName.Length < 4) return;
            // These total columns share the "sati" and "iade" prefixes but have no product number,
            // so Convert.ToInt64 below would fail on them.
            if (e.Column.FieldName == "satisToplami" || e.Column.FieldName == "iadeToplami") return;
            if (e.Column.FieldName.Substring(0, 4) == "sati")
            {
                // Worked example: "satis0000000042" loses "satis", gives "0000000042", parses to
                // 42, and is stored as "42" for the SQL text.
                _urunNO = Convert.ToInt64(e.Column.FieldName.Replace("satis", "")).ToString();
                _bayiAdi = drv["firinBayi"].ToString();
                _satisMiktari = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(drv[e.Column.FieldName], 0));
                // The order is required. The reversal subtracts the totals still stored in
                // frSevkiyat, the posting then adds the new total and overwrites the rows, and
                // row_yenile reads the result. Reversing after the update would subtract the new
                // amount instead of the old one.
                eskiRakamlardanSatis();
                yeniRakamlardanSatis();
                row_yenile();
            }
            else if (e.Column.FieldName.Substring(0, 4) == "iade")
            {
                _urunNO = Convert.ToInt64(e.Column.FieldName.Replace("iade", "")).ToString();
                _bayiAdi = drv["firinBayi"].ToString();
                _iadeMiktari = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(drv[e.Column.FieldName], 0));
                eskiRakamlardanIade();
                yeniRakamlardanIade();
                row_yenile();
            }
            else if (e.Column.FieldName.Substring(0, 4) == "tahs")
            {
                _bayiAdi = drv["firinBayi"].ToString();
                // Reads the cell by its field name, which here is "tahsilat", the bound collection
                // column.
                _tahsilat = Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(drv[e.Column.FieldName], 0));
                eskiRakamlardanTahsilat();
                yeniRakamlardanTahsilat();
                row_yenile();
            }

        }

        /// <summary>
        /// Blocks editing a cell whose value is DBNull. That means the dealer has no shipment row
        /// for this product, so an edit would have no rows to update or price.
        /// </summary>
        private void advBandedGridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (bindingSource1.Count <= 0) return;
            if (bindingSource1.CurrencyManager.Current == null) return;
            DataRowView drv = (DataRowView)bindingSource1.CurrencyManager.Current;

            if (drv[advBandedGridView1.FocusedColumn.FieldName] == System.DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Edit queries use these instead of servisParametreleri. They match the dealer by name
        /// (set by CellValueChanged), the date by the global aramaTarihi pattern and the service
        /// number, with no distribution-unit filter.
        /// </summary>
        private SqlParameter[] bayiParametreleri()
        {
            return new SqlParameter[]
            {
                new SqlParameter("@bayiAdi", _bayiAdi ?? ""),
                new SqlParameter("@aramaTarihi", "" + GlobalDegiskenler.aramaTarihi),
                new SqlParameter("@servisNo", _servisNo ?? DBNull.Value)
            };
        }

        //satıs  miktar degısımlerı ıcın bakıye düzenlemesi

        private void eskiRakamlardanSatis()
        {
            // Runs over every matching row and removes each row's stored toplamTutar from the
            // dealer's debit for the working period; for example, rows holding 60 and 40 remove
            // 100 in total.
            decimal tutar;
            string sorgu = "select kdvDurumu,ondalikFiyati, kdvOrani, toplamTutar, frBayiNo from frSevkiyat WHERE frBayiAdi=@bayiAdi AND urunNO=" + _urunNO + " AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo";
            SqlDataReader drBayi = SolviRo.Genel.baglanti.drKayitGetir(sorgu, bayiParametreleri(), false);
            while (drBayi.Read())
            {
                tutar = Convert.ToDecimal(drBayi["toplamTutar"]);
                clsBakiye.BorcDonemTutarEksilt("Bayi", long.Parse(drBayi["frBayiNo"].ToString()), _calismaYili, _calismaAyi, tutar);
            }
            drBayi.Close();
        }

        /// <summary>
        /// Prices the typed quantity from the first matching row. kdvDurumu compared with "True" is
        /// how a bit column prints through ToString.
        /// </summary>
        private void yeniRakamlardanSatis()
        {
            decimal fiyat, tutar1;
            fiyat = 0;
            int kdvOrani = 0;
            decimal kdvTutari, toplamTutar;
            kdvTutari = 0;
            toplamTutar = 0;
            // Stays -1 when no row matches. In that case the same WHERE matches nothing, so both
            // UPDATEs below change no rows and no debit is posted.
            long tID = -1;

            string sorgu = "select Servis_ID, kdvDurumu,ondalikFiyati, kdvOrani, toplamTutar, frBayiNo from frSevkiyat WHERE frBayiAdi=@bayiAdi AND urunNO=" + _urunNO + " AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo";
            SqlDataReader drBayi = SolviRo.Genel.baglanti.drKayitGetir(sorgu, bayiParametreleri(), false);
            // Only the first matching row is priced: the typed quantity is the sum the grid shows,
            // so its total is added to the debit once.
            if (drBayi.Read())
            {
                tID = Convert.ToInt64(drBayi["Servis_ID"]);
                if (drBayi["kdvDurumu"].ToString() == "True")
                {
                    // When kdvDurumu is true, the stored price goes through kdvDahilToHaric before
                    // VAT is added back below; otherwise it is used as it is.
                    fiyat = kdvHesabı.kdvDahilToHaric(Convert.ToDecimal(drBayi["ondalikFiyati"].ToString()), Convert.ToDecimal(drBayi["kdvOrani"].ToString()));
                }
                else
                {
                    fiyat = Convert.ToDecimal(drBayi["ondalikFiyati"].ToString());
                }
                // int.Parse throws on a rate stored with a fractional part.
                kdvOrani = int.Parse(drBayi["kdvOrani"].ToString());
                // Worked example: fiyat 10, kdvOrani 20, quantity 3 gives kdvTutari 10 * 20 / 100
                // * 3 = 6 and toplamTutar 3 * 10 + 6 = 36, which is added to the debit.
                kdvTutari = fiyat * kdvOrani / 100 * _satisMiktari;
                toplamTutar = _satisMiktari * fiyat + kdvTutari;
                clsBakiye.BorcDonemTutarArttir("Bayi", long.Parse(drBayi["frBayiNo"].ToString()), _calismaYili, _calismaAyi, toplamTutar);
            }
            drBayi.Close();
            // The decimals are written into the SQL as literals, with any comma replaced by a
            // point. If several rows match, the row read above keeps the quantity and its totals
            // and the others are set to 0, so the grid's sum is the typed quantity.
            string sorgu2 = "UPDATE frSevkiyat SET satisMiktari=" + _satisMiktari.ToString().Replace(",", ".") + ", kdvTutari=" + kdvTutari.ToString().Replace(",", ".") + ", toplamTutar=" + toplamTutar.ToString().Replace(",", ".") + " WHERE frBayiAdi=@bayiAdi AND urunNO=" + _urunNO + " AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo";
            // This writes the values to every matching row, tID included, so the zeroing statement
            // must run after it.
            SolviRo.Genel.baglanti.Kaydet(sorgu2, bayiParametreleri(), false);
            // Passes the product number as a typed parameter here, while the statement above
            // embeds it as text; both name the same product.
            SolviRo.Genel.baglanti.Kaydet("UPDATE frSevkiyat SET satisMiktari=0, kdvTutari=0, toplamTutar=0 WHERE frBayiAdi=@bayiAdi AND urunNO=@urunNO AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo AND Servis_ID<>@id",
                bayiParametreleri().Concat(new[] { new SqlParameter("@urunNO", Convert.ToInt64(_urunNO)), new SqlParameter("@id", tID) }).ToArray(), false);
        }

        //iade degısımlerı ıcın bakıye düzenlemesi
        private void eskiRakamlardanIade()
        {
            // Returns are booked as credit, so the old return totals of all matching rows are
            // taken back out of the dealer's credit for the period.
            string sorgu = "select toplamIadeTutari, frBayiNo from frSevkiyat WHERE frBayiAdi=@bayiAdi AND urunNO=" + _urunNO + " AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo";
            SqlDataReader drBayi = SolviRo.Genel.baglanti.drKayitGetir(sorgu, bayiParametreleri(), false);
            while (drBayi.Read())
            {
                decimal tutar = Convert.ToDecimal(drBayi["toplamIadeTutari"]);
                clsBakiye.AlacakDonemTutarEksilt("Bayi", long.Parse(drBayi["frBayiNo"].ToString()), _calismaYili, _calismaAyi, tutar);
            }
            drBayi.Close();
        }

        /// <summary>
        /// Mirrors the sale posting, but credits the return total and stores only the quantity and
        /// toplamIadeTutari on the rows.
        /// </summary>
        private void yeniRakamlardanIade()
        {
            decimal fiyat;
            fiyat = 0;
            int kdvOrani = 0;
            decimal kdvTutari = 0;
            decimal toplamTutar = 0;
            long tID = -1;

            string sorgu = "select Servis_ID, kdvDurumu,ondalikFiyati, kdvOrani,  frBayiNo from frSevkiyat WHERE frBayiAdi=@bayiAdi AND urunNO=" + _urunNO + " AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo";
            SqlDataReader drBayi = SolviRo.Genel.baglanti.drKayitGetir(sorgu, bayiParametreleri(), false);
            // As for a sale, only the first matching row is priced and credited once.
            if (drBayi.Read())
            {
                tID = Convert.ToInt64(drBayi["Servis_ID"]);
                if (drBayi["kdvDurumu"].ToString() == "True")
                {
                    fiyat = kdvHesabı.kdvDahilToHaric(Convert.ToDecimal(drBayi["ondalikFiyati"].ToString()), Convert.ToDecimal(drBayi["kdvOrani"].ToString()));
                }
                else
                {
                    fiyat = Convert.ToDecimal(drBayi["ondalikFiyati"].ToString());
                }
                kdvOrani = int.Parse(drBayi["kdvOrani"].ToString());
                // Worked example: fiyat 10, kdvOrani 20, two units returned gives kdvTutari 4 and
                // toplamTutar 24, credited to the dealer.
                kdvTutari = fiyat * kdvOrani / 100 * _iadeMiktari;
                toplamTutar = _iadeMiktari * fiyat + kdvTutari;
                clsBakiye.AlacakDonemTutarArttir("Bayi", long.Parse(drBayi["frBayiNo"].ToString()), _calismaYili, _calismaAyi, toplamTutar);
            }
            drBayi.Close();
            string sorgu2 = "UPDATE frSevkiyat SET iadeMiktari=" + _iadeMiktari.ToString().Replace(",", ".") + ", toplamIadeTutari=" + toplamTutar.ToString().Replace(",", ".") + " WHERE frBayiAdi=@bayiAdi AND urunNO=" + _urunNO + " AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo";
            SolviRo.Genel.baglanti.Kaydet(sorgu2, bayiParametreleri(), false);
            SolviRo.Genel.baglanti.Kaydet("UPDATE frSevkiyat SET iadeMiktari=0, toplamIadeTutari=0 WHERE frBayiAdi=@bayiAdi AND urunNO=@urunNO AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo AND Servis_ID<>@id",
                bayiParametreleri().Concat(new[] { new SqlParameter("@urunNO", Convert.ToInt64(_urunNO)), new SqlParameter("@id", tID) }).ToArray(), false);
        }

        //tahsılat degıımlerı ıcın bakıye duzenlemesi    
        private void eskiRakamlardanTahsilat()
        {
            // TOP 1 makes the loop run at most once, so only the collection stored on the first
            // returned row is removed from credit. A DBNull amount goes to DBValue with 0 as the
            // fallback.
            string sorgu = "select TOP 1 tahsilatTutari, frBayiNo  from frSevkiyat WHERE frBayiAdi=@bayiAdi AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo";
            SqlDataReader drBayi = SolviRo.Genel.baglanti.drKayitGetir(sorgu, bayiParametreleri(), false);
            while (drBayi.Read())
            {
                clsBakiye.AlacakDonemTutarEksilt("Bayi", long.Parse(drBayi["frBayiNo"].ToString()), _calismaYili, _calismaAyi, Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(drBayi["tahsilatTutari"], 0)));
            }
            drBayi.Close();
        }

        /// <summary>
        /// Credits the typed collection once and stores it on the single row picked by TOP 1. That
        /// row's ID is found first because the UPDATE targets it by Servis_ID.
        /// </summary>
        private void yeniRakamlardanTahsilat()
        {
            long tID = -1;
            string sorgu = "select TOP 1 Servis_ID, frBayiNo from frSevkiyat WHERE frBayiAdi=@bayiAdi AND servisTarihi LIKE @aramaTarihi AND servisNo=@servisNo";
            SqlDataReader drBayi = SolviRo.Genel.baglanti.drKayitGetir(sorgu, bayiParametreleri(), false);
            while (drBayi.Read())
            {
                tID = Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(drBayi["Servis_ID"], 0));
                clsBakiye.AlacakDonemTutarArttir("Bayi", long.Parse(drBayi["frBayiNo"].ToString()), _calismaYili, _calismaAyi, _tahsilat);
            }
            drBayi.Close();
            // When no row matched, tID is still -1 and the statement targets Servis_ID = -1. The
            // amount is written as a literal with any comma replaced by a point.
            string sorgu2 = "UPDATE frSevkiyat SET tahsilatTutari=" + _tahsilat.ToString().Replace(",", ".") + " WHERE Servis_ID=" + tID;
            SolviRo.Genel.baglanti.Kaydet(sorgu2, null, false);
        }

        /// <summary>
        /// Draws the title centred in a 50-unit strip across the page width when the print document
        /// is built.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string reportHeader = "Yatay Sevkiyat";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void prnComponent_CreateMarginalHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 150);
            e.Graph.DrawString("Dağıtım Birimi :" + _dagitimBirimi.ToString(), Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
            RectangleF r2 = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 150);
            e.Graph.DrawString("Tarih :" + GlobalDegiskenler.logindatetime.Value.ToShortDateString(), Color.Black, r2, DevExpress.XtraPrinting.BorderSide.None);
        }

        /// <summary>
        /// The cast works because the banded view derives from GridView. The PDF is written under a
        /// bare file name, so it lands in the current working directory. If the reader cannot be
        /// started, the exception is swallowed and the file is left on disk.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                view.ExportToPdf("YataySevkiyat.pdf");
                Process proc = new Process();
                proc.StartInfo.FileName = "AcroRd32.exe";
                proc.StartInfo.Arguments = "YataySevkiyat.pdf";
                try
                {
                    proc.Start();
                }
                catch (Exception x1)
                { x1.ToString(); }
            }
        }

        /// <summary>
        /// Same pattern as the PDF export: the XLS file goes to the working directory and a failed
        /// Excel start is ignored.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                view.ExportToXls("YataySevkiyat.xls");
                Process proc = new Process();
                proc.StartInfo.FileName = "Excel.exe";
                proc.StartInfo.Arguments = "YataySevkiyat.xls";
                try
                {
                    proc.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// CreateDocument builds the pages from gridControl1 and raises the two header events above
        /// before the preview opens.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Restores the snapshot Load saved before applying the user's layout. The user's key is
        /// overwritten again on close.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            advBandedGridView1.RestoreLayoutFromRegistry("Software\\" + SolviRo.AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_YataySevkiyat_orj", OptionsLayoutBase.FullLayout);
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Convert.ToInt32 turns a null service number into 0.
            frmDagitim frm = new frmDagitim(Convert.ToInt32(_servisNo), _dagitimBirimi.ToString());
            frm.ShowDialog();
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the unit ID looked up in the constructor, which is 0 if no unit name was given.
            FKMRapor.frmServisDefteriYatay frs = new FKMRapor.frmServisDefteriYatay();
            frs.DagitimBirimiId = _dagitimBirimiID;
            frs.DagitimBirimiAdi = _dagitimBirimi.ToString();
            frs.ShowDialog();
        }
        /// <summary>
        /// Direction for column skipping: true moves right, false moves left. Set by
        /// gridControl1_ProcessGridKey and read by FocusedColumnChanged.
        /// </summary>
        bool ileri = true;
        /// <summary>
        /// Lets focus stay only on editable cells that hold a value. Otherwise it moves one visible
        /// column on in the current direction. Setting FocusedColumn raises this event again, so
        /// skipping repeats until a column is accepted. Columns without a ColumnEdit, such as the
        /// name and total columns, always fall through to the skip.
        /// </summary>
        private void advBandedGridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Negative row handles, such as the auto-filter row, get no skipping, so filter cells
            // can be typed into.
            if (advBandedGridView1.FocusedRowHandle < 0) return;
            if (e.FocusedColumn != null)
            {
                // Cleared first, so the status bar stays empty unless a product sale or return
                // column keeps focus.
                staticUrunAdi.Caption = "";
                if (e.FocusedColumn.ColumnEdit != null)
                    if (e.FocusedColumn.ColumnEdit.Editable && e.FocusedColumn.ColumnEdit.AllowFocused)
                    {
                        if (bindingSource1.Count <= 0) return;
                        if (bindingSource1.CurrencyManager.Current == null) return;
                        string fieldname = advBandedGridView1.FocusedColumn.FieldName;
                        DataRowView drv = (DataRowView)bindingSource1.CurrencyManager.Current;
                        // Columns not in yataySatis (the unbound extra columns) or cells with a
                        // value keep focus. A DBNull product cell is skipped, in line with
                        // ShowingEditor refusing to edit it.
                        if (!yataySevkiyatDataSet1.yataySatis.Columns.Contains(advBandedGridView1.FocusedColumn.FieldName) || drv[fieldname] != DBNull.Value)
                        {
                            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bc = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn)e.FocusedColumn;
                            // The length checks keep Substring from throwing; either prefix shows
                            // the owning band's caption, which is the product name.
                            if (fieldname.Length > 4)
                            {
                                if (fieldname.Substring(0, 4) == "iade") staticUrunAdi.Caption = bc.OwnerBand.Caption;
                            }
                            if (fieldname.Length > 5)
                            {
                                if (fieldname.Substring(0, 5) == "satis") staticUrunAdi.Caption = bc.OwnerBand.Caption;
                            }
                            return;
                        }
                    }
            }
            try
            {
                if (ileri)
                {
                    // Past either end, VisibleColumns throws, and the catch below wraps: forward
                    // goes to the next row's first column, backward to the previous row's last
                    // column.
                    advBandedGridView1.FocusedColumn = advBandedGridView1.VisibleColumns[e.FocusedColumn.VisibleIndex + 1];
                }
                else
                {
                    advBandedGridView1.FocusedColumn = advBandedGridView1.VisibleColumns[e.FocusedColumn.VisibleIndex - 1];
                }
            }
            catch (Exception x1)
            {
                if (ileri)
                {
                    advBandedGridView1.MoveNext();
                    advBandedGridView1.FocusedColumn = advBandedGridView1.VisibleColumns[0];
                }
                else
                {
                    advBandedGridView1.MovePrev();
                    advBandedGridView1.FocusedColumn = advBandedGridView1.VisibleColumns[advBandedGridView1.VisibleColumns.Count - 1];
                }
            }
        }

        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // While an editor is open the keys belong to it, so the direction is left unchanged.
            if (advBandedGridView1.IsEditing) return;
            // Only Left reverses; any other key, including Right, Tab and Enter, sets forward.
            if (e.KeyData == Keys.Left) ileri = false;
            else ileri = true;
        }

        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The toolbar handlers never read sender or e, so the context menu can pass null for
            // both.
            barButtonItem1_ItemClick(null, null);
        }

        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            barButtonItem2_ItemClick(null, null);
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            barButtonItem3_ItemClick(null, null);
        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            barButtonItem4_ItemClick(null, null);
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the customization dialog on the banded view.
            XtraGridCustomuzation frm = new XtraGridCustomuzation(advBandedGridView1);
            frm.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The chosen XML file holds the full layout and is independent of the two registry
            // keys.
            SaveFileDialog openFileDialog1 = new SaveFileDialog();
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "XML File|*.xml";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                advBandedGridView1.SaveLayoutToXml(openFileDialog1.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads a layout saved by the backup item into the view; it reaches the registry only
            // when the form closes.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "XML File|*.xml";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                advBandedGridView1.RestoreLayoutFromXml(openFileDialog1.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this often-called handler as non-user code.
        /// The handler sets the editor format of a product sale or return cell from the decimals in
        /// its value, and only when GlobalDegiskenler.YeniVersiyon is set.
        /// </summary>
        [DebuggerNonUserCode]
        private void advBandedGridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (!GlobalDegiskenler.YeniVersiyon) return;
            // Six characters are needed for Substring(0, 5); the two total columns are excluded
            // because their names hold no product number.
            if (e.Column.FieldName.Length < 6) return;
            if (e.Column.FieldName == "satisToplami" || e.Column.FieldName == "iadeToplami") return;
            if (e.Column.FieldName.Substring(0, 5) == "satis" || e.Column.FieldName.Substring(0, 4) == "iade")
            {
                if (e.RowHandle < 0) return;
                if (e.CellValue == DBNull.Value) return;
                // Removing both prefixes leaves the padded number, so "iade0000000042" gives 42,
                // which is padded again to find the matching ondalikHane column.
                long urunID = Convert.ToInt64(e.Column.FieldName.Replace("satis", "").Replace("iade", ""));
                string duzenle = (advBandedGridView1.GetRowCellValue(e.RowHandle, "ondalikHane" + urunID.ToString().PadLeft(10, '0'))).ToString();
                // An empty unit setting falls back to three decimals; it is used only when the
                // cell value is zero.
                if (duzenle == "") duzenle = "N3";
                decimal duzenlemesi = Convert.ToDecimal(e.CellValue);
                if (duzenlemesi != decimal.Zero)
                {
                    // Keeps only the fraction; for example 2.125 becomes 0.125. If the string
                    // stays "0.125", its length 5 minus 2 for the leading digit and separator
                    // gives N3.
                    duzenlemesi = duzenlemesi - (int)duzenlemesi;
                    string cevir = duzenlemesi.ToString().SagdanTemizle('0');
                    // A whole number leaves fewer than two characters, so the count is clamped to
                    // 0 and the format is N0.
                    int say = (cevir.Length - 2); if (say < 0) say = 0;
                    duzenle = "N" + say.ToString();
                }
                e.RepositoryItem.DisplayFormat.FormatString = duzenle;
                e.RepositoryItem.EditFormat.FormatString = duzenle;
            }
        }

        /// <summary>
        /// Applies the same digit rule as the editing handler to the text drawn in each product
        /// sale or return cell, so display and editing agree.
        /// </summary>
        [DebuggerNonUserCode]
        private void advBandedGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (!GlobalDegiskenler.YeniVersiyon) return;
            if (e.Column.FieldName.Length < 6) return;
            try
            {
                if (e.Column.FieldName != "satisToplami" && e.Column.FieldName != "iadeToplami")
                {
                    if (e.Column.FieldName.Substring(0, 5) == "satis" || e.Column.FieldName.Substring(0, 4) == "iade")
                    {
                        if (e.RowHandle < 0) return;
                        if (e.CellValue == DBNull.Value) return;
                        long urunID = Convert.ToInt64(e.Column.FieldName.Replace("satis", "").Replace("iade", ""));
                        string duzenle = (advBandedGridView1.GetRowCellValue(e.RowHandle, "ondalikHane" + urunID.ToString().PadLeft(10, '0'))).ToString();
                        if (duzenle == "") duzenle = "N3";
                        decimal duzenlemesi = Convert.ToDecimal(e.CellValue);
                        if (duzenlemesi != decimal.Zero)
                        {
                            duzenlemesi = duzenlemesi - (int)duzenlemesi;
                            string cevir = duzenlemesi.ToString().SagdanTemizle('0');
                            int say = (cevir.Length - 2); if (say < 0) say = 0;
                            duzenle = "N" + say.ToString();
                        }
                        // The digit count is read back from the "N<digits>" string. If the unit
                        // setting has any other form, Convert throws and the catch below keeps the
                        // default text.
                        e.DisplayText = SolviRo.Fonksiyonlar.Yuvarla(e.CellValue, Convert.ToInt32(duzenle.Replace("N", "")));
                    }
                }
            }
            catch (Exception x1)
            {
                x1.ToString();
            }
        }

        /// <summary>
        /// Lets the user pick a column from BayiFirinFabrika and shows it as an unbound text column
        /// in the dealer band.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            SutunEkleForm frm = new SutunEkleForm();
            frm.Tablolar = new string[] {
                "BayiFirinFabrika"
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                bc.Caption = frm.Sutun;
                // The name encodes table and column as "table_column", which
                // CustomUnboundColumnData splits back into its two parts.
                bc.FieldName = frm.Tablo + "_" + frm.Sutun;
                bc.OptionsColumn.AllowEdit = false;
                // Not focusable, so keyboard navigation never stops on it.
                bc.OptionsColumn.AllowFocus = false;
                bc.UnboundType = DevExpress.Data.UnboundColumnType.String;
                advBandedGridView1.Columns.Add(bc);
                bc.Visible = true;
                gridBand1.Columns.Add(bc);
            }
        }

        /// <summary>
        /// Fills extra columns from frEkBilgi, one query per requested cell, keyed by the dealer ID
        /// of that row.
        /// </summary>
        private void advBandedGridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            long enID = 0;
            string[] cevir = e.Column.FieldName.Split(new char[] { '_' });
            // Needs exactly two parts, so a column name containing a further underscore gets no
            // value.
            if (cevir.Length != 2) return;
            if (cevir[0] == "BayiFirinFabrika") enID = Convert.ToInt64(advBandedGridView1.GetRowCellValue(e.RowHandle, "bayiID"));
            // Any prefix other than BayiFirinFabrika leaves the ID at 0, and the cell stays empty.
            if (enID == 0) return;
            // The table name gets "fr" prefixed, so BayiFirinFabrika is looked up as
            // frBayiFirinFabrika, and the column part is matched against alan.
            e.Value = SolviRo.Genel.baglanti.TekDeger("SELECT deger FROM frEkBilgi WHERE " +
                "   tabloAdi = @tabloAdi AND " +
                "   ID = " + enID.ToString() + " AND " +
                "   alan = @alan",
                new SqlParameter[] { new SqlParameter("@tabloAdi", "fr" + cevir[0]), new SqlParameter("@alan", cevir[1]) }, false);
        }
    }
}
