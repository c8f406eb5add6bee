/*
 * Shows the currency cards stored in frDovizKart with their buying and selling rates for one
 * chosen date, and saves the user's rate and active-flag changes back to the database. The
 * constructor sets the date to today. The Load event and every date change call yenile, which
 * refills the bound dataset table. A grid click opens Numerik_Klavye, and writing its result into
 * the row raises CellValueChanged, which persists the value. The toolbar button runs the static
 * DovizGuncelle, which reads the XML feed through DovizKurlariCek, stores today's rates and then
 * reloads the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using SolviRo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace IxriRio
{
    /// <summary>
    /// A fixed-size tool window holding a single-record card view bound to
    /// baglantiDataSet.frDovizKart, with a toolbar for the date and the download button.
    /// </summary>
    public class DovizKurlari : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colDovizKodu;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colAciklama;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colAlis;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colSatis;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colEfektifAlis;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colEfektifSatis;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colAktif;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colResim;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colAktif;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colResim;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDovizKodu;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colAciklama;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colAlis;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colSatis;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEfektifAlis;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEfektifSatis;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraScheduler.UI.RepositoryItemMonth repositoryItemMonth1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        /// <summary>
        /// The selected rate date; yenile reads with it and CellValueChanged writes with it, so
        /// both always refer to the same day.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem kurTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarStaticItem lblMesaj;
        /// <summary>
        /// The grid reaches this dataset through frDovizKartBindingSource, so refilling its
        /// frDovizKart table in yenile is all the grid needs to redraw.
        /// </summary>
        private BaglantiDataSet baglantiDataSet;
        private BindingSource frDovizKartBindingSource;
        private System.ComponentModel.IContainer components = null;

        public DovizKurlari()
        {
            InitializeComponent();
            // Overrides the fixed timestamp set in InitializeComponent, using only the date part
            // so it matches the Tarih equality checks in the SQL.
            kurTarihi.EditValue = DateTime.Now.Date;
            // The title is built once here; later date changes only reload the data and leave the
            // title showing the opening date.
            this.Text = Convert.ToDateTime(kurTarihi.EditValue).ToShortDateString() + " - " + this.Text;
        }

        /// <summary>
        /// Loads the cards for the constructor's date as soon as the form opens.
        /// </summary>
        private void DovizKurlari_Load(object sender, EventArgs e)
        {
            yenile();
        }

        /// <summary>
        /// Refills the bound table with one row per currency card and that date's rates.
        /// </summary>
        void yenile()
        {
            // The LEFT OUTER JOIN keeps every card even when it has no frDovizKur row for @tarih,
            // and ISNULL turns those missing rates into 0. The join on Tarih is exact equality, so
            // only rows stored with the same date value match.
            Genel.baglanti.dtVeriDoldur(baglantiDataSet.frDovizKart, "SELECT " +
                   "   frDovizKart.Aktif, " +
                   "   frDovizKart.Kod, " +
                   "   frDovizKart.Aciklama, " +
                   "   frDovizKart.Resim, " +
                   "   ISNULL(frDovizKur.Alis, 0) AS Alis, " +
                   "   ISNULL(frDovizKur.Satis, 0) AS Satis, " +
                   "   ISNULL(frDovizKur.EfektifAlis, 0) AS EfektifAlis, " +
                   "   ISNULL(frDovizKur.EfektifSatis, 0) AS EfektifSatis, " +
                   "   frDovizKart.ID " +
                   "FROM frDovizKart " +
                   "LEFT OUTER JOIN frDovizKur ON frDovizKart.Kod = frDovizKur.DovizKodu AND frDovizKur.Tarih = @tarih",
                   new SqlParameter[] { Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, Convert.ToDateTime(kurTarihi.EditValue)) });
        }

        /// <summary>
        /// The rate columns have AllowEdit false in InitializeComponent, so this keypad path is the
        /// only way the user changes a rate.
        /// </summary>
        private void gridControl_Click(object sender, EventArgs e)
        {
            // Nothing happens when a click lands where no column is focused.
            if (layoutView1.FocusedColumn == null) return;
            // Substring matching covers all four rate fields: Alis and EfektifAlis contain Alis,
            // and Satis and EfektifSatis contain Satis.
            if (layoutView1.FocusedColumn.FieldName.Contains("Alis") || layoutView1.FocusedColumn.FieldName.Contains("Satis"))
            {
                // Prefills the keypad with the focused value after Fonksiyonlar.Yuvarla with 5,
                // and uses the column caption as its title.
                string dgr = Numerik_Klavye.Goster(layoutView1.FocusedColumn.Caption, Fonksiyonlar.Yuvarla(layoutView1.FocusedValue, 5), false, 1, Properties.Resources.yazi, Genel.DecimalChar.ToString());
                // An empty string from the keypad leaves the cell unchanged.
                if (dgr != "")
                {
                    // Setting the cell raises layoutView1_CellValueChanged, which writes the new
                    // value to the database.
                    layoutView1.SetRowCellValue(layoutView1.FocusedRowHandle, layoutView1.FocusedColumn.FieldName, Convert.ToDecimal(dgr));
                }
            }
        }

        /// <summary>
        /// Persists each edited cell immediately; there is no separate save step.
        /// </summary>
        private void layoutView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName.Contains("Alis") || e.Column.FieldName.Contains("Satis"))
            {
                // The batch counts the frDovizKur rows for this code and date and inserts one with
                // only the edited column if none exist. The UPDATE then runs in both cases. The
                // field name is placed into the SQL text, so it only works because the test above
                // limits it to the four rate columns.
                Genel.baglanti.TekDeger("DECLARE @SAY INT " +
                                        "SELECT @SAY = COUNT(*) " +
                                        "FROM frDovizKur " +
                                        "WHERE DovizKodu = @Kod AND Tarih = @Tarih " +
                                        "IF @SAY <= 0 " +
                                            "INSERT INTO frDovizKur(DovizKodu, Tarih, " + e.Column.FieldName + ") " +
                                            "VALUES(@Kod, @Tarih, @Kur) " +
                                        "UPDATE frDovizKur " +
                                        "SET " + e.Column.FieldName + " = @Kur " +
                                        "WHERE DovizKodu = @Kod AND Tarih = @Tarih ",
                                        new SqlParameter[]
                                            {
                                                Genel.baglanti.SetParameter("@Kur", SqlDbType.Decimal, e.Value),
                                                Genel.baglanti.SetParameter("@Kod", SqlDbType.VarChar, layoutView1.GetRowCellValue(e.RowHandle, "Kod")),
                                                Genel.baglanti.SetParameter("@Tarih", SqlDbType.DateTime, Convert.ToDateTime(kurTarihi.EditValue))
                                            });
            }
            else if (e.Column.FieldName == "Aktif")
            {
                // The active flag belongs to the card itself, so this update ignores the chosen
                // date.
                Genel.baglanti.TekDeger("UPDATE frDovizKart " +
                                        "SET Aktif = @Aktif " +
                                        "WHERE Kod = @Kod",
                                        new SqlParameter[]
                                        {
                                           Genel.baglanti.SetParameter("@Kod", SqlDbType.VarChar, layoutView1.GetRowCellValue(e.RowHandle, "Kod")),
                                           Genel.baglanti.SetParameter("@Aktif", SqlDbType.Bit, e.Value),
                                        });
            }
        }

        /// <summary>
        /// Reloads after downloading so that newly added cards appear. The rates are stored under
        /// today's date, so they only show when the picker is on today.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            DovizGuncelle();
            yenile();
        }

        /// <summary>
        /// Each new date pulls that day's stored rates; days with nothing stored show 0 for every
        /// currency.
        /// </summary>
        private void kurTarihi_EditValueChanged(object sender, EventArgs e)
        {
            yenile();
        }

        /// <summary>
        /// Static, so it can run without opening the form. It makes sure a card exists for every
        /// currency in the feed and stores the feed's rates under today's date.
        /// </summary>
        public static void DovizGuncelle()
        {
            DataTable dt = DovizKurlariCek();
            // If the download failed, the table is empty and the loop writes nothing.
            foreach (DataRow Veri in dt.Rows)
            {
                int Sayi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frDovizKart WHERE Kod = @Kod",
                                           new SqlParameter[] { Genel.baglanti.SetParameter("@Kod", SqlDbType.VarChar, Veri["Kod"].ToString().Trim()) }));
                // A missing card is created with Aktif 0 and the feed's name as Aciklama, so new
                // currencies start out inactive.
                if (Sayi <= 0)
                {
                    Genel.baglanti.TekDeger("INSERT INTO frDovizKart(Aktif, Kod, Aciklama) VALUES(0, @Kod, @Aciklama)",
                                           new SqlParameter[] 
                                       {
                                           Genel.baglanti.SetParameter("@Kod", SqlDbType.VarChar, Veri["Kod"]),
                                           Genel.baglanti.SetParameter("@Aciklama", SqlDbType.VarChar, Veri["Adı"])
                                       });
                }
                // Empty feed values become "0" before being sent as decimal parameters; a currency
                // with no banknote prices, for example, stores 0 for both Efektif rates.
                Veri["Döviz alış"] = Veri["Döviz alış"].ToString() == "" ? "0" : Veri["Döviz alış"].ToString();
                Veri["Döviz satış"] = Veri["Döviz satış"].ToString() == "" ? "0" : Veri["Döviz satış"].ToString();
                Veri["Efektif alış"] = Veri["Efektif alış"].ToString() == "" ? "0" : Veri["Efektif alış"].ToString();
                Veri["Efektif Satış"] = Veri["Efektif Satış"].ToString() == "" ? "0" : Veri["Efektif Satış"].ToString();

                // Follows the same pattern as the cell-edit batch: it creates an empty row for
                // code and date if needed, then always updates all four rates, and ISNULL stores 0
                // for any null parameter.
                Genel.baglanti.TekDeger("DECLARE @SAY INT " +
                    "SELECT @SAY = COUNT(*) " +
                    "FROM frDovizKur " +
                    "WHERE DovizKodu = @Kod AND Tarih = @Tarih " +
                    "IF @SAY <= 0 " +
                    "BEGIN " +
                    "    INSERT INTO frDovizKur(DovizKodu, Tarih) " +
                    "    VALUES(@Kod, @Tarih) " +
                    "END " +
                    "UPDATE frDovizKur " +
                    "SET " +
                    "    Alis = ISNULL(@Alis, 0), " +
                    "    Satis = ISNULL(@Satis, 0), " +
                    "    EfektifAlis = ISNULL(@EfektifAlis, 0), " +
                    "    EfektifSatis = ISNULL(@EfektifSatis, 0) " +
                    "WHERE " +
                    "    DovizKodu = @Kod AND " +
                    "    Tarih = @Tarih",
                    new SqlParameter[] 
                {
                    Genel.baglanti.SetParameter("@Kod", SqlDbType.VarChar, Veri["Kod"]),
                    Genel.baglanti.SetParameter("@Tarih", SqlDbType.DateTime, DateTime.Now.Date),
                    Genel.baglanti.SetParameter("@Alis", SqlDbType.Decimal, Veri["Döviz alış"]),
                    Genel.baglanti.SetParameter("@Satis", SqlDbType.Decimal, Veri["Döviz satış"]),
                    Genel.baglanti.SetParameter("@EfektifAlis", SqlDbType.Decimal, Veri["Efektif alış"]),
                    Genel.baglanti.SetParameter("@EfektifSatis", SqlDbType.Decimal, Veri["Efektif Satış"])
                });

            }
        }

        /// <summary>
        /// Returns a table whose six string columns are filled by position: name, code, then the
        /// four rates.
        /// </summary>
        public static DataTable DovizKurlariCek()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new System.Data.DataColumn("Adı", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("Kod", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("Döviz alış", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("Döviz satış", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("Efektif alış", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("Efektif Satış", typeof(string)));

            // Any failure, such as a network, XML or missing-element error, is swallowed. The
            // caller then gets the rows added before the failure, or an empty table.
            try
            {
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(Properties.Settings.Default.DovizKurlariAdresi);
                // Ignores any DTD in the feed so that loading does not try to process it.
                reader.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(reader);

                System.Xml.XmlNode Aktarim_Zamani = doc.SelectSingleNode("/Tarih_Date/@Tarih");
                // Each list is selected separately and then read with the same index i, so every
                // Currency element is expected to carry each child. If a list is shorter than
                // Dovizler, Item(i) returns null and the catch below ends the loop.
                System.Xml.XmlNodeList Dovizler = doc.SelectNodes("/Tarih_Date/Currency");
                System.Xml.XmlNodeList Para_Adi = doc.SelectNodes("/Tarih_Date/Currency/Isim");
                System.Xml.XmlNodeList Para_Kodu = doc.SelectNodes("/Tarih_Date/Currency/@Kod");
                System.Xml.XmlNodeList Doviz_Alis = doc.SelectNodes("/Tarih_Date/Currency/ForexBuying");
                System.Xml.XmlNodeList Doviz_Satis = doc.SelectNodes("/Tarih_Date/Currency/ForexSelling");
                System.Xml.XmlNodeList Efektif_alis = doc.SelectNodes("/Tarih_Date/Currency/BanknoteBuying");
                System.Xml.XmlNodeList Efektif_Satis = doc.SelectNodes("/Tarih_Date/Currency/BanknoteSelling");
                int veriSayisi = Dovizler.Count;
                DataRow Veri;
                for (int i = 0; i < veriSayisi; i++)
                {
                    Veri = dt.NewRow();
                    // Both '.' and ',' are replaced with the separator returned by
                    // Fonksiyonlar.DecimalSeparator(). With ',' as that separator, "34.5678"
                    // becomes "34,5678". The same replacement is also applied to the name and code
                    // text.
                    Veri[0] = Para_Adi.Item(i).InnerText.Replace('.', Fonksiyonlar.DecimalSeparator()).Replace(',', Fonksiyonlar.DecimalSeparator());
                    Veri[1] = Para_Kodu.Item(i).InnerText.Replace('.', Fonksiyonlar.DecimalSeparator()).Replace(',', Fonksiyonlar.DecimalSeparator());
                    Veri[2] = Doviz_Alis.Item(i).InnerText.Replace('.', Fonksiyonlar.DecimalSeparator()).Replace(',', Fonksiyonlar.DecimalSeparator());
                    Veri[3] = Doviz_Satis.Item(i).InnerText.Replace('.', Fonksiyonlar.DecimalSeparator()).Replace(',', Fonksiyonlar.DecimalSeparator());
                    Veri[4] = Efektif_alis.Item(i).InnerText.Replace('.', Fonksiyonlar.DecimalSeparator()).Replace(',', Fonksiyonlar.DecimalSeparator());
                    Veri[5] = Efektif_Satis.Item(i).InnerText.Replace('.', Fonksiyonlar.DecimalSeparator()).Replace(',', Fonksiyonlar.DecimalSeparator());
                    dt.Rows.Add(Veri);
                }
            }
            catch (Exception) { }
            return dt;
        }

        /// <summary>
        /// Releases the designer components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the card layout and wires the events: the Resim field is hidden, the Kod and
        /// Aciklama fields cannot be focused, rates display with four decimals, and the date's
        /// designer value is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DovizKurlari));
            gridControl = new DevExpress.XtraGrid.GridControl();
            frDovizKartBindingSource = new System.Windows.Forms.BindingSource(components);
            baglantiDataSet = new IxriRio.BaglantiDataSet();
            layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            colAktif = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_colAktif = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            colResim = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_colResim = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            colDovizKodu = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_colDovizKodu = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            colAciklama = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_colAciklama = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            colAlis = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            layoutViewField_colAlis = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            colSatis = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_colSatis = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            colEfektifAlis = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_colEfektifAlis = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            colEfektifSatis = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_colEfektifSatis = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            kurTarihi = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            bar3 = new DevExpress.XtraBars.Bar();
            lblMesaj = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frDovizKartBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(baglantiDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colResim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colDovizKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colAlis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colEfektifAlis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colEfektifSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.DataSource = frDovizKartBindingSource;
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(0, 65);
            gridControl.MainView = layoutView1;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1 });
            gridControl.Size = new System.Drawing.Size(415, 380);
            gridControl.TabIndex = 7;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { layoutView1 });
            gridControl.Click += gridControl_Click;
            // 
            // frDovizKartBindingSource
            // 
            frDovizKartBindingSource.DataMember = "frDovizKart";
            frDovizKartBindingSource.DataSource = baglantiDataSet;
            // 
            // baglantiDataSet
            // 
            baglantiDataSet.DataSetName = "BaglantiDataSet";
            baglantiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // layoutView1
            // 
            layoutView1.Appearance.Card.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            layoutView1.Appearance.Card.Options.UseBorderColor = true;
            layoutView1.CardHorzInterval = 5;
            layoutView1.CardMinSize = new System.Drawing.Size(357, 73);
            layoutView1.CardVertInterval = 10;
            layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] { colAktif, colResim, colDovizKodu, colAciklama, colAlis, colSatis, colEfektifAlis, colEfektifSatis });
            layoutView1.GridControl = gridControl;
            layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutViewField_colResim });
            layoutView1.Name = "layoutView1";
            layoutView1.OptionsCarouselMode.BottomCardAlphaLevel = 1F;
            layoutView1.OptionsCarouselMode.BottomCardFading = 3F;
            layoutView1.OptionsCarouselMode.StretchCardToViewHeight = true;
            layoutView1.OptionsCarouselMode.StretchCardToViewWidth = true;
            layoutView1.OptionsCustomization.AllowFilter = false;
            layoutView1.OptionsCustomization.AllowSort = false;
            layoutView1.OptionsItemText.TextToControlDistance = 9;
            layoutView1.OptionsSingleRecordMode.StretchCardToViewWidth = true;
            layoutView1.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopCenter;
            layoutView1.OptionsView.ShowCardCaption = false;
            layoutView1.OptionsView.ShowCardExpandButton = false;
            layoutView1.OptionsView.ShowCardLines = false;
            layoutView1.OptionsView.ShowHeaderPanel = false;
            layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.SingleRecord;
            layoutView1.TemplateCard = layoutViewCard1;
            layoutView1.CellValueChanged += layoutView1_CellValueChanged;
            // 
            // colAktif
            // 
            colAktif.AppearanceCell.Options.UseTextOptions = true;
            colAktif.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAktif.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colAktif.FieldName = "Aktif";
            colAktif.LayoutViewField = layoutViewField_colAktif;
            colAktif.Name = "colAktif";
            layoutViewField_colAktif.EditorPreferredWidth = 21;
            layoutViewField_colAktif.Location = new System.Drawing.Point(332, 0);
            layoutViewField_colAktif.Name = "layoutViewField_colAktif";
            layoutViewField_colAktif.Size = new System.Drawing.Size(25, 20);
            layoutViewField_colAktif.TextSize = new System.Drawing.Size(0, 0);
            layoutViewField_colAktif.TextToControlDistance = 0;
            layoutViewField_colAktif.TextVisible = false;
            // 
            // colResim
            // 
            colResim.FieldName = "Resim";
            colResim.LayoutViewField = layoutViewField_colResim;
            colResim.Name = "colResim";
            layoutViewField_colResim.EditorPreferredWidth = 20;
            layoutViewField_colResim.Location = new System.Drawing.Point(0, 0);
            layoutViewField_colResim.Name = "layoutViewField_colResim";
            layoutViewField_colResim.Size = new System.Drawing.Size(349, 60);
            layoutViewField_colResim.TextSize = new System.Drawing.Size(0, 0);
            layoutViewField_colResim.TextToControlDistance = 0;
            layoutViewField_colResim.TextVisible = false;
            // 
            // colDovizKodu
            // 
            colDovizKodu.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            colDovizKodu.AppearanceCell.Options.UseFont = true;
            colDovizKodu.AppearanceCell.Options.UseTextOptions = true;
            colDovizKodu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDovizKodu.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            colDovizKodu.Caption = "Kod";
            colDovizKodu.FieldName = "Kod";
            colDovizKodu.LayoutViewField = layoutViewField_colDovizKodu;
            colDovizKodu.Name = "colDovizKodu";
            colDovizKodu.OptionsColumn.AllowEdit = false;
            colDovizKodu.OptionsColumn.AllowFocus = false;
            layoutViewField_colDovizKodu.EditorPreferredWidth = 69;
            layoutViewField_colDovizKodu.Location = new System.Drawing.Point(0, 0);
            layoutViewField_colDovizKodu.Name = "layoutViewField_colDovizKodu";
            layoutViewField_colDovizKodu.Size = new System.Drawing.Size(73, 20);
            layoutViewField_colDovizKodu.TextSize = new System.Drawing.Size(0, 0);
            layoutViewField_colDovizKodu.TextToControlDistance = 0;
            layoutViewField_colDovizKodu.TextVisible = false;
            // 
            // colAciklama
            // 
            colAciklama.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            colAciklama.AppearanceCell.Options.UseFont = true;
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.LayoutViewField = layoutViewField_colAciklama;
            colAciklama.Name = "colAciklama";
            colAciklama.OptionsColumn.AllowEdit = false;
            colAciklama.OptionsColumn.AllowFocus = false;
            layoutViewField_colAciklama.EditorPreferredWidth = 255;
            layoutViewField_colAciklama.Location = new System.Drawing.Point(73, 0);
            layoutViewField_colAciklama.Name = "layoutViewField_colAciklama";
            layoutViewField_colAciklama.Size = new System.Drawing.Size(259, 20);
            layoutViewField_colAciklama.TextSize = new System.Drawing.Size(0, 0);
            layoutViewField_colAciklama.TextToControlDistance = 0;
            layoutViewField_colAciklama.TextVisible = false;
            // 
            // colAlis
            // 
            colAlis.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colAlis.AppearanceHeader.Options.UseFont = true;
            colAlis.Caption = "Alış";
            colAlis.ColumnEdit = repositoryItemTextEdit1;
            colAlis.CustomizationCaption = "Alis";
            colAlis.DisplayFormat.FormatString = "N4";
            colAlis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlis.FieldName = "Alis";
            colAlis.GroupFormat.FormatString = "N4";
            colAlis.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlis.LayoutViewField = layoutViewField_colAlis;
            colAlis.Name = "colAlis";
            colAlis.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.DisplayFormat.FormatString = "N2";
            repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit1.EditFormat.FormatString = "N5";
            repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutViewField_colAlis
            // 
            layoutViewField_colAlis.EditorPreferredWidth = 107;
            layoutViewField_colAlis.Location = new System.Drawing.Point(0, 20);
            layoutViewField_colAlis.Name = "layoutViewField_colAlis";
            layoutViewField_colAlis.Size = new System.Drawing.Size(181, 20);
            layoutViewField_colAlis.TextSize = new System.Drawing.Size(61, 13);
            // 
            // colSatis
            // 
            colSatis.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colSatis.AppearanceHeader.Options.UseFont = true;
            colSatis.Caption = "Satış";
            colSatis.ColumnEdit = repositoryItemTextEdit1;
            colSatis.DisplayFormat.FormatString = "N4";
            colSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSatis.FieldName = "Satis";
            colSatis.GroupFormat.FormatString = "N4";
            colSatis.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSatis.LayoutViewField = layoutViewField_colSatis;
            colSatis.Name = "colSatis";
            colSatis.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_colSatis
            // 
            layoutViewField_colSatis.EditorPreferredWidth = 107;
            layoutViewField_colSatis.Location = new System.Drawing.Point(0, 40);
            layoutViewField_colSatis.Name = "layoutViewField_colSatis";
            layoutViewField_colSatis.Size = new System.Drawing.Size(181, 20);
            layoutViewField_colSatis.TextSize = new System.Drawing.Size(61, 13);
            // 
            // colEfektifAlis
            // 
            colEfektifAlis.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colEfektifAlis.AppearanceHeader.Options.UseFont = true;
            colEfektifAlis.Caption = "Efektif Alış";
            colEfektifAlis.ColumnEdit = repositoryItemTextEdit1;
            colEfektifAlis.DisplayFormat.FormatString = "N4";
            colEfektifAlis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEfektifAlis.FieldName = "EfektifAlis";
            colEfektifAlis.GroupFormat.FormatString = "N4";
            colEfektifAlis.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEfektifAlis.LayoutViewField = layoutViewField_colEfektifAlis;
            colEfektifAlis.Name = "colEfektifAlis";
            colEfektifAlis.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_colEfektifAlis
            // 
            layoutViewField_colEfektifAlis.EditorPreferredWidth = 102;
            layoutViewField_colEfektifAlis.Location = new System.Drawing.Point(181, 20);
            layoutViewField_colEfektifAlis.Name = "layoutViewField_colEfektifAlis";
            layoutViewField_colEfektifAlis.Size = new System.Drawing.Size(176, 20);
            layoutViewField_colEfektifAlis.TextSize = new System.Drawing.Size(61, 13);
            // 
            // colEfektifSatis
            // 
            colEfektifSatis.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colEfektifSatis.AppearanceHeader.Options.UseFont = true;
            colEfektifSatis.Caption = "Efektif Satış";
            colEfektifSatis.ColumnEdit = repositoryItemTextEdit1;
            colEfektifSatis.DisplayFormat.FormatString = "N4";
            colEfektifSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEfektifSatis.FieldName = "EfektifSatis";
            colEfektifSatis.GroupFormat.FormatString = "N4";
            colEfektifSatis.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEfektifSatis.LayoutViewField = layoutViewField_colEfektifSatis;
            colEfektifSatis.Name = "colEfektifSatis";
            colEfektifSatis.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_colEfektifSatis
            // 
            layoutViewField_colEfektifSatis.EditorPreferredWidth = 102;
            layoutViewField_colEfektifSatis.Location = new System.Drawing.Point(181, 40);
            layoutViewField_colEfektifSatis.Name = "layoutViewField_colEfektifSatis";
            layoutViewField_colEfektifSatis.Size = new System.Drawing.Size(176, 20);
            layoutViewField_colEfektifSatis.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutViewCard1
            // 
            layoutViewCard1.CustomizationFormText = "TemplateCard";
            layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutViewCard1.GroupBordersVisible = false;
            layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutViewField_colDovizKodu, layoutViewField_colAlis, layoutViewField_colSatis, layoutViewField_colAciklama, layoutViewField_colEfektifAlis, layoutViewField_colEfektifSatis, layoutViewField_colAktif });
            layoutViewCard1.Name = "layoutViewCard1";
            layoutViewCard1.OptionsItemText.TextToControlDistance = 9;
            layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutViewCard1.Text = "TemplateCard";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1, bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barLargeButtonItem1, kurTarihi, lblMesaj });
            barManager1.MaxItemId = 6;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2, repositoryItemDateEdit3 });
            barManager1.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barLargeButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(kurTarihi, true) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Caption = "Günlük Kurlar";
            barLargeButtonItem1.Description = "Güncel Kurları Merkez Bankasından Al";
            barLargeButtonItem1.Glyph = (System.Drawing.Image)resources.GetObject("barLargeButtonItem1.Glyph");
            barLargeButtonItem1.Id = 0;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            barLargeButtonItem1.ItemClick += barLargeButtonItem1_ItemClick;
            // 
            // kurTarihi
            // 
            kurTarihi.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            kurTarihi.Appearance.Font = new System.Drawing.Font("Tahoma", 30F);
            kurTarihi.Appearance.Options.UseFont = true;
            kurTarihi.Caption = "barEditItem1";
            kurTarihi.Edit = repositoryItemDateEdit3;
            kurTarihi.EditValue = new System.DateTime(2014, 1, 20, 12, 44, 37, 123);
            kurTarihi.Id = 4;
            kurTarihi.Name = "kurTarihi";
            kurTarihi.Width = 252;
            kurTarihi.EditValueChanged += kurTarihi_EditValueChanged;
            // 
            // repositoryItemDateEdit3
            // 
            repositoryItemDateEdit3.Appearance.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.Appearance.Options.UseFont = true;
            repositoryItemDateEdit3.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.AppearanceDisabled.Options.UseFont = true;
            repositoryItemDateEdit3.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.AppearanceDropDown.Options.UseFont = true;
            repositoryItemDateEdit3.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.AppearanceDropDownHeader.Options.UseFont = true;
            repositoryItemDateEdit3.AppearanceDropDownHeaderHighlight.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            repositoryItemDateEdit3.AppearanceDropDownHighlight.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.AppearanceDropDownHighlight.Options.UseFont = true;
            repositoryItemDateEdit3.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.AppearanceFocused.Options.UseFont = true;
            repositoryItemDateEdit3.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.AppearanceReadOnly.Options.UseFont = true;
            repositoryItemDateEdit3.AppearanceWeekNumber.Font = new System.Drawing.Font("Tahoma", 28F);
            repositoryItemDateEdit3.AppearanceWeekNumber.Options.UseFont = true;
            repositoryItemDateEdit3.AutoHeight = false;
            repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(lblMesaj) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // 
            // lblMesaj
            // 
            lblMesaj.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            lblMesaj.Caption = "Kurları Yazın...";
            lblMesaj.Id = 5;
            lblMesaj.Name = "lblMesaj";
            lblMesaj.TextAlignment = System.Drawing.StringAlignment.Near;
            lblMesaj.Width = 32;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(415, 65);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 445);
            barDockControlBottom.Size = new System.Drawing.Size(415, 26);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            barDockControlLeft.Size = new System.Drawing.Size(0, 380);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(415, 65);
            barDockControlRight.Size = new System.Drawing.Size(0, 380);
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            // 
            // DovizKurlari
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(415, 471);
            Controls.Add(gridControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DovizKurlari";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Döviz Kurları";
            Load += DovizKurlari_Load;
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frDovizKartBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(baglantiDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colResim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colDovizKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colAlis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colEfektifAlis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_colEfektifSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2)).EndInit();
            ResumeLayout(false);
        }
    }
}
