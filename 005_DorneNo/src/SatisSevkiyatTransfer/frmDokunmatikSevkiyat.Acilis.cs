using System;
using System.Data;
using System.Data.SqlClient;
using DorneNo.Controls;
using SolviRo;

namespace DorneNo.SatisSevkiyatTransfer
{
    // What the form's own files use but no file held: its state, its constructor, and the handlers
    // of the category and product buttons (written as frmSubeTransfer, the sibling touch screen,
    // has them).
    public partial class frmDokunmatikSevkiyat
    {
        private bool _siparis;
        private int _servisNo;
        private long _bayiCinsiID;
        private long _bayiNo;
        private string _bayiAdi = "";
        private long _anaBayi;
        private int _servisSira;
        private long _dagitimBirimiID;
        private string _dagitimBirimiAdi;
        private DateTime _teslimTarihi;
        private string tipi = "Şube Ürün";
        private bool focused = false;
        private clsBakiyeIslemleriZT clsBakiye = new clsBakiyeIslemleriZT();
        private clsKDVHesabi kdvHesabı = new clsKDVHesabi();

        /// <summary>
        /// The shipment (or, with siparis, the order) of service servisNo to the dealers of kind
        /// bayiCinsiID of this branch, for the login day unless another delivery date is chosen.
        /// </summary>
        public frmDokunmatikSevkiyat(int servisNo, long bayiCinsiID, bool siparis)
        {
            _servisNo = servisNo;
            _bayiCinsiID = bayiCinsiID;
            _siparis = siparis;
            InitializeComponent();
            if (_siparis) Text = "Dokunmatik Sipariş";

            _teslimTarihi = GlobalDegiskenler.logindatetime.Value.Date;
            barTeslimTarihi.EditValue = _teslimTarihi;
            barTeslimTarihi.EditValueChanged += delegate
            {
                _teslimTarihi = Convert.ToDateTime(barTeslimTarihi.EditValue).Date;
                yenile();
            };

            frBayiFirinFabrikaTableAdapter.Fill(dokunmatikSevkiyatDataSet.frBayiFirinFabrika, _bayiCinsiID, Genel.SubeKodu);
            lookUpDagitimBirimi.Properties.DataSource = FrDagitimBirimleri.SubeDagitimBirimleri();
            DataTable urunler = new DataTable();
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT urunID, urunAdi, ISNULL(fire, 0) AS fire FROM frUrun");
            frUrunBindingSource.DataSource = urunler;

            // Touch mode: the quantity and price columns take the keypad instead of in-place editing,
            // and the category buttons come up once the window is shown.
            barDokunmatik.Checked = GlobalDegiskenler.SubeTransferDokunmatik;
            dokunmatik();
            if (GlobalDegiskenler.SubeTransferDokunmatik)
                Shown += delegate { button_yenile(300); };

            if (GlobalDegiskenler.beldenoTerazi != null)
            {
                GlobalDegiskenler.beldenoTerazi.OnTartim += beldenoTerazi_OnTartim;
                Disposed += delegate { GlobalDegiskenler.beldenoTerazi.OnTartim -= beldenoTerazi_OnTartim; };
            }
        }

        /// <summary>
        /// Fills the product panel with the buttons of the touched category (the branch's pictures
        /// of products and materials of the current tipi), in siraNo order.
        /// </summary>
        private void buttonYerlesimiPanel2_ButtonClick(object sender, YerlesikButtonClickEventArgs e)
        {
            foreach (System.Windows.Forms.Control c in buttonYerlesimiPanel2.Controls) c.Enabled = c != e.YerlesikButton;
            buttonYerlesimiPanel1.Clear();
            buttonYerlesimiPanel1.Kategori = e.YerlesikButton.Yazi;

            DataTable dtResim = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtResim, "SELECT frResim.Resim, frResim.aciklama, frResim.baglantiID, frUrun.urunMalzeme, frResim.birim, " +
                "ISNULL(frResim.miktar, 0) AS miktar, ISNULL(frResim.fiyat, 0) AS fiyat, ISNULL(frResim.siraNo, 0) AS siraNo, ISNULL(frResim.renk, 0) AS renk, frResim.baglantiTipi " +
                "FROM frResim LEFT JOIN frUrun ON frUrun.urunID = frResim.baglantiID " +
                "WHERE (frResim.baglantiTipi = 1 OR frResim.baglantiTipi = 3) AND frResim.kategori = @kategori AND frResim.tipi = @tipi AND frResim.subeKodu = @subeKodu " +
                "ORDER BY frResim.siraNo",
                Genel.baglanti.SetParameter("@kategori", SqlDbType.VarChar, buttonYerlesimiPanel1.Kategori),
                Genel.baglanti.SetParameter("@tipi", SqlDbType.VarChar, tipi),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu));

            foreach (DataRow dr in dtResim.Rows)
            {
                byte[] resim = dr["Resim"] == DBNull.Value ? Fonksiyonlar.ResimYok : (byte[])dr["Resim"];
                buttonYerlesimiPanel1.Add(dr["aciklama"].ToString(), Convert.ToInt64(dr["baglantiID"]), 0, dr["urunMalzeme"].ToString(),
                    dr["birim"].ToString(), Convert.ToDecimal(dr["miktar"]), Convert.ToDecimal(dr["fiyat"]), 0,
                    Convert.ToInt32(dr["siraNo"]), Fonksiyonlar.ByteToResim(resim), Convert.ToInt32(dr["renk"]),
                    (ButtonTipi)Convert.ToInt32(dr["baglantiTipi"]));
            }
            buttonYerlesimiPanel1.Lay();
        }

        /// <summary>
        /// A touched product goes on the dealer's shipment as a scanned one does (urunGetir, then
        /// the line is refocused and recalculated): the quantity is read on the keypad unless the
        /// scale window is open, where the weighing sets it.
        /// </summary>
        private void buttonYerlesimiPanel1_ButtonClick(object sender, YerlesikButtonClickEventArgs e)
        {
            if (lookUpBayi.EditValue == null || barTeslimTarihi.EditValue == null) return;
            decimal miktar = 1;
            if (!(GlobalDegiskenler.beldenoTerazi != null && GlobalDegiskenler.beldenoTerazi.isShown))
            {
                string s = Numerik_Klavye.Goster(e.YerlesikButton.Yazi + " :", "1", false, 0.9, Properties.Resources.truck, Genel.DecimalChar.ToString());
                if (!decimal.TryParse(s, out miktar) || miktar == 0) return;
            }

            long shID = urunGetir(Convert.ToDateTime(barTeslimTarihi.EditValue), e.YerlesikButton.ID, e.YerlesikButton.Yazi, "", miktar, 0, e.YerlesikButton.Fiyat, Genel.DepoKodu);
            if (shID <= 0) return;
            yenile();
            for (int i = 0; i < gridSevkiyat.RowCount; i++)
            {
                if (Convert.ToInt64(gridSevkiyat.GetRowCellValue(i, "Servis_ID")) != shID) continue;
                gridSevkiyat.FocusedRowHandle = i;
                gridSevkiyat_CellValueChanged(gridSevkiyat, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(i, gridSevkiyat.Columns["satisMiktari"], gridSevkiyat.GetRowCellValue(i, "satisMiktari")));
                break;
            }
        }
    }
}
