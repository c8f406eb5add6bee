using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorneNo.Class;
using DevExpress.XtraEditors;
using IxriRio;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using SolviRo;
using SysaVo;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Compression;
using DevExpress.Data.Filtering;

namespace DorneNo
{
    public partial class frmGelenFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once by either constructor and read throughout. It chooses the form captions, the
        /// "Çıkış" or "Giriş" movement type in malzeme, and the iade flag stamped on rows built
        /// from Urunleri.
        /// </summary>
        private bool iade;
        /// <summary>
        /// Besides fixing iade, it trims the UI to the current settings. simpleButton4 is shown
        /// only for GlobalDegiskenler.Master, btnYazdir is hidden unless iade is set, the
        /// second-unit quantity column is removed without Birim2, and the depot column is hidden
        /// when Ozellik11 is off.
        /// </summary>
        public frmGelenFaturaGirisi(bool _iade)
        {
            this.iade = _iade;
            InitializeComponent();
            DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "frmGelenFaturaGirisi", this);
            this.simpleButton4.Visible = GlobalDegiskenler.Master;
            if (!iade)
            {
                this.btnYazdir.Visible = false;
            }

            if (!GlobalDegiskenler.Birim2)
            {
                this.coladet2birim.Visible = false;
                // Turning off AllowShowHide as well as Visible keeps the user from bringing the
                // column back through the column chooser.
                this.coladet2birim.OptionsColumn.AllowShowHide = false;
            }

            if (!Sifre.FirmaBilgileri.Ozellik11)
            {
                this.coldepo.Visible = false;
            }
            // In iade mode the form is retitled, btnIrsaliyesizFatura is relabelled for item
            // entry, and simpleButton2 and btnFaturalastir are hidden.
            if (iade)
            {
                this.Text = "Gelen Fatura İade Girişi";
                this.btnIrsaliyesizFatura.Text = "Fatura Kalemleri Girişi";
                this.simpleButton2.Visible = false;
                this.btnFaturalastir.Visible = false;
            }

            // With SatinAlmaAltBayi, colicerik gives way to the colaltBayi column and
            // simpleButton3 is shown; otherwise colaltBayi is hidden.
            if (GlobalDegiskenler.SatinAlmaAltBayi)
            {
                this.colicerik.Visible = false;
                this.simpleButton3.Visible = true;
            }
            else
            {
                this.gridFatura.Columns["colaltBayi"].Visible = false;
            }
        }
        /// <summary>
        /// Used when a list of Urun items is to be entered as detail lines. Load sees a non-empty
        /// _aFatNo, fills the supplier text and description and starts a new record, and
        /// simpleButton1_Click then turns each Urun into a row. Only the depot column, the iade
        /// captions and colicerik are adjusted here; the other column and button adjustments of the
        /// first constructor are not applied on this path.
        /// </summary>
        public frmGelenFaturaGirisi(bool _iade, string _aFatNo, string _aFirma, List<Urun> _urunleri)
        {
            this.iade = _iade;
            this.aFatNo = _aFatNo;
            this.aFirma = _aFirma;
            // Urunleri must be non-null on this path, because simpleButton1_Click iterates it
            // whenever aFatNo is not empty.
            Urunleri = _urunleri;
            InitializeComponent();

            if (!Sifre.FirmaBilgileri.Ozellik11)
            {
                this.coldepo.Visible = false;
            }
            if (iade)
            {
                this.Text = "Gelen Fatura İade Girişi";
                this.btnIrsaliyesizFatura.Text = "Fatura Kalemleri Girişi";
                this.simpleButton2.Visible = false;
                this.btnFaturalastir.Visible = false;
            }
            this.colicerik.Visible = false;
        }
        /// <summary>
        /// Recomputes the row that currently has focus in the bound detail list, and does nothing
        /// when there are no rows or no current item. iskontoalani names the discount amount field
        /// the user just edited, so hesapla can derive that stage's rate from its amount instead of
        /// the reverse.
        /// </summary>
        private void hesapla(string iskontoalani)
        {
            if (frGelenFaturaDetayBindingSource.Count <= 0)
                return;
            if (frGelenFaturaDetayBindingSource.CurrencyManager.Current == null)
                return;
            DataRowView dv = (DataRowView)frGelenFaturaDetayBindingSource.CurrencyManager.Current;
            hesapla(dv.Row, iskontoalani);
        }
        /// <summary>
        /// Recomputes one detail row in place as a chain: gross tutar, three stacked line discounts
        /// each taken from the previous net, a general discount on top, then KDV. Any DBNull field
        /// is read as 0. Example: birimFiyat 10 and adet 5 give tutar 50; isk1Orani 10 gives
        /// isk1Tutari 5 and isk1liTutar 45; isk2Orani 20 gives 9 and 36; with isk3Orani and
        /// iskOrani 0, iskliTutar stays 36; kdvOrani 18 then gives kdvTutari 6.48 and kdvliTutar
        /// 42.48.
        /// </summary>
        private void hesapla(DataRow row, string iskontoalani)
        {
            decimal birimFiyat = Convert.ToDecimal(row["birimFiyat"] == DBNull.Value ? 0 : row["birimFiyat"]);
            decimal adet = Convert.ToDecimal(row["adet"] == DBNull.Value ? 0 : row["adet"]);
            decimal tutar = Convert.ToDecimal(row["tutar"] == DBNull.Value ? 0 : row["tutar"]);
            decimal isk1Orani = Convert.ToDecimal(row["isk1Orani"] == DBNull.Value ? 0 : row["isk1Orani"]);
            decimal isk1Tutari = Convert.ToDecimal(row["isk1Tutari"] == DBNull.Value ? 0 : row["isk1Tutari"]);
            decimal isk1liTutar = Convert.ToDecimal(row["isk1liTutar"] == DBNull.Value ? 0 : row["isk1liTutar"]);
            decimal isk2Orani = Convert.ToDecimal(row["isk2Orani"] == DBNull.Value ? 0 : row["isk2Orani"]);
            decimal isk2Tutari = Convert.ToDecimal(row["isk2Tutari"] == DBNull.Value ? 0 : row["isk2Tutari"]);
            decimal isk2liTutar = Convert.ToDecimal(row["isk2liTutar"] == DBNull.Value ? 0 : row["isk2liTutar"]);
            decimal isk3Orani = Convert.ToDecimal(row["isk3Orani"] == DBNull.Value ? 0 : row["isk3Orani"]);
            decimal isk3Tutari = Convert.ToDecimal(row["isk3Tutari"] == DBNull.Value ? 0 : row["isk3Tutari"]);
            decimal isk3liTutar = Convert.ToDecimal(row["isk3liTutar"] == DBNull.Value ? 0 : row["isk3liTutar"]);
            decimal iskOrani = Convert.ToDecimal(row["iskOrani"] == DBNull.Value ? 0 : row["iskOrani"]);
            decimal iskTutari = Convert.ToDecimal(row["iskTutari"] == DBNull.Value ? 0 : row["iskTutari"]);
            decimal iskliTutar = Convert.ToDecimal(row["iskliTutar"] == DBNull.Value ? 0 : row["iskliTutar"]);
            decimal kdvOrani = Convert.ToDecimal(row["kdvOrani"] == DBNull.Value ? 0 : row["kdvOrani"]);
            decimal kdvTutari = Convert.ToDecimal(row["kdvTutari"] == DBNull.Value ? 0 : row["kdvTutari"]);
            decimal kdvliTutar = Convert.ToDecimal(row["kdvliTutar"] == DBNull.Value ? 0 : row["kdvliTutar"]);
            
            // The tutar read above is replaced here, so it is always rebuilt from unit price times
            // quantity and a value typed straight into tutar does not survive.
            tutar = birimFiyat * adet;
            // When the user typed the isk1 amount, the rate is derived from it: tutar 50 with
            // isk1Tutari 5 gives isk1Orani 5 / 0.5 = 10. Otherwise the amount follows from the
            // rate, and a zero rate or zero tutar clears the discount so isk1liTutar equals tutar.
            if (iskontoalani == "isk1Tutari" && tutar > 0 && isk1Tutari > 0)
            {
                isk1Orani = isk1Tutari / (tutar / 100);
                isk1liTutar = tutar - isk1Tutari;
            }
            else if (tutar > 0 && isk1Orani > 0)
            {
                isk1Tutari = (tutar / 100) * isk1Orani;
                isk1liTutar = tutar - isk1Tutari;
            }
            else
            {
                isk1Tutari = 0;
                isk1liTutar = tutar;
            }
            // Each later stage works on the previous stage's net, not on tutar, so discounts
            // compound. 10% then 20% on 50 leaves 36, a total cut of 28%, not 30%. The tutar > 0
            // guard still tests the gross amount.
            if (iskontoalani == "isk2Tutari" && tutar > 0 && isk2Tutari > 0)
            {
                isk2Orani = isk2Tutari / (isk1liTutar / 100);
                isk2liTutar = isk1liTutar - isk2Tutari;
            }
            else if (tutar > 0 && isk2Orani > 0)
            {
                isk2Tutari = (isk1liTutar / 100) * isk2Orani;
                isk2liTutar = isk1liTutar - isk2Tutari;
            }
            else
            {
                isk2Tutari = 0;
                isk2liTutar = isk1liTutar;
            }
            // Same rule on isk2liTutar; with isk3Orani 0 and no typed isk3 amount, isk3liTutar
            // simply carries isk2liTutar forward.
            if (iskontoalani == "isk3Tutari" && tutar > 0 && isk3Tutari > 0)
            {
                isk3Orani = isk3Tutari / (isk2liTutar / 100);
                isk3liTutar = isk2liTutar - isk3Tutari;
            }
            else if (tutar > 0 && isk3Orani > 0)
            {
                isk3Tutari = (isk2liTutar / 100) * isk3Orani;
                isk3liTutar = isk2liTutar - isk3Tutari;
            }
            else
            {
                isk3Tutari = 0;
                isk3liTutar = isk2liTutar;
            }
            // The general discount has only the rate-driven path: iskontoalani is not consulted,
            // so iskTutari is always recomputed from iskOrani.
            if (tutar > 0 && iskOrani > 0)
            {
                iskTutari = (isk3liTutar / 100) * iskOrani;
                iskliTutar = isk3liTutar - iskTutari;
            }
            else
            {
                iskTutari = 0;
                iskliTutar = isk3liTutar;
            }
            // checkEdit1 decides whether the discounted amount already contains KDV. If it does,
            // 36 at 18% yields kdvTutari 36 / 118 * 18 ≈ 5.49 and kdvliTutar stays 36. If not,
            // kdvTutari is 36 / 100 * 18 = 6.48 and kdvliTutar is 42.48.
            if (checkEdit1.Checked)
            {
                kdvTutari = iskliTutar / (100 + kdvOrani) * kdvOrani;
                kdvliTutar = iskliTutar;
            }
            else
            {
                kdvTutari = (iskliTutar / 100) * kdvOrani;
                kdvliTutar = iskliTutar + kdvTutari;
            }
            // The checkbox state is stored on the row, so each recomputed row records the mode it
            // was calculated with, replacing any kdvDahil value set earlier.
            row["kdvDahil"] = checkEdit1.Checked;
            row["tutar"] = tutar;
            row["isk1Orani"] = isk1Orani;
            row["isk1Tutari"] = isk1Tutari;
            row["isk1liTutar"] = isk1liTutar;
            row["isk2Orani"] = isk2Orani;
            row["isk2Tutari"] = isk2Tutari;
            row["isk2liTutar"] = isk2liTutar;
            row["isk3Orani"] = isk3Orani;
            row["isk3Tutari"] = isk3Tutari;
            row["isk3liTutar"] = isk3liTutar;
            row["iskOrani"] = iskOrani;
            row["iskTutari"] = iskTutari;
            row["iskliTutar"] = iskliTutar;
            row["kdvTutari"] = kdvTutari;
            row["kdvliTutar"] = kdvliTutar;
        }
        /// <summary>
        /// Rebuilds the stock movements and supplier balance for the current invoice. It first sums
        /// the existing movements linked to ID with the matching islemTipi, reverses that sum on
        /// the balance and deletes them. It then writes one FrMalzemeHareket per usable detail row
        /// and posts the new sum. Both postings use the year and two-digit month of the invoice
        /// date currently in the picker.
        /// </summary>
        private void malzeme()
        {
            // The picker value makes a string round trip; only Year and Month are used below, with
            // Month padded so that March becomes "03".
            DateTime islemTarihi = DateTime.Parse(this.dtaFaturaTarihi.Value.ToString());

            // Only movements carrying this ID whose kaynakTipi is 'İrsaliye' or 'Fatura' and whose
            // islemTipi matches the mode are summed. ISNULL makes an empty set read as 0, and a
            // total of 0 skips both the reversal and the delete.
            decimal miktar = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(SUM(ISNULL(toplamTutar, 0)), 0) from frMalzemeHareket Where irsaliyeID=@irsaliyeID AND kaynakTipi in ('İrsaliye','Fatura') AND islemTipi='" + (iade ? "Çıkış" : "Giriş") + "'", new SqlParameter[] { Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt, ID, 0) }, false));
            if (miktar > 0)
            {
                //önce eski satır bilgileri çıkartılıyor
                // A return took its amount off the supplier's credit, as one cut from delivery
                // notes does and as its deletion expects, so that is given back.
                if (GelenFatura && iade)
                     bakiye.AlacakDonemTutarArttir(bTip, long.Parse(this.lkFirma.GetColumnValue("ID").ToString()), islemTarihi.Year, islemTarihi.Month.ToString().PadLeft(2, '0'), miktar);
                else if (GelenFatura)
                     bakiye.AlacakDonemTutarEksilt(bTip, long.Parse(this.lkFirma.GetColumnValue("ID").ToString()), islemTarihi.Year, islemTarihi.Month.ToString().PadLeft(2, '0'), miktar);
                else if (iade)
                    bakiye.BorcDonemTutarEksilt(bTip, long.Parse(this.lkFirma.GetColumnValue("ID").ToString()), islemTarihi.Year, islemTarihi.Month.ToString().PadLeft(2, '0'), miktar);
                else
                    bakiye.AlacakDonemTutarEksilt(bTip, long.Parse(this.lkFirma.GetColumnValue("ID").ToString()), islemTarihi.Year, islemTarihi.Month.ToString().PadLeft(2, '0'), miktar);
                // The delete comes after the balance reversal, which needs the amount read above;
                // the rows are then rewritten from the grid.
                Genel.baglanti.Kaydet("delete from frMalzemeHareket Where irsaliyeID=@irsaliyeID AND kaynakTipi in ('İrsaliye','Fatura') AND islemTipi='" + (iade ? "Çıkış" : "Giriş") + "'", new SqlParameter[] { Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt, ID, 0) }, false);
            }
            // With firmaID at zero or below, no movements are written and nothing is posted, so
            // the old movements stay removed.
            if (this.firmaID > 0)
            {
                foreach (DataRowView row in this.frGelenFaturaDetayBindingSource)
                {
                    // Rows without a material or without a quantity, such as a blank new line,
                    // produce no movement.
                    if (row["malzemeID"] == System.DBNull.Value)
                        continue;
                    if (row["adet"] == System.DBNull.Value)
                        continue;
                    FrMalzemeHareket hareket = new FrMalzemeHareket();
                    hareket.malzemeID = Convert.ToInt64(row["malzemeID"]);
                    hareket.depo = row["depo"].ToString();
                    hareket.miktar = Convert.ToDecimal(row["adet"]);
                    // An empty birim leaves olcuBirimiID at its default instead of converting an
                    // empty string.
                    if (row["birim"].ToString() != "")
                        hareket.olcuBirimiID = Convert.ToInt64(row["birim"]);
                    hareket.birimFiyat = Convert.ToDecimal(row["birimFiyat"]);
                    // The movement carries the KDV-inclusive line total from hesapla, so the
                    // balance posted below includes tax and every discount.
                    hareket.toplamTutar = Convert.ToDecimal(row["kdvliTutar"]);
                    hareket.islemTarihi = islemTarihi;
                    hareket.islemTipi = iade ? "Çıkış" : "Giriş";
                    hareket.kaynakTipi = "Fatura";
                    hareket.irsaliyeID = this.ID;
                    // evrakNo joins the trimmed series and number, so "A" and "123" give "A/123".
                    hareket.evrakNo = txtFaturaSeri.Text.ToString().Trim() + "/" + txtFaturaNo.Text.ToString().Trim();
                    hareket.subeKodu = SolviRo.Genel.SubeKodu;
                    if (iade)
                        hareket.aciklama = lkFirma.Text.ToString() + " firmasına alım iade";
                    else
                        hareket.aciklama = txtFaturaSeri.Text.ToUpper() + "/" + txtFaturaNo.Text + " nolu fatura alım";
                    // kaynakID ties the movement to firmaID. irsaliyeID ties it to this invoice's
                    // ID, which the sums and the delete filter on.
                    hareket.kaynakID = this.firmaID;
                    hareket.save();
                }
                // What the movements just written hold goes back on the side the old ones were taken from.
                decimal yeni = Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT ISNULL(SUM(ISNULL(toplamTutar, 0)), 0) from frMalzemeHareket Where irsaliyeID=@irsaliyeID AND kaynakTipi in ('İrsaliye','Fatura') AND islemTipi='" + (iade ? "Çıkış" : "Giriş") + "'", new SqlParameter[] { Genel.baglanti.SetParameter("@irsaliyeID", SqlDbType.BigInt, ID, 0) }, false));
                // The new sum is read back from the table rather than added up from the grid, so
                // it counts exactly the rows saved above. In each of the four GelenFatura/iade
                // cases the call mirrors its reversal: an increase where the reversal reduced, a
                // reduction where it increased, on the same credit or debit side.
                if (GelenFatura && iade)
                    bakiye.AlacakDonemTutarEksilt(bTip, long.Parse(this.lkFirma.GetColumnValue("ID").ToString()), islemTarihi.Year, islemTarihi.Month.ToString().PadLeft(2, '0'), yeni);
                else if (GelenFatura || !iade)
                    bakiye.AlacakDonemTutarArttir(bTip, long.Parse(this.lkFirma.GetColumnValue("ID").ToString()), islemTarihi.Year, islemTarihi.Month.ToString().PadLeft(2, '0'), yeni);
                else
                    bakiye.BorcDonemTutarArttir(bTip, long.Parse(this.lkFirma.GetColumnValue("ID").ToString()), islemTarihi.Year, islemTarihi.Month.ToString().PadLeft(2, '0'), yeni);
            }
        }



        /// <summary>
        /// Items handed to the second constructor; read only when aFatNo is not empty, and left
        /// null by the first constructor.
        /// </summary>
        List<Urun> Urunleri;
        /// <summary>
        /// Key of the current invoice header: detail rows are filled by it, and stock movements are
        /// linked to it as irsaliyeID.
        /// </summary>
        long ID = 0;
        /// <summary>
        /// Must be positive for malzeme to write movements; it is also stored as each movement's
        /// kaynakID.
        /// </summary>
        long firmaID = 0;
        bool kayitVar = false;
        /// <summary>
        /// Balance type passed to every bakiye call in malzeme.
        /// </summary>
        string bTip = "";
        string bTipNo = "";
        string aFatNo = "";
        string aFirma = "";
        /// <summary>
        /// Load sets this to true, which steers malzeme into its GelenFatura branches unless it is
        /// reset after Load.
        /// </summary>
        public bool GelenFatura = false;
        /// <summary>
        /// One balance helper per form, used both for the reversal and for the re-post in malzeme.
        /// </summary>
        clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
        bool efatura = false;
        public string _sertifika = "";
        string _xcel = "";
        bool hareketcalisiyor = false;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource;
        private FKMDataset.FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource;
        private FKMDataset.FKMSabitler fKMSabitler;
        private FKMDataset.FKMSabitlerTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridFatura;
        private FKMDataset.FKMGelenFaturaDetay fKMGelenFaturaDetay;
        private System.Windows.Forms.BindingSource frGelenFaturaDetayBindingSource;
        private FKMDataset.FKMGelenFaturaDetayTableAdapters.frGelenFaturaDetayTableAdapter frGelenFaturaDetayTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colgelenFaturaID;
        private DevExpress.XtraGrid.Columns.GridColumn colmalzemeID;
        private DevExpress.XtraGrid.Columns.GridColumn colicerik;
        private DevExpress.XtraGrid.Columns.GridColumn coladet;
        private DevExpress.XtraGrid.Columns.GridColumn colbirim;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkMalzeme;
        private FKMDataset.FKMMalzeme fKMMalzeme;
        private System.Windows.Forms.BindingSource frUrunBindingSource;
        private FKMDataset.FKMMalzemeTableAdapters.frUrunTableAdapter frUrunTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkBirim;
        private System.Windows.Forms.BindingSource frSabitlerBindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colbirimFiyat;
        private FKMDataset.FKMGelenFaturaHeader fKMGelenFaturaHeader;
        private System.Windows.Forms.BindingSource frGelenFaturaHeaderBindingSource;
        private FKMDataset.FKMGelenFaturaHeaderTableAdapters.frGelenFaturaHeaderTableAdapter frGelenFaturaHeaderTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvOrani;
        private FKMDataset.FKMGelenIrsaliye fKMGelenIrsaliye;
        private System.Windows.Forms.BindingSource frGelenIrsaliyeBindingSource;
        private FKMDataset.FKMGelenIrsaliyeTableAdapters.frGelenIrsaliyeTableAdapter frGelenIrsaliyeTableAdapter;
        private System.Windows.Forms.BindingSource frBayiFirinFabrikaBindingSource1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton toolStripSil;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lkFirma;
        private DevExpress.XtraEditors.SimpleButton btnIrsaliyesizFatura;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFaturalastir;
        private DevExpress.XtraGrid.GridControl gridControlIrsaliye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridIrsaliye;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colfirmaID;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colirsaliyeSevkTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colfaturaID;
        private System.Windows.Forms.DateTimePicker dtaFaturaTarihi;
        private DevExpress.XtraEditors.TextEdit txtFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvliTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colSEC;
        private DevExpress.XtraGrid.Columns.GridColumn coliskOrani;
        private DevExpress.XtraGrid.Columns.GridColumn coliskTutari;
        private DevExpress.XtraGrid.Columns.GridColumn coliskliTutar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn coldepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem staticBayiBakiye;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn coliade;
        private DevExpress.XtraGrid.Columns.GridColumn colkdvDahil;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSon1AlisFiyat;
        private DevExpress.XtraEditors.LabelControl lblSon1AlisTarih;
        private DevExpress.XtraEditors.LabelControl lblSon2AlisFiyat;
        private DevExpress.XtraEditors.LabelControl lblSon2AlisTarih;
        private DevExpress.XtraEditors.LabelControl lblSon3AlisFiyat;
        private DevExpress.XtraEditors.LabelControl lblSon3AlisTarih;
        private DevExpress.XtraEditors.LabelControl lblSon0AlisFiyat;
        private DevExpress.XtraEditors.LabelControl lblSon0AlisTarih;
        private DevExpress.XtraEditors.SimpleButton btnUrunAra;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraGrid.Columns.GridColumn colaltBayi;
        private System.Windows.Forms.ToolStripButton btnYazdir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraGrid.Columns.GridColumn coladet2birim;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.ComboBoxEdit cbKarsiSube;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Windows.Forms.ToolStripButton btnEFatura;
        private DevExpress.XtraGrid.Columns.GridColumn colisk1Orani;
        private DevExpress.XtraGrid.Columns.GridColumn colisk1Tutari;
        private DevExpress.XtraGrid.Columns.GridColumn colisk1liTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colisk2Orani;
        private DevExpress.XtraGrid.Columns.GridColumn colisk2Tutari;
        private DevExpress.XtraGrid.Columns.GridColumn colisk2liTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colisk3Orani;
        private DevExpress.XtraGrid.Columns.GridColumn colisk3Tutari;
        private DevExpress.XtraGrid.Columns.GridColumn colisk3liTutar;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem yerleşimiSıfırlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görünümAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yedekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geriYükleToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraEditors.LabelControl lblBarkod;
        private System.Windows.Forms.ToolStripMenuItem sütunEkleToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private System.Windows.Forms.Button button6;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn colEkBilgi;
        private System.Windows.Forms.DateTimePicker dtaVadeTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn colSertifika;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.TextEdit txtFaturaSeri;

        /// <summary>
        /// Fills frBayiFirinFabrika from one of two sources. With BayiTedarikciSubesiz it loads
        /// every active record ordered by unvan, regardless of branch; otherwise it uses the table
        /// adapter's query filtered by the current SubeKodu.
        /// </summary>
        public void ReadBayiFirinFabrika()
        {
            if (GlobalDegiskenler.BayiTedarikciSubesiz)
            {
                Genel.baglanti.dtVeriDoldur(this.fKMBayiMasterDataSet.frBayiFirinFabrika, @"SELECT ID, aktifPasif, anaBayiID, bayiCinsiID, dagitimBirimi, firinBayi, servisSira,
                 subeAdi, subeKodu, tcKimlikNumarasi, unvan, vergiDairesi, vergiNumarasi FROM 
                 frBayiFirinFabrika WHERE (aktifPasif = 1) ORDER BY unvan", null, false);
            }
            else
            {
                this.frBayiFirinFabrikaTableAdapter.FillBySubeKodu(this.fKMBayiMasterDataSet.frBayiFirinFabrika, SolviRo.Genel.SubeKodu);
            }
        }
        /// <summary>
        /// Loads reference data, restores the grid layout and prepares the header-entry state. The
        /// detail grid stays hidden until simpleButton1_Click saves the header.
        /// </summary>
        private void frmGelenFaturaGirisi_Load(object sender, EventArgs e)
        {
            GelenFatura = true;
            // The designer layout is saved under the "_orj" key before the user's layout is
            // restored. Reversing the two lines would store the user's layout as the default, and
            // toolStripButton1_Click could then no longer reset it.
            this.gridFatura.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + @"_GelenFatura_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            this.gridFatura.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + @"_GelenFatura", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            // Reads saved descriptions under the keys "1" to "49" into repositoryItemComboBox2.
            // Reading stops at the "--**SON**--" marker, on any exception, or at the third empty
            // value overall. The first two empty values are still added as items, and sayac is not
            // reset by non-empty values.
            int i = 1;
            int sayac = 0;
            while (i < 50)
            {
                try
                {
                    string acikl = SolviRo.AyarlariKaydet.AyarGetir2("GelenFaturaAciklamalari", i++.ToString());
                    if (acikl == "--**SON**--")
                    {
                        break;
                    }
                    if (acikl == "")
                    {
                        sayac++;
                        if (sayac > 2)
                        {
                            break;
                        }
                    }
                    this.repositoryItemComboBox2.Items.Add(acikl);
                }
                catch (Exception)
                {
                    break;
                }


            }
            // Both dates start at the login date rather than the current clock.
            this.dtaFaturaTarihi.Value = GlobalDegiskenler.logindatetime.Value;
            this.dtaVadeTarihi.Value = GlobalDegiskenler.logindatetime.Value;
            DataTable dtbby = new DataTable();
            // Every other branch of the same firm is offered in cbKarsiSube. Codes are trimmed
            // before comparing, so padded values still exclude the current branch.
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Firma, dtbby, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu", new SqlParameter[] { Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.NVarChar, Genel.FirmaKodu, 0) }, false);
            foreach (DataRow row in dtbby.Rows)
            {
                if (row["subeKodu"].ToString().Trim() != Genel.SubeKodu)
                    this.cbKarsiSube.Properties.Items.Add(row["subeKodu"].ToString().Trim());
            }

            DataTable dtdepo = GlobalDegiskenler.depolar();
            foreach (DataRow row in dtdepo.Rows)
                this.repositoryItemComboBox1.Items.Add(row["depoKodu"].ToString().Trim());

            // Header-entry state: the item panel is disabled, and the detail grid and its buttons
            // stay hidden until the header is saved.
            this.panelControl1.Enabled = false;
            this.gridControl1.Visible = false;
            this.btnUrunAra.Visible = false;
            this.simpleButton7.Visible = false;
            this.simpleButton8.Visible = false;
            this.btnFaturalastir.Visible = false;
            this.lkFirma.Visible = true;
            // Materials, suppliers and units are loaded here, before the aFatNo block below sets
            // lkFirma by its text.
            this.frUrunTableAdapter.Fill(this.fKMMalzeme.frUrun);
            ReadBayiFirinFabrika();
            this.frSabitlerTableAdapter.Fill(this.fKMSabitler.frSabitler, "birim");

            // Only the second constructor sets aFatNo. The description becomes that number
            // followed by "/İADE", for example "123/İADE".
            if (aFatNo != "")
            {
                this.lkFirma.Text = aFirma;
                this.txtAciklama.Text = aFatNo + "/İADE";
                newToolStripButton_Click(null, null);
                txtFaturaSeri.Focus();
            }


            // the grid's own certificate column, shown with certificate tracking on, whatever layout was restored
            GridColumn column = colSertifika;
            column.Caption = "Sertifika";
            column.FieldName = "Sertifika";
            // Certificate column visibility follows GlobalDegiskenler.Certifica on every load and
            // overrides whatever the restored layout held.
            if (GlobalDegiskenler.Certifica == true)
            {
                column.Visible = true;
            }
            else
            {
                column.Visible = false;
            }
        }
        /// <summary>
        /// Stores the user's current layout under the key Load restores from, so changes carry over
        /// to the next opening.
        /// </summary>
        private void frmGelenFaturaGirisi_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.gridFatura.SaveLayoutToRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + @"_GelenFatura", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        //GeriYukle
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Resets the grid to the designer layout that Load saved under "_orj".
            this.gridFatura.RestoreLayoutFromRegistry(@"Software\" + SolviRo.AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_" + Genel.SubeKodu + @"_GelenFatura_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }
        /// <summary>
        /// Moves from header entry to item entry. The number length is checked first, so nothing is
        /// saved when it is too long: "12345678901" (11 characters) is rejected, while 10
        /// characters pass. After FaturaHeaderKaydet, the item grid replaces gridControlIrsaliye
        /// and the detail rows for ID are loaded.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.txtFaturaNo.Text.Length > 10)
            {
                MesajKutusu.Goster("Fatura numarası çok uzun!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FaturaHeaderKaydet();
            this.gridControl1.Location = new Point(2, 2);
            this.gridControl1.Visible = true;
            this.btnUrunAra.Visible = true;
            this.simpleButton7.Visible = true;
            this.simpleButton8.Visible = true;
            // Besides being hidden, the grid is parked off-screen at (-1000, -1000) so it cannot
            // overlap gridControl1 placed at (2, 2).
            this.gridControlIrsaliye.Location = new Point(-1000, -1000);
            this.gridControlIrsaliye.Visible = false;
            this.frGelenFaturaDetayTableAdapter.FillByID(this.fKMGelenFaturaDetay.frGelenFaturaDetay, this.ID);
            this.frUrunTableAdapter.Fill(this.fKMMalzeme.frUrun);
            this.frSabitlerTableAdapter.Fill(this.fKMSabitler.frSabitler, "birim");

            // On the second-constructor path, each Urun becomes a detail row whose zeroed totals
            // are then recomputed from fiyat and miktar. With no line discounts, fiyat 20, miktar
            // 3 and kdvOrani 8 give tutar 60; with checkEdit1 off, they give kdvTutari 4.8 and
            // kdvliTutar 64.8.
            if (aFatNo != "")
            {
                foreach (Urun row in Urunleri)
                {
                    DataRow newrow = fKMGelenFaturaDetay.frGelenFaturaDetay.NewRow();

                    newrow["gelenFaturaID"] = ID;
                    newrow["iade"] = iade;
                    newrow["malzemeID"] = row.id;
                    newrow["depo"] = row.depo;
                    newrow["icerik"] = row.icerik;
                    newrow["birim"] = row.birim;
                    newrow["birimFiyat"] = row.fiyat;
                    newrow["adet2birim"] = 0;
                    newrow["adet"] = row.miktar;
                    newrow["tutar"] = 0;
                    newrow["kdvDahil"] = row.kdvDahil;
                    newrow["kdvOrani"] = row.kdvOrani;
                    newrow["kdvTutari"] = 0;
                    newrow["kdvliTutar"] = 0;
                    newrow["iskOrani"] = 0;
                    newrow["iskTutari"] = 0;
                    newrow["iskliTutar"] = 0;
                    newrow["Sertifika"] = 0;
                    fKMGelenFaturaDetay.frGelenFaturaDetay.Rows.Add(newrow);
                    // Called with an empty field name, so every discount amount is derived from
                    // its rate and not the reverse.
                    hesapla(newrow,"");
                }
            }

            // The barcode box gets focus last, so scanning can start as soon as item entry opens.
            this.lblBarkod.Visible = true;
            this.txtBarkod.Visible = true;
            this.txtBarkod.BringToFront();
            this.txtBarkod.Focus();
            this.txtBarkod.Select();

        }
    }
}
